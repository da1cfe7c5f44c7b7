/*
 * Edits one preset of the NvRam image: its name, monitor slot settings, trims and channel locks,
 * plus a selector to copy another preset's settings into this tab. The tab's index is Tag parsed
 * as an integer minus one, so Tag must hold a number, and NvRam must be set before Load, data or
 * the copy controls run. Index 0 is the Current tab, which the copy selector's value 9 stands for.
 * Edits stay in the child bars until data is read, which writes them back into the shared NvRam
 * preset and returns it.
 */
using System;
using System.Text;
using System.Windows.Forms;
using MADIe.Controls;

namespace MADIe
{
    public partial class PresetSetup : UserControl
    {
        public PresetSetup()
        {
            this.InitializeComponent();
        }
        
        /// <summary>
        /// In design mode there is no NvRam, so a fresh empty preset is returned instead.
        /// </summary>
        public tsPreset data
        {
            get
            {
                if (!this.DesignMode)
                {
                    int index = int.Parse(this.Tag.ToString()) - 1;

                    // Before Load has run, an empty preset first gets its defaults put into the
                    // controls, so the copy back below does not store designer values.
                    if (!this.ctrl_loaded)
                    {
                        if (this._nvRam.Preset[index].Equals(tsPreset.Create() ) )
                        {
                            this.LoadDefaults();
                        }
                    }

                    // Each character becomes one byte and the rest up to index 18 is zeroed; for
                    // example "Abc" gives 65, 98, 99 and then sixteen zeros. Convert.ToByte throws
                    // for a character above 255, and the text must fit in Name.
                    char[] text = this.singleLabelPreset.InputText.ToCharArray();
                    for (int i = 0; i < text.Length; i++)
                    {
                        this._nvRam.Preset[index].Name[i] = Convert.ToByte(text[i]);
                    }
                    for (int i = text.Length; i < 19; i++)
                    {
                        this._nvRam.Preset[index].Name[i] = 0;
                    }                 

                    // All three bars write into the same NvRam entry; the lock bar touches only
                    // each slot's Lock byte.
                    this.presetMonitorBar.GetData(ref this._nvRam.Preset[index]);
                    this.presetTrimBar.GetData(ref this._nvRam.Preset[index]);
                    this.presetLockBar.GetPresetLockedBar(ref this._nvRam.Preset[index].MonitorSlot);

                    return this._nvRam.Preset[index];
                }
                return tsPreset.Create();
            }
        }

        /// <summary>
        /// Passes the same image on to the monitor bar.
        /// </summary>
        public tsNvRam NvRam
        {
            set
            {
                this._nvRam = value;
                this.presetMonitorBar.NvRam = value;                
            }
        }

        /// <summary>
        /// An empty name counts as valid, as does any name the label accepts.
        /// </summary>
        public bool hasValidlabels
        {
            get
            {
                return this.singleLabelPreset.isTextValid || String.IsNullOrEmpty(this.singleLabelPreset.InputText);
            }
        }

        /// <summary>
        /// Static, so every PresetSetup shares one value, starting at 1. Values above 8 are stored
        /// as 0, so 9 becomes 0 while 8 stays 8.
        /// </summary>
        public static byte CurrentConfigPresetNum
        {
            get
            {
                return PresetSetup._CurrentConfigPresetNum;
            }

            set
            {
                if (8 < value)
                {
                    PresetSetup._CurrentConfigPresetNum = 0;
                }
                else
                {
                    PresetSetup._CurrentConfigPresetNum = value;
                }
            }
        }

        /// <summary>
        /// ctrl_loaded is set only after the defaults are in place, so from then on the data getter
        /// stops reloading them.
        /// </summary>
        private void PresetSetup_Load(object sender, EventArgs e)
        {
            this.LoadDefaults();

            ToolTip toolTip = new ToolTip();
            toolTip.SetToolTip(this.btnCopySettingsFromPreset1, "Copy settings from the designated \r\n preset to this preset.");
            toolTip.SetToolTip(this.nmUpDownCopySettingsFromPresetNum, "Select a preset from which to copy settings \r\n as a starting point for this preset.");
            
            this.ctrl_loaded = true;
        }

