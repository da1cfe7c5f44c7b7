/*
 * A WinForms user control edits one level-meter configuration, kept in _tsMeterInfo, through combo
 * boxes for scale and ballistics and DomainUpDown lists for the segment limits, reference and
 * colours. The constructor reads dsLM's tables from an embedded XML resource, builds the Segment
 * table in code, fills every list, and then applies the AES defaults. Callers push a stored
 * configuration in with LoadLevelMeters and read the edited one back through data. In between,
 * each event handler writes its change into _tsMeterInfo, and some handlers correct a choice by
 * setting another control's index. Those index writes fire handlers again, so the skip, isUpdate
 * and isCorrected flags mark changes made from code and keep validation and default loading from
 * re-entering.
 */
using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
#pragma warning disable 1685

namespace MADIe.Controls
{
    public partial class LevelMeters : UserControl
    {
        /// <summary>
        /// These colour numbers equal the initial texts 23, 19 and 13 that the designer gives the
        /// top, middle and bottom colour up-downs.
        /// </summary>
        private const byte RED_INDX = 23;
        private const byte YELLOW_INDX = 19;
        private const byte GREEN_INDX = 13;

        #region Variables

        /// <summary>
        /// Set at the end of the constructor. The data getter loads AES defaults only while both
        /// this flag and options_loaded are false.
        /// </summary>
        private bool ctrl_loaded = false;
        /// <summary>
        /// Set once LoadLevelMeters has accepted a struct that differs from a freshly constructed
        /// one.
        /// </summary>
        private bool options_loaded = false;
        /// <summary>
        /// True while UpdateTopMidLimit or UpdateBottomMidLimit moves a limit up-down from code, so
        /// the limit handler stores the value without applying the ordering and range corrections.
        /// </summary>
        private bool isUpdateTopmostMidLimit = false;
        private bool isUpdateBottomMidLimit = false;
        /// <summary>
        /// While set, the float and bar handlers only store their own index and skip the pairing
        /// rules, and the scale handler does not reload defaults. The loaders set both flags before
        /// touching the combos and clear them at the end.
        /// </summary>
        private bool skipFloatBarValidation = false;
        private bool skipScaleValidation = false;
        /// <summary>
        /// Set just before a limit handler moves its own up-down to a corrected index. The
        /// re-entrant handler call sees it, stores the corrected value without checking again, and
        /// clears it.
        /// </summary>
        private bool isTopMidCorrected = false;
        private bool isBottomMidCorrected = false;

        /// <summary>
        /// InitializeComponent creates an instance that the constructor replaces with one filled
        /// from the embedded XML. The Segment rows are then added in code by LoadControlValues.
        /// </summary>
        private Class.LevelMeters dsLM;  

        #endregion

        #region Constructor

        /// <summary>
        /// Order matters here. The XML must be read before LoadControlValues, which takes the combo
        /// items from MeterBallistict. LoadDefaultScale then needs both the filled lists and the
        /// AES MeterDefault row.
        /// </summary>
        public LevelMeters()       
        {
            this.InitializeComponent();

            // Each colour up-down starts with the colour of its preview panel from the designer;
            // the colour handlers keep the pairs matched afterwards.
            this.udMeterBottom.BackColor = this.pnlMeterBottom.BackColor;
            this.udMeterMiddle.BackColor = this.pnlMeterMiddle.BackColor;
            this.udMeterTop.BackColor = this.pnlMeterTop.BackColor;

            this.dsLM = new MADIe.Class.LevelMeters();
            Assembly ass = Assembly.GetExecutingAssembly();
            // The resource name must match the embedded file's manifest name, namespace prefix
            // included.
            Stream xmlStream = ass.GetManifestResourceStream("MADIe.Data.MeterData.xml");
            this.dsLM.ReadXml(xmlStream);
            xmlStream.Close();

            this.LoadControlValues();
            this.LoadDefaultScale( "AES" );
            
            this.ctrl_loaded = true;
        }

