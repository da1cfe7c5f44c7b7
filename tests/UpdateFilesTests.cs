/*
 * Tests update checking and the naming and lookup of programming files. Each test first clears or
 * seeds files under SettingsFiles.ProgrammingPath and ResourcePath. The Check for Updates and
 * manual tests then drive ProgramUnderTest by clicking named controls and reading its last
 * message. Site is the folder that update checks fetch from. The first test renames a file there
 * and restores it in a finally block. The "units" collection keeps xUnit from running these tests
 * in parallel with others in it, since they share the same folders.
 */
using System;
using System.IO;
using System.Linq;
using MADIe;
using Xunit;

/// <summary>
/// Check for Updates against the stand-in FTP site (stubs/FtpSite, started by .ci/run, with
/// ralvoria.com pointed at 127.0.0.1), and the rules of programming-file naming and lookup that
/// the updates rest on.
/// </summary>
[Collection("units")]
public class UpdateFilesTests
{
    /// <summary>
    /// xUnit builds a new instance for each test, so the folders exist before every test deletes or
    /// writes files in them.
    /// </summary>
    public UpdateFilesTests()
    {
        ProgramUnderTest.CreateProgramFolders();
    }

    /// <summary>
    /// Climbs four folders from the test binaries' directory to the site folder, whose files are
    /// compared byte for byte and renamed below.
    /// </summary>
    static readonly string Site = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../stubs/FtpSite/site/ProdUpdate/AMP1-MADIe"));

    [Fact]
    public void CheckForUpdatesFetchesNewerFilesThenFindsAllCurrentAndReportsANewerManager()
    {
        using (ProgramUnderTest program = new ProgramUnderTest())
        {
            // With both folders emptied, the only local file is the V03.05 main PIC file, so the
            // check must replace it and download everything else.
            foreach (string file in Directory.GetFiles(SettingsFiles.ProgrammingPath).Concat(Directory.GetFiles(SettingsFiles.ResourcePath)))
                File.Delete(file);
            // an older programming file is replaced
            new SettingsFiles().Save(Path.Combine(SettingsFiles.ProgrammingPath, "848239_PIC_MAIN_V03.05.woh"), new byte[16]);

            program.Click("ProgrammingCheckUpdates");
            Assert.Equal("The file update process completed successfully.", program.Messages.Last());
            // Exactly four names are expected, so the V03.05 file must be gone after its V03.06
            // replacement arrives.
            Assert.Equal(new[] { "848239_PIC_MAIN_V03.06.woh", "848240_MAIN_FPGA_V03.00.woh", "848241_GRPX_FPGA_V03.00.woh", "848252_PIC_BL_INSTALLER_V03.01.woh" },
                Directory.GetFiles(SettingsFiles.ProgrammingPath).Select(Path.GetFileName).OrderBy(f => f).ToArray());
            // Matching bytes show the content was copied, not just a file created under the right
            // name.
            Assert.Equal(File.ReadAllBytes(Path.Combine(Site, "848239_PIC_MAIN_V03.06.woh")), File.ReadAllBytes(Path.Combine(SettingsFiles.ProgrammingPath, "848239_PIC_MAIN_V03.06.woh")));
            Assert.True(File.Exists(Path.Combine(SettingsFiles.ResourcePath, "AMP1-MADIe_MANUAL_V03.06.pdf")));

            // Nothing on the site is newer now, so a second check reports all files current.
            program.Click("ProgrammingCheckUpdates");
            Assert.Equal("All files are current.", program.Messages.Last());

            // Renaming the version file makes the site advertise manager version 03.07. The
            // finally block restores it even when the assertion fails, so later runs see 03.06
            // again.
            File.Move(Path.Combine(Site, "MADIe_Manager_Version_V03.06.txt"), Path.Combine(Site, "MADIe_Manager_Version_V03.07.txt"));
            try
            {
                program.Click("ProgrammingCheckUpdates");
                Assert.StartsWith("There is a newer version of this application available", program.Messages.Last());
            }
            finally
            {
                File.Move(Path.Combine(Site, "MADIe_Manager_Version_V03.07.txt"), Path.Combine(Site, "MADIe_Manager_Version_V03.06.txt"));
            }
        }
    }