        /// <summary>
        /// Tag 2 (index 1) starts its copy selector on 9, the Current preset, because 1 would be
        /// itself; every other tab starts on 1. A change of Value raises ValueChanged, which
        /// refreshes the source label and the button.
        /// </summary>
        private void LoadDefaults()
        {
            int control_addr = int.Parse(this.Tag.ToString()) - 1;

            if (control_addr != 1)
            {
                this.nmUpDownCopySettingsFromPresetNum.Value = 1;
            }
            else
            {
                this.nmUpDownCopySettingsFromPresetNum.Value = 9;
            }

            if (!this.DesignMode)
            {
                // Defaults apply only to a preset that still equals the empty one from
                // tsPreset.Create.
                if (this._nvRam.Preset[control_addr].Equals(tsPreset.Create()))
                {
                    if (control_addr != 0)
                    {
                        // Tab index n takes default inputs starting at (n - 1) * 8; index 3 gets
                        // 16 to 23, and index 1 gets 0 to 7, like the Current tab.
                        this.singleLabelPreset.InputText = "Default " + control_addr;

                        this.presetMonitorBar.SingleInput1.LoadDefaults(((control_addr - 1) * 8) + 0);
                        this.presetMonitorBar.SingleInput2.LoadDefaults(((control_addr - 1) * 8) + 1);
                        this.presetMonitorBar.SingleInput3.LoadDefaults(((control_addr - 1) * 8) + 2);
                        this.presetMonitorBar.SingleInput4.LoadDefaults(((control_addr - 1) * 8) + 3);
                        this.presetMonitorBar.SingleInput5.LoadDefaults(((control_addr - 1) * 8) + 4);
                        this.presetMonitorBar.SingleInput6.LoadDefaults(((control_addr - 1) * 8) + 5);
                        this.presetMonitorBar.SingleInput7.LoadDefaults(((control_addr - 1) * 8) + 6);
                        this.presetMonitorBar.SingleInput8.LoadDefaults(((control_addr - 1) * 8) + 7);
                    }
                    else
                    {
                        this.singleLabelPreset.InputText = "Default " + 1;
                        this.singleLabelPreset.LabelText = "Current";

                        this.presetMonitorBar.SingleInput1.LoadDefaults(0);
                        this.presetMonitorBar.SingleInput2.LoadDefaults(1);
                        this.presetMonitorBar.SingleInput3.LoadDefaults(2);
                        this.presetMonitorBar.SingleInput4.LoadDefaults(3);
                        this.presetMonitorBar.SingleInput5.LoadDefaults(4);
                        this.presetMonitorBar.SingleInput6.LoadDefaults(5);
                        this.presetMonitorBar.SingleInput7.LoadDefaults(6);
                        this.presetMonitorBar.SingleInput8.LoadDefaults(7);

                        // The Current tab also resets the shared current-preset number.
                        PresetSetup.CurrentConfigPresetNum = 1;
                    }
                }
            }
        }

        /// <summary>
        /// Copies the name, resets the copy selector as in LoadDefaults and refreshes its source
        /// label, then loads the monitor slots; trims and locks are loaded by separate calls.
        /// </summary>
        private void LoadPresetMontitorPosBar(tsPreset tsPreset)
        {
            int control_addr = int.Parse(this.Tag.ToString()) - 1;
            this.singleLabelPreset.InputText = System.Text.Encoding.ASCII.GetString(tsPreset.Name);
            if (0 == control_addr)
            {
                this.singleLabelPreset.LabelText = "Current";
            }

            if (1 == control_addr)
            {
                this.nmUpDownCopySettingsFromPresetNum.Value = 9;
            }
            else
            {
                this.nmUpDownCopySettingsFromPresetNum.Value = 1;
            }

            // Selector values 1 to 8 index Preset directly; 9 stands for Preset[0] and is shown as
            // Current.
            if (this.nmUpDownCopySettingsFromPresetNum.Value != 9)
            {
                this.singleLabelCopySettingsFromPreset.LabelText = System.Text.Encoding.ASCII.GetString(this._nvRam.Preset[(int)(this.nmUpDownCopySettingsFromPresetNum.Value)].Name);
            }
            else
            {
                this.singleLabelCopySettingsFromPreset.LabelText = "Current";
            }

            this.presetMonitorBar.LoadMonitorSlots(tsPreset.MonitorSlot);
        }
        private void LoadPresetTrimbar(tsPreset tsPreset)
        {
            this.presetTrimBar.LoadMonitoSlotsTrimValues(tsPreset.MonitorSlot);
        }