        private void LevelMeters_Load(object sender, EventArgs e)
        {
            ToolTip toolTip1 = new ToolTip();

            toolTip1.SetToolTip(btnDefault, " Set the selected meter scale " +
                                            "\r\n to its default settings.");
            toolTip1.SetToolTip(selMeterScale, " Select the desired " +
                                               "\r\n meter scale legend.");
            toolTip1.SetToolTip(selMeterFloat, " Select the desired " +
                                               "\r\n ballistics for the meters' " +
                                               "\r\n floating segment.");
            toolTip1.SetToolTip(selMeterBar, " Select the desired ballistics " +
                                             "\r\n for the meters' bar.");
            // This note matches UpdateReferenceEnable, which disables the reference up-down
            // whenever the scale is AES.
            toolTip1.SetToolTip(upMeterReference, " Set the relationship between 0 dBr " +
                                                    "\r\n on the meter scale and -20 dBFS. " +
                                                    "\r\n This control is not available " +
                                                    "\r\n for the AES scale.");
            toolTip1.SetToolTip(udTopMidLimit, " Set the boundary between the " +
                                               "\r\n upper and middle segment colors.");
            toolTip1.SetToolTip(udBotMidLimit, " Set the boundary between the " +
                                               "\r\n middle and lower segment colors.");
            toolTip1.SetToolTip(udMeterTop, " Select the color for the " +
                                            "\r\n top meter segments.");
            toolTip1.SetToolTip(udMeterMiddle, " Select the color for the " +
                                               "\r\n middle meter segments.");
            toolTip1.SetToolTip(udMeterBottom, " Select the color for the " +
                                               "\r\n lower meter segments.");
        }

        #endregion

        #region Properties
         /// <summary>
         /// This is the upper bound for both limit properties: the TopMidSeg of the MeterDefault
         /// row for the selected scale, or 0 when that table is empty. It indexes Items with
         /// SelectedIndex directly, so a scale must be selected before it is read.
         /// </summary>
         private int Max_TopMidLimit
         {
             get
             {
                 if ( this.dsLM.MeterDefault.Count > 0 )
                 {
                     Class.LevelMeters.MeterDefaultRow mdr = this.dsLM.MeterDefault.FindByScale((string)this.selMeterScale.Items[this.selMeterScale.SelectedIndex]);
                     return mdr.TopMidSeg;
                 }
                 return 0;
             }
         }

         /// <summary>
         /// This is the lower bound for both limit properties: BotMidSeg of the current scale's
         /// default row, or -72 when no defaults are loaded. -72 is the lowest value in the Segment
         /// table.
         /// </summary>
         private int Min_BotMidLimit
         {
             get 
             {
                 if (this.dsLM.MeterDefault.Count > 0)
                 {
                     Class.LevelMeters.MeterDefaultRow mdr = this.dsLM.MeterDefault.FindByScale((string)this.selMeterScale.Items[this.selMeterScale.SelectedIndex]);
                     return mdr.BotMidSeg;
                 }
                 return -72;
             }
         }

         /// <summary>
         /// This is the upper bound for Reference: RefMax of the current scale, else 0.
         /// upMeterReference_SelectedItemChanged uses its absolute value as the lowest allowed list
         /// index.
         /// </summary>
         private int Max_Reference
         {
             get
             {
                 if (this.dsLM.MeterDefault.Count > 0)
                 {
                     Class.LevelMeters.MeterDefaultRow mdr = this.dsLM.MeterDefault.FindByScale((string)this.selMeterScale.Items[this.selMeterScale.SelectedIndex]);
                     return mdr.RefMax;
                 }
                 return 0;
             }
         }

         /// <summary>
         /// This is the lower bound for Reference: RefMin of the current scale, else -58. Its
         /// absolute value is the highest allowed reference index.
         /// </summary>
         private int Min_Reference
         {
             get
             {
                 if (this.dsLM.MeterDefault.Count > 0)
                 {
                     Class.LevelMeters.MeterDefaultRow mdr = this.dsLM.MeterDefault.FindByScale((string)this.selMeterScale.Items[this.selMeterScale.SelectedIndex]);
                     return mdr.RefMin;
                 }
                 return -58;
             }
         }

        #region MADIe Meter Structure Property
        private tsMeterConfig _tsMeterInfo;

