using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MADIe;
using Xunit;

/// <summary>
/// Firmware jobs: the Programming tab (the program started with -p) and the unit update,
/// against the stand-in units.
/// </summary>
[Collection("units")]
public class ProgrammingTests
{
    public ProgrammingTests()
    {
        ProgramUnderTest.CreateProgramFolders();
    }

    /// <summary>Shows the Programming tab, as the -p switch leaves it, and selects a unit.</summary>
    static void SelectWithProgrammingTab(ProgramUnderTest program, string ip, bool select = true)
    {
        TabControl tabs = program.Find<TabControl>("tabControl");
        TabPage programming = (TabPage)program.Field("tabProgramming");
        if (!tabs.TabPages.Contains(programming))
            tabs.TabPages.Add(programming);
        tabs.SelectedTab = tabs.TabPages.Cast<TabPage>().Single(t => t.Text == "Ethernet");
        ListView units = program.Find<ListView>("UnitsView");
        Assert.True(program.PumpUntil(() => units.Items.Cast<ListViewItem>().Any(i => i.Text == ip)));
        units.Items.Cast<ListViewItem>().Single(i => i.Text == ip).Selected = select;
        program.Pump(200);
    }

    static byte[] WriteProgrammingFile(string name, int length, string tag = "")
    {
        byte[] data = new byte[length];
        new Random(name.Length).NextBytes(data);
        System.Text.Encoding.ASCII.GetBytes(tag).CopyTo(data, 0);
        Directory.CreateDirectory(SettingsFiles.ProgrammingPath);
        new SettingsFiles().Save(Path.Combine(SettingsFiles.ProgrammingPath, name), data);
        return data;
    }

    [Fact]
    public void RegionIsProgrammedFromItsFileVerifiedAndReadBackIntoAFile()
    {
        foreach (string old in Directory.GetFiles(SettingsFiles.ProgrammingPath, "848240_*"))
            File.Delete(old);
        byte[] image = WriteProgrammingFile("848240_MAIN_FPGA_V03.01.woh", 16384);
        using (ProgramUnderTest program = new ProgramUnderTest())
        {
            SelectWithProgrammingTab(program, StandInUnits.Unit);
            program.Click("btnProgramMain");
            Assert.Equal("The flash programming operation succeeded.", program.Messages.Last());

            // the reset that ends programming leaves the unit to be selected again
            SelectWithProgrammingTab(program, StandInUnits.Unit);
            program.Click("btnReadMainFPGA");
            Assert.Equal("The flash read completed successfully.", program.Messages.Last());
            // the file is named by the unit's version and holds the whole region
            string read = Path.Combine(SettingsFiles.ProgrammingPath, "848240_MAIN_FPGA_V03.00.woh");
            byte[] flash = new SettingsFiles().Open(read).Data;
            Assert.Equal((int)Constants.MainFPGADataLength, flash.Length);
            Assert.Equal(image, flash.Take(image.Length).ToArray());
            Assert.All(flash.Skip(image.Length), b => Assert.Equal(0xFF, b));
            File.Delete(read);

            // the PIC region is read in the bootloader, and the unit is put back in operate mode
            SelectWithProgrammingTab(program, StandInUnits.Unit);
            program.Click("btnReadBLPICFlash");
            Assert.Equal("The flash read completed successfully.", program.Messages.Last());
            string pic = Path.Combine(SettingsFiles.ProgrammingPath, "848239_PIC_MAIN_V03.06.woh");
            Assert.Equal(393216, new SettingsFiles().Open(pic).Data.Length);
            File.Delete(pic);
            // the program's link is released, since the unit answers one client at a time
            SelectWithProgrammingTab(program, StandInUnits.Unit, false);
            UnitCommands uc = StandInUnits.Connect(StandInUnits.Unit);
            Assert.Equal(new byte[] { 0 }, uc.UnitSend(UnitCommands.teTcpCommands.TCP_PIC_IS_IN_BL_MODE));
            uc.CloseTcp();
        }
        }

    /// <summary>
    /// The four programming files at the versions given, each image beginning with the unit
    /// stand-in's version tag (the installer's after its BL-INSTALLER tag).
    /// </summary>
    static void WriteProgrammingFiles(string grpx, string main, string pic, string installer)
    {
        foreach (string old in Directory.GetFiles(SettingsFiles.ProgrammingPath, "*.woh"))
            File.Delete(old);
        WriteProgrammingFile("848241_GRPX_FPGA_V" + grpx + ".woh", 12288, "VERSION:" + grpx);
        WriteProgrammingFile("848240_MAIN_FPGA_V" + main + ".woh", 16384, "VERSION:" + main);
        WriteProgrammingFile("848239_PIC_MAIN_V" + pic + ".woh", 8192, "VERSION:" + pic);
        WriteProgrammingFile("848252_PIC_BL_INSTALLER_V" + installer + ".woh", 4096, "BL-INSTALLER VERSION:" + installer);
    }

    static void Update(ProgramUnderTest program, string ip)
    {
        SelectWithProgrammingTab(program, ip);
        program.Click("UnitsUpdate");
    }