        /// <summary>
        /// An empty preset is skipped, so the defaults set at Load stay visible.
        /// </summary>
        public void LoadControls(tsPreset tsPreset)
        {
            if (!tsPreset.Equals(MADIe.tsPreset.Create()))
            {
                this.LoadPresetMontitorPosBar(tsPreset);
                this.LoadPresetTrimbar(tsPreset);
                this.presetLockBar.SetPresetLockedBar(tsPreset.MonitorSlot);
            }
        }
        
        public void SetUpCurrentPresetTab()
        {
            this.singleLabelPreset.ReadOnly = true;
        }

        /// <summary>
        /// Does nothing while the NvRam image has no Preset array.
        /// </summary>
        private void nmUpDownCopySettingsFromPresetNum_ValueChanged(object sender, EventArgs e)
        {
            int index = int.Parse(this.Tag.ToString()) - 1;

            if (this._nvRam.Preset != null)
            {
                if (0x09 != (int)this.nmUpDownCopySettingsFromPresetNum.Value)
                {
                    this.singleLabelCopySettingsFromPreset.LabelText = System.Text.Encoding.ASCII.GetString(this._nvRam.Preset[(int)(this.nmUpDownCopySettingsFromPresetNum.Value)].Name);
                }
                else
                {
                    this.singleLabelCopySettingsFromPreset.LabelText = "Current";
                }

                // The button is disabled when the source is this tab itself. For index n that is
                // selector value n, so Tag 4 gives index 3 and value 3 disables it; on the Current
                // tab it is value 9.
                if (index != 0)
                {
                    if ((decimal)index == this.nmUpDownCopySettingsFromPresetNum.Value)
                    {
                        this.btnCopySettingsFromPreset1.Enabled = false;
                    }
                    else
                    {
                        this.btnCopySettingsFromPreset1.Enabled = true;
                    }
                }
                else
                {
                    if ((0x09 == (int)this.nmUpDownCopySettingsFromPresetNum.Value))
                    {
                        this.btnCopySettingsFromPreset1.Enabled = false;
                    }
                    else
                    {
                        this.btnCopySettingsFromPreset1.Enabled = true;
                    }
                }
            }
        }

        /// <summary>
        /// Only reloads the controls; NvRam keeps the old values until data is read.
        /// </summary>
        private void btnCopySettingsFromPreset_Click(object sender, EventArgs e)
        {
            int index = int.Parse(this.Tag.ToString()) - 1;
            int fromPresetNum = (int)this.nmUpDownCopySettingsFromPresetNum.Value;

            if (9 == fromPresetNum)
            {
                fromPresetNum = 0;
            }

            // Copying a preset onto itself does nothing.
            if (index == fromPresetNum)
            {
                return;
            }

            this.LoadPresetMontitorPosBar(this._nvRam.Preset[fromPresetNum]);
            this.LoadPresetTrimbar(this._nvRam.Preset[fromPresetNum]);
            this.presetLockBar.SetPresetLockedBar(this._nvRam.Preset[fromPresetNum].MonitorSlot);

            // On the Current tab the source becomes the shared current number, which is 1 to 8
            // here because a source of 0 returned above.
            if (index == 0)
            {
                PresetSetup.CurrentConfigPresetNum = (byte)fromPresetNum;
            }
        }

        static byte _CurrentConfigPresetNum = 1;
        /// <summary>
        /// Stays false until Load finishes; the data getter checks it.
        /// </summary>
        private bool ctrl_loaded = false;
        private tsNvRam _nvRam;

        public event EventHandler InputValidated;

        private void singleLabelPreset_InputValidated(object sender, EventArgs e)
        {
            // Copies the delegate first, so a handler removed between the check and the call
            // cannot cause a null call; the label, not this control, is passed as sender.
            EventHandler handler = this.InputValidated;
            if (handler != null)
            {
                handler(this.singleLabelPreset, EventArgs.Empty);
            }
        }

    }
}
