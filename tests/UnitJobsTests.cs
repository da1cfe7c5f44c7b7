/*
 * Drives MainForm's handlers through ProgramUnderTest against the running units. A test shows the
 * Ethernet tab, waits until the unit list fills, selects a unit and clicks buttons by name. It
 * then checks the last entry in program.Messages, the state of controls, or fields read through
 * program.Field. Dialogs and prompts are answered by callbacks set before the click. A test that
 * needs an extra unit starts its own process and kills it in a finally block, so the shared
 * fixture units stay as the other tests expect them.
 */
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using MADIe;
using MADIe.Controls;
using MADIe.Dialogs;
using Xunit;

/// <summary>
/// The Ethernet tab's, the footer's and the settings tabs' jobs, through MainForm's own
/// handlers, against the stand-in units.
/// </summary>
[Collection("units")]
public class UnitJobsTests
{
    /// <summary>
    /// Pumps messages until the list holds at least count units. The default of 2 is the pair the
    /// fixture starts; tests that start a third unit pass 3.
    /// </summary>
    static ListView ShowUnits(ProgramUnderTest program, int count = 2)
    {
        TabControl tabs = program.Find<TabControl>("tabControl");
        tabs.SelectedTab = tabs.TabPages.Cast<TabPage>().Single(t => t.Text == "Ethernet");
        ListView units = program.Find<ListView>("UnitsView");
        Assert.True(program.PumpUntil(() => units.Items.Count >= count));
        return units;
    }

    /// <summary>
    /// The 200 ms pump after selecting gives the selection handler time to connect to the unit and
    /// update the buttons and labels before the caller goes on.
    /// </summary>
    static void Select(ProgramUnderTest program, string ip)
    {
        ListView units = ShowUnits(program);
        units.Items.Cast<ListViewItem>().Single(i => i.Text == ip).Selected = true;
        program.Pump(200);
    }

    /// <summary>
    /// A message beginning "One or more files is missing" is dropped, so that notice alone does not
    /// count as an error in these tests.
    /// </summary>
    static string[] Errors(ProgramUnderTest program)
    {
        return program.Messages.Where(m => !m.StartsWith("One or more files is missing")).ToArray();
    }

    /// <summary>
    /// Finds the box anywhere among the dialog's child controls. Single throws unless exactly one
    /// control has that name.
    /// </summary>
    static void Type(Form dialog, string box, string text)
    {
        dialog.Controls.Find(box, true).Single().Text = text;
    }

    [Fact]
    public void SelectingAUnitConnectsAndDisconnectDeselectsIt()
    {
        using (ProgramUnderTest program = new ProgramUnderTest())
        {
            Select(program, StandInUnits.Unit);
            Assert.True(program.Find<Button>("btnSetupGetFromUnit").Enabled);
            Assert.Equal("[127.0.0.2]  [02-00-00-00-00-02]    MADIe 2", program.Find<Label>("labelSelectedUnitInfo").Text);
            Assert.Empty(Errors(program));

            // Disconnecting clears the selection, disables Get From Unit and drops UC's TcpClient,
            // so a later job has to connect again.
            program.Click("btnDisconnectFromRemoteUnit");
            Assert.Empty(program.Find<ListView>("UnitsView").SelectedItems);
            Assert.False(program.Find<Button>("btnSetupGetFromUnit").Enabled);
            Assert.Null(((UnitCommands)program.Field("UC")).tcpClient);
        }
    }

    [Fact]
    public void ShowVersionsShowsTheUnitsVersions()
    {
        string shown = null;
        using (ProgramUnderTest program = new ProgramUnderTest())
        {
            // The callback reads the four version labels while the dialog is still open, then
            // cancels it; program.Dialogs records that exactly one CurrentVersion dialog was
            // shown.
            program.AnswerDialog = dialog =>
            {
                shown = string.Join(" ", new[] { "lblApplicationVersion", "lblNvRam", "lblMainFPGA", "lblBootloaderVersion" }
                    .Select(n => dialog.Controls.Find(n, true).Single().Text));
                return DialogResult.Cancel;
            };
            Select(program, StandInUnits.Unit);
            program.Click("btnProgammingShowVersions");
            Assert.Equal(new[] { "CurrentVersion" }, program.Dialogs);
            // The values come in label order: application, NvRam, main FPGA, bootloader.
            Assert.Equal("03.06 03.00 03.00 03.01", shown);
        }
    }