        /// <summary>
        /// The setter replaces the stored configuration without refreshing any control;
        /// LoadLevelMeters both stores and displays.
        /// </summary>
        public tsMeterConfig data
        {
            get
            {
                // call to LoadLevelMeters may not have set _tsMeterInfo, yet.
                // _tsMeterInfo may not be properly set to defaults, if LoadLevelMeters is not called and window handle is not created
                if ( !this.ctrl_loaded && !this.options_loaded )
                {
                    this.LoadDefaultScale( "AES" );
                    this.LoadControlData();
                }
                // ctrl_loaded is set at the end of the constructor, so after construction the
                // getter returns the configuration as the handlers and setters have left it.
                return this._tsMeterInfo;
            }
            set
            {
                _tsMeterInfo = value;
            }
        }
        #endregion
        #region Scale Property
        /// <summary>
        /// The setter clamps into Min_Reference..Max_Reference before storing as sbyte. With the
        /// fallback bounds 0 and -58, setting 5 stores 0 and setting -60 stores -58. Only the
        /// struct changes; upMeterReference is not moved.
        /// </summary>
        public int Reference
        {
            get
            {
                return Convert.ToInt32(this._tsMeterInfo.Reference);
            }
            set
            {
                if (value > this.Max_Reference)
                {
                    value = this.Max_Reference;
                }
                if (value < this.Min_Reference)
                {
                    value = this.Min_Reference;
                }
                this._tsMeterInfo.Reference = Convert.ToSByte(value);
            }
        }
        #endregion
        #region Float Property
        public Byte Float
        {
            get
            {
                return _tsMeterInfo.FloatBallistic;
            }
        }
        #endregion
        #region Bar Property
        public Byte Bar
        {
            get
            {
                return _tsMeterInfo.BarBallistic;
            }
        }
        #endregion
        #region TopMidLimit Property
        /// <summary>
        /// The setter clamps into Min_BotMidLimit..Max_TopMidLimit; with the fallbacks -72 and 0,
        /// setting 10 stores 0. The up-down is moved separately by UpdateTopMidLimit.
        /// </summary>
        public int TopMidLimit
        {
            get
            {
                return Convert.ToInt32(this._tsMeterInfo.TopMidLimit);
            }
            set
            {
                if (value > this.Max_TopMidLimit)
                {
                    value = this.Max_TopMidLimit;
                }
                if (value < this.Min_BotMidLimit)
                {
                    value = this.Min_BotMidLimit;
                }
                this._tsMeterInfo.TopMidLimit = Convert.ToSByte(value);
            }
        }
        #endregion
        #region BotMidLimit Property
        /// <summary>
        /// This uses the same range as TopMidLimit. The two limits are kept in order only by the
        /// up-down handlers, not here.
        /// </summary>
        public int BottomMidLimit
        {
            get
            {
                return Convert.ToInt32(this._tsMeterInfo.BotMidLimit);
            }
            set
            {
                if (value > this.Max_TopMidLimit)
                {
                    value = this.Max_TopMidLimit;
                }
                if (value < this.Min_BotMidLimit)
                {
                    value = this.Min_BotMidLimit;
                }
                this._tsMeterInfo.BotMidLimit = Convert.ToSByte(value);
            }
        }
        #endregion
        #region MeterTopmost Property
        /// <summary>
        /// The getter reads the colour number shown in udMeterTop. The setter clamps to 0..26 and
        /// selects index 26 - value, because the list holds 26 down to 0; value 23 selects index 3,
        /// whose item is "23". A changed selection fires udMeterTop_SelectedItemChanged, which
        /// recolours the up-down and the panel.
        /// </summary>
        public int MeterTopmost
        {
            get
            {
                string indxColor = (string)this.udMeterTop.Items[this.udMeterTop.SelectedIndex];
                return Convert.ToInt32(indxColor);
            }
            set
            {
                if (value > 26)
                {
                    value = 26;
                }
                if (value < 0)
                {
                    value = 0;
                }
                this.udMeterTop.SelectedIndex = 26 - value;
                this._tsMeterInfo.TopColorIndx = Convert.ToByte(value);
            }
        }
        #endregion
        #region MeterMiddle Property
        /// <summary>
        /// This uses the same mapping as MeterTopmost, for the middle list and MidColorIndx.
        /// </summary>
        public int MeterMiddle
        {
            get
            {
                string indxColor = (string)this.udMeterMiddle.Items[this.udMeterMiddle.SelectedIndex];
                return Convert.ToInt32(indxColor);
            }
            set
            {
                if (value > 26)
                {
                    value = 26;
                }
                if (value < 0)
                {
                    value = 0;
                }
                this.udMeterMiddle.SelectedIndex = 26 - value;    
                this._tsMeterInfo.MidColorIndx = Convert.ToByte(value);
            }
        }
        #endregion
        #region MeterBottom Property
        /// <summary>
        /// This uses the same mapping as MeterTopmost, for the bottom list and BottomColorIndx.
        /// </summary>
        public int MeterBottom
        {
            get
            {
                string indxColor = (string)this.udMeterBottom.Items[this.udMeterBottom.SelectedIndex];
                return Convert.ToInt32(indxColor);
            }
            set
            {
                if (value > 26)
                {
                    value = 26;
                }
                if (value < 0)
                {
                    value = 0;
                }
                this.udMeterBottom.SelectedIndex = 26 - value;
                this._tsMeterInfo.BottomColorIndx = Convert.ToByte(value);
            }
        }
        #endregion

        #endregion

        #region Methods

        #region External-Facing Methods

