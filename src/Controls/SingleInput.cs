using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MADIe.Controls
{
    /// <summary>
    /// One monitor slot of a preset: which MADI input channel it plays and on which outputs.
    /// The channel list shows the channel names of the unit's settings.
    /// </summary>
    public class SingleInput : UserControl
    {
        private IContainer components = null;
        private ComboBox selChannel;
        private ComboBox selOutput;
        private byte _channel;
        private teOutputAssignments _output;

        public SingleInput()
        {
            InitializeComponent();
            this.LoadChannelNames(new tsUnitConfig());
            this.selOutput.Items.AddRange(new object[] { "Left", "Right", "Both" });
        }

        /// <summary>
        /// Input channel, 0 to 63.
        /// </summary>
        public byte Channel
        {
            get { return this._channel; }
            set
            {
                this._channel = value;
                this.selChannel.SelectedIndex = value < this.selChannel.Items.Count ? value : -1;
            }
        }

        /// <summary>
        /// The list holds Left, Right and Both, so its index is the value less one.
        /// </summary>
        public teOutputAssignments Output
        {
            get { return this._output; }
            set
            {
                this._output = value;
                this.selOutput.SelectedIndex = (int)value - 1 < this.selOutput.Items.Count ? (int)value - 1 : -1;
            }
        }

        /// <summary>
        /// A slot of a new preset plays the given channel on both outputs.
        /// </summary>
        public void LoadDefaults(int channel)
        {
            this.Channel = Convert.ToByte(channel);
            this.Output = teOutputAssignments.SPEAKER_ICON_BOTH;
        }

        /// <summary>
        /// Lists the channels by number and, where the settings hold them, by name.
        /// </summary>
        public void LoadChannelNames(tsUnitConfig config)
        {
            this.selChannel.Items.Clear();
            for (int i = 0; i < ChannelNameConstants.NumMadiInputChannels; i++)
            {
                string text = (i + 1).ToString();
                if (config.ChannelName != null)
                {
                    string[] lines = Utils.GetPairName(i, config);
                    text += " " + lines[0] + " " + lines[1];
                }
                this.selChannel.Items.Add(text.Trim());
            }
            this.Channel = this._channel;
        }

        private void selChannel_SelectionChangeCommitted(object sender, EventArgs e)
        {
            this._channel = (byte)this.selChannel.SelectedIndex;
        }

        private void selOutput_SelectionChangeCommitted(object sender, EventArgs e)
        {
            this._output = (teOutputAssignments)(this.selOutput.SelectedIndex + 1);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.selChannel = new ComboBox();
            this.selOutput = new ComboBox();
            this.SuspendLayout();
            // 
            // selChannel
            // 
            this.selChannel.DropDownStyle = ComboBoxStyle.DropDownList;
            this.selChannel.Location = new Point(3, 3);
            this.selChannel.Name = "selChannel";
            this.selChannel.Size = new Size(110, 21);
            this.selChannel.TabIndex = 0;
            this.selChannel.SelectionChangeCommitted += new EventHandler(this.selChannel_SelectionChangeCommitted);
            // 
            // selOutput
            // 
            this.selOutput.DropDownStyle = ComboBoxStyle.DropDownList;
            this.selOutput.Location = new Point(3, 30);
            this.selOutput.Name = "selOutput";
            this.selOutput.Size = new Size(110, 21);
            this.selOutput.TabIndex = 1;
            this.selOutput.SelectionChangeCommitted += new EventHandler(this.selOutput_SelectionChangeCommitted);
            // 
            // SingleInput
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.selChannel);
            this.Controls.Add(this.selOutput);
            this.Name = "SingleInput";
            this.Size = new Size(116, 56);
            this.ResumeLayout(false);
        }
    }
}
