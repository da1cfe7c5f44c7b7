using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using MADIe;
using Xunit;

/// <summary>
/// xUnit runs the tests of one collection one after another, so no two of these programs run at
/// once.
/// </summary>
[Collection("units")]
public class ProgramStartTests
{
    /// <summary>
    /// The Default and Custom facility files differ only in the kind between the fixed prefix and
    /// the versioned suffix.
    /// </summary>
    static string FacilityFile(string kind)
    {
        return Path.Combine(SettingsFiles.FacilityConfigPath, "MADIe_" + kind + "_Facility_Settings_V03.01.wmfs");
    }

    [Fact]
    public void ProgramStartsWithEveryTabAndCloses()
    {
        using (ProgramUnderTest program = new ProgramUnderTest())
        {
            Assert.True(program.Form.Visible);
            TabControl tabs = program.Find<TabControl>("tabControl");
            // the Programming tab shows only with the -p switch
            Assert.Equal(new[] { "Channels", "Preset 1", "Preset 2", "Preset 3", "Preset 4", "Preset 5", "Preset 6", "Preset 7", "Preset 8",
                "Current", "Facility", "Options", "Ethernet", "USB" }, tabs.TabPages.Cast<TabPage>().Select(t => t.Text).ToArray());
        }
    }

    [Fact]
    public void DiscoveryListsEachStandInUnitOnce()
    {
        using (ProgramUnderTest program = new ProgramUnderTest())
        {
            ListView units = program.Find<ListView>("UnitsView");
            // This waits up to PumpUntil's default of ten seconds for both units to appear. It
            // then refreshes and pumps for 3.5 seconds, so that units found again after the
            // refresh are listed by then.
            Assert.True(program.PumpUntil(() => units.Items.Count >= 2));
            program.Call("DoUnitsListRefresh");
            program.Pump(3500);

            // The IPs are sorted so that the order of discovery does not matter. Exactly two
            // entries means that neither unit was listed twice.
            string[] ips = units.Items.Cast<ListViewItem>().Select(i => i.SubItems[0].Text).OrderBy(ip => ip).ToArray();
            Assert.Equal(new[] { StandInUnits.Unit, StandInUnits.BootloaderUnit }, ips);
            ListViewItem unit = units.Items.Cast<ListViewItem>().Single(i => i.Text == StandInUnits.Unit);
            Assert.Equal(new[] { "127.0.0.2", "MADIe 2", "02-00-00-00-00-02", "AMP1-MADIe", "255.0.0.0", "" },
                unit.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text).ToArray());
        }
    }

    [Fact]
    public void MissingFacilityConfigurationIsRecreatedAndACustomOneIsRead()
    {
        // Removing every file makes the program start without any facility configuration.
        Directory.CreateDirectory(SettingsFiles.FacilityConfigPath);
        foreach (string file in Directory.GetFiles(SettingsFiles.FacilityConfigPath))
            File.Delete(file);
        using (ProgramUnderTest program = new ProgramUnderTest())
        {
            Assert.Contains(program.Messages, m => m.Contains("Default settings have been recreated"));
            Assert.True(File.Exists(FacilityFile("Default")));
            Assert.True(File.Exists(FacilityFile("Custom")));
        }

        tsUserSettings custom = new nvClass(new SettingsFiles().Open(FacilityFile("Custom")).Data).UserSettingsData;
        Encoding.ASCII.GetBytes("Stage mix").CopyTo(custom.Preset[4].Name, 0);
        byte[] data = nvBytes.StructToBytes(custom);
        new SettingsFiles().Save(FacilityFile("Custom"), data.Concat(new byte[1]).ToArray());
        using (ProgramUnderTest program = new ProgramUnderTest())
        {
            // At the second start both files exist, so no message about the facility configuration
            // is expected.
            Assert.DoesNotContain(program.Messages, m => m.Contains("facility configuration"));
            tsPreset preset4 = ((PresetSetup)program.Field("presetSetup4")).data;
            Assert.Equal("Stage mix", Encoding.ASCII.GetString(preset4.Name).TrimEnd('\0'));
        }
    }

    [Fact]
    public void LoggingGoesOnWhenTheLogFileCannotBeOpened()
    {
        LogFile log = new LogFile(null);
        string file = log.FileName();
        // A directory at the log file's path makes opening that file fail.
        Directory.CreateDirectory(file);
        Thread writer = new Thread(() => log.WriteToLog(" - line")) { IsBackground = true };
        writer.Start();
        // The write runs on a background thread with a ten-second join, so a hang fails the test
        // instead of blocking the run. The directory is deleted before the assertion, so it is
        // removed even when the test fails.
        bool returned = writer.Join(10000);
        Directory.Delete(file);
        Assert.True(returned);
    }
}