        /// <summary>
        /// A struct equal to a freshly constructed tsMeterConfig counts as having no saved settings
        /// and gets the AES defaults instead. Any other value is stored and pushed into the
        /// controls.
        /// </summary>
        public void LoadLevelMeters(tsMeterConfig data)
        {
            if (!data.Equals(new tsMeterConfig()))
            {
                this.options_loaded = true;
                this._tsMeterInfo = data;
                this.LoadControlData();
            }
            else
            {
                this.LoadDefaultScale("AES");
            }
        }

        #endregion

        #region Internal (private) Methods

        /// <summary>
        /// This pushes every field of _tsMeterInfo into the controls without running the pairing or
        /// default-loading logic.
        /// </summary>
        private void LoadControlData()
        {
            skipFloatBarValidation = true;
            skipScaleValidation = true;

            // The scale is selected first because the limit and reference bounds read the selected
            // scale, and SetupColorBoundaries uses its text to choose dBFS or dBr items.
            this.selMeterScale.SelectedIndex = Convert.ToInt32( this._tsMeterInfo.Scale );
            // The float and bar handlers still store these indices but skip the pairing rules, so
            // a stored combination is shown as is.
            this.selMeterFloat.SelectedIndex = Convert.ToInt32(this._tsMeterInfo.FloatBallistic);
            this.selMeterBar.SelectedIndex = Convert.ToInt32(this._tsMeterInfo.BarBallistic);
            this.SetupColorBoundaries( this.selMeterScale.Text );

            // Assigning the struct's own values back through the setters clamps them into the
            // selected scale's range before the Update methods look up their Segment rows.
            this.TopMidLimit = this._tsMeterInfo.TopMidLimit; 
            this.BottomMidLimit = this._tsMeterInfo.BotMidLimit;
            this.UpdateTopMidLimit();
            this.UpdateBottomMidLimit();

            // Reference list index k stands for the value -k, so a stored -20 selects index 20.
            this.upMeterReference.SelectedIndex = (int)Math.Abs( this._tsMeterInfo.Reference );
            this.UpdateReferenceEnable(this.selMeterScale.Text);

            // The colour lists run from 26 at index 0 to 0 at index 26, so a stored colour 23
            // selects index 3.
            this.udMeterTop.SelectedIndex    = 26 - this._tsMeterInfo.TopColorIndx;
            this.udMeterMiddle.SelectedIndex = 26 - this._tsMeterInfo.MidColorIndx;
            this.udMeterBottom.SelectedIndex = 26 - this._tsMeterInfo.BottomColorIndx;

            skipFloatBarValidation = false;
            skipScaleValidation = false;
        }

        /// <summary>
        /// This finds the Segment row for the stored value and selects its position. That works
        /// because the list items are added in Segment table order. The flag makes the handler
        /// store the value without correcting it against the other limit.
        /// </summary>
        private void UpdateTopMidLimit()
        {
            this.isUpdateTopmostMidLimit = true;

            Class.LevelMeters.SegmentRow row = this.dsLM.Segment.FindByvalue( this.TopMidLimit );
            lock( this.udTopMidLimit )
            {
                this.udTopMidLimit.SelectedIndex = row.index;
            }

            this.isUpdateTopmostMidLimit = false;
        }

        /// <summary>
        /// This mirrors UpdateTopMidLimit for the bottom limit list and its flag.
        /// </summary>
        private void UpdateBottomMidLimit()
        {
            this.isUpdateBottomMidLimit = true;

            Class.LevelMeters.SegmentRow row = this.dsLM.Segment.FindByvalue( this.BottomMidLimit );
            lock (this.udBotMidLimit)
            {
                this.udBotMidLimit.SelectedIndex = row.index;
            }

            this.isUpdateBottomMidLimit = false;
        }

        /// <summary>
        /// This refills both limit lists from the Segment table, using dBFS texts for AES and dBr
        /// texts for other scales, so list item k stays aligned with Segment row k. Callers follow
        /// it with UpdateTopMidLimit and UpdateBottomMidLimit to select the limits again.
        /// </summary>
        private void SetupColorBoundaries( string scale )
        {
            // Mono's DomainUpDown keeps its selected index through Items.Clear() and then fails on
            // the next selection, so the lists are first left with none, their handlers detached.
            this.udTopMidLimit.SelectedItemChanged -= this.udTopMidLimit_SelectedItemChanged;
            // The handlers are detached while the index is set to -1 because each one indexes the
            // Segment table with SelectedIndex and would look up row -1.
            this.udBotMidLimit.SelectedItemChanged -= this.udBotMidLimit_SelectedItemChanged;
            this.udTopMidLimit.SelectedIndex = -1;
            this.udBotMidLimit.SelectedIndex = -1;
            this.udTopMidLimit.SelectedItemChanged += this.udTopMidLimit_SelectedItemChanged;
            this.udBotMidLimit.SelectedItemChanged += this.udBotMidLimit_SelectedItemChanged;
            this.udTopMidLimit.Items.Clear();
            this.udBotMidLimit.Items.Clear();
            for ( int i = 0; i < this.dsLM.Segment.Count; i++ )
            {
                Class.LevelMeters.SegmentRow segment = this.dsLM.Segment[ i ];
                // Scale names are compared by exact text, so only the entry "AES" gets dBFS
                // labels.
                if ( scale == "AES" )
                {
                    this.udTopMidLimit.Items.Add( segment.dBFS );
                    this.udBotMidLimit.Items.Add( segment.dBFS );
                }
                else
                {
                    this.udTopMidLimit.Items.Add( segment.dBr );
                    this.udBotMidLimit.Items.Add( segment.dBr );
                }
            }
            this.udTopMidLimit.Update();
            this.udBotMidLimit.Update();
        }

