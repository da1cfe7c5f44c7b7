using System;
using System.Text;
using System.Windows.Forms;
using MADIe;
using MADIe.Controls;
using Xunit;

/// <summary>
/// The settings tabs' controls, through the paths that MainForm loads and reads them by.
/// </summary>
public class SettingsControlsTests
{
    static tsPreset SetPreset()
    {
        tsPreset p = tsPreset.Create();
        Encoding.ASCII.GetBytes("Front of house").CopyTo(p.Name, 0);
        for (int s = 0; s < NvRamConstants.NUM_MONITOR_SLOTS; s++)
        {
            p.MonitorSlot[s].Channel = (byte)(63 - s * 3);
            p.MonitorSlot[s].Output = (byte)(1 + s % 3);
            p.MonitorSlot[s].Trim = (sbyte)(12 - s * 7 - (s == 7 ? 4 : 0));
            p.MonitorSlot[s].Lock = (byte)(s % 2);
        }
        return p;
    }

    static tsNvRam NvRamWith(int index, tsPreset preset)
    {
        tsNvRam nv = new nvClass().nvRam;
        nv.Preset[index] = preset;
        return nv;
    }

    [Fact]
    public void PresetComesBackOutUnchanged()
    {
        // the record held before differs in every field, so what comes out is what the screen holds
        tsPreset other = tsPreset.Create();
        Encoding.ASCII.GetBytes("Other").CopyTo(other.Name, 0);
        for (int s = 0; s < NvRamConstants.NUM_MONITOR_SLOTS; s++)
            other.MonitorSlot[s] = new tsMonitorSlot { Channel = (byte)s, Output = (byte)(3 - s % 3), Trim = (sbyte)(s + 1), Lock = (byte)(1 - s % 2) };
        PresetSetup ps = new PresetSetup { Tag = "3" };
        ps.NvRam = NvRamWith(2, other);
        ps.LoadControls(SetPreset());

        tsPreset back = ps.data;
        Assert.True(SetPreset().Equals(back));
        Assert.Equal((sbyte)teChannelTrimLimits.MUTE_TRIM_LEVEL, back.MonitorSlot[7].Trim);
        Assert.True(ps.hasValidlabels);
    }

    [Fact]
    public void EmptyPresetGetsItsDefaults()
    {
        PresetSetup ps = new PresetSetup { Tag = "4" };
        ps.NvRam = new nvClass().nvRam;

        tsPreset back = ps.data;
        Assert.Equal("Default 3", Encoding.ASCII.GetString(back.Name).TrimEnd('\0'));
        Assert.Equal(16, back.MonitorSlot[0].Channel);
        Assert.Equal(23, back.MonitorSlot[7].Channel);
        Assert.Equal((byte)teOutputAssignments.SPEAKER_ICON_BOTH, back.MonitorSlot[3].Output);
    }

    [Fact]
    public void ChannelNamesComeBackOutUnchanged()
    {
        tsUnitConfig uc = new nvClass().nvRam.UnitConfig;
        uc.ChannelName = new byte[1536];
        for (int ch = 0; ch < 64; ch++)
        {
            Encoding.ASCII.GetBytes("Top " + ch).CopyTo(uc.ChannelName, 24 * ch);
            Encoding.ASCII.GetBytes(ch % 5 == 0 ? "" : "Bottom" + ch % 10).CopyTo(uc.ChannelName, 24 * ch + 12);
        }
        MADIe64ChannelBar bar = new MADIe64ChannelBar();
        bar.LoadChannelBar(uc);
        Assert.Equal(uc.ChannelName, bar.PairNames());
    }