    [Fact]
    public void SettingsSentToTheUnitComeBackAndPresetButtonsRecall()
    {
        using (ProgramUnderTest program = new ProgramUnderTest())
        {
            Select(program, StandInUnits.Unit);
            program.Click("btnSetupGetFromUnit");
            Assert.Equal("All settings obtained.", program.Messages.Last());
            MADIe64ChannelBar channels = (MADIe64ChannelBar)program.Field("MADIe64ChannelBar");
            Assert.Equal("Ch 5", channels.Channel5LabelTop);

            channels.Channel5LabelTop = "Vocal";
            channels.Channel5LabelBottom = "Lead";
            program.Click("btnSetupSendToUnit");
            Assert.Equal("All settings sent successfully.", program.Messages.Last());

            // Changing the label locally before fetching again proves that the "Vocal"/"Lead" read
            // back came from the unit, not from the screen.
            channels.Channel5LabelTop = "Changed";
            program.Click("btnSetupGetFromUnit");
            Assert.Equal("All settings obtained.", program.Messages.Last());
            Assert.Equal(new[] { "Vocal", "Lead" }, new[] { channels.Channel5LabelTop, channels.Channel5LabelBottom });

            // Recalling preset 3 puts its number and its name into the selected-preset label.
            program.Click("buttonSelPreset3");
            Assert.Equal("Preset 3 - Preset 3", program.Find<Label>("labelSelPresetName").Text);

            // put the stand-in's channel name back for the other tests
            channels.Channel5LabelTop = "Ch 5";
            // Clearing the bottom label and sending restores the unit's shared state, since the
            // fixture units live for the whole collection.
            channels.Channel5LabelBottom = "";
            program.Click("btnSetupSendToUnit");
        }
    }

    [Fact]
    public void LocateByIpAddsAReachableUnitOnce()
    {
        using (ProgramUnderTest program = new ProgramUnderTest())
        {
            ListView units = ShowUnits(program);
            program.Pump(3000);
            Process extra = StandInUnits.Start("127.0.0.6");
            try
            {
                program.AnswerDialog = dialog =>
                {
                    Type(dialog, "txtIPAddress", "127.0.0.6");
                    Type(dialog, "txtIPMask", "255.0.0.0");
                    return DialogResult.OK;
                };
                program.Click("UnitsLocateByIP");
                // Single fails if the located unit is absent or listed twice; its sub-items carry
                // the unit's name and MAC.
                ListViewItem found = units.Items.Cast<ListViewItem>().Single(i => i.Text == "127.0.0.6");
                Assert.Equal("MADIe 6", found.SubItems[1].Text);
                Assert.Equal("02-00-00-00-00-06", found.SubItems[2].Text);

                // Locating the same address again only reports "already listed" and leaves exactly
                // one entry.
                program.Click("UnitsLocateByIP");
                Assert.Contains("already listed", program.Messages.Last());
                Assert.Single(units.Items.Cast<ListViewItem>(), i => i.Text == "127.0.0.6");
            }
            finally
            {
                extra.Kill();
            }
        }
    }