        /// <summary>
        /// AES fixes the reference at 0 (see LoadDefaultScale), so the up-down is greyed out for
        /// it; other scales enable it with the normal window background.
        /// </summary>
        private void UpdateReferenceEnable( string scale )
        {
            if ( scale == "AES" )
            {
                this.upMeterReference.Enabled = false;
                this.upMeterReference.BackColor = System.Drawing.SystemColors.Control;
            }
            else
            {
                this.upMeterReference.Enabled = true;
                this.upMeterReference.BackColor = System.Drawing.SystemColors.Window;
            }
        }

        /// <summary>
        /// This applies the MeterDefault row for the named scale to the controls and to
        /// _tsMeterInfo: scale, ballistics, limit lists and values, reference and colours. It runs
        /// at construction, for an empty struct in LoadLevelMeters, on a scale change and from the
        /// default button.
        /// </summary>
        private void LoadDefaultScale( string scale )
        {
            skipFloatBarValidation = true;
            skipScaleValidation = true;

            Class.LevelMeters.MeterDefaultRow mdr = this.dsLM.MeterDefault.FindByScale(scale);
            // Selecting the scale fires selMeterScale_SelectedIndexChanged, which does nothing
            // while skipScaleValidation is set, so defaults are not reloaded recursively.
            for (int i = 0; i < this.selMeterScale.Items.Count; i++)
            {
                if ((string)this.selMeterScale.Items[i] == scale)
                {
                    this.skipScaleValidation = true;
                    this.selMeterScale.SelectedIndex = i;
                    this._tsMeterInfo.Scale = Convert.ToByte(i);
                }
            }
            // One loop serves both combos because LoadControlValues fills them from the same
            // MeterBallistict rows, giving equal counts. The bar value reaches _tsMeterInfo
            // through selMeterBar_SelectedIndexChanged, which stores its index before checking
            // skipFloatBarValidation.
            for (int i = 0; i < this.selMeterFloat.Items.Count; i++)
            {
                if ((string)this.selMeterFloat.Items[i] == mdr.Float)
                {
                    this.selMeterFloat.SelectedIndex = i;
                    this._tsMeterInfo.FloatBallistic = Convert.ToByte(i);
                }
                if ((string)this.selMeterBar.Items[i] == mdr.Bar)
                {
                    this.selMeterBar.SelectedIndex = Convert.ToByte(i);
                }
            }

            this.SetupColorBoundaries(scale);
            // TopSeg and BotSeg are clamped by the setters against the same row's TopMidSeg and
            // BotMidSeg.
            this.TopMidLimit = mdr.TopSeg;
            this.BottomMidLimit = mdr.BotSeg;
            this.UpdateTopMidLimit();
            this.UpdateBottomMidLimit();

            // AES always gets reference 0; another scale uses its default, so a default of -20
            // selects index 20. Setting the index fires upMeterReference_SelectedItemChanged,
            // which may clamp it, and the struct is then taken from the resulting index.
            if ( scale == "AES" )
            {
                this.upMeterReference.SelectedIndex = 0;
                this._tsMeterInfo.Reference = 0;
            }
            else
            {
                this.upMeterReference.SelectedIndex = Math.Abs( mdr.Reference );
                this._tsMeterInfo.Reference = Convert.ToSByte( this.upMeterReference.SelectedIndex * -1 );
            }
            this.UpdateReferenceEnable( scale );

            // These setters both select the list entries and write the colour numbers into the
            // struct.
            this.MeterTopmost = mdr.TopColSeg;
            this.MeterMiddle  = mdr.MidColSeg;
            this.MeterBottom  = mdr.BotColSeg;
            this.Update();

            skipFloatBarValidation = false;
            skipScaleValidation = false;
        }