    /// <summary>The unit's application, main FPGA, graphics FPGA and bootloader versions, as the program shows them.</summary>
    static string Versions(string ip)
    {
        UnitCommands uc = StandInUnits.Connect(ip);
        dispTcpVersionInfo v = new nvClass(uc.UnitSend(UnitCommands.teTcpCommands.TCP_GET_VERSION_INFO)).dispTcpVersionInfoData();
        uc.CloseTcp();
        return string.Join(" ", v.ApplicationVersionMsb + "." + v.ApplicationVersionLsb, v.MainFpgaVersionMsb + "." + v.MainFpgaVersionLsb,
            v.GraphicsFpgaVersionMsb + "." + v.GraphicsFpgaVersionLsb, v.BootloaderVersionMsb + "." + v.BootloaderVersionLsb);
    }

    [Fact]
    public void UpdateWritesWhatIsOutdatedInOrderAndTheUnitRunsWhatWasWritten()
    {
        WriteProgrammingFiles("03.00", "03.00", "03.06", "03.01");
        System.Diagnostics.Process unit = StandInUnits.Start("127.0.0.10 --app 03.05 --bl 02.00 --main 02.09 --grpx 02.00");
        try
        {
            using (ProgramUnderTest program = new ProgramUnderTest())
            {
                Update(program, "127.0.0.10");
                Assert.Equal("The unit update was successful.", program.Messages.Last());
                // bootloader installer, application, graphics FPGA, main FPGA, as the log records the writes
                string log = File.ReadAllText(((LogFile)program.Field("Logging")).FileName());
                string[] writes = log.Substring(log.LastIndexOf("Updating selected unit")).Split('\n')
                    .Where(l => l.Contains(" - Writing ")).Select(l => l.Substring(l.IndexOf(" - Writing ") + 11).Trim()).ToArray();
                Assert.Equal(new[] { "PIC Bootloader Installer", "PIC Flash", "Graphics Flash", "Main FPGA Flash" }, writes);

                // the unit came back running the versions written, so a second update has nothing to do
                SelectWithProgrammingTab(program, "127.0.0.10", false);
                Assert.Equal("03.06 03.00 03.00 03.01", Versions("127.0.0.10"));
                Update(program, "127.0.0.10");
                Assert.Equal("The software in this unit is already current.", program.Messages.Last());
            }
        }
        finally
        {
            unit.Kill();
        }
    }

    [Fact]
    public void UpdateReportsAMissingProgrammingFile()
    {
        WriteProgrammingFiles("03.00", "03.00", "03.06", "03.01");
        using (ProgramUnderTest program = new ProgramUnderTest())
        {
            File.Delete(Path.Combine(SettingsFiles.ProgrammingPath, "848239_PIC_MAIN_V03.06.woh"));
            Update(program, StandInUnits.Unit);
            Assert.StartsWith("The unit update cannot be performed because a programming file is missing.", program.Messages.Last());
        }
    }

    [Fact]
    public void BulkProgrammingProgramsWhatIsOutdatedInTheChosenUnitsAndLeavesTheOthers()
    {
        // the application file is newer than every unit's, so a unit that is programmed shows it
        WriteProgrammingFiles("03.00", "03.00", "03.07", "03.01");
        string[] chosen = { "127.0.0.11", "127.0.0.12" };
        System.Diagnostics.Process empty = StandInUnits.Start("127.0.0.11 --bootloader");
        System.Diagnostics.Process outdated = StandInUnits.Start("127.0.0.12");
        try
        {
            using (ProgramUnderTest program = new ProgramUnderTest())
            {
                program.OnModeless = form =>
                {
                    MADIe.Dialogs.BulkProgramming bulk = form as MADIe.Dialogs.BulkProgramming;
                    if (bulk == null)
                        return;
                    foreach (DataGridViewRow row in bulk.dgvBulkItems.Rows)
                        row.Cells["ProgramCol"].Value = chosen.Contains((string)row.Cells["IpCol"].Value);
                    ((Button)bulk.Controls.Find("btnStart", true).Single()).PerformClick();
                };
                SelectWithProgrammingTab(program, chosen[0], false);
                SelectWithProgrammingTab(program, chosen[1], false);
                program.Click("btnBulkProgramming");
                Assert.DoesNotContain(program.Messages, m => m.Contains("missing its main program"));
                Assert.Equal("All units programmed successfully.", program.Messages.Last());

                Assert.Equal("03.07 03.00 03.00 03.01", Versions(chosen[0]));
                Assert.Equal("03.07 03.00 03.00 03.01", Versions(chosen[1]));
                // in a unit whose FPGAs were current, only the application was written
                UnitCommands uc = StandInUnits.Connect(chosen[1]);
                Assert.All(uc.UnitSendReadRequest(chosen[1], UnitCommands.teTcpCommands.TCP_READ_MAIN_FPGA_FLASH, 16, 0), b => Assert.Equal(0xFF, b));
                uc.CloseTcp();
                // the units left out are untouched
                Assert.Equal("03.06 03.00 03.00 03.01", Versions(StandInUnits.Unit));
                Assert.Equal("00.00 03.00 03.00 03.01", Versions(StandInUnits.BootloaderUnit));
            }
        }
        finally
        {
            empty.Kill();
            outdated.Kill();
        }
    }
}