    [Fact]
    public void OptionsComeBackOutUnchanged()
    {
        tsNvRam nv = new nvClass().nvRam;
        nv.UnitConfig.ChannelName = new byte[1536];
        nv.UnitConfig.SpeakerMute = 2;
        nv.UnitConfig.InputSelect = 1;
        nv.UnitConfig.MeterConfig.MeteringPoint = 1;
        nv.UnitConfig.ChannelSelectMode = 2;
        nv.UnitConfig.OutputReclock = 0;
        nv.UnitConfig.AudioDelay = 100;
        nv.UnitConfig.AnalogOutput = 1;
        nv.UnitConfig.LeftScreenBrightness = 5;
        nv.UnitConfig.RightScreenBrightness = 30;
        nv.UnitConfig.ScreenSaverTime = 120;
        nv.UnitConfig.TcOptions = 1;
        nv.UnitConfig.TcBass = -4;
        nv.UnitConfig.TcTreble = 6;
        nv.UnitConfig.TcLowCut = 1;
        nv.UnitConfig.LockoutFlags = 5;
        byte[] expected = nvBytes.StructToBytes(nv);

        OptionsMADIe options = new OptionsMADIe();
        options.NvRam = nv;
        options.LoadOptions();
        using (Form form = new Form())
        {
            // the Options tab is first shown after the settings are loaded
            form.Controls.Add(options);
            form.Show();
            Application.DoEvents();
            // what comes out is what the panel holds, not the record that it is handed
            tsNvRam other = new nvClass().nvRam;
            other.UnitConfig.ChannelName = new byte[1536];
            other.UnitConfig.OutputReclock = 1;
            options.NvRam = other;
            other.UnitConfig = options.data;
            Assert.Equal(expected, nvBytes.StructToBytes(other));
        }
    }

    [Fact]
    public void MeterSettingsTakeTheUsersChoicesWithinTheirRules()
    {
        // a config that was never set gives the AES defaults
        LevelMeters fresh = new LevelMeters();
        fresh.LoadLevelMeters(new tsMeterConfig());
        Assert.Equal((byte)teMeterScales.MTR_SCALE_AES, fresh.data.Scale);
        Assert.Equal(23, fresh.data.TopColorIndx);

        LevelMeters lm = new LevelMeters();
        lm.LoadLevelMeters(new tsMeterConfig
        {
            Scale = (byte)teMeterScales.MTR_SCALE_DIN, FloatBallistic = 1, BarBallistic = 0, TopMidLimit = -2, BotMidLimit = -20,
            TopColorIndx = 22, MidColorIndx = 18, BottomColorIndx = 12, MeteringPoint = 1
        });
        // the float ballistic picked equal to the bar's moves the bar to Peak
        ((ComboBox)lm.Controls.Find("selMeterFloat", true)[0]).SelectedIndex = 0;
        // a top limit picked below the bottom one stops at the bottom one
        ((DomainUpDown)lm.Controls.Find("udTopMidLimit", true)[0]).SelectedIndex = 16 + 30;
        tsMeterConfig cfg = lm.data;
        Assert.Equal(new[] { 0, 3, -20, -20 }, new int[] { cfg.FloatBallistic, cfg.BarBallistic, cfg.TopMidLimit, cfg.BotMidLimit });
        Assert.Equal((byte)teMeterScales.MTR_SCALE_DIN, cfg.Scale);
    }

    [Fact]
    public void NamesTakeOnlyWhatTheUnitAndAFileNameCanHold()
    {
        // a channel name line: up to 8 printable ASCII characters
        PairLabel pair = new PairLabel { InputText1 = "Kick In", InputText2 = "Snare" };
        Assert.True(pair.isTextValid);
        pair.InputText2 = "Caf\u00e9";
        Assert.False(pair.isTextValid);
        // shown without ReadOnly set, a pair offers its boxes, with no label in front of them
        using (Form form = new Form())
        {
            form.Controls.Add(pair);
            form.Show();
            Assert.True(pair.Controls.Find("txtInput1Label", false)[0].Visible);
            Assert.False(pair.Controls.Find("Input1Label", false)[0].Visible);
        }

        // a settings file name on a flash drive: none of the characters a Windows file name can't hold
        using (MADIe.Dialogs.USBFileName dialog = new MADIe.Dialogs.USBFileName(false))
        {
            Control save = dialog.Controls.Find("btnEnter", true)[0];
            dialog.FileNameText = "Show 1/2";
            Assert.False(save.Enabled);
            dialog.FileNameText = "Sunday show";
            Assert.True(save.Enabled);
        }
    }
}