        /// <summary>
        /// This runs once from the constructor. It adds 89 Segment rows for the values 16 down to
        /// -72 at positions 0 to 88, so value = 16 - index. It also fills both limit lists with
        /// dBFS texts and the reference list with the 73 rows from 0 down to -72.
        /// </summary>
        private void LoadControlValues()
        {
            skipFloatBarValidation = true;
            skipScaleValidation = true;

            int indx = 0;
            Class.LevelMeters.SegmentRow segment;
            for (int i = 16; i > -73; i--)
            {
                segment = this.dsLM.Segment.AddSegmentRow(indx, i);
                this.udTopMidLimit.Items.Add(segment.dBFS);
                this.udBotMidLimit.Items.Add(segment.dBFS);
                if (i <= 0)
                {
                    // Reference item k is the row for the value -k, which is why elsewhere the
                    // reference index is the negated value.
                    this.upMeterReference.Items.Add(segment.Reference);
                }
                indx++;
            }
            segment = null;
            // -30 is row 46 and -20 is row 36. The bottom list is selected first, so the top
            // handler's ordering check (36 > 46 is false) compares against a selected bottom list.
            segment = this.dsLM.Segment.FindByvalue(-30);
            this.udBotMidLimit.SelectedIndex = segment.index;
            segment = null;

            segment = this.dsLM.Segment.FindByvalue(-20);
            this.udTopMidLimit.SelectedIndex = segment.index;
            segment = null;

            // The colour lists hold "26" at index 0 down to "0" at index 26, so index k shows 26 -
            // k. The initial indices 2, 8 and 14 show 24, 18 and 12 until LoadDefaultScale applies
            // the scale's colours.
            for (int i = 26; i > -1; i--)
            {
                this.udMeterTop.Items.Add(Convert.ToString(i));
                this.udMeterMiddle.Items.Add(Convert.ToString(i));
                this.udMeterBottom.Items.Add(Convert.ToString(i));
            }

            this.udMeterTop.SelectedIndex = 2;
            this.udMeterMiddle.SelectedIndex = 8;
            this.udMeterBottom.SelectedIndex = 14;

            // Both ballistics combos get the same texts in table order, so a combo index is also
            // the MeterBallistict row position stored in FloatBallistic or BarBallistic.
            for (int i = 0; i < this.dsLM.MeterBallistict.Rows.Count; i++)
            {
                this.selMeterBar.Items.Add((string)this.dsLM.MeterBallistict[i].Text);
                this.selMeterFloat.Items.Add((string)this.dsLM.MeterBallistict[i].Text);
            }
            this.Update();
            skipFloatBarValidation = false;
            skipScaleValidation = false;
        }

        #endregion

        #endregion

        #region Events

        #region UI Events

