/*
 * A row of eight trim controls, each tied to one monitor slot by position, so that slot i maps to
 * singleTrim(i+1). LoadMonitoSlotsTrimValues fills the controls from the slots. GetData writes the
 * edited values back into a preset's MonitorSlot entries using the same index order.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MADIe.Controls
{
    public class PresetTrimBar : UserControl
    {
        private IContainer components = null;
        private GroupBox gbChannelVolume;
        private SingleTrim singleTrim8;
        private SingleTrim singleTrim7;
        private SingleTrim singleTrim6;
        private SingleTrim singleTrim5;
        private SingleTrim singleTrim4;
        private SingleTrim singleTrim3;
        private SingleTrim singleTrim2;
        private SingleTrim singleTrim1;

        public PresetTrimBar()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Reads indices 0 to 7, so the array must hold at least eight slots or an
        /// IndexOutOfRangeException is thrown.
        /// </summary>
        public void LoadMonitoSlotsTrimValues(tsMonitorSlot[] monitorSlots)
        {
            LoadMonitoSlotTrimValues(this.singleTrim1, monitorSlots[0]);
            LoadMonitoSlotTrimValues(this.singleTrim2, monitorSlots[1]);
            LoadMonitoSlotTrimValues(this.singleTrim3, monitorSlots[2]);
            LoadMonitoSlotTrimValues(this.singleTrim4, monitorSlots[3]);
            LoadMonitoSlotTrimValues(this.singleTrim5, monitorSlots[4]);
            LoadMonitoSlotTrimValues(this.singleTrim6, monitorSlots[5]);
            LoadMonitoSlotTrimValues(this.singleTrim7, monitorSlots[6]);
            LoadMonitoSlotTrimValues(this.singleTrim8, monitorSlots[7]);
        }

        public void LoadMonitoSlotTrimValues(SingleTrim singleTrim, tsMonitorSlot tsMonitorSlot)
        {
            singleTrim.TrimValue = tsMonitorSlot.Trim;
        }

        /// <summary>
        /// Passed by ref so the writes reach the caller's preset even if tsPreset is a value type;
        /// MonitorSlot must also have at least eight entries.
        /// </summary>
        public void GetData(ref tsPreset data)
        {
            data.MonitorSlot[0].Trim = this.singleTrim1.TrimValue;
            data.MonitorSlot[1].Trim = this.singleTrim2.TrimValue;
            data.MonitorSlot[2].Trim = this.singleTrim3.TrimValue;
            data.MonitorSlot[3].Trim = this.singleTrim4.TrimValue;
            data.MonitorSlot[4].Trim = this.singleTrim5.TrimValue;
            data.MonitorSlot[5].Trim = this.singleTrim6.TrimValue;
            data.MonitorSlot[6].Trim = this.singleTrim7.TrimValue;
            data.MonitorSlot[7].Trim = this.singleTrim8.TrimValue;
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
            this.gbChannelVolume = new GroupBox();
            this.singleTrim8 = new SingleTrim();
            this.singleTrim7 = new SingleTrim();
            this.singleTrim6 = new SingleTrim();
            this.singleTrim5 = new SingleTrim();
            this.singleTrim4 = new SingleTrim();
            this.singleTrim3 = new SingleTrim();
            this.singleTrim2 = new SingleTrim();
            this.singleTrim1 = new SingleTrim();
            this.gbChannelVolume.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbChannelVolume
            // 
            this.gbChannelVolume.Controls.Add(this.singleTrim8);
            this.gbChannelVolume.Controls.Add(this.singleTrim7);
            this.gbChannelVolume.Controls.Add(this.singleTrim6);
            this.gbChannelVolume.Controls.Add(this.singleTrim5);
            this.gbChannelVolume.Controls.Add(this.singleTrim4);
            this.gbChannelVolume.Controls.Add(this.singleTrim3);
            this.gbChannelVolume.Controls.Add(this.singleTrim2);
            this.gbChannelVolume.Controls.Add(this.singleTrim1);
            this.gbChannelVolume.Location = new Point(3, 6);
            this.gbChannelVolume.Name = "gbChannelVolume";
            this.gbChannelVolume.Size = new Size(1000, 78);
            this.gbChannelVolume.TabIndex = 3;
            this.gbChannelVolume.TabStop = false;
            this.gbChannelVolume.Text = " Channel Volume dB";
            // 
            // singleTrim8
            // 
            this.singleTrim8.Location = new Point(887, 32);
            this.singleTrim8.Name = "singleTrim8";
            this.singleTrim8.Size = new Size(79, 27);
            this.singleTrim8.TabIndex = 7;
            this.singleTrim8.TrimValue = 0;
            // 
            // singleTrim7
            // 
            this.singleTrim7.Location = new Point(766, 32);
            this.singleTrim7.Name = "singleTrim7";
            this.singleTrim7.Size = new Size(79, 27);
            this.singleTrim7.TabIndex = 6;
            this.singleTrim7.TrimValue = 0;
            // 
            // singleTrim6
            // 
            this.singleTrim6.Location = new Point(645, 32);
            this.singleTrim6.Name = "singleTrim6";
            this.singleTrim6.Size = new Size(79, 27);
            this.singleTrim6.TabIndex = 5;
            this.singleTrim6.TrimValue = 0;
            // 
            // singleTrim5
            // 
            this.singleTrim5.Location = new Point(525, 32);
            this.singleTrim5.Name = "singleTrim5";
            this.singleTrim5.Size = new Size(79, 27);
            this.singleTrim5.TabIndex = 4;
            this.singleTrim5.TrimValue = 0;
            // 
            // singleTrim4
            // 
            this.singleTrim4.Location = new Point(402, 32);
            this.singleTrim4.Name = "singleTrim4";
            this.singleTrim4.Size = new Size(79, 27);
            this.singleTrim4.TabIndex = 3;
            this.singleTrim4.TrimValue = 0;
            // 
            // singleTrim3
            // 
            this.singleTrim3.Location = new Point(282, 32);
            this.singleTrim3.Name = "singleTrim3";
            this.singleTrim3.Size = new Size(79, 27);
            this.singleTrim3.TabIndex = 2;
            this.singleTrim3.TrimValue = 0;
            // 
            // singleTrim2
            // 
            this.singleTrim2.Location = new Point(161, 32);
            this.singleTrim2.Name = "singleTrim2";
            this.singleTrim2.Size = new Size(79, 27);
            this.singleTrim2.TabIndex = 1;
            this.singleTrim2.TrimValue = 0;
            // 
            // singleTrim1
            // 
            this.singleTrim1.Location = new Point(40, 32);
            this.singleTrim1.Name = "singleTrim1";
            this.singleTrim1.Size = new Size(79, 27);
            this.singleTrim1.TabIndex = 0;
            this.singleTrim1.TrimValue = 0;
            // 
            // PresetTrimBar
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.gbChannelVolume);
            this.Name = "PresetTrimBar";
            this.Size = new Size(1006, 90);
            this.gbChannelVolume.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