    [Fact]
    public void ProgrammingFilesAreNamedByPartAndVersionAndTheHighestVersionIsFound()
    {
        foreach (string file in Directory.GetFiles(SettingsFiles.ProgrammingPath))
            File.Delete(file);
        foreach (string name in new[] { "848240_MAIN_FPGA_V02.10.woh", "848240_MAIN_FPGA_V03.01.woh", "848239_PIC_MAIN_V03.06.woh" })
            File.WriteAllBytes(Path.Combine(SettingsFiles.ProgrammingPath, name), new byte[1]);

        SettingsFiles files = new SettingsFiles();
        // Of the two main FPGA files, 03.01 beats 02.10, and the graphics FPGA has no file, which
        // yields "00.00".
        Assert.Equal("03.01", files.ProgrammingFileVersion(SettingsFiles.fileTypes.MainFPGA));
        Assert.Equal("00.00", files.ProgrammingFileVersion(SettingsFiles.fileTypes.GraphicsFPGA));
        Assert.Equal("848240_MAIN_FPGA_V03.01.woh", files.getLocalProgrammingFileName(SettingsFiles.fileTypes.MainFPGA));
        Assert.Equal("848240", files.FilePartnumber("848240_MAIN_FPGA_V03.01.woh"));
        // The version is read from the _Vxx.yy part of any name. In "VX3.06" the X is not a digit,
        // so "00.00" comes back.
        Assert.Equal("03.06", files.ProgrammingFileVersion("AMP1-MADIe_MANUAL_V03.06.pdf"));
        Assert.Equal("00.00", files.ProgrammingFileVersion("MADIe_Manager_Version_VX3.06.txt"));

        // a unit's versions name the file that reading its flash saves
        dispTcpVersionInfo unit = new dispTcpVersionInfo { GraphicsFpgaVersionMsb = "03", GraphicsFpgaVersionLsb = "02" };
        // MSB "03" and LSB "02" form V03.02, which goes after the graphics part number and prefix.
        Assert.Equal("848241_GRPX_FPGA_V03.02.woh", new SettingsFiles(unit).getProgrammingFileName(SettingsFiles.fileTypes.GraphicsFPGA));
        // These one-byte files are removed so later tests do not find them.
        foreach (string file in Directory.GetFiles(SettingsFiles.ProgrammingPath))
            File.Delete(file);
    }

    [Fact]
    public void ManualOpensInTheSystemsViewer()
    {
        Directory.CreateDirectory(SettingsFiles.ResourcePath);
        // Overwriting lets a rerun succeed when the manual is already present.
        File.Copy(Path.Combine(Site, "AMP1-MADIe_MANUAL_V03.06.pdf"), Path.Combine(SettingsFiles.ResourcePath, "AMP1-MADIe_MANUAL_V03.06.pdf"), true);
        using (ProgramUnderTest program = new ProgramUnderTest())
        {
            // Process IDs of viewers already running are recorded, so only a viewer started by the
            // click is counted and killed.
            int[] before = System.Diagnostics.Process.GetProcesses().Where(IsViewer).Select(p => p.Id).ToArray();
            Func<System.Diagnostics.Process[]> started = () => System.Diagnostics.Process.GetProcesses().Where(p => IsViewer(p) && !before.Contains(p.Id)).ToArray();
            program.Click("btnManual");
            Assert.DoesNotContain(program.Messages, m => m.StartsWith("Unable to open the file"));
            Assert.True(program.PumpUntil(() => started().Length > 0));
            // only the viewer that this test's click started
            foreach (System.Diagnostics.Process viewer in started())
                viewer.Kill();
        }
    }

    static bool IsViewer(System.Diagnostics.Process p)
    {
        // ProcessName throws InvalidOperationException for a process that has exited, so such
        // processes count as not being viewers.
        try
        {
            return p.ProcessName.StartsWith("mupdf");
        }
        catch (InvalidOperationException)
        {
            return false;
        }
    }
}