        /// <summary>
        /// A user's scale choice resets all settings to that scale's defaults. The skip flag
        /// suppresses this while loaders set the combo from code.
        /// </summary>
        private void selMeterScale_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!skipScaleValidation)
            {
                this.LoadDefaultScale((string)this.selMeterScale.Items[this.selMeterScale.SelectedIndex]);
                this._tsMeterInfo.Scale = Convert.ToByte(this.selMeterScale.SelectedIndex);
            }
        }

        /// <summary>
        /// This looks up the ColorTable row whose index equals the number shown, paints the up-down
        /// and its preview panel from the row's HTML colour, and stores the number. pnlMeterTop is
        /// the outer panel holding the docked middle and bottom panels, so its colour shows above
        /// them.
        /// </summary>
        private void udMeterTop_SelectedItemChanged(object sender, EventArgs e)
        {
            DomainUpDown color = (DomainUpDown)sender;
            Class.LevelMeters.ColorTableRow row = this.dsLM.ColorTable.FindByindex(Convert.ToInt32(color.Items[color.SelectedIndex]));
            color.BackColor = ColorTranslator.FromHtml(row.HTML);
            this.pnlMeterTop.BackColor = color.BackColor;
            this._tsMeterInfo.TopColorIndx = Convert.ToByte(row.index);
        }

        /// <summary>
        /// Same as the top colour handler, for the middle up-down, pnlMeterMiddle and MidColorIndx.
        /// </summary>
        private void udMeterMiddle_SelectedItemChanged(object sender, EventArgs e)
        {
            DomainUpDown color = (DomainUpDown)sender;
            Class.LevelMeters.ColorTableRow row = this.dsLM.ColorTable.FindByindex(Convert.ToInt32(color.Items[color.SelectedIndex]));
            color.BackColor = ColorTranslator.FromHtml(row.HTML);
            this.pnlMeterMiddle.BackColor = color.BackColor;
            this._tsMeterInfo.MidColorIndx = Convert.ToByte(row.index);
        }

        /// <summary>
        /// Same as the top colour handler, for the bottom up-down, pnlMeterBottom and
        /// BottomColorIndx.
        /// </summary>
        private void udMeterBottom_SelectedItemChanged(object sender, EventArgs e)
        {
            DomainUpDown color = (DomainUpDown)sender;
            Class.LevelMeters.ColorTableRow row = this.dsLM.ColorTable.FindByindex(Convert.ToInt32(color.Items[color.SelectedIndex]));
            color.BackColor = ColorTranslator.FromHtml(row.HTML);
            this.pnlMeterBottom.BackColor = color.BackColor;
            this._tsMeterInfo.BottomColorIndx = Convert.ToByte(row.index);
        }

        /// <summary>
        /// The row is read by list position, which matches the Segment row because both are built
        /// in the same order.
        /// </summary>
        private void udTopMidLimit_SelectedItemChanged(object sender, EventArgs e)
        {
            Class.LevelMeters.SegmentRow row = this.dsLM.Segment[this.udTopMidLimit.SelectedIndex];
            if (!this.isUpdateTopmostMidLimit && !this.isTopMidCorrected)
            {
                // List positions grow as values fall, so a top index above the bottom index puts
                // the top boundary below the bottom one. For example, with the bottom at row 46
                // (-30) and the top moved to row 50 (-34), the top snaps back to 46 and the nested
                // call stores -30.
                if ( this.udTopMidLimit.SelectedIndex > this.udBotMidLimit.SelectedIndex )
                {
                    this.isTopMidCorrected = true;
                    this.udTopMidLimit.SelectedIndex = this.udBotMidLimit.SelectedIndex;
                    return;
                }
                // A top value above the scale's TopMidSeg is pulled down to that row.
                Class.LevelMeters.SegmentRow max_row = this.dsLM.Segment.FindByvalue(this.Max_TopMidLimit);
                if (max_row.value < row.value)
                {
                    this.isTopMidCorrected = true;
                    this.udTopMidLimit.SelectedIndex = max_row.index;
                    return;
                }
            }
            // This is reached on a normal change, on an update from code, or on the nested call
            // after a correction, which also clears the flag.
            this._tsMeterInfo.TopMidLimit = Convert.ToSByte(row.value);
            if ( this.isTopMidCorrected )
            {
                this.isTopMidCorrected = false;
            }
        }

        /// <summary>
        /// This mirrors the top handler: the bottom may not sit above the top (a smaller index) or
        /// below the scale's BotMidSeg. Corrections move the list and let the nested call store the
        /// value.
        /// </summary>
        private void udBotMidLimit_SelectedItemChanged(object sender, EventArgs e)
        {
            Class.LevelMeters.SegmentRow row = this.dsLM.Segment[this.udBotMidLimit.SelectedIndex];
            if (!this.isUpdateBottomMidLimit && !this.isBottomMidCorrected)
            {
                if (this.udBotMidLimit.SelectedIndex < this.udTopMidLimit.SelectedIndex)
                {
                    this.isBottomMidCorrected = true;
                    this.udBotMidLimit.SelectedIndex = this.udTopMidLimit.SelectedIndex;
                    return;
                }
                Class.LevelMeters.SegmentRow min_row = this.dsLM.Segment.FindByvalue(this.Min_BotMidLimit);
                if (min_row.value > row.value)
                {
                    this.isBottomMidCorrected = true;
                    this.udBotMidLimit.SelectedIndex = min_row.index;
                    return;
                }
            }
            this._tsMeterInfo.BotMidLimit = Convert.ToSByte(row.value);
            if (this.isBottomMidCorrected)
            {
                this.isBottomMidCorrected = false;
            }
        }

        /// <summary>
        /// This stores the float index, then, unless already inside a correction, reads the bar
        /// index and adjusts the bar. Float 0 with bar 0 gives bar 3; float 1, 2 or 3 with a bar
        /// below 3 gives bar 0; a non-zero float equal to the bar gives bar 0.
        /// </summary>
        private void selMeterFloat_SelectedIndexChanged(object sender, EventArgs e)
        {
            this._tsMeterInfo.FloatBallistic = Convert.ToByte(((ComboBox)sender).SelectedIndex);
            if (!skipFloatBarValidation)
            {
                // Setting the flag first makes the bar handler, fired by the corrections below,
                // only store its index instead of applying its own rules back onto the float
                // combo.
                this.skipFloatBarValidation = true;
                this._tsMeterInfo.BarBallistic = Convert.ToByte(this.selMeterBar.SelectedIndex);

                // For example, choosing float 2 while the bar is 1 leaves bar 0, and choosing
                // float 0 while the bar is 0 moves the bar to 3.
                if (this._tsMeterInfo.BarBallistic == 0 && this._tsMeterInfo.FloatBallistic == 0)
                {
                    this._tsMeterInfo.BarBallistic = 3;
                    this.selMeterBar.SelectedIndex = 3;
                }

                if (this._tsMeterInfo.BarBallistic == 3 && this._tsMeterInfo.FloatBallistic == 3)
                {
                    this._tsMeterInfo.BarBallistic = 0;
                    this.selMeterBar.SelectedIndex = 0;
                }

                if (this._tsMeterInfo.FloatBallistic == 3 && this._tsMeterInfo.BarBallistic < 3)
                {
                    this._tsMeterInfo.BarBallistic = 0;
                    this.selMeterBar.SelectedIndex = 0;
                }

                if (this._tsMeterInfo.FloatBallistic == 2 && this._tsMeterInfo.BarBallistic < 3)
                {
                    this._tsMeterInfo.BarBallistic = 0;
                    this.selMeterBar.SelectedIndex = 0;
                }

                if (this._tsMeterInfo.FloatBallistic == 1 && this._tsMeterInfo.BarBallistic < 3)
                {
                    this._tsMeterInfo.BarBallistic = 0;
                    this.selMeterBar.SelectedIndex = 0;
                }

                if (this._tsMeterInfo.FloatBallistic > 0 && this._tsMeterInfo.FloatBallistic == this._tsMeterInfo.BarBallistic)
                {
                    this._tsMeterInfo.BarBallistic = 0;
                    this.selMeterBar.SelectedIndex = 0;
                }
                this.skipFloatBarValidation = false;
            }
        }

        /// <summary>
        /// This is the bar counterpart. Bar 0 with float 0 moves the float to 1; bar 3 with float 3
        /// moves the float to 0; bar 1 or 2 forces float 0. Bar 0 with a non-zero float, and bars
        /// from 4 up, are left as chosen.
        /// </summary>
        private void selMeterBar_SelectedIndexChanged(object sender, EventArgs e)
        {
            this._tsMeterInfo.BarBallistic = Convert.ToByte(((ComboBox)sender).SelectedIndex);
            if (!skipFloatBarValidation)
            {
                this.skipFloatBarValidation = true;
                this._tsMeterInfo.FloatBallistic = Convert.ToByte(this.selMeterFloat.SelectedIndex);

                if (this._tsMeterInfo.BarBallistic == 0 && this._tsMeterInfo.FloatBallistic == 0)
                {
                    this._tsMeterInfo.FloatBallistic = 1;
                    this.selMeterFloat.SelectedIndex = 1;
                }

                if (this._tsMeterInfo.BarBallistic == 3 && this._tsMeterInfo.FloatBallistic == 3)
                {
                    this._tsMeterInfo.FloatBallistic = 0;
                    this.selMeterFloat.SelectedIndex = 0;
                }

                if (this._tsMeterInfo.BarBallistic > 0 && this._tsMeterInfo.BarBallistic < 3)
                {
                    this._tsMeterInfo.FloatBallistic = 0;
                    this.selMeterFloat.SelectedIndex = 0;
                }
                this.skipFloatBarValidation = false;
            }
        }

        /// <summary>
        /// Index k means reference -k. Clamping the index to abs(Max_Reference)..abs(Min_Reference)
        /// keeps the value between the bounds; with the fallbacks 0 and -58, index 60 becomes 58
        /// and stores -58. A clamp fires this handler again, and the nested call stores the same
        /// value.
        /// </summary>
        private void upMeterReference_SelectedItemChanged(object sender, EventArgs e)
        {
            Class.LevelMeters.SegmentRow refrow = this.dsLM.Segment.FindByvalue(this.upMeterReference.SelectedIndex * -1);
            if (this.upMeterReference.SelectedIndex < Math.Abs(this.Max_Reference))
            {
                this.upMeterReference.SelectedIndex = Math.Abs(this.Max_Reference);
            }
            if (this.upMeterReference.SelectedIndex > Math.Abs(this.Min_Reference))
            {
                this.upMeterReference.SelectedIndex = Math.Abs(this.Min_Reference);
            }
            this._tsMeterInfo.Reference = Convert.ToSByte(this.upMeterReference.SelectedIndex * -1);
        }

        /// <summary>
        /// This reapplies the current scale's defaults, overwriting the chosen ballistics, limits,
        /// reference and colours.
        /// </summary>
        private void btnDefault_Click(object sender, EventArgs e)
        {
            this.LoadDefaultScale((string)this.selMeterScale.Items[this.selMeterScale.SelectedIndex]);
        }

        #endregion

        #endregion
    }
} 
