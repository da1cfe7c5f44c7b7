/*
 * Shows 64 editable two-line channel labels and moves their text between a unit configuration and
 * a fixed 1536-byte block. LoadChannelBar fetches each channel's name pair from the configuration
 * through Utils.GetPairName and writes it into the labels through the ChannelNLabelTop and
 * ChannelNLabelBottom properties. PairNames reads those same properties back, trimmed, and packs
 * each pair into a 24-byte record through setPairName. hasValidlabels combines the validity flags
 * of all 64 labels, and every label's InputValidated event is raised again as this control's
 * InputValidated, with that label as sender. The constructor has to run InitializeComponent before
 * it wires those events, because the label fields are created there.
 */
using System;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace MADIe
{
    public partial class MADIe64ChannelBar : UserControl
    {
        /// <summary>
        /// Only LoadChannelBar sets this in this class, and only when the configuration's
        /// ChannelName is non-null. A call with a null ChannelName leaves the earlier value in
        /// place. PairNames never reads it, so the bytes it builds come from the labels' current
        /// text and not from this field.
        /// </summary>
        public tsUnitConfig data;

        /// <summary>
        /// Raised once for each InputValidated of any of the 64 labels. The sender is the label
        /// control itself and the arguments are always EventArgs.Empty, so whatever sender and
        /// arguments the label supplied are not passed on.
        /// </summary>
        public event EventHandler InputValidated;

        /// <summary>
        /// Builds the controls and then subscribes to all 64 label events. After construction the
        /// labels show the text set in InitializeComponent: the same top text on every channel and
        /// the channel number as bottom text, until LoadChannelBar replaces them.
        /// </summary>
        public MADIe64ChannelBar()
        {
            // InitializeComponent creates every pairLabel field. The subscriptions below
            // dereference those fields, so moving any of them above this call would throw
            // NullReferenceException.
            InitializeComponent();
            // Each label is wired to its own handler, and the number in the handler's name matches
            // the label's number. A mismatch here would report the wrong label as sender. Running
            // this wiring a second time would make each validation raise the outer event twice.
            pairLabel1.InputValidated += 
                new EventHandler(pairLabel1_InputValidated);
            pairLabel2.InputValidated +=
                new EventHandler(pairLabel2_InputValidated);
            pairLabel3.InputValidated +=
                new EventHandler(pairLabel3_InputValidated);
            pairLabel4.InputValidated +=
                new EventHandler(pairLabel4_InputValidated);
            pairLabel5.InputValidated +=
                new EventHandler(pairLabel5_InputValidated);
            pairLabel6.InputValidated +=
                new EventHandler(pairLabel6_InputValidated);
            pairLabel7.InputValidated +=
                new EventHandler(pairLabel7_InputValidated);
            pairLabel8.InputValidated +=
                new EventHandler(pairLabel8_InputValidated);
            pairLabel9.InputValidated +=
                new EventHandler(pairLabel9_InputValidated);
            pairLabel10.InputValidated +=
                new EventHandler(pairLabel10_InputValidated);
            pairLabel11.InputValidated +=
                new EventHandler(pairLabel11_InputValidated);
            pairLabel12.InputValidated +=
                new EventHandler(pairLabel12_InputValidated);
            pairLabel13.InputValidated +=
                new EventHandler(pairLabel13_InputValidated);
            pairLabel14.InputValidated +=
                new EventHandler(pairLabel14_InputValidated);
            pairLabel15.InputValidated +=
                new EventHandler(pairLabel15_InputValidated);
            pairLabel16.InputValidated +=
                new EventHandler(pairLabel16_InputValidated);
            // Channel 17 starts the third row of eight in the layout built by InitializeComponent.
            // The wiring order follows channel numbers and has no effect on when events fire.
            pairLabel17.InputValidated +=
                new EventHandler(pairLabel17_InputValidated);
            pairLabel18.InputValidated +=
                new EventHandler(pairLabel18_InputValidated);
            pairLabel19.InputValidated +=
                new EventHandler(pairLabel19_InputValidated);
            pairLabel20.InputValidated +=
                new EventHandler(pairLabel20_InputValidated);
            pairLabel21.InputValidated +=
                new EventHandler(pairLabel21_InputValidated);
            pairLabel22.InputValidated +=
                new EventHandler(pairLabel22_InputValidated);
            pairLabel23.InputValidated +=
                new EventHandler(pairLabel23_InputValidated);
            pairLabel24.InputValidated +=
                new EventHandler(pairLabel24_InputValidated);
            pairLabel25.InputValidated +=
                new EventHandler(pairLabel25_InputValidated);
            pairLabel26.InputValidated +=
                new EventHandler(pairLabel26_InputValidated);
            pairLabel27.InputValidated +=
                new EventHandler(pairLabel27_InputValidated);
            pairLabel28.InputValidated +=
                new EventHandler(pairLabel28_InputValidated);
            pairLabel29.InputValidated +=
                new EventHandler(pairLabel29_InputValidated);
            pairLabel30.InputValidated +=
                new EventHandler(pairLabel30_InputValidated);
            pairLabel31.InputValidated +=
                new EventHandler(pairLabel31_InputValidated);
            pairLabel32.InputValidated +=
                new EventHandler(pairLabel32_InputValidated);
            // Channel 33 begins the second half of the 64 channels. Its handler forwards
            // pairLabel33 as sender, just as the handlers for the first half do.
            pairLabel33.InputValidated +=
                new EventHandler(pairLabel33_InputValidated);
            pairLabel34.InputValidated +=
                new EventHandler(pairLabel34_InputValidated);
            pairLabel35.InputValidated +=
                new EventHandler(pairLabel35_InputValidated);
            pairLabel36.InputValidated +=
                new EventHandler(pairLabel36_InputValidated);
            pairLabel37.InputValidated +=
                new EventHandler(pairLabel37_InputValidated);
            pairLabel38.InputValidated +=
                new EventHandler(pairLabel38_InputValidated);
            pairLabel39.InputValidated +=
                new EventHandler(pairLabel39_InputValidated);
            pairLabel40.InputValidated +=
                new EventHandler(pairLabel40_InputValidated);
            pairLabel41.InputValidated +=
                new EventHandler(pairLabel41_InputValidated);
            pairLabel42.InputValidated +=
                new EventHandler(pairLabel42_InputValidated);
            pairLabel43.InputValidated +=
                new EventHandler(pairLabel43_InputValidated);
            pairLabel44.InputValidated +=
                new EventHandler(pairLabel44_InputValidated);
            pairLabel45.InputValidated +=
                new EventHandler(pairLabel45_InputValidated);
            pairLabel46.InputValidated +=
                new EventHandler(pairLabel46_InputValidated);
            pairLabel47.InputValidated +=
                new EventHandler(pairLabel47_InputValidated);
            pairLabel48.InputValidated +=
                new EventHandler(pairLabel48_InputValidated);
            // Channel 49 starts the seventh row. Wiring, properties, loading and packing all use
            // the same label-to-channel numbering, so a renumbered label would have to change in
            // each of those places.
            pairLabel49.InputValidated +=
                new EventHandler(pairLabel49_InputValidated);
            pairLabel50.InputValidated +=
                new EventHandler(pairLabel50_InputValidated);
            pairLabel51.InputValidated +=
                new EventHandler(pairLabel51_InputValidated);
            pairLabel52.InputValidated +=
                new EventHandler(pairLabel52_InputValidated);
            pairLabel53.InputValidated +=
                new EventHandler(pairLabel53_InputValidated);
            pairLabel54.InputValidated +=
                new EventHandler(pairLabel54_InputValidated);
            pairLabel55.InputValidated +=
                new EventHandler(pairLabel55_InputValidated);
            pairLabel56.InputValidated +=
                new EventHandler(pairLabel56_InputValidated);
            pairLabel57.InputValidated +=
                new EventHandler(pairLabel57_InputValidated);
            pairLabel58.InputValidated +=
                new EventHandler(pairLabel58_InputValidated);
            pairLabel59.InputValidated +=
                new EventHandler(pairLabel59_InputValidated);
            pairLabel60.InputValidated +=
                new EventHandler(pairLabel60_InputValidated);
            pairLabel61.InputValidated +=
                new EventHandler(pairLabel61_InputValidated);
            pairLabel62.InputValidated +=
                new EventHandler(pairLabel62_InputValidated);
            pairLabel63.InputValidated +=
                new EventHandler(pairLabel63_InputValidated);
            // This is the last subscription. With all 64 wired, every label's validation reaches
            // InputValidated. A label added in InitializeComponent would need a line here and a
            // forwarding handler below to take part.
            pairLabel64.InputValidated +=
                new EventHandler(pairLabel64_InputValidated);
        }

        /// <summary>
        /// Each channel has a Top and a Bottom property: channel N maps to pairLabelN, Top to
        /// InputText1 and Bottom to InputText2. The getter trims white space at both ends, but the
        /// setter stores the value unchanged. So setting "  A " and reading it back gives "A",
        /// while the label still holds the spaces.
        /// </summary>
        public string Channel1LabelTop
        {
            // PairNames reads through this getter, so the packed bytes start at the first
            // non-space character. A top text of "  Vox" is packed as the three characters V, o
            // and x. Trim never returns null, which is why setPairName always gets a non-null
            // string from this path.
            get { return pairLabel1.InputText1.Trim(); }
            set { pairLabel1.InputText1 = value; }
        }

        /// <summary>
        /// Bottom maps to InputText2. InitializeComponent sets it to the channel number as text,
        /// here "1", and LoadChannelBar later overwrites it with the configured bottom name.
        /// </summary>
        public string Channel1LabelBottom
        {
            get { return pairLabel1.InputText2.Trim(); }
            set { pairLabel1.InputText2 = value; }
        }

        /// <summary>
        /// Channel 2 is the second label of the first row. Its properties differ from channel 1's
        /// only in which pairLabel they touch.
        /// </summary>
        public string Channel2LabelTop
        {
            get { return pairLabel2.InputText1.Trim(); }
            set { pairLabel2.InputText1 = value; }
        }

        public string Channel2LabelBottom
        {
            get { return pairLabel2.InputText2.Trim(); }
            set { pairLabel2.InputText2 = value; }
        }

        public string Channel3LabelTop
        {
            get { return pairLabel3.InputText1.Trim(); }
            set { pairLabel3.InputText1 = value; }
        }

        public string Channel3LabelBottom
        {
            get { return pairLabel3.InputText2.Trim(); }
            set { pairLabel3.InputText2 = value; }
        }

        public string Channel4LabelTop
        {
            get { return pairLabel4.InputText1.Trim(); }
            set { pairLabel4.InputText1 = value; }
        }

        public string Channel4LabelBottom
        {
            get { return pairLabel4.InputText2.Trim(); }
            set { pairLabel4.InputText2 = value; }
        }

        public string Channel5LabelTop
        {
            get { return pairLabel5.InputText1.Trim(); }
            set { pairLabel5.InputText1 = value; }
        }

        public string Channel5LabelBottom
        {
            get { return pairLabel5.InputText2.Trim(); }
            set { pairLabel5.InputText2 = value; }
        }

        public string Channel6LabelTop
        {
            get { return pairLabel6.InputText1.Trim(); }
            set { pairLabel6.InputText1 = value; }
        }

        public string Channel6LabelBottom
        {
            get { return pairLabel6.InputText2.Trim(); }
            set { pairLabel6.InputText2 = value; }
        }

        public string Channel7LabelTop
        {
            get { return pairLabel7.InputText1.Trim(); }
            set { pairLabel7.InputText1 = value; }
        }

        public string Channel7LabelBottom
        {
            get { return pairLabel7.InputText2.Trim(); }
            set { pairLabel7.InputText2 = value; }
        }

        public string Channel8LabelTop
        {
            get { return pairLabel8.InputText1.Trim(); }
            set { pairLabel8.InputText1 = value; }
        }

        public string Channel8LabelBottom
        {
            get { return pairLabel8.InputText2.Trim(); }
            set { pairLabel8.InputText2 = value; }
        }

        /// <summary>
        /// Channel 9 is the first label of the second row of eight. PairNames packs it at offset 24
        /// × 8 = 192.
        /// </summary>
        public string Channel9LabelTop
        {
            get { return pairLabel9.InputText1.Trim(); }
            set { pairLabel9.InputText1 = value; }
        }

        public string Channel9LabelBottom
        {
            get { return pairLabel9.InputText2.Trim(); }
            set { pairLabel9.InputText2 = value; }
        }

        public string Channel10LabelTop
        {
            get { return pairLabel10.InputText1.Trim(); }
            set { pairLabel10.InputText1 = value; }
        }

        public string Channel10LabelBottom
        {
            get { return pairLabel10.InputText2.Trim(); }
            set { pairLabel10.InputText2 = value; }
        }

        public string Channel11LabelTop
        {
            get { return pairLabel11.InputText1.Trim(); }
            set { pairLabel11.InputText1 = value; }
        }

        public string Channel11LabelBottom
        {
            get { return pairLabel11.InputText2.Trim(); }
            set { pairLabel11.InputText2 = value; }
        }

        public string Channel12LabelTop
        {
            get { return pairLabel12.InputText1.Trim(); }
            set { pairLabel12.InputText1 = value; }
        }

        public string Channel12LabelBottom
        {
            get { return pairLabel12.InputText2.Trim(); }
            set { pairLabel12.InputText2 = value; }
        }

        public string Channel13LabelTop
        {
            get { return pairLabel13.InputText1.Trim(); }
            set { pairLabel13.InputText1 = value; }
        }

        public string Channel13LabelBottom
        {
            get { return pairLabel13.InputText2.Trim(); }
            set { pairLabel13.InputText2 = value; }
        }

        public string Channel14LabelTop
        {
            get { return pairLabel14.InputText1.Trim(); }
            set { pairLabel14.InputText1 = value; }
        }

        public string Channel14LabelBottom
        {
            get { return pairLabel14.InputText2.Trim(); }
            set { pairLabel14.InputText2 = value; }
        }

        public string Channel15LabelTop
        {
            get { return pairLabel15.InputText1.Trim(); }
            set { pairLabel15.InputText1 = value; }
        }

        public string Channel15LabelBottom
        {
            get { return pairLabel15.InputText2.Trim(); }
            set { pairLabel15.InputText2 = value; }
        }

        public string Channel16LabelTop
        {
            get { return pairLabel16.InputText1.Trim(); }
            set { pairLabel16.InputText1 = value; }
        }

        public string Channel16LabelBottom
        {
            get { return pairLabel16.InputText2.Trim(); }
            set { pairLabel16.InputText2 = value; }
        }

        /// <summary>
        /// Channel 17 is packed at offset 24 × 16 = 384. Its top bytes run from 384 to 391 and its
        /// bottom bytes from 396 to 403.
        /// </summary>
        public string Channel17LabelTop
        {
            get { return pairLabel17.InputText1.Trim(); }
            set { pairLabel17.InputText1 = value; }
        }

        public string Channel17LabelBottom
        {
            get { return pairLabel17.InputText2.Trim(); }
            set { pairLabel17.InputText2 = value; }
        }

        public string Channel18LabelTop
        {
            get { return pairLabel18.InputText1.Trim(); }
            set { pairLabel18.InputText1 = value; }
        }

        public string Channel18LabelBottom
        {
            get { return pairLabel18.InputText2.Trim(); }
            set { pairLabel18.InputText2 = value; }
        }

        public string Channel19LabelTop
        {
            get { return pairLabel19.InputText1.Trim(); }
            set { pairLabel19.InputText1 = value; }
        }

        public string Channel19LabelBottom
        {
            get { return pairLabel19.InputText2.Trim(); }
            set { pairLabel19.InputText2 = value; }
        }

        public string Channel20LabelTop
        {
            get { return pairLabel20.InputText1.Trim(); }
            set { pairLabel20.InputText1 = value; }
        }

        public string Channel20LabelBottom
        {
            get { return pairLabel20.InputText2.Trim(); }
            set { pairLabel20.InputText2 = value; }
        }

        public string Channel21LabelTop
        {
            get { return pairLabel21.InputText1.Trim(); }
            set { pairLabel21.InputText1 = value; }
        }

        public string Channel21LabelBottom
        {
            get { return pairLabel21.InputText2.Trim(); }
            set { pairLabel21.InputText2 = value; }
        }

        public string Channel22LabelTop
        {
            get { return pairLabel22.InputText1.Trim(); }
            set { pairLabel22.InputText1 = value; }
        }

        public string Channel22LabelBottom
        {
            get { return pairLabel22.InputText2.Trim(); }
            set { pairLabel22.InputText2 = value; }
        }

        public string Channel23LabelTop
        {
            get { return pairLabel23.InputText1.Trim(); }
            set { pairLabel23.InputText1 = value; }
        }

        public string Channel23LabelBottom
        {
            get { return pairLabel23.InputText2.Trim(); }
            set { pairLabel23.InputText2 = value; }
        }

        public string Channel24LabelTop
        {
            get { return pairLabel24.InputText1.Trim(); }
            set { pairLabel24.InputText1 = value; }
        }

        public string Channel24LabelBottom
        {
            get { return pairLabel24.InputText2.Trim(); }
            set { pairLabel24.InputText2 = value; }
        }

        public string Channel25LabelTop
        {
            get { return pairLabel25.InputText1.Trim(); }
            set { pairLabel25.InputText1 = value; }
        }

        public string Channel25LabelBottom
        {
            get { return pairLabel25.InputText2.Trim(); }
            set { pairLabel25.InputText2 = value; }
        }

        public string Channel26LabelTop
        {
            get { return pairLabel26.InputText1.Trim(); }
            set { pairLabel26.InputText1 = value; }
        }

        public string Channel26LabelBottom
        {
            get { return pairLabel26.InputText2.Trim(); }
            set { pairLabel26.InputText2 = value; }
        }

        public string Channel27LabelTop
        {
            get { return pairLabel27.InputText1.Trim(); }
            set { pairLabel27.InputText1 = value; }
        }

        public string Channel27LabelBottom
        {
            get { return pairLabel27.InputText2.Trim(); }
            set { pairLabel27.InputText2 = value; }
        }

        public string Channel28LabelTop
        {
            get { return pairLabel28.InputText1.Trim(); }
            set { pairLabel28.InputText1 = value; }
        }

        public string Channel28LabelBottom
        {
            get { return pairLabel28.InputText2.Trim(); }
            set { pairLabel28.InputText2 = value; }
        }

        public string Channel29LabelTop
        {
            get { return pairLabel29.InputText1.Trim(); }
            set { pairLabel29.InputText1 = value; }
        }

        public string Channel29LabelBottom
        {
            get { return pairLabel29.InputText2.Trim(); }
            set { pairLabel29.InputText2 = value; }
        }

        public string Channel30LabelTop
        {
            get { return pairLabel30.InputText1.Trim(); }
            set { pairLabel30.InputText1 = value; }
        }

        public string Channel30LabelBottom
        {
            get { return pairLabel30.InputText2.Trim(); }
            set { pairLabel30.InputText2 = value; }
        }

        public string Channel31LabelTop
        {
            get { return pairLabel31.InputText1.Trim(); }
            set { pairLabel31.InputText1 = value; }
        }

        public string Channel31LabelBottom
        {
            get { return pairLabel31.InputText2.Trim(); }
            set { pairLabel31.InputText2 = value; }
        }

        public string Channel32LabelTop
        {
            get { return pairLabel32.InputText1.Trim(); }
            set { pairLabel32.InputText1 = value; }
        }

        public string Channel32LabelBottom
        {
            get { return pairLabel32.InputText2.Trim(); }
            set { pairLabel32.InputText2 = value; }
        }

        /// <summary>
        /// Channel 33 is packed at offset 24 × 32 = 768, the exact midpoint of the 1536-byte block.
        /// </summary>
        public string Channel33LabelTop
        {
            get { return pairLabel33.InputText1.Trim(); }
            set { pairLabel33.InputText1 = value; }
        }

        public string Channel33LabelBottom
        {
            get { return pairLabel33.InputText2.Trim(); }
            set { pairLabel33.InputText2 = value; }
        }

        public string Channel34LabelTop
        {
            get { return pairLabel34.InputText1.Trim(); }
            set { pairLabel34.InputText1 = value; }
        }

        public string Channel34LabelBottom
        {
            get { return pairLabel34.InputText2.Trim(); }
            set { pairLabel34.InputText2 = value; }
        }

        public string Channel35LabelTop
        {
            get { return pairLabel35.InputText1.Trim(); }
            set { pairLabel35.InputText1 = value; }
        }

        public string Channel35LabelBottom
        {
            get { return pairLabel35.InputText2.Trim(); }
            set { pairLabel35.InputText2 = value; }
        }

        public string Channel36LabelTop
        {
            get { return pairLabel36.InputText1.Trim(); }
            set { pairLabel36.InputText1 = value; }
        }

        public string Channel36LabelBottom
        {
            get { return pairLabel36.InputText2.Trim(); }
            set { pairLabel36.InputText2 = value; }
        }

        public string Channel37LabelTop
        {
            get { return pairLabel37.InputText1.Trim(); }
            set { pairLabel37.InputText1 = value; }
        }

        public string Channel37LabelBottom
        {
            get { return pairLabel37.InputText2.Trim(); }
            set { pairLabel37.InputText2 = value; }
        }

        public string Channel38LabelTop
        {
            get { return pairLabel38.InputText1.Trim(); }
            set { pairLabel38.InputText1 = value; }
        }

        public string Channel38LabelBottom
        {
            get { return pairLabel38.InputText2.Trim(); }
            set { pairLabel38.InputText2 = value; }
        }

        public string Channel39LabelTop
        {
            get { return pairLabel39.InputText1.Trim(); }
            set { pairLabel39.InputText1 = value; }
        }

        public string Channel39LabelBottom
        {
            get { return pairLabel39.InputText2.Trim(); }
            set { pairLabel39.InputText2 = value; }
        }

        public string Channel40LabelTop
        {
            get { return pairLabel40.InputText1.Trim(); }
            set { pairLabel40.InputText1 = value; }
        }

        public string Channel40LabelBottom
        {
            get { return pairLabel40.InputText2.Trim(); }
            set { pairLabel40.InputText2 = value; }
        }

        public string Channel41LabelTop
        {
            get { return pairLabel41.InputText1.Trim(); }
            set { pairLabel41.InputText1 = value; }
        }

        public string Channel41LabelBottom
        {
            get { return pairLabel41.InputText2.Trim(); }
            set { pairLabel41.InputText2 = value; }
        }

        public string Channel42LabelTop
        {
            get { return pairLabel42.InputText1.Trim(); }
            set { pairLabel42.InputText1 = value; }
        }

        public string Channel42LabelBottom
        {
            get { return pairLabel42.InputText2.Trim(); }
            set { pairLabel42.InputText2 = value; }
        }

        public string Channel43LabelTop
        {
            get { return pairLabel43.InputText1.Trim(); }
            set { pairLabel43.InputText1 = value; }
        }

        public string Channel43LabelBottom
        {
            get { return pairLabel43.InputText2.Trim(); }
            set { pairLabel43.InputText2 = value; }
        }

        public string Channel44LabelTop
        {
            get { return pairLabel44.InputText1.Trim(); }
            set { pairLabel44.InputText1 = value; }
        }

        public string Channel44LabelBottom
        {
            get { return pairLabel44.InputText2.Trim(); }
            set { pairLabel44.InputText2 = value; }
        }

        public string Channel45LabelTop
        {
            get { return pairLabel45.InputText1.Trim(); }
            set { pairLabel45.InputText1 = value; }
        }

        public string Channel45LabelBottom
        {
            get { return pairLabel45.InputText2.Trim(); }
            set { pairLabel45.InputText2 = value; }
        }

        public string Channel46LabelTop
        {
            get { return pairLabel46.InputText1.Trim(); }
            set { pairLabel46.InputText1 = value; }
        }

        public string Channel46LabelBottom
        {
            get { return pairLabel46.InputText2.Trim(); }
            set { pairLabel46.InputText2 = value; }
        }

        public string Channel47LabelTop
        {
            get { return pairLabel47.InputText1.Trim(); }
            set { pairLabel47.InputText1 = value; }
        }

        public string Channel47LabelBottom
        {
            get { return pairLabel47.InputText2.Trim(); }
            set { pairLabel47.InputText2 = value; }
        }

        public string Channel48LabelTop
        {
            get { return pairLabel48.InputText1.Trim(); }
            set { pairLabel48.InputText1 = value; }
        }

        public string Channel48LabelBottom
        {
            get { return pairLabel48.InputText2.Trim(); }
            set { pairLabel48.InputText2 = value; }
        }

        /// <summary>
        /// Channel 49 is packed at offset 24 × 48 = 1152. The trimmed text comes from pairLabel49,
        /// just as for every other channel.
        /// </summary>
        public string Channel49LabelTop
        {
            get { return pairLabel49.InputText1.Trim(); }
            set { pairLabel49.InputText1 = value; }
        }

        public string Channel49LabelBottom
        {
            get { return pairLabel49.InputText2.Trim(); }
            set { pairLabel49.InputText2 = value; }
        }

        public string Channel50LabelTop
        {
            get { return pairLabel50.InputText1.Trim(); }
            set { pairLabel50.InputText1 = value; }
        }

        public string Channel50LabelBottom
        {
            get { return pairLabel50.InputText2.Trim(); }
            set { pairLabel50.InputText2 = value; }
        }

        public string Channel51LabelTop
        {
            get { return pairLabel51.InputText1.Trim(); }
            set { pairLabel51.InputText1 = value; }
        }

        public string Channel51LabelBottom
        {
            get { return pairLabel51.InputText2.Trim(); }
            set { pairLabel51.InputText2 = value; }
        }

        public string Channel52LabelTop
        {
            get { return pairLabel52.InputText1.Trim(); }
            set { pairLabel52.InputText1 = value; }
        }

        public string Channel52LabelBottom
        {
            get { return pairLabel52.InputText2.Trim(); }
            set { pairLabel52.InputText2 = value; }
        }

        public string Channel53LabelTop
        {
            get { return pairLabel53.InputText1.Trim(); }
            set { pairLabel53.InputText1 = value; }
        }

        public string Channel53LabelBottom
        {
            get { return pairLabel53.InputText2.Trim(); }
            set { pairLabel53.InputText2 = value; }
        }

        public string Channel54LabelTop
        {
            get { return pairLabel54.InputText1.Trim(); }
            set { pairLabel54.InputText1 = value; }
        }

        public string Channel54LabelBottom
        {
            get { return pairLabel54.InputText2.Trim(); }
            set { pairLabel54.InputText2 = value; }
        }

        public string Channel55LabelTop
        {
            get { return pairLabel55.InputText1.Trim(); }
            set { pairLabel55.InputText1 = value; }
        }

        public string Channel55LabelBottom
        {
            get { return pairLabel55.InputText2.Trim(); }
            set { pairLabel55.InputText2 = value; }
        }

        public string Channel56LabelTop
        {
            get { return pairLabel56.InputText1.Trim(); }
            set { pairLabel56.InputText1 = value; }
        }

        public string Channel56LabelBottom
        {
            get { return pairLabel56.InputText2.Trim(); }
            set { pairLabel56.InputText2 = value; }
        }

        public string Channel57LabelTop
        {
            get { return pairLabel57.InputText1.Trim(); }
            set { pairLabel57.InputText1 = value; }
        }

        public string Channel57LabelBottom
        {
            get { return pairLabel57.InputText2.Trim(); }
            set { pairLabel57.InputText2 = value; }
        }

        public string Channel58LabelTop
        {
            get { return pairLabel58.InputText1.Trim(); }
            set { pairLabel58.InputText1 = value; }
        }

        public string Channel58LabelBottom
        {
            get { return pairLabel58.InputText2.Trim(); }
            set { pairLabel58.InputText2 = value; }
        }

        public string Channel59LabelTop
        {
            get { return pairLabel59.InputText1.Trim(); }
            set { pairLabel59.InputText1 = value; }
        }

        public string Channel59LabelBottom
        {
            get { return pairLabel59.InputText2.Trim(); }
            set { pairLabel59.InputText2 = value; }
        }

        public string Channel60LabelTop
        {
            get { return pairLabel60.InputText1.Trim(); }
            set { pairLabel60.InputText1 = value; }
        }

        public string Channel60LabelBottom
        {
            get { return pairLabel60.InputText2.Trim(); }
            set { pairLabel60.InputText2 = value; }
        }

        public string Channel61LabelTop
        {
            get { return pairLabel61.InputText1.Trim(); }
            set { pairLabel61.InputText1 = value; }
        }

        public string Channel61LabelBottom
        {
            get { return pairLabel61.InputText2.Trim(); }
            set { pairLabel61.InputText2 = value; }
        }

        public string Channel62LabelTop
        {
            get { return pairLabel62.InputText1.Trim(); }
            set { pairLabel62.InputText1 = value; }
        }

        public string Channel62LabelBottom
        {
            get { return pairLabel62.InputText2.Trim(); }
            set { pairLabel62.InputText2 = value; }
        }

        public string Channel63LabelTop
        {
            get { return pairLabel63.InputText1.Trim(); }
            set { pairLabel63.InputText1 = value; }
        }

        public string Channel63LabelBottom
        {
            get { return pairLabel63.InputText2.Trim(); }
            set { pairLabel63.InputText2 = value; }
        }

        /// <summary>
        /// Channel 64 is the last pair. PairNames packs it at offset 24 × 63 = 1512, and its bottom
        /// text ends at byte 1531 of the block.
        /// </summary>
        public string Channel64LabelTop
        {
            get { return pairLabel64.InputText1.Trim(); }
            set { pairLabel64.InputText1 = value; }
        }

        /// <summary>
        /// The final Bottom property. A bottom name longer than eight characters can be stored and
        /// shown here, but PairNames keeps only its first eight characters.
        /// </summary>
        public string Channel64LabelBottom
        {
            get { return pairLabel64.InputText2.Trim(); }
            set { pairLabel64.InputText2 = value; }
        }

        /// <summary>
        /// True only when all 64 labels report isTextValid. A single invalid label makes it false.
        /// PairNames does not consult this property, so it packs whatever text the labels hold.
        /// </summary>
        public bool hasValidlabels
        {
            // Nothing is cached. Each read queries all 64 labels again, so the result reflects
            // their state at that moment.
            get
            {
                // The non-short-circuit & runs isTextValid on every label even after one has
                // returned false. Switching to && would stop at the first false label and skip the
                // getters of all later labels.
                bool Valid =  pairLabel1.isTextValid & pairLabel2.isTextValid
                                & pairLabel3.isTextValid & pairLabel4.isTextValid
                                & pairLabel5.isTextValid & pairLabel6.isTextValid
                                & pairLabel7.isTextValid & pairLabel8.isTextValid
                                & pairLabel9.isTextValid & pairLabel10.isTextValid
                                & pairLabel11.isTextValid & pairLabel12.isTextValid
                                & pairLabel13.isTextValid & pairLabel14.isTextValid
                                & pairLabel15.isTextValid & pairLabel16.isTextValid
                                & pairLabel17.isTextValid & pairLabel18.isTextValid
                                & pairLabel19.isTextValid & pairLabel20.isTextValid
                                & pairLabel21.isTextValid & pairLabel22.isTextValid
                                & pairLabel23.isTextValid & pairLabel24.isTextValid
                                & pairLabel25.isTextValid & pairLabel26.isTextValid
                                & pairLabel27.isTextValid & pairLabel28.isTextValid
                                & pairLabel29.isTextValid & pairLabel30.isTextValid
                                & pairLabel31.isTextValid & pairLabel32.isTextValid
                                & pairLabel33.isTextValid & pairLabel34.isTextValid
                                & pairLabel35.isTextValid & pairLabel36.isTextValid
                                & pairLabel37.isTextValid & pairLabel38.isTextValid
                                & pairLabel39.isTextValid & pairLabel40.isTextValid
                                & pairLabel41.isTextValid & pairLabel42.isTextValid
                                & pairLabel43.isTextValid & pairLabel44.isTextValid
                                & pairLabel45.isTextValid & pairLabel46.isTextValid
                                & pairLabel47.isTextValid & pairLabel48.isTextValid
                                & pairLabel49.isTextValid & pairLabel50.isTextValid
                                & pairLabel51.isTextValid & pairLabel52.isTextValid
                                & pairLabel53.isTextValid & pairLabel54.isTextValid
                                & pairLabel55.isTextValid & pairLabel56.isTextValid
                                & pairLabel57.isTextValid & pairLabel58.isTextValid
                                & pairLabel59.isTextValid & pairLabel60.isTextValid
                                & pairLabel61.isTextValid & pairLabel62.isTextValid
                                & pairLabel63.isTextValid & pairLabel64.isTextValid;
                // For example, labels 1 to 63 valid and label 64 invalid give false, and all 64
                // valid give true.
                return Valid;
            }
        }

        /// <summary>
        /// Copies name pairs from the configuration into the 64 labels. The index passed to
        /// GetPairName is zero-based while the channel properties are one-based, so index k fills
        /// channel k + 1. Only positions 0 and 1 of each returned array are read, as top and bottom
        /// text.
        /// </summary>
        public void LoadChannelBar(tsUnitConfig tsUnitConfigData)
        {
            // ChannelName is the only guard. When it is null, nothing is stored and no label
            // changes, so the labels keep their earlier text. When tsUnitConfigData itself is
            // null, reading ChannelName throws NullReferenceException.
            if (tsUnitConfigData.ChannelName != null)
            {
                // Stored before the lookups because each lookup below is given this.data rather
                // than the parameter.
                this.data = tsUnitConfigData;

                // The first lookup: index 0 fills channel 1. The returned array needs at least two
                // elements, or reading temp[1] throws IndexOutOfRangeException.
                string[] temp = Utils.GetPairName(0, this.data);
                // The value goes through the property setter, which stores it untrimmed. Trimming
                // happens only when the text is read back.
                Channel1LabelTop = temp[0];
                Channel1LabelBottom = temp[1];

                // temp is reassigned for each channel. The two strings have already been copied
                // into the labels, so replacing the array loses nothing.
                temp = Utils.GetPairName(1, this.data);
                Channel2LabelTop = temp[0];
                Channel2LabelBottom = temp[1];

                temp = Utils.GetPairName(2, this.data);
                Channel3LabelTop = temp[0];
                Channel3LabelBottom = temp[1];

                temp = Utils.GetPairName(3, this.data);
                Channel4LabelTop = temp[0];
                Channel4LabelBottom = temp[1];

                temp = Utils.GetPairName(4, this.data);
                Channel5LabelTop = temp[0];
                Channel5LabelBottom = temp[1];

                temp = Utils.GetPairName(5, this.data);
                Channel6LabelTop = temp[0];
                Channel6LabelBottom = temp[1];

                temp = Utils.GetPairName(6, this.data);
                Channel7LabelTop = temp[0];
                Channel7LabelBottom = temp[1];

                temp = Utils.GetPairName(7, this.data);
                Channel8LabelTop = temp[0];
                Channel8LabelBottom = temp[1];

                // Index 8 fills channel 9, the first label of the second row.
                temp = Utils.GetPairName(8, this.data);
                Channel9LabelTop = temp[0];
                Channel9LabelBottom = temp[1];

                temp = Utils.GetPairName(9, this.data);
                Channel10LabelTop = temp[0];
                Channel10LabelBottom = temp[1];

                temp = Utils.GetPairName(10, this.data);
                Channel11LabelTop = temp[0];
                Channel11LabelBottom = temp[1];

                temp = Utils.GetPairName(11, this.data);
                Channel12LabelTop = temp[0];
                Channel12LabelBottom = temp[1];

                temp = Utils.GetPairName(12, this.data);
                Channel13LabelTop = temp[0];
                Channel13LabelBottom = temp[1];

                temp = Utils.GetPairName(13, this.data);
                Channel14LabelTop = temp[0];
                Channel14LabelBottom = temp[1];

                temp = Utils.GetPairName(14, this.data);
                Channel15LabelTop = temp[0];
                Channel15LabelBottom = temp[1];

                temp = Utils.GetPairName(15, this.data);
                Channel16LabelTop = temp[0];
                Channel16LabelBottom = temp[1];

                // Index 16 fills channel 17. The index is always one less than the channel number
                // in the property names.
                temp = Utils.GetPairName(16, this.data);
                Channel17LabelTop = temp[0];
                Channel17LabelBottom = temp[1];

                temp = Utils.GetPairName(17, this.data);
                Channel18LabelTop = temp[0];
                Channel18LabelBottom = temp[1];

                temp = Utils.GetPairName(18, this.data);
                Channel19LabelTop = temp[0];
                Channel19LabelBottom = temp[1];

                temp = Utils.GetPairName(19, this.data);
                Channel20LabelTop = temp[0];
                Channel20LabelBottom = temp[1];

                temp = Utils.GetPairName(20, this.data);
                Channel21LabelTop = temp[0];
                Channel21LabelBottom = temp[1];

                temp = Utils.GetPairName(21, this.data);
                Channel22LabelTop = temp[0];
                Channel22LabelBottom = temp[1];

                temp = Utils.GetPairName(22, this.data);
                Channel23LabelTop = temp[0];
                Channel23LabelBottom = temp[1];

                temp = Utils.GetPairName(23, this.data);
                Channel24LabelTop = temp[0];
                Channel24LabelBottom = temp[1];

                temp = Utils.GetPairName(24, this.data);
                Channel25LabelTop = temp[0];
                Channel25LabelBottom = temp[1];

                temp = Utils.GetPairName(25, this.data);
                Channel26LabelTop = temp[0];
                Channel26LabelBottom = temp[1];

                temp = Utils.GetPairName(26, this.data);
                Channel27LabelTop = temp[0];
                Channel27LabelBottom = temp[1];

                temp = Utils.GetPairName(27, this.data);
                Channel28LabelTop = temp[0];
                Channel28LabelBottom = temp[1];

                temp = Utils.GetPairName(28, this.data);
                Channel29LabelTop = temp[0];
                Channel29LabelBottom = temp[1];

                temp = Utils.GetPairName(29, this.data);
                Channel30LabelTop = temp[0];
                Channel30LabelBottom = temp[1];

                temp = Utils.GetPairName(30, this.data);
                Channel31LabelTop = temp[0];
                Channel31LabelBottom = temp[1];

                temp = Utils.GetPairName(31, this.data);
                Channel32LabelTop = temp[0];
                Channel32LabelBottom = temp[1];

                // Index 32 fills channel 33, the first channel of the second half.
                temp = Utils.GetPairName(32, this.data);
                Channel33LabelTop = temp[0];
                Channel33LabelBottom = temp[1];

                temp = Utils.GetPairName(33, this.data);
                Channel34LabelTop = temp[0];
                Channel34LabelBottom = temp[1];

                temp = Utils.GetPairName(34, this.data);
                Channel35LabelTop = temp[0];
                Channel35LabelBottom = temp[1];

                temp = Utils.GetPairName(35, this.data);
                Channel36LabelTop = temp[0];
                Channel36LabelBottom = temp[1];

                temp = Utils.GetPairName(36, this.data);
                Channel37LabelTop = temp[0];
                Channel37LabelBottom = temp[1];

                temp = Utils.GetPairName(37, this.data);
                Channel38LabelTop = temp[0];
                Channel38LabelBottom = temp[1];

                temp = Utils.GetPairName(38, this.data);
                Channel39LabelTop = temp[0];
                Channel39LabelBottom = temp[1];

                temp = Utils.GetPairName(39, this.data);
                Channel40LabelTop = temp[0];
                Channel40LabelBottom = temp[1];

                temp = Utils.GetPairName(40, this.data);
                Channel41LabelTop = temp[0];
                Channel41LabelBottom = temp[1];

                temp = Utils.GetPairName(41, this.data);
                Channel42LabelTop = temp[0];
                Channel42LabelBottom = temp[1];

                temp = Utils.GetPairName(42, this.data);
                Channel43LabelTop = temp[0];
                Channel43LabelBottom = temp[1];

                temp = Utils.GetPairName(43, this.data);
                Channel44LabelTop = temp[0];
                Channel44LabelBottom = temp[1];

                temp = Utils.GetPairName(44, this.data);
                Channel45LabelTop = temp[0];
                Channel45LabelBottom = temp[1];

                temp = Utils.GetPairName(45, this.data);
                Channel46LabelTop = temp[0];
                Channel46LabelBottom = temp[1];

                temp = Utils.GetPairName(46, this.data);
                Channel47LabelTop = temp[0];
                Channel47LabelBottom = temp[1];

                temp = Utils.GetPairName(47, this.data);
                Channel48LabelTop = temp[0];
                Channel48LabelBottom = temp[1];

                // Index 48 fills channel 49. The blocks are unrolled, so each index has to be kept
                // matched to its property pair by hand.
                temp = Utils.GetPairName(48, this.data);
                Channel49LabelTop = temp[0];
                Channel49LabelBottom = temp[1];

                temp = Utils.GetPairName(49, this.data);
                Channel50LabelTop = temp[0];
                Channel50LabelBottom = temp[1];

                temp = Utils.GetPairName(50, this.data);
                Channel51LabelTop = temp[0];
                Channel51LabelBottom = temp[1];

                temp = Utils.GetPairName(51, this.data);
                Channel52LabelTop = temp[0];
                Channel52LabelBottom = temp[1];

                temp = Utils.GetPairName(52, this.data);
                Channel53LabelTop = temp[0];
                Channel53LabelBottom = temp[1];

                temp = Utils.GetPairName(53, this.data);
                Channel54LabelTop = temp[0];
                Channel54LabelBottom = temp[1];

                temp = Utils.GetPairName(54, this.data);
                Channel55LabelTop = temp[0];
                Channel55LabelBottom = temp[1];

                temp = Utils.GetPairName(55, this.data);
                Channel56LabelTop = temp[0];
                Channel56LabelBottom = temp[1];

                temp = Utils.GetPairName(56, this.data);
                Channel57LabelTop = temp[0];
                Channel57LabelBottom = temp[1];

                temp = Utils.GetPairName(57, this.data);
                Channel58LabelTop = temp[0];
                Channel58LabelBottom = temp[1];

                temp = Utils.GetPairName(58, this.data);
                Channel59LabelTop = temp[0];
                Channel59LabelBottom = temp[1];

                temp = Utils.GetPairName(59, this.data);
                Channel60LabelTop = temp[0];
                Channel60LabelBottom = temp[1];

                temp = Utils.GetPairName(60, this.data);
                Channel61LabelTop = temp[0];
                Channel61LabelBottom = temp[1];

                temp = Utils.GetPairName(61, this.data);
                Channel62LabelTop = temp[0];
                Channel62LabelBottom = temp[1];

                temp = Utils.GetPairName(62, this.data);
                Channel63LabelTop = temp[0];
                Channel63LabelBottom = temp[1];

                // The last lookup: index 63 fills channel 64. There is no loop, so a change in
                // channel count needs changes here as well as in the properties and in PairNames.
                temp = Utils.GetPairName(63, this.data);
                Channel64LabelTop = temp[0];
                Channel64LabelBottom = temp[1];
            }
        }

        /// <summary>
        /// Builds a block holding all 64 name pairs, 24 bytes per pair, in channel order. It calls
        /// setPairName once per channel with one-based numbers and reads the text through the
        /// trimming getters. Label validity is not checked here.
        /// </summary>
        public byte[] PairNames ()
        {
            // 1536 = 64 × 24, so the block fits the records exactly. A new array starts with every
            // byte zero, and that is the value left in padding bytes and in unused positions of
            // short names.
            byte[] pairs = new byte[1536];

            // Pair numbers start at 1 because setPairName subtracts one. Passing 0 would also
            // resolve to offset 0, because of the pairNum > 1 guard, and would overwrite channel
            // 1's record.
            pairs = setPairName(pairs, 1, Channel1LabelTop, Channel1LabelBottom);
            // The reassignment changes nothing, because setPairName writes in place and returns
            // the same array it was given.
            pairs = setPairName(pairs, 2, Channel2LabelTop, Channel2LabelBottom);
            pairs = setPairName(pairs, 3, Channel3LabelTop, Channel3LabelBottom);
            pairs = setPairName(pairs, 4, Channel4LabelTop, Channel4LabelBottom);
            pairs = setPairName(pairs, 5, Channel5LabelTop, Channel5LabelBottom);
            pairs = setPairName(pairs, 6, Channel6LabelTop, Channel6LabelBottom);
            pairs = setPairName(pairs, 7, Channel7LabelTop, Channel7LabelBottom);
            pairs = setPairName(pairs, 8, Channel8LabelTop, Channel8LabelBottom);
            pairs = setPairName(pairs, 9, Channel9LabelTop, Channel9LabelBottom);
            pairs = setPairName(pairs, 10, Channel10LabelTop, Channel10LabelBottom);
            pairs = setPairName(pairs, 11, Channel11LabelTop, Channel11LabelBottom);
            pairs = setPairName(pairs, 12, Channel12LabelTop, Channel12LabelBottom);
            pairs = setPairName(pairs, 13, Channel13LabelTop, Channel13LabelBottom);
            pairs = setPairName(pairs, 14, Channel14LabelTop, Channel14LabelBottom);
            pairs = setPairName(pairs, 15, Channel15LabelTop, Channel15LabelBottom);
            pairs = setPairName(pairs, 16, Channel16LabelTop, Channel16LabelBottom);
            pairs = setPairName(pairs, 17, Channel17LabelTop, Channel17LabelBottom);
            pairs = setPairName(pairs, 18, Channel18LabelTop, Channel18LabelBottom);
            pairs = setPairName(pairs, 19, Channel19LabelTop, Channel19LabelBottom);
            pairs = setPairName(pairs, 20, Channel20LabelTop, Channel20LabelBottom);
            pairs = setPairName(pairs, 21, Channel21LabelTop, Channel21LabelBottom);
            pairs = setPairName(pairs, 22, Channel22LabelTop, Channel22LabelBottom);
            pairs = setPairName(pairs, 23, Channel23LabelTop, Channel23LabelBottom);
            pairs = setPairName(pairs, 24, Channel24LabelTop, Channel24LabelBottom);
            pairs = setPairName(pairs, 25, Channel25LabelTop, Channel25LabelBottom);
            pairs = setPairName(pairs, 26, Channel26LabelTop, Channel26LabelBottom);
            pairs = setPairName(pairs, 27, Channel27LabelTop, Channel27LabelBottom);
            pairs = setPairName(pairs, 28, Channel28LabelTop, Channel28LabelBottom);
            pairs = setPairName(pairs, 29, Channel29LabelTop, Channel29LabelBottom);
            pairs = setPairName(pairs, 30, Channel30LabelTop, Channel30LabelBottom);
            pairs = setPairName(pairs, 31, Channel31LabelTop, Channel31LabelBottom);
            // Channel 32 ends the first half. Its record spans bytes 744 to 767.
            pairs = setPairName(pairs, 32, Channel32LabelTop, Channel32LabelBottom);
            // Channel 33 starts at byte 768. The records are contiguous, with no separator between
            // halves.
            pairs = setPairName(pairs, 33, Channel33LabelTop, Channel33LabelBottom);
            pairs = setPairName(pairs, 34, Channel34LabelTop, Channel34LabelBottom);
            pairs = setPairName(pairs, 35, Channel35LabelTop, Channel35LabelBottom);
            pairs = setPairName(pairs, 36, Channel36LabelTop, Channel36LabelBottom);
            pairs = setPairName(pairs, 37, Channel37LabelTop, Channel37LabelBottom);
            pairs = setPairName(pairs, 38, Channel38LabelTop, Channel38LabelBottom);
            pairs = setPairName(pairs, 39, Channel39LabelTop, Channel39LabelBottom);
            pairs = setPairName(pairs, 40, Channel40LabelTop, Channel40LabelBottom);
            pairs = setPairName(pairs, 41, Channel41LabelTop, Channel41LabelBottom);
            pairs = setPairName(pairs, 42, Channel42LabelTop, Channel42LabelBottom);
            pairs = setPairName(pairs, 43, Channel43LabelTop, Channel43LabelBottom);
            pairs = setPairName(pairs, 44, Channel44LabelTop, Channel44LabelBottom);
            pairs = setPairName(pairs, 45, Channel45LabelTop, Channel45LabelBottom);
            pairs = setPairName(pairs, 46, Channel46LabelTop, Channel46LabelBottom);
            pairs = setPairName(pairs, 47, Channel47LabelTop, Channel47LabelBottom);
            pairs = setPairName(pairs, 48, Channel48LabelTop, Channel48LabelBottom);
            pairs = setPairName(pairs, 49, Channel49LabelTop, Channel49LabelBottom);
            pairs = setPairName(pairs, 50, Channel50LabelTop, Channel50LabelBottom);
            pairs = setPairName(pairs, 51, Channel51LabelTop, Channel51LabelBottom);
            pairs = setPairName(pairs, 52, Channel52LabelTop, Channel52LabelBottom);
            pairs = setPairName(pairs, 53, Channel53LabelTop, Channel53LabelBottom);
            pairs = setPairName(pairs, 54, Channel54LabelTop, Channel54LabelBottom);
            pairs = setPairName(pairs, 55, Channel55LabelTop, Channel55LabelBottom);
            pairs = setPairName(pairs, 56, Channel56LabelTop, Channel56LabelBottom);
            pairs = setPairName(pairs, 57, Channel57LabelTop, Channel57LabelBottom);
            pairs = setPairName(pairs, 58, Channel58LabelTop, Channel58LabelBottom);
            pairs = setPairName(pairs, 59, Channel59LabelTop, Channel59LabelBottom);
            pairs = setPairName(pairs, 60, Channel60LabelTop, Channel60LabelBottom);
            pairs = setPairName(pairs, 61, Channel61LabelTop, Channel61LabelBottom);
            pairs = setPairName(pairs, 62, Channel62LabelTop, Channel62LabelBottom);
            pairs = setPairName(pairs, 63, Channel63LabelTop, Channel63LabelBottom);
            // Channel 64's record spans bytes 1512 to 1535. Its padding bytes 1532 to 1535 stay
            // zero.
            pairs = setPairName(pairs, 64, Channel64LabelTop, Channel64LabelBottom);


            // The block has no length field or header. A reader finds pair N at 24 × (N − 1), with
            // top text at +0 and bottom text at +12, each up to eight bytes and zero-padded.
            return pairs;
        }

        /// <summary>
        /// Writes one pair into its 24-byte record. Top text goes into bytes 0 to 7 of the record
        /// and bottom text into bytes 12 to 19. Only the first eight characters of each are kept,
        /// so "Overheads" is stored as "Overhead". Bytes 8 to 11 and 20 to 23 are never written
        /// here. The method writes into the given array and returns that same array.
        /// </summary>
        private byte[] setPairName(byte[] pairs, int pairNum, string textTop, string textBottom)
        {
            // Worked example: pairNum 3 gives offset 24 × 2 = 48, and pairNum 64 gives 24 × 63 =
            // 1512.
            int offset = 0;
            // pairNum 1, and any value below 1, leaves the offset at 0. Without this guard, 0
            // would give −24 and the first write would throw IndexOutOfRangeException.
            if (pairNum > 1)
            {
                // A pairNum above 64 puts the offset at or past the end of a 1536-byte array. For
                // example, 65 gives 1536, and the first write throws IndexOutOfRangeException.
                offset += 24 * (pairNum - 1);
            }

            // These stay null when the matching text is null. The loop reads Length on both arrays
            // without checking, so a null text throws NullReferenceException there. Text coming
            // from PairNames is never null, because Trim never returns null.
            char[] ctop = null;
            char[] cbottom = null;

            // Only the null case is screened. An empty string passes and produces a zero-length
            // array.
            if (textTop != null)
            {
                // ToCharArray returns a new array of UTF-16 code units, one per char of the
                // string. An empty top text gives length 0, and no top byte is written.
                ctop = textTop.ToCharArray(); ;
            }
            // Same screening for the bottom text. An empty bottom text gives length 0, and all
            // eight bottom bytes get zeroed below.
            if (textBottom != null)
            {
                cbottom = textBottom.ToCharArray();
            }
            // Runs exactly eight times. Each pass handles one top position and one bottom
            // position, which is what caps both texts at eight characters.
            for (int i = 0; i < 8; i++)
            {
                // A top byte is written only when a character exists at that position, and the top
                // has no else branch. Unused top positions keep whatever the array already held.
                // In PairNames that is zero, so "Kick" fills four bytes and leaves four zeros.
                if (ctop.Length > i)
                {
                    // Convert.ToByte(char) takes the character's code. Codes above 255 throw
                    // OverflowException, so 'é' (233) passes but 'Ω' (937) throws, and the whole
                    // PairNames call fails.
                    pairs[offset + i] = Convert.ToByte(ctop[i]);
                }
                // The bottom text follows the same eight-character limit, starting 12 bytes into
                // the record.
                if (cbottom.Length > i)
                {
                    // Example: with pairNum 3 and bottom "In", the two characters land at bytes 60
                    // and 61.
                    pairs[offset + 12 + i] = Convert.ToByte(cbottom[i]);
                }
                else
                {
                    // Unused bottom positions are set to zero explicitly, so a shorter bottom name
                    // fully replaces a longer one already in the array. With "In", bytes 62 to 67
                    // become zero.
                    pairs[offset + 12 + i] = 0;
                }
            }
            // The same array that came in. The caller's reference and this return value point to
            // identical data.
            return pairs;
        }

        /// <summary>
        /// Packs two flags into one byte, with a as the low bit (value 1) and b as the next bit
        /// (value 2). So (true, false) gives 1, (false, true) gives 2, (true, true) gives 3 and
        /// (false, false) gives 0. The result equals (a ? 1 : 0) | (b ? 2 : 0).
        /// </summary>
        public byte TwoBitsToSpeakAssignment(bool a, bool b)
        {
            // The chain ends in a plain else, so every call returns exactly one value from 0 to 3.
            if ((a == true) && (b == false))
                return 0x01;
            else if ((a == false) && (b == true))
                return 0x02;
            else if ((a == true) && (b == true))
                return 0x03;
            else
                return 0x00;
        }

        /// <summary>
        /// Reverses TwoBitsToSpeakAssignment: element 0 corresponds to a and element 1 to b. Bytes
        /// 0 to 3 survive a round trip through both methods. Any larger byte comes back as two
        /// false flags, which pack to 0.
        /// </summary>
        public bool[] SpeakAssignmentToTwoBits(byte value)
        {
            // A new two-element array on each call, so callers can change it without affecting
            // anything else. Both elements start false.
            bool[] bits = new bool[2];
            // The switch matches whole values and does not mask bits. So 0x05, whose low bit is
            // set, still falls to the default case and gives two false flags.
            switch (value)
            {
                // Low bit only: same as a = true, b = false.
                case 0x01:
                    {
                        bits[0] = true;
                        bits[1] = false;
                        break;
                    }
                // Second bit only: same as a = false, b = true.
                case 0x02:
                    {
                        bits[0] = false;
                        bits[1] = true;
                        break;
                    }
                // Both bits set: both flags true.
                case 0x03:
                    {
                        bits[0] = true;
                        bits[1] = true;
                        break;
                    }
                // Covers 0 and every value from 4 to 255. Both flags are set false explicitly,
                // even though a new array already holds false.
                default:
                    {
                        bits[0] = false;
                        bits[1] = false;
                        break;
                    }
            }
            // Always exactly two elements, whichever case ran.
            return bits;
        }

        // event handlers
        private void pairLabel64_InputValidated(object sender, EventArgs e)
        {
            // The null check skips raising the event when nobody has subscribed, since invoking a
            // null delegate throws NullReferenceException. The sender passed on is pairLabel64
            // itself, whatever sender arrived, and the label's own arguments are replaced by
            // EventArgs.Empty.
            if (InputValidated != null)
                InputValidated(pairLabel64, EventArgs.Empty);
        }

        private void pairLabel63_InputValidated(object sender, EventArgs e)
        {
            // Same forwarding for channel 63. These handlers appear from 64 down to 1, the reverse
            // of the wiring order, which has no effect on behaviour.
            if (InputValidated != null)
                InputValidated(pairLabel63, EventArgs.Empty);
        }

        private void pairLabel62_InputValidated(object sender, EventArgs e)
        {
            if (InputValidated != null)
                InputValidated(pairLabel62, EventArgs.Empty);
        }

        private void pairLabel61_InputValidated(object sender, EventArgs e)
        {
            if (InputValidated != null)
                InputValidated(pairLabel61, EventArgs.Empty);
        }

        private void pairLabel60_InputValidated(object sender, EventArgs e)
        {
            if (InputValidated != null)
                InputValidated(pairLabel60, EventArgs.Empty);
        }

        private void pairLabel59_InputValidated(object sender, EventArgs e)
        {
            if (InputValidated != null)
                InputValidated(pairLabel59, EventArgs.Empty);
        }

        private void pairLabel58_InputValidated(object sender, EventArgs e)
        {
            if (InputValidated != null)
                InputValidated(pairLabel58, EventArgs.Empty);
        }

        private void pairLabel57_InputValidated(object sender, EventArgs e)
        {
            if (InputValidated != null)
                InputValidated(pairLabel57, EventArgs.Empty);
        }

        private void pairLabel56_InputValidated(object sender, EventArgs e)
        {
            if (InputValidated != null)
                InputValidated(pairLabel56, EventArgs.Empty);
        }

        private void pairLabel55_InputValidated(object sender, EventArgs e)
        {
            if (InputValidated != null)
                InputValidated(pairLabel55, EventArgs.Empty);
        }

        private void pairLabel54_InputValidated(object sender, EventArgs e)
        {
            if (InputValidated != null)
                InputValidated(pairLabel54, EventArgs.Empty);
        }

        private void pairLabel53_InputValidated(object sender, EventArgs e)
        {
            if (InputValidated != null)
                InputValidated(pairLabel53, EventArgs.Empty);
        }

        private void pairLabel52_InputValidated(object sender, EventArgs e)
        {
            if (InputValidated != null)
                InputValidated(pairLabel52, EventArgs.Empty);
        }

        private void pairLabel51_InputValidated(object sender, EventArgs e)
        {
            if (InputValidated != null)
                InputValidated(pairLabel51, EventArgs.Empty);
        }

        private void pairLabel50_InputValidated(object sender, EventArgs e)
        {
            if (InputValidated != null)
                InputValidated(pairLabel50, EventArgs.Empty);
        }

        private void pairLabel49_InputValidated(object sender, EventArgs e)
        {
            if (InputValidated != null)
                InputValidated(pairLabel49, EventArgs.Empty);
        }

        /// <summary>
        /// Channel 48's label validation reaches subscribers here. A subscriber that reacts by
        /// reading hasValidlabels re-queries all 64 labels, not just this one.
        /// </summary>
        private void pairLabel48_InputValidated(object sender, EventArgs e)
        {
            if (InputValidated != null)
                InputValidated(pairLabel48, EventArgs.Empty);
        }

        private void pairLabel47_InputValidated(object sender, EventArgs e)
        {
            if (InputValidated != null)
                InputValidated(pairLabel47, EventArgs.Empty);
        }

        private void pairLabel46_InputValidated(object sender, EventArgs e)
        {
            if (InputValidated != null)
                InputValidated(pairLabel46, EventArgs.Empty);
        }

        private void pairLabel45_InputValidated(object sender, EventArgs e)
        {
            if (InputValidated != null)
                InputValidated(pairLabel45, EventArgs.Empty);
        }

        private void pairLabel44_InputValidated(object sender, EventArgs e)
        {
            if (InputValidated != null)
                InputValidated(pairLabel44, EventArgs.Empty);
        }

        private void pairLabel43_InputValidated(object sender, EventArgs e)
        {
            if (InputValidated != null)
                InputValidated(pairLabel43, EventArgs.Empty);
        }

        private void pairLabel42_InputValidated(object sender, EventArgs e)
        {
            if (InputValidated != null)
                InputValidated(pairLabel42, EventArgs.Empty);
        }

        private void pairLabel41_InputValidated(object sender, EventArgs e)
        {
            if (InputValidated != null)
                InputValidated(pairLabel41, EventArgs.Empty);
        }

        private void pairLabel40_InputValidated(object sender, EventArgs e)
        {
            if (InputValidated != null)
                InputValidated(pairLabel40, EventArgs.Empty);
        }

        private void pairLabel39_InputValidated(object sender, EventArgs e)
        {
            if (InputValidated != null)
                InputValidated(pairLabel39, EventArgs.Empty);
        }

        private void pairLabel38_InputValidated(object sender, EventArgs e)
        {
            if (InputValidated != null)
                InputValidated(pairLabel38, EventArgs.Empty);
        }

        private void pairLabel37_InputValidated(object sender, EventArgs e)
        {
            if (InputValidated != null)
                InputValidated(pairLabel37, EventArgs.Empty);
        }

        private void pairLabel36_InputValidated(object sender, EventArgs e)
        {
            if (InputValidated != null)
                InputValidated(pairLabel36, EventArgs.Empty);
        }

        private void pairLabel35_InputValidated(object sender, EventArgs e)
        {
            if (InputValidated != null)
                InputValidated(pairLabel35, EventArgs.Empty);
        }

        private void pairLabel34_InputValidated(object sender, EventArgs e)
        {
            if (InputValidated != null)
                InputValidated(pairLabel34, EventArgs.Empty);
        }

        private void pairLabel33_InputValidated(object sender, EventArgs e)
        {
            if (InputValidated != null)
                InputValidated(pairLabel33, EventArgs.Empty);
        }

        /// <summary>
        /// Channel 32, the last channel of the first half, forwards the same way. Only the label
        /// reference differs between handlers.
        /// </summary>
        private void pairLabel32_InputValidated(object sender, EventArgs e)
        {
            if (InputValidated != null)
                InputValidated(pairLabel32, EventArgs.Empty);
        }

        private void pairLabel31_InputValidated(object sender, EventArgs e)
        {
            if (InputValidated != null)
                InputValidated(pairLabel31, EventArgs.Empty);
        }

        private void pairLabel30_InputValidated(object sender, EventArgs e)
        {
            if (InputValidated != null)
                InputValidated(pairLabel30, EventArgs.Empty);
        }

        private void pairLabel29_InputValidated(object sender, EventArgs e)
        {
            if (InputValidated != null)
                InputValidated(pairLabel29, EventArgs.Empty);
        }

        private void pairLabel28_InputValidated(object sender, EventArgs e)
        {
            if (InputValidated != null)
                InputValidated(pairLabel28, EventArgs.Empty);
        }

        private void pairLabel27_InputValidated(object sender, EventArgs e)
        {
            if (InputValidated != null)
                InputValidated(pairLabel27, EventArgs.Empty);
        }

        private void pairLabel26_InputValidated(object sender, EventArgs e)
        {
            if (InputValidated != null)
                InputValidated(pairLabel26, EventArgs.Empty);
        }

        private void pairLabel25_InputValidated(object sender, EventArgs e)
        {
            if (InputValidated != null)
                InputValidated(pairLabel25, EventArgs.Empty);
        }

        private void pairLabel24_InputValidated(object sender, EventArgs e)
        {
            if (InputValidated != null)
                InputValidated(pairLabel24, EventArgs.Empty);
        }

        private void pairLabel23_InputValidated(object sender, EventArgs e)
        {
            if (InputValidated != null)
                InputValidated(pairLabel23, EventArgs.Empty);
        }

        private void pairLabel22_InputValidated(object sender, EventArgs e)
        {
            if (InputValidated != null)
                InputValidated(pairLabel22, EventArgs.Empty);
        }

        private void pairLabel21_InputValidated(object sender, EventArgs e)
        {
            if (InputValidated != null)
                InputValidated(pairLabel21, EventArgs.Empty);
        }

        private void pairLabel20_InputValidated(object sender, EventArgs e)
        {
            if (InputValidated != null)
                InputValidated(pairLabel20, EventArgs.Empty);
        }

        private void pairLabel19_InputValidated(object sender, EventArgs e)
        {
            if (InputValidated != null)
                InputValidated(pairLabel19, EventArgs.Empty);
        }

        private void pairLabel18_InputValidated(object sender, EventArgs e)
        {
            if (InputValidated != null)
                InputValidated(pairLabel18, EventArgs.Empty);
        }

        private void pairLabel17_InputValidated(object sender, EventArgs e)
        {
            if (InputValidated != null)
                InputValidated(pairLabel17, EventArgs.Empty);
        }

        /// <summary>
        /// Channel 16 forwards pairLabel16. Passing the incoming sender instead would give the same
        /// object only if the label raises the event with itself as sender.
        /// </summary>
        private void pairLabel16_InputValidated(object sender, EventArgs e)
        {
            if (InputValidated != null)
                InputValidated(pairLabel16, EventArgs.Empty);
        }

        private void pairLabel15_InputValidated(object sender, EventArgs e)
        {
            if (InputValidated != null)
                InputValidated(pairLabel15, EventArgs.Empty);
        }

        private void pairLabel14_InputValidated(object sender, EventArgs e)
        {
            if (InputValidated != null)
                InputValidated(pairLabel14, EventArgs.Empty);
        }

        private void pairLabel13_InputValidated(object sender, EventArgs e)
        {
            if (InputValidated != null)
                InputValidated(pairLabel13, EventArgs.Empty);
        }

        private void pairLabel12_InputValidated(object sender, EventArgs e)
        {
            if (InputValidated != null)
                InputValidated(pairLabel12, EventArgs.Empty);
        }

        private void pairLabel11_InputValidated(object sender, EventArgs e)
        {
            if (InputValidated != null)
                InputValidated(pairLabel11, EventArgs.Empty);
        }

        private void pairLabel10_InputValidated(object sender, EventArgs e)
        {
            if (InputValidated != null)
                InputValidated(pairLabel10, EventArgs.Empty);
        }

        private void pairLabel9_InputValidated(object sender, EventArgs e)
        {
            if (InputValidated != null)
                InputValidated(pairLabel9, EventArgs.Empty);
        }

        /// <summary>
        /// Channel 8, the last label of the first row, forwards with pairLabel8 as sender.
        /// </summary>
        private void pairLabel8_InputValidated(object sender, EventArgs e)
        {
            if (InputValidated != null)
                InputValidated(pairLabel8, EventArgs.Empty);
        }

        private void pairLabel7_InputValidated(object sender, EventArgs e)
        {
            if (InputValidated != null)
                InputValidated(pairLabel7, EventArgs.Empty);
        }

        private void pairLabel6_InputValidated(object sender, EventArgs e)
        {
            if (InputValidated != null)
                InputValidated(pairLabel6, EventArgs.Empty);
        }

        private void pairLabel5_InputValidated(object sender, EventArgs e)
        {
            if (InputValidated != null)
                InputValidated(pairLabel5, EventArgs.Empty);
        }

        private void pairLabel4_InputValidated(object sender, EventArgs e)
        {
            if (InputValidated != null)
                InputValidated(pairLabel4, EventArgs.Empty);
        }

        private void pairLabel3_InputValidated(object sender, EventArgs e)
        {
            if (InputValidated != null)
                InputValidated(pairLabel3, EventArgs.Empty);
        }

        private void pairLabel2_InputValidated(object sender, EventArgs e)
        {
            if (InputValidated != null)
                InputValidated(pairLabel2, EventArgs.Empty);
        }

        /// <summary>
        /// The handler for channel 1, the last in this list. Like the other 63, it raises
        /// InputValidated at most once for each event from its label.
        /// </summary>
        private void pairLabel1_InputValidated(object sender, EventArgs e)
        {
            if (InputValidated != null)
                InputValidated(pairLabel1, EventArgs.Empty);
        }

    }
}
