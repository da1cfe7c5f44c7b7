/*
 * Groups eight SingleInput controls in one box and maps them by position to a preset's first eight
 * monitor slots. NvRam pushes the unit's channel names into every slot's list. LoadMonitorSlots
 * copies channel and output from the slot array into the controls, and GetData copies the
 * controls' current values back, so a load followed by edits and GetData round-trips those two
 * fields.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MADIe.Controls
{
    /// <summary>
    /// A preset's eight monitor slots: SingleInput1 is slot index 0, and so on up to SingleInput8
    /// at index 7.
    /// </summary>
    public class PresetMonitorBar : UserControl
    {
        private IContainer components = null;
        private GroupBox gbMonitor;
        /// <summary>
        /// Slot index is the number in the name less one.
        /// </summary>
        public SingleInput SingleInput1;
        public SingleInput SingleInput2;
        public SingleInput SingleInput3;
        public SingleInput SingleInput4;
        public SingleInput SingleInput5;
        public SingleInput SingleInput6;
        public SingleInput SingleInput7;
        public SingleInput SingleInput8;

        public PresetMonitorBar()
        {
            // Creates the eight SingleInput fields; NvRam, LoadMonitorSlots and GetData
            // dereference them and need this to have run.
            InitializeComponent();
        }

        /// <summary>
        /// The unit's settings, whose channel names the slots list.
        /// </summary>
        public tsNvRam NvRam
        {
            // Write-only. Each slot rebuilds its channel list from the same config and then
            // reselects the channel it already holds, so calling this after LoadMonitorSlots keeps
            // the selections.
            set
            {
                this.SingleInput1.LoadChannelNames(value.UnitConfig);
                this.SingleInput2.LoadChannelNames(value.UnitConfig);
                this.SingleInput3.LoadChannelNames(value.UnitConfig);
                this.SingleInput4.LoadChannelNames(value.UnitConfig);
                this.SingleInput5.LoadChannelNames(value.UnitConfig);
                this.SingleInput6.LoadChannelNames(value.UnitConfig);
                this.SingleInput7.LoadChannelNames(value.UnitConfig);
                this.SingleInput8.LoadChannelNames(value.UnitConfig);
            }
        }

        /// <summary>
        /// Needs at least eight slots.
        /// </summary>
        public void LoadMonitorSlots(tsMonitorSlot[] monitorSlots)
        {
            // A shorter array throws IndexOutOfRangeException partway, leaving the earlier slots
            // already set. An Output byte of 1 to 3 selects Left, Right or Both; any other value
            // is kept but shows no selection.
            this.SingleInput1.Channel = monitorSlots[0].Channel;
            this.SingleInput1.Output = (teOutputAssignments)monitorSlots[0].Output;
            this.SingleInput2.Channel = monitorSlots[1].Channel;
            this.SingleInput2.Output = (teOutputAssignments)monitorSlots[1].Output;
            this.SingleInput3.Channel = monitorSlots[2].Channel;
            this.SingleInput3.Output = (teOutputAssignments)monitorSlots[2].Output;
            this.SingleInput4.Channel = monitorSlots[3].Channel;
            this.SingleInput4.Output = (teOutputAssignments)monitorSlots[3].Output;
            this.SingleInput5.Channel = monitorSlots[4].Channel;
            this.SingleInput5.Output = (teOutputAssignments)monitorSlots[4].Output;
            this.SingleInput6.Channel = monitorSlots[5].Channel;
            this.SingleInput6.Output = (teOutputAssignments)monitorSlots[5].Output;
            this.SingleInput7.Channel = monitorSlots[6].Channel;
            this.SingleInput7.Output = (teOutputAssignments)monitorSlots[6].Output;
            this.SingleInput8.Channel = monitorSlots[7].Channel;
            this.SingleInput8.Output = (teOutputAssignments)monitorSlots[7].Output;
        }

        /// <summary>
        /// Writes only the channel and the outputs of slots 0 to 7 and leaves their trim and lock.
        /// </summary>
        public void GetData(ref tsPreset data)
        {
            // Needs data.MonitorSlot to hold at least eight elements; the values written are those
            // last set by LoadMonitorSlots or committed by the user in the lists.
            data.MonitorSlot[0].Channel = this.SingleInput1.Channel;
            data.MonitorSlot[0].Output = (byte)this.SingleInput1.Output;
            data.MonitorSlot[1].Channel = this.SingleInput2.Channel;
            data.MonitorSlot[1].Output = (byte)this.SingleInput2.Output;
            data.MonitorSlot[2].Channel = this.SingleInput3.Channel;
            data.MonitorSlot[2].Output = (byte)this.SingleInput3.Output;
            data.MonitorSlot[3].Channel = this.SingleInput4.Channel;
            data.MonitorSlot[3].Output = (byte)this.SingleInput4.Output;
            data.MonitorSlot[4].Channel = this.SingleInput5.Channel;
            data.MonitorSlot[4].Output = (byte)this.SingleInput5.Output;
            data.MonitorSlot[5].Channel = this.SingleInput6.Channel;
            data.MonitorSlot[5].Output = (byte)this.SingleInput6.Output;
            data.MonitorSlot[6].Channel = this.SingleInput7.Channel;
            data.MonitorSlot[6].Output = (byte)this.SingleInput7.Output;
            data.MonitorSlot[7].Channel = this.SingleInput8.Channel;
            data.MonitorSlot[7].Output = (byte)this.SingleInput8.Output;
        }

        protected override void Dispose(bool disposing)
        {
            // components stays null in this class, so only base.Dispose does work.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout is suspended while children are added and resumed once at the end, so no layout
        /// pass runs per control; the slots sit about 120 pixels apart, with tab order equal to
        /// slot index.
        /// </summary>
        private void InitializeComponent()
        {
            this.gbMonitor = new GroupBox();
            this.SingleInput1 = new SingleInput();
            this.SingleInput2 = new SingleInput();
            this.SingleInput3 = new SingleInput();
            this.SingleInput4 = new SingleInput();
            this.SingleInput5 = new SingleInput();
            this.SingleInput6 = new SingleInput();
            this.SingleInput7 = new SingleInput();
            this.SingleInput8 = new SingleInput();
            this.gbMonitor.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbMonitor
            // 
            this.gbMonitor.Controls.Add(this.SingleInput1);
            this.gbMonitor.Controls.Add(this.SingleInput2);
            this.gbMonitor.Controls.Add(this.SingleInput3);
            this.gbMonitor.Controls.Add(this.SingleInput4);
            this.gbMonitor.Controls.Add(this.SingleInput5);
            this.gbMonitor.Controls.Add(this.SingleInput6);
            this.gbMonitor.Controls.Add(this.SingleInput7);
            this.gbMonitor.Controls.Add(this.SingleInput8);
            this.gbMonitor.Location = new Point(3, 6);
            this.gbMonitor.Name = "gbMonitor";
            this.gbMonitor.Size = new Size(1000, 100);
            this.gbMonitor.TabIndex = 0;
            this.gbMonitor.TabStop = false;
            this.gbMonitor.Text = " MADI Input and Outputs";
            // 
            // SingleInput1
            // 
            this.SingleInput1.Location = new Point(22, 32);
            this.SingleInput1.Name = "SingleInput1";
            this.SingleInput1.TabIndex = 0;
            // 
            // SingleInput2
            // 
            this.SingleInput2.Location = new Point(143, 32);
            this.SingleInput2.Name = "SingleInput2";
            this.SingleInput2.TabIndex = 1;
            // 
            // SingleInput3
            // 
            this.SingleInput3.Location = new Point(264, 32);
            this.SingleInput3.Name = "SingleInput3";
            this.SingleInput3.TabIndex = 2;
            // 
            // SingleInput4
            // 
            this.SingleInput4.Location = new Point(384, 32);
            this.SingleInput4.Name = "SingleInput4";
            this.SingleInput4.TabIndex = 3;
            // 
            // SingleInput5
            // 
            this.SingleInput5.Location = new Point(507, 32);
            this.SingleInput5.Name = "SingleInput5";
            this.SingleInput5.TabIndex = 4;
            // 
            // SingleInput6
            // 
            this.SingleInput6.Location = new Point(627, 32);
            this.SingleInput6.Name = "SingleInput6";
            this.SingleInput6.TabIndex = 5;
            // 
            // SingleInput7
            // 
            this.SingleInput7.Location = new Point(748, 32);
            this.SingleInput7.Name = "SingleInput7";
            this.SingleInput7.TabIndex = 6;
            // 
            // SingleInput8
            // 
            this.SingleInput8.Location = new Point(869, 32);
            this.SingleInput8.Name = "SingleInput8";
            this.SingleInput8.TabIndex = 7;
            // 
            // PresetMonitorBar
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.gbMonitor);
            this.Name = "PresetMonitorBar";
            this.Size = new Size(1006, 250);
            this.gbMonitor.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
