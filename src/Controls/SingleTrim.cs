/*
 * Shows a trim as a read-only DomainUpDown whose items run from the top level down, with Mute
 * last, and converts between the selected position and the signed level.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MADIe.Controls
{
    /// <summary>
    /// One monitor slot's trim in dB, from MAX_TRIM_LEVEL down to MIN_TRIM_LEVEL, and Mute
    /// (MUTE_TRIM_LEVEL) below that. The list index is MAX_TRIM_LEVEL - value.
    /// </summary>
    public class SingleTrim : UserControl
    {
        private const string MuteText = "Mute";
        private IContainer components = null;
        private DomainUpDown udTrim;

        public SingleTrim()
        {
            InitializeComponent();
            // Item i holds MAX - i, so MIN sits at index MAX - MIN and Mute at MAX - MIN + 1,
            // which the getter reads as MIN - 1.
            for (int level = (int)teChannelTrimLimits.MAX_TRIM_LEVEL; level >= (int)teChannelTrimLimits.MIN_TRIM_LEVEL; level--)
            {
                this.udTrim.Items.Add(level.ToString());
            }
            this.udTrim.Items.Add(MuteText);
            this.TrimValue = (sbyte)teChannelTrimLimits.DEFAULT_TRIM_LEVEL;
        }

        /// <summary>
        /// Values outside the limits are clamped.
        /// </summary>
        public sbyte TrimValue
        {
            get
            {
                return (sbyte)((int)teChannelTrimLimits.MAX_TRIM_LEVEL - this.udTrim.SelectedIndex);
            }
            set
            {
                // Clamps into MUTE to MAX before indexing: a value above MAX selects the first
                // item, and one below MUTE the Mute item when MUTE is MIN - 1.
                int level = Math.Max((int)teChannelTrimLimits.MUTE_TRIM_LEVEL, Math.Min((int)teChannelTrimLimits.MAX_TRIM_LEVEL, (int)value));
                this.udTrim.SelectedIndex = (int)teChannelTrimLimits.MAX_TRIM_LEVEL - level;
            }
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
            this.udTrim = new DomainUpDown();
            this.SuspendLayout();
            // 
            // udTrim
            // 
            this.udTrim.Location = new Point(3, 3);
            this.udTrim.Name = "udTrim";
            this.udTrim.ReadOnly = true;
            this.udTrim.Size = new Size(73, 20);
            this.udTrim.TabIndex = 0;
            this.udTrim.TextAlign = HorizontalAlignment.Center;
            // 
            // SingleTrim
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.udTrim);
            this.Name = "SingleTrim";
            this.Size = new Size(79, 27);
            this.ResumeLayout(false);
        }
    }
}