    [Fact]
    public void ConfigureIpMovesTheUnitWhichIsFoundAgain()
    {
        Process unit = StandInUnits.Start("127.0.0.7");
        try
        {
            using (ProgramUnderTest program = new ProgramUnderTest())
            {
                ListView units = ShowUnits(program, 3);
                bool refused = false;
                program.AnswerDialog = dialog =>
                {
                    // OK is offered only for a usable address
                    Type(dialog, "txtIPAddress", "127.0.0.300");
                    refused = !dialog.Controls.Find("btnOK", true).Single().Enabled;
                    Type(dialog, "txtIPAddress", "127.0.0.8");
                    Type(dialog, "txtUnitName", "Moved");
                    return DialogResult.OK;
                };
                Select(program, "127.0.0.7");
                program.Click("btnUnitsConfigIP");
                Assert.True(refused);
                Assert.True(program.PumpUntil(() => units.Items.Cast<ListViewItem>().Any(i => i.Text == "127.0.0.8")));
                // The entry is matched by MAC, which stays the same when the address and name
                // change.
                ListViewItem moved = units.Items.Cast<ListViewItem>().Single(i => i.SubItems[2].Text == "02-00-00-00-00-07");
                Assert.Equal(new[] { "127.0.0.8", "Moved" }, new[] { moved.Text, moved.SubItems[1].Text });
            }
        }
        finally
        {
            unit.Kill();
        }
        }

    [Fact]
    public void IntervalTimerPingsTheUnitAndReleasesItWhenItStopsAnswering()
    {
        Process unit = StandInUnits.Start("127.0.0.9");
        try
        {
            using (ProgramUnderTest program = new ProgramUnderTest())
            {
                ShowUnits(program, 3);
                Select(program, "127.0.0.9");
                UnitCommands uc = (UnitCommands)program.Field("UC");
                // Backdating the last command by two minutes makes the next tick treat the link as
                // idle and ping the unit. A successful ping moves the timestamp to within five
                // seconds of now and keeps the unit selected.
                uc.lastCmdSentToUnitDateTime = System.DateTime.Now.AddMinutes(-2);
                program.Call("IntervalTimerTick", null, System.EventArgs.Empty);
                Assert.True(System.DateTime.Now - uc.lastCmdSentToUnitDateTime < System.TimeSpan.FromSeconds(5));
                Assert.Single(program.Find<ListView>("UnitsView").SelectedItems);

                unit.Kill();
                // WaitForExit makes sure the process is gone before the tick, so that ping fails.
                // The tick then clears the selection and disables Get From Unit.
                unit.WaitForExit();
                uc.lastCmdSentToUnitDateTime = System.DateTime.Now.AddMinutes(-2);
                program.Call("IntervalTimerTick", null, System.EventArgs.Empty);
                Assert.Empty(program.Find<ListView>("UnitsView").SelectedItems);
                Assert.False(program.Find<Button>("btnSetupGetFromUnit").Enabled);
            }
        }
        finally
        {
            // The unit may already have been killed in the test body, so it is killed here only if
            // it is still running.
            if (!unit.HasExited)
                unit.Kill();
        }
    }

    [Fact]
    public void SettingsFileIsSavedAndOpenedAndAnOldOneUpgraded()
    {
        string file = Path.Combine(Path.GetTempPath(), "madie-settings-test.wmad");
        File.Delete(file);
        using (ProgramUnderTest program = new ProgramUnderTest())
        {
            MADIe64ChannelBar channels = (MADIe64ChannelBar)program.Field("MADIe64ChannelBar");
            channels.Channel9LabelTop = "Drums";
            program.AnswerDialog = program.ChooseFile("SetupSaveDialog", file);
            program.Click("btnSetupSaveFileToPC");
            SettingsFiles.FileObject saved = new SettingsFiles().Open(file);
            // A saved file carries the current settings version and today's date in yyyyMMdd form.
            Assert.Equal(Constants.CurrentNvRamVersionShort, new nvClass(saved.Data).UserSettingsData.UnitConfig.NvRamVersion);
            Assert.Equal(System.DateTime.Now.ToString("yyyyMMdd"), saved.Date);

            channels.Channel9LabelTop = "Changed";
            // ChooseFile answers the named file dialog with the given path. The later clicks reuse
            // that answer to open the same file.
            program.AnswerDialog = program.ChooseFile("SetupOpenDialog", file);
            program.Click("btnSetupOpenFileFromPC");
            Assert.Equal("Drums", channels.Channel9LabelTop);

            // a record of settings version 01.02 is upgraded to 03.00
            tsUserSettings old = new nvClass(saved.Data).UserSettingsData;
            // An old record with version 01.02, OutputReclock 0 and a lock set on preset 2 slot 3
            // is written. After it is opened, the program's record shows the current version,
            // OutputReclock 1 and the lock cleared.
            old.UnitConfig.NvRamVersion = Constants.NvRamVersionShort0102;
            old.UnitConfig.OutputReclock = 0;
            old.Preset[2].MonitorSlot[3].Lock = 1;
            new SettingsFiles().Save(file, nvBytes.StructToBytes(old));
            program.Click("btnSetupOpenFileFromPC");
            tsNvRam loaded = (tsNvRam)program.Field("mfNvRamStruct");
            Assert.Equal(Constants.CurrentNvRamVersionShort, loaded.UnitConfig.NvRamVersion);
            Assert.Equal(1, loaded.UnitConfig.OutputReclock);
            Assert.Equal(0, loaded.Preset[2].MonitorSlot[3].Lock);

            // a corrupt file is refused
            byte[] bytes = File.ReadAllBytes(file);
            // Flipping the bits of byte 200 alters the saved file, so opening it must be refused
            // with the "could not be read" message.
            bytes[200] ^= 0xFF;
            File.WriteAllBytes(file, bytes);
            program.Click("btnSetupOpenFileFromPC");
            Assert.Equal("The file could not be read.  See the log for details.", program.Messages.Last());
        }
        File.Delete(file);
    }

