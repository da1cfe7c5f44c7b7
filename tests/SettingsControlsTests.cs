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
        PresetSetup ps = new PresetSetup { Tag = "3" };
        ps.NvRam = NvRamWith(2, SetPreset());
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
        Assert.Equal(new[] { "Top 21", "Bottom1" }, Utils.GetPairName(21, uc));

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
        nv.UnitConfig = options.data;
        Assert.Equal(expected, nvBytes.StructToBytes(nv));
    }

    [Fact]
    public void MeterSettingsComeBackOutUnchangedForEveryScale()
    {
        for (byte scale = 0; scale < (byte)teMeterScales.NUM_MTR_SCALES; scale++)
        {
            byte floatBallistic = (byte)(scale % (byte)teMeterBallistics.NUM_MTR_BALLS);
            tsMeterConfig cfg = new tsMeterConfig
            {
                Scale = scale, FloatBallistic = floatBallistic, BarBallistic = (byte)(floatBallistic == 3 ? 0 : 3),
                Reference = (sbyte)(scale == 0 ? 0 : -12), TopMidLimit = -2, BotMidLimit = -20,
                TopColorIndx = 22, MidColorIndx = 18, BottomColorIndx = 12, MeteringPoint = 1
            };
            LevelMeters lm = new LevelMeters();
            lm.LoadLevelMeters(cfg);
            Assert.Equal(cfg, lm.data);
        }

        // a config that was never set gives the AES defaults
        LevelMeters fresh = new LevelMeters();
        fresh.LoadLevelMeters(new tsMeterConfig());
        Assert.Equal((byte)teMeterScales.MTR_SCALE_AES, fresh.data.Scale);
        Assert.Equal(23, fresh.data.TopColorIndx);
    }

    [Fact]
    public void ValidationAcceptsAndRefusesWhatItShould()
    {
        InputValidation iv = new InputValidation();
        TextBox line = new TextBox { MaxLength = 8 };
        Func<string, bool> label = text => { line.Text = text; return iv.PairLabelValidate(line); };
        Assert.True(label("Kick In"));
        Assert.True(label("Snare\0\0\0"));
        Assert.False(label("Overheads"));
        Assert.False(label("Caf\u00e9"));
        Assert.False(label("Tab\there"));

        TextBox file = new TextBox { MaxLength = 20 };
        Func<string, bool> fileName = text => { file.Text = text; return iv.FileNameValidate(file); };
        Assert.True(fileName("Sunday show"));
        Assert.False(fileName("Show 1/2"));
        Assert.False(fileName("Show: late"));
    }
}
