/*
 * Shows the unit's configuration options as a WinForms user control and maps them to and from the
 * UnitConfig block of a tsNvRam object. Most choices are small integer codes held in fields, and
 * each property setter repaints a row of colored indicator panels. The function-lockout flags live
 * only in indicator colors. Delay, tone, brightness and screen-saver values live only in their
 * up-down controls. NvRam must be assigned first: LoadOptions copies the stored config into the
 * controls, and the data getter calls LoadStructure to write the current control state back into
 * that same config before returning it. Options_Load and the data getter apply brightness and
 * screen-saver defaults only when LoadOptions found no stored values.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace MADIe
{
    public partial class OptionsMADIe : UserControl
    {
        /// <summary>
        /// Speaker mute code: 0 never, 1 when phones are plugged in, 2 always. The indicators only
        /// change when the SpeakerMute setter runs, not from this initializer.
        /// </summary>
        private int _speakerMute = 1;
        /// <summary>
        /// Backs SpeakerHeadphones only; LoadStructure and LoadOptions do not read or write it.
        /// </summary>
        private int _SpeakerHeadphones = 2;
        /// <summary>
        /// Metering point code: 0 pre-fade, 1 post-fade.
        /// </summary>
        private int _meteringMode = 1;
        /// <summary>
        /// Reclock code: 0 lights the On indicator, 1 lights the Off indicator.
        /// </summary>
        private int _OutputReclock = 1;
        
        /// <summary>
        /// Holds the UnitConfig that LoadOptions reads and LoadStructure overwrites; it is null
        /// until NvRam is set, and those methods dereference it without a check.
        /// </summary>
        private tsNvRam _nvRam;
        /// <summary>
        /// Index that btnNoDelay_Click restores when toggling back from Off; -1 means nothing is
        /// remembered yet, so pressing No Delay while already Off then does nothing.
        /// </summary>
        private int lastSelAudioDelay = -1;
        /// <summary>
        /// Set at the end of Options_Load; together with options_loaded it tells the data getter
        /// whether defaults still need applying.
        /// </summary>
        private bool ctrl_loaded;
        /// <summary>
        /// Set by LoadOptions only when the stored config differs from a default tsUnitConfig,
        /// which stops Options_Load from replacing those stored values with defaults.
        /// </summary>
        private bool options_loaded;

        /// <summary>
        /// Code derived by AnalogOutputVisual from the three output flags: 0 fixed line, 1 master
        /// volume, 2 channel volume, 3 master and channel.
        /// </summary>
        private int _analogoutput;
        private int _MADIInputSelection;
        private int _ChannelSelectMode;
        /// <summary>
        /// Minutes, but the ScreenSaver getter always recomputes it from the list text, so the
        /// value written by ScreenSaveTime_SelectedItemChanged is not what callers read.
        /// </summary>
        private int _ScreenSaver;

        private teToneControlOptions _ToneOption;
        private teLowCutOptions _LowCutOption;

        // Selections for analog outputs
        private bool _OutputFixedAndMute;
        /// <summary>
        /// Fixed line is exclusive with the two volume modes, while master and channel may both be
        /// on; AnalogOutputVisual forces fixed line on whenever both volume flags are off.
        /// </summary>
        private bool _OutputChannelVolumeControlled;
        private bool _OutputMasterVolumeControlled;

        // Selections for screen saver
        private string[] _sAry;

        #region Button colors

        // Colors for speaker volume levels
        private Color MuteOn = Color.Magenta;
        private Color MuteOff = Color.Purple;

        // Colors for analog output 
        private Color OutputOn = Color.Lime;
        private Color OutputOff = Color.Green;

        // Colors for speakers and headphones
        private Color SpeakerHeadphoneOn = Color.Orange;
        private Color SpeakerHeadphoneOff = Color.Maroon;

        // Colors for Input Select
        private Color MADIInputSelectionOn = Color.Red;
        private Color MADIInputSelectionOff = Color.Maroon;

        // Colors for metering mode
        private Color MeteringModeOn = Color.DarkOrange;
        private Color MeteringModeOff = Color.Black;

        // Colors for delay control
        private Color AudioMuteOn = Color.DodgerBlue;
        private Color AudioMuteOff = Color.Navy;

        // Colors for Trim Control
        private Color TrimOn = Color.Gold;
        private Color TrimOff = Color.Olive;

        // Color the the Flat Button in the Tone Control Section
        private Color ToneFlatOnColor = Color.Orange;
        private Color ToneFlatOffColor = Color.DarkGoldenrod;
        private Color LowCutOnColor = Color.Red;
        private Color LowCutOffColor = Color.Maroon;
        /// <summary>
        /// Shown on the low cut indicator whenever tone controls are off, whatever the low cut
        /// setting.
        /// </summary>
        private Color LowCutDisabledColor = Color.Gray;

        // Colors for the Channel Select Section
        private Color ChannelSelectMethodOnColor = Color.Gold;
        private Color ChannelSelectMethodOffColor = Color.Olive;

        // Colors for Functions Enabled
        private Color FnSelectPresetOn = Color.Gold;
        /// <summary>
        /// The Fn*Enable getters read state back by comparing a panel's BackColor with its On
        /// color, so changing an On color here changes what counts as enabled; each getter checks
        /// only its own panel.
        /// </summary>
        private Color FnSelectPresetOff = Color.Olive;
        private Color FnChannelAssignOn = Color.Gold;
        private Color FnChannelAssignOff = Color.Olive;
        private Color FnMenuOn = Color.Gold;
        private Color FnMenuOff = Color.Olive;

        // Colors for Reclock Option
        private Color ReclockOptionOnColor = Color.Red;
        private Color ReclockOptionOffColor = Color.Maroon;
        #endregion      

        public OptionsMADIe()
        {
            InitializeComponent();

            // ColScreenSaver yields Off, 5 to 119 min, then 2 to 24 hrs. After Reverse the
            // control's list runs from 24 hrs at index 0 down to Off at the last index, 138.
            ScreenSaveTime.Items.AddRange(ColScreenSaver());
            ScreenSaveTime.Items.Reverse();
            // In the reversed list index 16 is entry 138 − 16 = 122 of the original order, which
            // is 8 hrs.
            ScreenSaveTime.SelectedIndex = 16;

            // Both loaders must run before any Delay, ToneBass or ToneTreble access, since those
            // properties index into the item lists.
            LoadAudioDelayValues();
            LoadToneTrebleAndBassValues();
        }

        private void LoadStructure()
        {
            // Convert.ToByte and Convert.ToSByte throw OverflowException when a value falls
            // outside the target type's range, for example a negative code.
            _nvRam.UnitConfig.SpeakerMute = Convert.ToByte(SpeakerMute);
            _nvRam.UnitConfig.InputSelect = Convert.ToByte(MADIInputSelection);
            _nvRam.UnitConfig.MeterConfig.MeteringPoint = Convert.ToByte(MeteringMode);
            _nvRam.UnitConfig.ChannelSelectMode = Convert.ToByte(ChannelSelectMode);
            _nvRam.UnitConfig.OutputReclock = Convert.ToByte(OutputReclock);

            // Delay is 0 for Off or 1 to 170 ms, so it fits in a byte.
            _nvRam.UnitConfig.AudioDelay = Convert.ToByte(Delay);
            _nvRam.UnitConfig.AnalogOutput = Convert.ToByte(AnalogOutput);

            _nvRam.UnitConfig.LeftScreenBrightness = Convert.ToByte(LeftBrightness);
            _nvRam.UnitConfig.RightScreenBrightness = Convert.ToByte(RightBrightness);
            // Minutes as parsed by GetScreenSaver: 0 for Off, up to 1440 for 24 hrs.
            _nvRam.UnitConfig.ScreenSaverTime = (UInt16)ScreenSaver;

            _nvRam.UnitConfig.TcLowCut = Convert.ToByte(LowCutOption);
            // Bass and treble are in half-dB units from −6 to 6, hence the signed byte.
            _nvRam.UnitConfig.TcBass = Convert.ToSByte(ToneBass);
            _nvRam.UnitConfig.TcTreble = Convert.ToSByte(ToneTreble);
            _nvRam.UnitConfig.TcOptions = Convert.ToByte(ToneOption);

            // Cleared first so that only the currently disabled functions end up set; a set bit
            // means that function is locked out.
            _nvRam.UnitConfig.LockoutFlags = 0;

            if (false == FnSelectPresetEnable)
            {
                // Example: select preset and menu disabled with channel assign enabled gives 4 | 1
                // = 5.
                _nvRam.UnitConfig.LockoutFlags |= 4;
            }

            if (false == FnChannelAssignEnable)
            {
                _nvRam.UnitConfig.LockoutFlags |= 2;
            }

            if (false == FnMenuSystemEnable)
            {
                _nvRam.UnitConfig.LockoutFlags |= 1;
            }
        }

        public void LoadOptions()
        {
            // A freshly constructed tsUnitConfig is the not-yet-configured marker: if the stored
            // config equals it, nothing is applied and options_loaded stays false.
            tsUnitConfig defaultEntries = new tsUnitConfig();

            if (false == _nvRam.UnitConfig.Equals(defaultEntries))
            {
                options_loaded = true;
                //========== Audio Menus ==========

                SpeakerMute = _nvRam.UnitConfig.SpeakerMute;
                MADIInputSelection = _nvRam.UnitConfig.InputSelect;

                //========== Setup Menu ==========
                Delay = _nvRam.UnitConfig.AudioDelay;
                AnalogOutput = _nvRam.UnitConfig.AnalogOutput;
                // Rebuilds the three output flags from the stored code, and AnalogOutputVisual
                // writes the normalized code back to AnalogOutput; a stored 7 matches no case and
                // ends up as 0, fixed line.
                setAnalogOutPut(AnalogOutput);

                // Out-of-range brightness values are clamped to 1..32 by the property setters.
                LeftBrightness = _nvRam.UnitConfig.LeftScreenBrightness;
                RightBrightness = _nvRam.UnitConfig.RightScreenBrightness;
                ScreenSaver = _nvRam.UnitConfig.ScreenSaverTime;

                MeteringMode = _nvRam.UnitConfig.MeterConfig.MeteringPoint;
                ChannelSelectMode = _nvRam.UnitConfig.ChannelSelectMode;
                OutputReclock = _nvRam.UnitConfig.OutputReclock;

                // Lockout bits are inverted into enable flags: 0x01 menu, 0x02 channel assign,
                // 0x04 select preset. LockoutFlags 5 enables only channel assign.
                FnMenuSystemEnable = !Convert.ToBoolean(_nvRam.UnitConfig.LockoutFlags & Convert.ToByte(0x01));
                FnChannelAssignEnable = !Convert.ToBoolean(_nvRam.UnitConfig.LockoutFlags & Convert.ToByte(0x02));
                FnSelectPresetEnable = !Convert.ToBoolean(_nvRam.UnitConfig.LockoutFlags & Convert.ToByte(0x04));

                ToneBass = _nvRam.UnitConfig.TcBass;
                ToneTreble = _nvRam.UnitConfig.TcTreble;
                // Only a stored value of exactly 1 turns tone controls on; any other value,
                // including 0, means off. The low cut check below follows the same rule.
                if (1 == _nvRam.UnitConfig.TcOptions)
                {
                    ToneOption = teToneControlOptions.TC_ON; // Tone controls are On
                }
                else
                {
                    ToneOption = teToneControlOptions.TC_OFF; // Tone controls are Off
                }
                if (1 == _nvRam.UnitConfig.TcLowCut)
                {
                    LowCutOption = teLowCutOptions.LOW_CUT_ENGAGED;
                }
                else
                {
                    LowCutOption = teLowCutOptions.NO_LOW_CUT;
                }
            }
        }


        /// <summary>
        /// LoadOptionsDefaults resets brightness and screen saver when the control loads, unless
        /// LoadOptions has already applied stored values.
        /// </summary>
        private void Options_Load(object sender, EventArgs e)
        {
            // When LoadOptions ran first with stored values, they are kept and no defaults are
            // applied.
            if (false == options_loaded)
            {
                LoadOptionsDefaults();
            }

            //Create the ToolTip
            ToolTip ToolTip1 = new ToolTip();

            // Set up the ToolTip text for the Object
            ToolTip1.SetToolTip(this.btnMeterModePreFade, " The main screen meters show the \r\n level without regard for the \r\n channel volume control.");
            ToolTip1.SetToolTip(this.btnMeterModePostFade, " The main screen meters show the \r\n level after the channel volume \r\n control is applied.");

            ToolTip1.SetToolTip(this.btnMuteNever, " The internal speakers are always on, \r\n even when a headset is plugged in.");
            ToolTip1.SetToolTip(this.btnMutePhones, " The internal speakers are muted \r\n when a headset is plugged in.");
            ToolTip1.SetToolTip(this.btnMuteAlways, " The internal speakers are always muted. \r\n Use the analog outputs to drive an \r\n external pair of speakers.");

            ToolTip1.SetToolTip(this.btnInputMADIBNC, " Decode and display the MADI \r\n signal present at the BNC input.\r\n This MADI signal will be available \r\n on both the optical and \r\n coax MADI outputs.");
            ToolTip1.SetToolTip(this.btnInputMADIOptical, " Decode and display the MADI \r\n signal present at the \r\n optical (fiber) input.  This MADI signal \r\n will be available on both the optical \r\n and coax MADI outputs.");

            ToolTip1.SetToolTip(this.ScreenLeftBrightness, " Adjust left screen to one of \r\n 32 brightness levels.");
            ToolTip1.SetToolTip(this.ScreenRightBrightness, " Adjust right screen to one of \r\n 32 brightness levels.");
            ToolTip1.SetToolTip(this.ScreenSaveTime, " Prolong the life of the screen \r\n backlights by dimming the screens \r\n after the selected period of inactivity.");

            ToolTip1.SetToolTip(this.btnFixedLineAndMute, " The analog outputs are set to a fixed \r\n line level (-20 dBFS = +4 dBu) \r\n regardless of the main volume control \r\n and the channel volume controls. \r\n Channels muted in the main screen are \r\n also muted in the analog outputs. ");
            ToolTip1.SetToolTip(this.btnChannelVolumeControlled, " The analog outputs are affected \r\n by the channel volume controls.");
            ToolTip1.SetToolTip(this.btnMasterVolumeControlled, " The analog outputs are affected \r\n by the main volume control.");

            ToolTip1.SetToolTip(this.btnNoDelay, " Remove the audio delay.");
            ToolTip1.SetToolTip(this.AudioDelay, " Set the audio delay in milliseconds to \r\n the speakers, headphones, and analog outputs.");

            ToolTip1.SetToolTip(this.btnFnSelectPresetEnable, " Make the Select Preset menu available \r\n or unavailable from the front panel.");
            ToolTip1.SetToolTip(this.btnFnChannelAssignEnable, " Make the Channel Assignment menu available \r\n or unavailable from the front panel.");
            ToolTip1.SetToolTip(this.btnFnMenuLock, " Make the menu system available or \r\n unavailable from the front panel.");

            ToolTip1.SetToolTip(this.btnToneFlat, " Make the bass, low cut, and \r\n treble controls inactive. \r\n Tone control settings \r\n will have no effect.");
            ToolTip1.SetToolTip(this.dmnUpDownToneBass, " Adjust the relative amount of \r\n low frequencies in the speakers.");
            ToolTip1.SetToolTip(this.dmnUpDownToneTreble, " Adjust the relative amount of \r\n high frequencies in the speakers.");
            ToolTip1.SetToolTip(this.btnLowCut, " Place a low cut filter in the \r\n speaker path, further reducing \r\n low-frequency response.");

            ToolTip1.SetToolTip(this.btnSingleChanSelect, " Allow only one channel to be selected \r\n at a time from the main screen.");
            ToolTip1.SetToolTip(this.btnMultipleChanSelect, " Allow multiple channels to be selected at \r\n the same time from the main screen.");
            ToolTip1.SetToolTip(this.btnQuickChanSelect, " Press Channel Select to listen or mute.  \r\n Hold Channel Select until it highlights, \r\n and then adjust with the Channel Volume Knob.");

            ToolTip1.SetToolTip(this.btnOpReclockOn, " MADI signals to the BNC and \r\n optical outputs will be reclocked.");
            ToolTip1.SetToolTip(this.btnOpReclockOff, " MADI signals to the BNC and \r\n optical outputs will be regenerated \r\n but not reclocked.");

            // Marks the control as shown, so the data getter no longer reapplies defaults.
            ctrl_loaded = true;
        }

        private void LoadOptionsDefaults()
        {
            // Only screen saver and brightness get defaults; every other setting keeps its field
            // initializer or its last assigned value. 480 minutes selects the 8 hrs entry.
            SetScreenSaver(480); // 8 hour default
            // 21 lies within the NumericUpDown's 1..32 range, so the direct Value assignment
            // cannot throw.
            ScreenLeftBrightness.Value = 21;
            ScreenRightBrightness.Value = 21;
        }

        // Speaker Volume Panel buttons
        private void btnMuteNever_Click(object sender, EventArgs e)
        {
            // Each mute option sets its code through SpeakerMute, whose setter repaints all three
            // mute panels.
            SpeakerMute = 0;
        }

        private void btnMutePhones_Click(object sender, EventArgs e)
        {
            SpeakerMute = 1;
        }

        private void btnMuteAlways_Click(object sender, EventArgs e)
        {
            SpeakerMute = 2;
        }

        // Analog Outputs buttons
        private void btnFixedLineAndMute_Click(object sender, EventArgs e)
        {
            OutputFixedLineAndMute_Click();
        }

        private void btnChannelVolumeControlled_Click(object sender, EventArgs e)
        {
            OutputChannelVolumeControlled_Click();
        }

        private void btnMasterVolumeControlled_Click(object sender, EventArgs e)
        {
            OutputMasterVolumeControlled_Click();
        }

        private void indFixedLineAndMute_Click(object sender, EventArgs e)
        {
            OutputFixedLineAndMute_Click();
        }

        private void indChannelVolumeControlled_Click(object sender, EventArgs e)
        {
            OutputChannelVolumeControlled_Click();
        }
        private void indMasterVolumeControlled_Click(object sender, EventArgs e)
        {
            OutputMasterVolumeControlled_Click();
        }

        private void OutputFixedLineAndMute_Click()
        {
            // Fixed line is only ever on with both volume flags off. Clicking it while it is on
            // clears it, but AnalogOutputVisual then turns it back on, so the click leaves it on.
            if (true == _OutputFixedAndMute)
            {
                _OutputFixedAndMute = false;
            }
            else
            {
                // Selecting fixed line clears both volume modes, giving code 0.
                _OutputFixedAndMute = true;
                _OutputMasterVolumeControlled = false;
                _OutputChannelVolumeControlled = false;
            }
            AnalogOutputVisual();
        }

        private void OutputChannelVolumeControlled_Click()
        {
            // Turning channel volume on clears fixed line and leaves master as it was, so master
            // plus channel gives code 3. Turning it off while master is also off falls back to
            // fixed line.
            if (true == _OutputChannelVolumeControlled)
            {
                _OutputChannelVolumeControlled = false;
            }
            else
            {
                _OutputChannelVolumeControlled = true;
                _OutputFixedAndMute = false;
            }
            AnalogOutputVisual();
        }

        private void OutputMasterVolumeControlled_Click()
        {
            // Same toggle as channel volume; master and channel can be on together.
            if (true == _OutputMasterVolumeControlled)
            {
                _OutputMasterVolumeControlled = false;
            }
            else
            {
                _OutputMasterVolumeControlled = true;
                _OutputFixedAndMute = false;
            }
            AnalogOutputVisual();
        }

        /// <summary>
        /// Decodes an analog output code into the three flags: 0 fixed, 1 master, 2 channel, 3
        /// master and channel. Any other value clears all three, and AnalogOutputVisual then
        /// selects fixed line.
        /// </summary>
        private void setAnalogOutPut(int value)
        {
            // Fixed Line and Mute
            if (0 == value)
            {
                _OutputFixedAndMute = true;
            }
            else
            {
                _OutputFixedAndMute = false;
            }

            // Master Volume Controlled
            if (1 == value)
            {
                _OutputMasterVolumeControlled = true;
                _OutputFixedAndMute = false;
            }
            else
            {
                _OutputMasterVolumeControlled = false;
            }

            // Channel Volume Controlled
            if (2 == value)
            {
                _OutputChannelVolumeControlled = true;
                _OutputFixedAndMute = false;
            }
            else
            {
                _OutputChannelVolumeControlled = false;
            }

            // Master and Channel Volume Controlled
            if (3 == value)
            {
                _OutputMasterVolumeControlled = true;
                _OutputChannelVolumeControlled = true;
                _OutputFixedAndMute = false;
            }

            AnalogOutputVisual();
        }

        private void indMuteNever_Click(object sender, EventArgs e)
        {
            SpeakerMute = 0;
        }

        private void indMutePhones_Click(object sender, EventArgs e)
        {
            SpeakerMute = 1;
        }

        private void indMuteAlways_Click(object sender, EventArgs e)
        {
            SpeakerMute = 2;
        }

        //Function enable/disable buttons
        private void btnMenuLock_Click(object sender, EventArgs e)
        {
            // The enabled state exists only as the indicator color, so the toggle reads and writes
            // it through FnMenuSystemEnable.
            if (true == FnMenuSystemEnable)
            {
                FnMenuSystemEnable = false;
            }
            else
            {
                FnMenuSystemEnable = true;
            }
        }

        // Audio Delay buttons
        private void btnNoDelay_Click(object sender, EventArgs e)
        {
            // The last item is Off. Pressing while a delay is selected remembers that index and
            // switches to Off; pressing while already Off restores the remembered index, if one
            // was stored. Setting SelectedIndex raises AudioDelay_SelectedItemChanged, which
            // repaints both indicators.
            if (AudioDelay.SelectedIndex != (AudioDelay.Items.Count - 1))
            {
                lastSelAudioDelay = AudioDelay.SelectedIndex;
                AudioDelay.SelectedIndex = AudioDelay.Items.Count - 1;
                indDelay.BackColor = AudioMuteOff;
            }
            else if (lastSelAudioDelay != -1)
            {
                AudioDelay.SelectedIndex = lastSelAudioDelay;
                indDelay.BackColor = AudioMuteOn;
            }
        }

        private void AudioDelay_SelectedItemChanged(object sender, EventArgs e)
        {
            // Any index before the last is a real delay, with index i holding 170 − i ms; the last
            // index is Off.
            if (AudioDelay.SelectedIndex < (AudioDelay.Items.Count - 1))
            {
                indDelay.BackColor = AudioMuteOn;
                indNoDelay.BackColor = AudioMuteOff;
            }
            else
            {
                indDelay.BackColor = AudioMuteOff;
                indNoDelay.BackColor = AudioMuteOn;
            }
        }

        /// <summary>
        /// Codes outside 0..2 leave all three panels unlit.
        /// </summary>
        private void SpeakerMuteVisual(int SpeakerMuteSelection)
        {
            if (0 == SpeakerMuteSelection)
            {
                indMuteNever.BackColor = MuteOn;
            }
            else
            {
                indMuteNever.BackColor = MuteOff;
            }

            if (1 == SpeakerMuteSelection)
            {
                indMutePhones.BackColor = MuteOn;
            }
            else
            {
                indMutePhones.BackColor = MuteOff;
            }

            if (2 == SpeakerMuteSelection)
            {
                indMuteAlways.BackColor = MuteOn;
            }
            else
            {
                indMuteAlways.BackColor = MuteOff;
            }
        }
        /// <summary>
        /// 0 lights BNC and 1 lights optical; any other value lights neither.
        /// </summary>
        private void MADIInputSelectionVisual(int MADIInputSelection)
        {
            if (0 == MADIInputSelection)
            {
                indInputMADIBNC.BackColor = MADIInputSelectionOn;
            }
            else
            {
                indInputMADIBNC.BackColor = MADIInputSelectionOff;
            }

            if (1 == MADIInputSelection)
            {
                indInputMADIOptical.BackColor = MADIInputSelectionOn;
            }
            else
            {
                indInputMADIOptical.BackColor = MADIInputSelectionOff;
            }
        }

        /// <summary>
        /// Reads the MeteringMode property rather than its argument; the setter stores the field
        /// before calling here, so both hold the same value.
        /// </summary>
        private void MeteringModeVisual(int meteringModeSelection)
        {
            // Mode 0 is PreFade
            if (0 == MeteringMode)
            {
                indMeterModePreFade.BackColor = MeteringModeOn;
            }
            else
            {
                indMeterModePreFade.BackColor = MeteringModeOff;
            }
            // Mode 1 is PostFade
            if (1 == MeteringMode)
            {
                indMeterModePostFade.BackColor = MeteringModeOn;
            }
            else
            {
                indMeterModePostFade.BackColor = MeteringModeOff;
            }
        }

        private void ChannelSelectModeVisual(int channelModeSelection)
        {
            // Unrecognized codes fall into the default branch and light Single, as code 0 does.
            switch (channelModeSelection)
            {
                case 0:
                default:
                    {
                        indSingleChannelSelect.BackColor = ChannelSelectMethodOnColor;
                        indMultipleChanSelect.BackColor = ChannelSelectMethodOffColor;
                        indQuickChanSelect.BackColor = ChannelSelectMethodOffColor;
                        break;
                    }
                case 1:
                    {
                        indSingleChannelSelect.BackColor = ChannelSelectMethodOffColor;
                        indMultipleChanSelect.BackColor = ChannelSelectMethodOnColor;
                        indQuickChanSelect.BackColor = ChannelSelectMethodOffColor;
                        break;
                    }
                case 2:
                    {
                        indSingleChannelSelect.BackColor = ChannelSelectMethodOffColor;
                        indMultipleChanSelect.BackColor = ChannelSelectMethodOffColor;
                        indQuickChanSelect.BackColor = ChannelSelectMethodOnColor;
                        break;
                    }
            }
        }

        private void OutputReclockVisual(int reclockSelection)
        {
            // 0 lights On and 1 lights Off; any other code is shown as On.
            switch (reclockSelection)
            {
                case 0:
                default:
                    {
                        indOpReclockOn.BackColor = ReclockOptionOnColor;
                        indOpReclockOff.BackColor = ReclockOptionOffColor;
                        break;
                    }
                case 1:
                    {
                        indOpReclockOn.BackColor = ReclockOptionOffColor;
                        indOpReclockOff.BackColor = ReclockOptionOnColor;
                        break;
                    }
            }
        }

        private void AnalogOutputVisual()
        {
            byte value = 0;
            // With neither volume mode selected, fixed line is forced on, so at least one option
            // is always lit and the code stays 0.
            if ((false == _OutputMasterVolumeControlled) && (false == _OutputChannelVolumeControlled))
            {
                _OutputFixedAndMute = true;
            }

            if ((true == _OutputMasterVolumeControlled) && (false == _OutputChannelVolumeControlled))
            {
                value = 1;
            }

            if ((false == _OutputMasterVolumeControlled) && (true == _OutputChannelVolumeControlled))
            {
                value = 2;
            }

            if ((true == _OutputMasterVolumeControlled) && (true == _OutputChannelVolumeControlled))
            {
                value = 3;
            }
            // The code depends only on the two volume flags; for example, master off and channel
            // on gives 2.
            AnalogOutput = Convert.ToByte(value);

            if (true == _OutputFixedAndMute)
            {
                indMasterVolumeControlled.BackColor = OutputOff;
                indChannelVolumeControlled.BackColor = OutputOff;
                indFixedLineAndMute.BackColor = OutputOn;
            }
            else
            {
                indFixedLineAndMute.BackColor = OutputOff;
            }

            if (true == _OutputChannelVolumeControlled)
            {
                indChannelVolumeControlled.BackColor = OutputOn;
            }
            else
            {
                indChannelVolumeControlled.BackColor = OutputOff;
            }

            if (true == _OutputMasterVolumeControlled)
            {
                indMasterVolumeControlled.BackColor = OutputOn;
            }
            else
            {
                indMasterVolumeControlled.BackColor = OutputOff;
            }
        }

        // Property for Screen saver
        public string[] ColScreenSaver()
        {
            // Builds the list once and caches it in _sAry: index 0 is Off, 1 to 115 hold 5 to 119
            // min, and 116 to 138 hold 2 to 24 hrs, 139 entries in all. AddRange copies the
            // elements, so the constructor's Reverse changes the control's list but not this
            // array.
            if (null == _sAry)
            {
                string[] retArray = new string[1 + 115 + 23];
                retArray[0] = "Off";

                for (int i = 0; i < 115; i++)
                {
                    // i = 0 gives "5 min" at index 1; i = 114 gives "119 min" at index 115.
                    retArray[i + 1] = Convert.ToString(i + 5) + " min";
                }

                for (int i = 0; i < 23; i++)
                {
                    // i = 0 gives "2 hrs" at index 116; i = 22 gives "24 hrs" at index 138.
                    retArray[i + 116] = Convert.ToString(i + 2) + " hrs";

                }
                _sAry = retArray;
            }
            return _sAry;
        }

        private void ScreenSaveTime_SelectedItemChanged(object sender, EventArgs e)
        {
            // Turns the selected index into minutes by arithmetic on the index, so index 10
            // becomes 15. The result only fills _ScreenSaver, which the ScreenSaver getter
            // replaces with GetScreenSaver's text-based value.
            int ix = ScreenSaveTime.SelectedIndex;

            if (ix > 4 && ix < 119)
            {
                ix += 5;
            }
            if (ix > 114)
            {
                ix = (ix - 114) * 60;
            }
            _ScreenSaver = ix;
        }

        private void LoadAudioDelayValues()
        {
            // Adds 170 ms down to 1 ms, then Off: 171 items, with index i holding 170 − i ms and
            // Off at index 170, which becomes the initial selection.
            for (int i = 170; i > 0; i--)
            {
                AudioDelay.Items.Add(Convert.ToString(i) + " ms");
            }
            AudioDelay.Items.Add("Off");
            AudioDelay.SelectedIndex = AudioDelay.Items.Count - 1;
        }

        private void LoadToneTrebleAndBassValues()
        {
            // Thirteen entries from 12 dB down to −12 dB in 2 dB steps; Count / 2 = 6 selects 0
            // dB. The tone properties work in half the dB figure, so −6 to 6.
            for (int i = 6; i >= -6; i--)
            {
                dmnUpDownToneBass.Items.Add(Convert.ToString(i * 2) + " dB");
                dmnUpDownToneTreble.Items.Add(Convert.ToString(i * 2) + " dB");
            }
            dmnUpDownToneBass.SelectedIndex = dmnUpDownToneBass.Items.Count / 2;
            dmnUpDownToneTreble.SelectedIndex = dmnUpDownToneTreble.Items.Count / 2;
        }

        #region Property Definitions
        public tsUnitConfig data
        {
            get
            {
                // For cases where the Options menu never gets loaded, make sure default entries are loaded into all menu items.
                if ((false == ctrl_loaded) && (false == options_loaded))
                {
                    // Defaults are applied only when the control was never shown and LoadOptions
                    // found no stored values; otherwise the controls already hold the values to
                    // report.
                    LoadOptionsDefaults();
                }
                // Writes the control state into _nvRam.UnitConfig before returning it, so reading
                // data also changes NvRam's config.
                LoadStructure();
                return _nvRam.UnitConfig;
            }
        }

        public tsNvRam NvRam
        {
            get { return _nvRam; }
            // Must be set before LoadOptions or the data getter is used.
            set { _nvRam = value; }
        }

        //========== Audio Levels ==========
        public int SpeakerMute
        {
            get { return _speakerMute; }
            set 
            {
                _speakerMute = value;
                // Every assignment repaints the mute indicators, so the field and the panels stay
                // in step.
                SpeakerMuteVisual(value);
            }
        }

        public int AnalogOutput
        {
            get
            {
                return _analogoutput;
            }
            set
            {
                // Plain storage: setting it alone changes neither the output flags nor the panels,
                // which is why LoadOptions follows it with setAnalogOutPut.
                _analogoutput = value;
            }
        }

        public int SpeakerHeadphones
        {
            get { return _SpeakerHeadphones; }
            set { _SpeakerHeadphones = value; }
        }

        public int MADIInputSelection
        {
            get { return _MADIInputSelection; }
            set
            {
                _MADIInputSelection = value;
                MADIInputSelectionVisual(value);
            }
        } 

        public int MeteringMode
        {
            get
            {
                return _meteringMode;
            }
            set
            {
                _meteringMode = value;
                MeteringModeVisual(value);
            }
        }

        public int ChannelSelectMode
        {
            get { return _ChannelSelectMode; }
            set 
            {
                _ChannelSelectMode = value;
                ChannelSelectModeVisual(value);
            }
        }

        public int OutputReclock
        {
            get { return _OutputReclock; }
            set
            {
                _OutputReclock = value;
                OutputReclockVisual(value);
            }
        }

        public int LeftBrightness
        {
            get
            {
                return (int)ScreenLeftBrightness.Value;
            }

            set
            {
                // Clamped to the NumericUpDown's 1..32 range, because assigning Value outside
                // Minimum..Maximum throws ArgumentOutOfRangeException; 0 becomes 1 and 40 becomes
                // 32.
                if (value < 1)
                    value = 1; 
                if (value > 32)
                    value = 32;

                ScreenLeftBrightness.Value = value;                
            }
        }

        public int RightBrightness
        {
            get
            {
                return (int)ScreenRightBrightness.Value;
            }

            set
            {
                // Same clamp as LeftBrightness.
                if (value < 1)
                    value = 1; 
                if (value > 32)
                    value = 32;
                
                ScreenRightBrightness.Value = value;
            }
        }

        public int ScreenSaver
        {
            get 
            {
                // Read back from the selected list text each time, so "3 hrs" gives 180.
                _ScreenSaver = GetScreenSaver();
                return _ScreenSaver;
            }
            set 
            {
                _ScreenSaver = value;
                // SetScreenSaver selects the matching list entry; the SelectedItemChanged handler
                // this triggers overwrites _ScreenSaver again.
                SetScreenSaver(value);
            }
        }

        public bool FnSelectPresetEnable
        {
            set
            {
                if (false == value)
                {
                    indFnSelectPresetEnable.BackColor = FnSelectPresetOff;
                }
                else
                {
                    indFnSelectPresetEnable.BackColor = FnSelectPresetOn;
                }
            }
            get
            {
                // Enabled means the indicator currently shows the On color; there is no separate
                // field for this flag.
                return indFnSelectPresetEnable.BackColor == FnSelectPresetOn;
            }
        }

        public bool FnChannelAssignEnable
        {
            set
            {
                if (false == value)
                {
                    indFnChannelAssignEnable.BackColor = FnChannelAssignOff;
                }
                else
                {
                    indFnChannelAssignEnable.BackColor = FnChannelAssignOn;
                }
            }
            get
            {
                return indFnChannelAssignEnable.BackColor == FnChannelAssignOn;
            }
        }

        public bool FnMenuSystemEnable
        {
            set
            {
                if (false == value)
                {
                    indFnMenuLock.BackColor = FnMenuOff;
                }
                else
                {
                    indFnMenuLock.BackColor = FnMenuOn;
                }
            }
            get
            {
                return indFnMenuLock.BackColor == FnMenuOn;
            }
        }

        public int Delay
        {
            get
            {
                // Parses the selected item: "45 ms" gives 45 and "Off" gives 0.
                string temp = (string)AudioDelay.Items[AudioDelay.SelectedIndex];
                temp = temp.Trim();
                temp = temp.Replace("ms", null);
                temp = temp.Trim();
                if (temp.Trim().ToUpper() == "OFF")
                {
                    temp = "0";
                }
                return Convert.ToInt32(temp);
            }
            set
            {
                // Values above 170 clamp to 170, and zero or negative values become 0, which
                // matches the Off item. The indicators are repainted here and again by the
                // SelectedItemChanged handler.
                if (value > 170)
                    value = 170;
                
                if (value <= 0)
                {
                    value = 0;
                    indDelay.BackColor = AudioMuteOff;
                    indNoDelay.BackColor = AudioMuteOn;
                }
                else
                {
                    indDelay.BackColor = AudioMuteOn;
                    indNoDelay.BackColor = AudioMuteOff;
                }
                
                // locate the delay value
                for (int i = AudioDelay.Items.Count - 1; i > -1; i--)
                {
                    // The scan runs from Off backwards and stops at the first match. Value 45
                    // matches "45 ms" at index 125. Every integer from 0 to 170 has an item, so a
                    // clamped value always finds one.
                    string temp = AudioDelay.Items[i].ToString().Trim();
                    temp = temp.Replace("ms", null);
                    temp = temp.Trim();
                    if (temp.ToUpper() == "OFF")
                    {
                        temp = "0";
                    }
                    if (value == Convert.ToInt32(temp))
                    {
                        AudioDelay.SelectedIndex = i;
                        return;
                    }
                }
            }
        }

        public int ToneBass
        {
            get
            {
                // Items read like "-4 dB"; the dB figure is halved, so "-4 dB" returns -2.
                string tempStr = (string)dmnUpDownToneBass.Items[dmnUpDownToneBass.SelectedIndex];

                tempStr = tempStr.Replace("dB", null);
                tempStr = tempStr.Trim();
                               
                return Convert.ToInt32(tempStr)/2;
            }
            set
            {
                string tempStr = string.Empty;

                // After clamping to -6..6, the item whose dB figure equals value × 2 is selected.
                // Index i holds 12 − 2i dB, so 3 selects "6 dB" at index 3.
                if (value > 6)
                    value = 6;
                if (value < -6)
                    value = -6;

                for (int i = 0; i < dmnUpDownToneBass.Items.Count; i++)
                {
                    tempStr = (string)dmnUpDownToneBass.Items[i];
                    tempStr = tempStr.Replace("dB", null);
                    tempStr = tempStr.Trim();

                    if (value * 2 == Convert.ToInt32(tempStr))
                    {
                        dmnUpDownToneBass.SelectedIndex = i;
                    }
                }
            }
        }

        public int ToneTreble
        {
            get
            {
                string tempStr = (string)dmnUpDownToneTreble.Items[dmnUpDownToneTreble.SelectedIndex];

                tempStr = tempStr.Replace("dB", null);
                tempStr = tempStr.Trim();
                
                return Convert.ToInt32(tempStr)/2;
            }
            set
            {
                string tempStr = string.Empty;

                // Same clamp and lookup as ToneBass.
                if (value > 6)
                    value = 6;
                if (value < -6)
                    value = -6;

                for (int i = 0; i < dmnUpDownToneTreble.Items.Count; i++)
                {
                    tempStr = (string)dmnUpDownToneTreble.Items[i];
                    tempStr = tempStr.Replace("dB", null);
                    tempStr = tempStr.Trim();

                    if (value * 2 == Convert.ToInt32(tempStr))
                    {
                        dmnUpDownToneTreble.SelectedIndex = i;
                    }
                }
            }
        }

        public teToneControlOptions ToneOption
        {
            get { return _ToneOption; }
            set 
            { 
            	_ToneOption = value;
                // Both tone properties repaint the whole tone group, since the low cut indicator
                // depends on ToneOption as well as LowCutOption.
                ToneControlVisuals();
            }
        }

        public teLowCutOptions LowCutOption
        {
            get { return _LowCutOption; }
            set 
            { 
            	_LowCutOption = value;
                ToneControlVisuals();
            }
        }
        #endregion

        // Neutralizes all tone controls by turning them gray
        private void ToneControlVisuals()
        {
            // With tone controls on, Flat is unlit, bass, treble and low cut are enabled, and low
            // cut is lit only when engaged. With them off, Flat is lit, the three controls are
            // disabled and low cut shows gray.
            if (teToneControlOptions.TC_ON == ToneOption)
            {
                indToneFlat.BackColor = ToneFlatOffColor;
                dmnUpDownToneBass.Enabled = true;
                dmnUpDownToneTreble.Enabled = true;
                btnLowCut.Enabled = true;

                if (teLowCutOptions.LOW_CUT_ENGAGED == LowCutOption)
                {
                    indLowCut.BackColor = LowCutOnColor;
                }
                else
                {
                    indLowCut.BackColor = LowCutOffColor;
                }
            }
            else
            {
                indToneFlat.BackColor = ToneFlatOnColor;
                indLowCut.BackColor = LowCutDisabledColor;
                dmnUpDownToneBass.Enabled = false;
                dmnUpDownToneTreble.Enabled = false;
                btnLowCut.Enabled = false;
            }
        }

        private void SetScreenSaver(int value)
        {
            // If nothing is selected yet, index 16 (8 hrs) is selected first, so showItem starts
            // from a valid index.
            if (-1 == ScreenSaveTime.SelectedIndex && ScreenSaveTime.Items.Count > 0)
            {
                ScreenSaveTime.SelectedIndex = 16;
            }

            int showItem = ScreenSaveTime.SelectedIndex;
            string tempStr = "Off";
            // Builds the text the target entry should have. Under 5 minutes is Off, 5 to 119 gives
            // "N min", and 120 or more gives whole hours with the remainder dropped, so 150 gives
            // "2 hrs". The index computed alongside assumes the unreversed order; the loop below
            // replaces it with the position of the matching text.
            if (value < 5)
            {
                showItem = 0;
            }
            else if (value >= 5 && value < 120)
            {
                showItem = value - 5;
                tempStr = Convert.ToString(value) + " min";
            }
            else if (value > 119)
            {
                showItem = Convert.ToInt32(119 + value / 60);
                tempStr = Convert.ToString(value / 60) + " hrs";
            }
            for (int i = 0; i < ScreenSaveTime.Items.Count; i++)
            {
                if (Convert.ToString(ScreenSaveTime.Items[i]) == tempStr)
                    showItem = i;
            }
            if (showItem >= 0)
            {
                ScreenSaveTime.SelectedIndex = showItem;
            }
        }

        public int GetScreenSaver()
        {
            int retScreenSaver = 0;
            // Index 0 of the reversed list is 24 hrs, returned directly as 1440 minutes.
            if (ScreenSaveTime.SelectedIndex == 0)
            {
                retScreenSaver = 60 * 24;
            }
            else
            {
                // Other entries are split on the space: "45 min" gives 45, "3 hrs" gives 180, and
                // "Off" has no second part and gives 0.
                string[] sFromList = ((string)ScreenSaveTime.Items[ScreenSaveTime.SelectedIndex]).Split(' ');

                if (sFromList.Length > 1)
                {
                    if (sFromList[1] == "min")
                        retScreenSaver = Convert.ToInt32(sFromList[0]);
                    if (sFromList[1] == "hrs")
                        retScreenSaver = Convert.ToInt32(sFromList[0]) * 60;
                }
                else
                {
                    retScreenSaver = 0;
                }
            }

            return retScreenSaver;
        }

        
        #region Workspace buttons
        //=============================================

        private void btFnSelectPresetEnable_Click(object sender, EventArgs e)
        {
            // Toggles by reading the indicator color, the only place this flag is held.
            if (true == FnSelectPresetEnable)
            {
                FnSelectPresetEnable = false;
            }
            else
            {
                FnSelectPresetEnable = true;
            }
        }

        private void btnFnChannelAssignEnable_Click(object sender, EventArgs e)
        {
            if (true == FnChannelAssignEnable)
            {
                FnChannelAssignEnable = false;
            }
            else
            {
                FnChannelAssignEnable = true;
            }
        }

        // Input Selection
        private void btnInputMADIBNC_Click(object sender, EventArgs e)
        {
            MADIInputSelection = 0; // MADI BNC Input connection
        }

        private void btnInputMADIOptical_Click(object sender, EventArgs e)
        {
            MADIInputSelection = 1; // MADI Optical Input connection
        }

        // Metering Mode
        private void btnMeterModePreFade_Click(object sender, EventArgs e)
        {
            MeteringMode = 0; // Mode 0 is PreFade
        }

        private void btnMeterModePostFade_Click(object sender, EventArgs e)
        {
            MeteringMode = 1; // Mode 1 is PostFade
        }

        // Tone Options Speaker
        private void btnToneFlat_Click(object sender, EventArgs e)
        {
            // Flat toggles the tone option. Bass, treble and low cut keep their values while
            // disabled, so turning tone back on restores them as they were.
            if (teToneControlOptions.TC_ON == ToneOption)
            {
                ToneOption = teToneControlOptions.TC_OFF;
            }
            else
            {
                ToneOption = teToneControlOptions.TC_ON;
            }
            ToneControlVisuals();
        }

        private void btnLowCut_Click(object sender, EventArgs e)
        {
            // The enum value that converts to byte 0 counts as disengaged and switches to
            // LOW_CUT_ENGAGED; any other value switches to NO_LOW_CUT.
            if (0 == Convert.ToByte(LowCutOption))
            {
                LowCutOption = teLowCutOptions.LOW_CUT_ENGAGED;
            }
            else
            {
                LowCutOption = teLowCutOptions.NO_LOW_CUT;
            }
            ToneControlVisuals();
        }

        // Channel Select
        private void btnSingleChanSelect_Click(object sender, EventArgs e)
        {
            // Each channel-select button writes its code through ChannelSelectMode, whose setter
            // repaints all three indicators.
            ChannelSelectMode = 0; // Single
        }

        private void btnMultipleChanSelect_Click(object sender, EventArgs e)
        {
            ChannelSelectMode = 1; // Multiple
        }

        private void btnQuickChanSelect_Click(object sender, EventArgs e)
        {
            ChannelSelectMode = 2; // Quick
        }

        private void btnOpReclockOn_Click(object sender, EventArgs e)
        {
            // On is code 0 and Off is code 1, matching OutputReclockVisual.
            OutputReclock = 0; 
        }

        private void btnOpReclockOff_Click(object sender, EventArgs e)
        {
            OutputReclock = 1; 
        }
        #endregion

    }
}