    [Fact]
    public void FacilityConfigurationIsSavedOpenedResetAndABrokenOneFallsBack()
    {
        // The custom facility file's path is fixed, including the version in its name, so the test
        // can overwrite it directly.
        string custom = Path.Combine(SettingsFiles.FacilityConfigPath, "MADIe_Custom_Facility_Settings_V03.01.wmfs");
        using (ProgramUnderTest program = new ProgramUnderTest())
        {
            MADIe64ChannelBar channels = (MADIe64ChannelBar)program.Field("MADIe64ChannelBar");
            string original = channels.Channel12LabelTop;
            channels.Channel12LabelTop = "Choir";
            program.Click("btnSaveFacilityConfig");
            Assert.Equal("The custom facility configuration file was saved.", program.Messages.Last());

            channels.Channel12LabelTop = "Changed";
            program.Click("btnOpenFacilityConfig");
            Assert.Equal("Your facility configuration file was read.", program.Messages.Last());
            Assert.Equal("Choir", channels.Channel12LabelTop);

            program.Click("btnResetFacilityConfig");
            Assert.Equal("The facility configuration file is now factory default.", program.Messages.Last());
            Assert.Equal(original, channels.Channel12LabelTop);

            // Plain text in place of a facility file makes Open fall back to the default and
            // report it. Afterwards the custom path holds a file that SettingsFiles can open with
            // data.
            File.WriteAllText(custom, "broken");
            program.Click("btnOpenFacilityConfig");
            Assert.StartsWith("The custom facility configuration file could not be used.  The default file was used instead.", program.Messages.Last());
            Assert.NotNull(new SettingsFiles().Open(custom).Data);

            // a file that can't be written is no success
            File.Delete(custom);
            // A directory at the file's path makes the save fail. It is removed before the
            // assertion so that the next save can succeed.
            Directory.CreateDirectory(custom);
            program.Click("btnSaveFacilityConfig");
            Directory.Delete(custom);
            Assert.Equal("The custom facility configuration file could not be saved.  Please see the log file for details.", program.Messages.Last());
            program.Click("btnSaveFacilityConfig");
            Assert.Equal("The custom facility configuration file was saved.", program.Messages.Last());
        }
    }

    [Fact]
    public void UnitInItsBootloaderOffersToProgramAnApplication()
    {
        // Every prompt is answered Cancel, so the offer to program the bootloader unit is declined
        // and Get From Unit stays disabled.
        using (ProgramUnderTest program = new ProgramUnderTest(text => DialogResult.Cancel))
        {
            Select(program, StandInUnits.BootloaderUnit);
            Assert.Equal("This unit is missing its main program.\n\nOK to update?", program.Messages.Last());
            Assert.False(program.Find<Button>("btnSetupGetFromUnit").Enabled);
        }
    }
}
