/*
 * Handles the USB, update and device-programming actions of the main form. Settings slots on a
 * removable drive are listed in USB_FileView. They are saved from the form's controls into .wmad
 * files, and read back into mfNvRamStruct after a version check that migrates 0x0102 data to
 * 0x0300. DoCheckForUpdates fetches an FTP directory listing, stops when a newer manager is
 * listed, and otherwise replaces local files whose remote version is newer. LongReadDataOperation
 * and LongWriteDataOperation move flash images to and from a unit in 4096-byte TCP chunks, and the
 * bootloader helpers write and verify a fixed jump block, with the longer handlers disabling the
 * form or a button and pumping Application.DoEvents while they run.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using System.IO;
using MADIe.Dialogs;
using MADIe.Class;

namespace MADIe
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Saves the form's current settings into the selected USB slot. A non-empty second column
        /// means the slot already holds a file, so the user must confirm the overwrite, and the old
        /// title then seeds the file-name dialog. The form stays disabled while the dialogs and
        /// file writes run, is re-enabled on every path that reaches the end, and
        /// UpdateUsbButtonStates then refreshes the buttons.
        /// </summary>
        private void btnSaveToFlashDrive_Click(object sender, EventArgs e)
        {
            this.Enabled = false;
            if (this.USB_FileView.SelectedIndices.Count > 0)
            {
                string CurrentTitle;
                string USBDrive;
                MADIe.Dialogs.USBFileName fileNameDiag = new MADIe.Dialogs.USBFileName(false);
                int Selected = this.USB_FileView.SelectedIndices[0];

                ListViewItem CurrentItem = this.USB_FileView.Items[Selected];
                // Replace with null deletes each "File" substring, so "File 3" becomes " 3" and
                // Trim leaves "3"; this number is the prefix that ties files on the drive to the
                // slot.
                fileNameDiag.Number = CurrentItem.SubItems[0].Text.Replace("File", null).Trim();

                bool Editing = false;
                USBDrive = USB_DriveSelectedValue();
                if (CurrentItem.SubItems[1].Text != "")
                {
                    if (MessageBox.Show("Do you want to overwrite previously saved configuration?", "", MessageBoxButtons.YesNo) == DialogResult.No)
                    {
                        this.Enabled = true;
                        return;
                    }
                    else
                    {
                        // Editing makes the save below first delete the slot's existing files, so
                        // a changed title does not leave the old file next to the new one.
                        Editing = true;
                        CurrentTitle = CurrentItem.SubItems[1].Text;
                        fileNameDiag.FileNameText = CurrentTitle;
                    }
                }

                SettingsFiles savFile = new SettingsFiles();
                if (fileNameDiag.ShowDialog() == DialogResult.OK)
                {
                    // DriveInfo.Name is the drive root, so settings files go into a fixed folder
                    // directly under the root of the selected drive.
                    System.IO.DriveInfo USB = new DriveInfo(USBDrive);
                    if (Editing)
                    {
                        // Every .wmad file in the folder whose name starts with the slot number is
                        // removed before the new one is written.
                        string[] oldFile = Directory.GetFiles(Path.Combine(USB.Name, "Ralvoria"), fileNameDiag.Number + "*.wmad");
                        foreach (string s in oldFile)
                        {
                            File.Delete(s);
                            if (Directory.Exists(s))
                                Directory.Delete(s);
                        }
                    }
                    else
                    {
                        // A slot that was empty may be the first one saved on this drive, so the
                        // folder is created when absent; the editing branch skips this because the
                        // slot was already listed with a file there.
                        string RequiredDir = Path.Combine(USB.Name, "Ralvoria");
                        if (!Directory.Exists(RequiredDir))
                            Directory.CreateDirectory(RequiredDir);
                    }

                    string FileToSave = Path.Combine(USB.Name, "Ralvoria", fileNameDiag.FileName);
                    // Nothing is written while mfNvRamStruct has no Preset data.
                    if (mfNvRamStruct.Preset != null)
                    {
                        nvClass NVRAM = new nvClass();
                        try
                        {
                            NVRAM.nvRam = mfNvRamStruct;
                            // Copies the current control values into the structure before
                            // serializing, so edits not yet stored are included; only Preset and
                            // UnitConfig go into the file.
                            LoadStructuredDataFromControls(NVRAM);
                            tsUserSettings Cfg = tsUserSettings.Create();
                            Cfg.Preset = NVRAM.nvRam.Preset;
                            Cfg.UnitConfig = NVRAM.nvRam.UnitConfig;
                            savFile.Save(FileToSave, nvBytes.StructToBytes(Cfg));
                            // Rebuilds the list title from the saved name: "3 MyMix.wmad" gives "3
                            // MyMix", the leading "3" is cut off, and Trim leaves "MyMix".
                            CurrentTitle = Path.GetFileNameWithoutExtension(FileToSave);
                            if (CurrentTitle.StartsWith(fileNameDiag.Number))
                                CurrentTitle = CurrentTitle.Substring(fileNameDiag.Number.Length);

                            CurrentItem.SubItems[1].Text = CurrentTitle.Trim();
                            this.Enabled = true;
                            // Puts the saved slot back into the selection after the dialog so the
                            // buttons that act on it stay usable.
                            if (!this.USB_FileView.SelectedIndices.Contains(Selected))
                                this.USB_FileView.SelectedIndices.Add(Selected);

                            Logging.WriteToLog("\u00AD\u00AD\u00AD↓ Save File: " + Path.GetFileName(CurrentTitle));
                        }
                        catch (Exception f1)
                        {
                            // The list title is left unchanged on failure because that step
                            // follows Save.
                            Logging.WriteToLog("ΞΞ   Failed! to save file : " + FileToSave);
                            LogError(f1);
                        }
                    }
                }
            }
            // Covers the paths that never reach the inner re-enable: no selection, a cancelled
            // dialog, no preset data or an exception during the save.
            if (!this.Enabled)
            { this.Enabled = true; }
            this.USB_FileView.Focus();
            UpdateUsbButtonStates();
        }

        /// <summary>
        /// Migrates settings in place from version 0x0102 to 0x0300. It stamps the new version,
        /// zeros the UnitConfig fields listed here, sets OutputReclock to 1, and clears Lock on the
        /// 8 monitor slots of presets 0 to 8. Us is passed by ref so the caller sees the changes;
        /// Preset needs at least 9 entries with at least 8 MonitorSlot entries each, or the loop
        /// throws IndexOutOfRangeException.
        /// </summary>
        private void UpdateUserSettingsFrom0102To0300(ref tsUserSettings Us)
        {
            Us.UnitConfig.NvRamVersion = 0x0300;
            Us.UnitConfig.PreviouslyUsedA = 0;
            Us.UnitConfig.LockoutFlags = 0;
            Us.UnitConfig.LastPresetNum = 0;
            Us.UnitConfig.TcLowCut = 0;
            Us.UnitConfig.OutputReclock = 0x01;
            for (int ii=0; ii<9; ii++)
            {
                  for (int iSlot = 0; iSlot < 8; iSlot++)
                  {
                       Us.Preset[ii].MonitorSlot[iSlot].Lock = 0x00;
                  }
            }
            Logging.WriteToLog(" -- Settings file updated from Version 1.02 to 3.00");
        }

        /// <summary>
        /// Returns true when the settings version cannot be used. Version 0x0102 is upgraded first
        /// and then passes, and 0x0300 passes as is. Any other value, for example 0x0200, is a
        /// conflict, and unless SuppressErrorMessage is set the user is told to check for updates.
        /// </summary>
        bool UpdateUserSettings(ref tsUserSettings Us, bool SuppressErrorMessage)
        {
            bool ReturnVersionConflict = false;
            if (0x0102 == Us.UnitConfig.NvRamVersion)
            {
                UpdateUserSettingsFrom0102To0300(ref Us);
            }
            if (0x0300 != Us.UnitConfig.NvRamVersion)
            {
                ReturnVersionConflict = true;
            }
            if (ReturnVersionConflict && (!SuppressErrorMessage))
            {
                MessageBox.Show("The user settings contain a version not recognized by this program.  Use the Check for Updates button on the Ethernet Tab.", "Settings Version Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return ReturnVersionConflict;
        }

        /// <summary>
        /// Loads the selected USB slot into mfNvRamStruct and the form's controls. The file name is
        /// rebuilt as number, space, title and ".wmad", so slot "File 3" titled "MyMix" reads "3
        /// MyMix.wmad" from USBPath. A version conflict leaves the current settings untouched, with
        /// its message coming from UpdateUserSettings, while an exception during open or parse
        /// shows a separate read-error box.
        /// </summary>
        private void btnReadFlashDrive_Click(object sender, EventArgs e)
        {
            if (this.USB_FileView.SelectedIndices.Count > 0)
            {
                bool VersionIncorrect = false;
                bool ErrorReadingFile = false;
                SettingsFiles Samples = new SettingsFiles();
                Samples.USB_Drive = USB_DriveSelectedValue();

                ListViewItem CurrentItem = this.USB_FileView.Items[this.USB_FileView.SelectedIndices[0]];
                string Number = CurrentItem.SubItems[0].Text.Replace("File", null).Trim();

                string osd = Path.Combine(Samples.USBPath, Number + " " + this.USB_FileView.Items[this.USB_FileView.SelectedIndices[0]].SubItems[1].Text + ".wmad");
                try
                {
                    SettingsFiles.FileObject userSettings = Samples.Open(osd);
                    nvClass FileToNv = new nvClass(userSettings.Data);
                    tsUserSettings Us = FileToNv.UserSettingsData;
                    VersionIncorrect = UpdateUserSettings(ref Us, false);
                    if (!VersionIncorrect)
                    {
                        // Only UnitConfig and Preset are replaced, matching what the save handler
                        // writes; the rest of mfNvRamStruct keeps its values.
                        mfNvRamStruct.UnitConfig = Us.UnitConfig;
                        mfNvRamStruct.Preset = Us.Preset;
                        LoadControlsWithStructuredData(mfNvRamStruct);
                        Logging.WriteToLog("\u00AD\u00AD\u00AD↑ Opened File: " + Path.GetFileName(osd));
                    }
                }
                catch (Exception f1)
                {
                    Logging.WriteToLog("ΞΞ   Failed! to read USB file : " + osd);
                    LogError(f1);
                    ErrorReadingFile = true;
                }
                if (ErrorReadingFile)
                {
                    MessageBox.Show("The USB device could not be read.  See the log for details.", "Unable to Read", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                this.USB_FileView.Focus();
            }
        }

        /// <summary>
        /// Asks for confirmation, then tries to eject the selected drive up to three times in all,
        /// and dismounts it only after an eject succeeds.
        /// </summary>
        private void btnUSB_Eject_Click(object sender, EventArgs e)
        {
            this.Enabled = false;
            // A first list entry of "<No Drive>" marks an empty drive list, so nothing is ejected
            // then.
            if (this.selDiskDrive.SelectedIndex > -1 && Convert.ToString(selDiskDrive.Items[0]) != "<No Drive>")
            {
                string SelectedDrive = USB_DriveSelectedValue();
                string msg = "Are you sure you want to remove USB thumb drive \"" + SelectedDrive + "\" ?";
                if (MessageBox.Show(msg, "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    USBThumbDriveEject EjectUsb = new USBThumbDriveEject();
                    bool Success = EjectUsb.Eject(SelectedDrive);
                    for (int i = 0; (!Success) && i < 2; i++)
                    { // The indexer is set higher because of earlier problems with this loop giving up too quickly
                        Success = EjectUsb.Eject(SelectedDrive);
                        // Join on the current thread cannot complete, so this blocks the UI thread
                        // for the full 100 ms before the next retry.
                        if (!Success) Thread.CurrentThread.Join(100);
                    }
                    if (Success)
                        EjectUsb.Dismount(SelectedDrive);

                    // The success message additionally requires that the drive list still starts
                    // with a real drive entry.
                    if (Success && Convert.ToString(selDiskDrive.Items[0]) != "<No Drive>")
                    {
                        Logging.WriteToLog("\u00AD\u00AD\u00AD  Eject Complete: " + SelectedDrive);
                        MessageBox.Show("You may safely remove the device from your computer.", "USB Eject Ok", MessageBoxButtons.OK, MessageBoxIcon.None);
                    }
                    if (!Success)
                    {
                        Logging.WriteToLog("\u00AD\u00AD\u00AD  Eject Failed: " + SelectedDrive);
                        MessageBox.Show("Your device could not be removed.  See the log file for details.", "USB Eject Failure", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            this.Enabled = true;
        }

        private void btnOpenLog_Click(object sender, EventArgs e)
        {
            // The path is built on the root of the system drive: with a system directory of
            // C:\Windows\System32 the root is "C:\", and the log file sits under a fixed folder
            // there, in MADIe\User.
            string Logpath = Path.Combine(Path.GetPathRoot(Environment.SystemDirectory + Path.DirectorySeparatorChar), "Ralvoria\\MADIe", "User", Logging.FileName());
            openExternalFile(Logpath);
        }

        private void btnReadme_Click(object sender, EventArgs e)
        {
            // The path ends in a wildcard pattern, not a single file name; matching it to an
            // actual file is left to openExternalFile.
            string local = Path.Combine(Path.GetPathRoot(Environment.SystemDirectory + Path.DirectorySeparatorChar), "Ralvoria\\MADIe", "Resources", "*_README_*.pdf");
            openExternalFile(local);
        }

        private void btnManual_Click(object sender, EventArgs e)
        {
            string local = Path.Combine(Path.GetPathRoot(Environment.SystemDirectory + Path.DirectorySeparatorChar), "Ralvoria\\MADIe", "Resources", "*AMP1-MADIe_MANUAL_*.pdf");
            openExternalFile(local);
        }
        /// <summary>
        /// Runs the update check in two passes over the FTP directory listing. The first pass looks
        /// for the manager version entry and stops the whole update when that version is above the
        /// built-in 03.06 or when no such entry exists. The second pass compares each remaining
        /// file with its local copy, deletes old local copies and downloads the remote file.
        /// FilesAreUpdated is ANDed with each step, so the first failure ends the loop.
        /// </summary>
        private void DoCheckForUpdates()
        {
            string FtpDirectoryList = null;
            bool FilesAreUpdated = true;
            bool Updated = false;
            bool NewApplication = false;
            bool SuccessFullUpdate = false;
            bool AppVersionValid = false;
            string[] files = null;
            float CurrentVersion = 0;
            float NewVersion = 0;
            SettingsFiles Sav = new SettingsFiles();
            CheckFtpUpdate chk = new CheckFtpUpdate();
            UpdateAppFTP processIndicator = new UpdateAppFTP();

            this.Enabled = false;
            Logging.WriteToLog(" Checking for FTP file updates");

            // Initialize the progress meter
            processIndicator.ToolBar = "Checking for Newer Files";
            processIndicator.DisplayText = "Getting remote FTP directory contents";
            processIndicator.Show(this);
            processIndicator.Refresh();
            // DoEvents lets the progress dialog paint before the blocking FTP call.
            Application.DoEvents();

            FtpDirectoryList = chk.GetFtpDirectoryList(ref Logging);
            // A null listing means the fetch failed: both passes are skipped and the generic error
            // message is shown. Otherwise the text is split on newlines, and the Trim calls below
            // drop any trailing carriage return.
            if (null == FtpDirectoryList) FilesAreUpdated = false;
            else files = FtpDirectoryList.Split(Convert.ToChar("\n"));
            if (FilesAreUpdated)
            {
                Logging.WriteToLog(" -- Checking for a newer version of the MADIe manager");
                processIndicator.ToolBar = "Checking for Newer Files";
                processIndicator.DisplayText = "Checking for an update to this program.";
                processIndicator.Refresh();
                Application.DoEvents();

                for (int ii = 0; (ii < files.Length && !AppVersionValid); ii++)
                {
                    string currFile = Convert.ToString(files[ii]).Trim();
                    string Ext = Path.GetExtension(currFile);
                    if (currFile.Contains("MADIe_Manager_Version"))
                    {
                        // InvariantCulture makes "03.07" parse as 3.07 even where the decimal
                        // separator is a comma. Against the fixed local "03.06", a remote 3.07
                        // sets NewApplication and blocks all file updates.
                        float NewManagerVer = float.Parse(Sav.ProgrammingFileVersion(currFile), System.Globalization.CultureInfo.InvariantCulture);
                        float CurManagerVer = float.Parse("03.06", System.Globalization.CultureInfo.InvariantCulture);
                        AppVersionValid = true;
                        Logging.WriteToLog(" -- Manager required version: " + NewManagerVer.ToString("00.00") + " Local Version: " + CurManagerVer.ToString("00.00"));
                        if (NewManagerVer > CurManagerVer)
                        {
                            NewApplication = true;
                            FilesAreUpdated = false;
                        }
                    }
                }
                // A listing without the manager version entry counts as an update error, not as
                // all files being current.
                if (!AppVersionValid)
                {
                    FilesAreUpdated = false;
                    Logging.WriteToLog(" -- The Manager version file could not be found. Call Ralvoria technical support.");
                }
            }

            if (FilesAreUpdated)
            {
                for (int ii = 0; (ii < files.Length && FilesAreUpdated != false); ii++)
                {
                    string currFile = Convert.ToString(files[ii]).Trim();
                    string Ext = Path.GetExtension(currFile);
                    // Entries of five characters or fewer, such as blank lines left by the split,
                    // and .txt entries are skipped.
                    if ((currFile.Length > 5) && (Ext != ".txt"))
                    {
                        string partNumber = Sav.FilePartnumber(currFile);
                        string LocalFile = null;
                        Logging.WriteToLog(" -- Checking " + currFile);

                        // Each known extension looks up its local counterpart: .woh by part
                        // number, .wmfs only for the default facility settings name, .pdf only for
                        // the manual and README names; for any other file LocalFile stays null.
                        if (Ext == ".woh")
                        {
                            LocalFile = Sav.getLocalProgrammingFileName(partNumber);
                        }
                        if (Ext == ".wmfs")
                        {
                            string FileToLookup = null;
                            if (currFile.Contains("MADIe_Default_Facility_Settings"))
                            {
                                FileToLookup = "MADIe_Default_Facility_Settings_*.wmfs";
                                LocalFile = Path.GetFileName(Sav.getLocalFacilityConfigFileNameByLookup(FileToLookup));
                            }
                        }
                        if (Ext == ".pdf")
                        {
                            string FileToLookup = null;
                            if (currFile.Contains("AMP1-MADIe_MANUAL"))
                                FileToLookup = "*AMP1-MADIe_MANUAL_*.pdf";
                            if (currFile.Contains("AMP1-MADIe_README"))
                                FileToLookup = "*_README_*.pdf";
                            if(!String.IsNullOrEmpty(FileToLookup))
                                LocalFile = Path.GetFileName(Sav.getLocalResourceFileNameByLookup(FileToLookup));
                        }

                        processIndicator.Refresh();

                        // Convert to float (this fails if the file doesn't contain a version string)
                        NewVersion = float.Parse(Sav.ProgrammingFileVersion(currFile), System.Globalization.CultureInfo.InvariantCulture);
                        CurrentVersion = float.Parse(Sav.ProgrammingFileVersion(LocalFile), System.Globalization.CultureInfo.InvariantCulture);

                        Updated = false;
                        // A file is replaced when there is no local copy, when rdoFileUpdateNeeded
                        // is unchecked (then every listed file is replaced), or when the remote
                        // version is higher. For example, local 1.02 and remote 1.10 replace the
                        // file, while equal versions leave it alone when the option is checked.
                        if ((LocalFile == null) || (!this.rdoFileUpdateNeeded.Checked) || (NewVersion > CurrentVersion))
                        {
                            Logging.WriteToLog(" xx Deleting older versions of " + currFile);
                            if (Ext == ".woh")
                                FilesAreUpdated &= Sav.delProgrammingFiles(partNumber);
                            else if (Ext == ".wmfs")
                                FilesAreUpdated &= Sav.delFacilityConfigFiles(false);
                            else
                                FilesAreUpdated &= Sav.delResourceFiles(currFile);

                            if (FilesAreUpdated) Updated = true;
                        }
                        if (Updated)
                        {
                            Logging.WriteToLog(" -- Getting new version of " + currFile);
                            Logging.WriteToLog(" --- Local Version: " + CurrentVersion.ToString() + "; Remote Version: " + NewVersion.ToString());
                            processIndicator.DisplayText = "Getting a new version of " + currFile;
                            processIndicator.Refresh();
                            Application.DoEvents();
                            // A failed download clears FilesAreUpdated and ends the loop, so in
                            // the success branch below SuccessFullUpdate is true exactly when at
                            // least one file was downloaded.
                            FilesAreUpdated &= chk.getUpdate(currFile, ref Logging);
                            SuccessFullUpdate = FilesAreUpdated;
                        }
                        Application.DoEvents();
                    }
                }
            }
            processIndicator.Close();
            processIndicator.Dispose();
            // NewApplication is the only failure with its own message; every other cause,
            // including a missing listing or version entry, shows the generic error.
            if (!FilesAreUpdated)
            {
                if (NewApplication)
                    MessageBox.Show(this, "There is a newer version of this application available on the Ralvoria Website.  Please go to www.ralvoria.com and get the latest version.", "Newer Manager Version Available", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                else
                    MessageBox.Show(this, "An error occurred during the update process.  Check the log for details.", "Update Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                if (SuccessFullUpdate)
                    MessageBox.Show(this, "The file update process completed successfully.", "Update Success", MessageBoxButtons.OK, MessageBoxIcon.None);
                else
                    MessageBox.Show(this, "All files are current.", "No Updates Needed", MessageBoxButtons.OK, MessageBoxIcon.None);
            }
            this.Enabled = true;
        }

        private void ProgrammingCheckUpdates_Click(object sender, EventArgs e)
        {
            DoCheckForUpdates();
        }

        /// <summary>
        /// Runs bulk programming on the UI thread. The button is disabled and the unit list
        /// refreshed first, and BulkProgrammingInUse is set for the whole of BulkProgramWork. The
        /// DoEvents calls let the disabled state and footer changes paint before the long work
        /// starts.
        /// </summary>
        private void btnBulkProgramming_Click(object sender, EventArgs e)
        {
            btnBulkProgramming.Enabled = false;
            Application.DoEvents();
            DoUnitsListRefresh();
            BulkProgrammingInUse = true;
            UpdateFooterButtonStates(false);
            Application.DoEvents();
            BulkProgramWork();
            BulkProgrammingInUse = false;
            btnBulkProgramming.Enabled = true;
            Application.DoEvents();
        }

        private void tabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Cases are chosen by the page's Text, so a tab whose text matches no case falls into
            // default. Only the Ethernet tab turns bLogUpdate on. The Programming tab clears
            // indPanel so no earlier panel is flashed by the flash operations, and the USB tab
            // clears the file selection before the buttons are refreshed.
            TabControl Tc = (TabControl)sender;
            switch (Tc.TabPages[Tc.SelectedIndex].Text)
            {
                case "Ethernet":
                    Logging.bLogUpdate = true;
                    break;
                case "Programming":
                    this.indPanel = null;
                    Logging.bLogUpdate = false;
                    SetupProgrammingTabButtons();
                        break;
                case "USB":
                    Logging.bLogUpdate = false;
                    this.USB_FileView.SelectedIndices.Clear();
                    UpdateUsbButtonStates();
                    break;
                default:
                    Logging.bLogUpdate = false;
                    break;
            }
            Tc.TabPages[Tc.SelectedIndex].Update();
            this.Update();
        }
        /// <summary>
        /// Offers to reflash a unit that has no main program. The return value is ProgramFlash's
        /// result for the application write. It is false when the user cancels or the bootloader
        /// update fails, and UserCancel separates a cancel from the other false results.
        /// </summary>
        private bool DealWithMissingApplication(string ip, string mac, ref bool UserCancel)
        {
            bool ApplicationMissing = false;
            bool BootLoaderUpdateFailed = false;

            string msg = "This unit is missing its main program.\n\nOK to update?";

            UserCancel = false;
            switch (MessageBox.Show(msg, "Warning", MessageBoxButtons.OKCancel))
            {
                case DialogResult.OK:
                    Logging.WriteToLog("");
                    Logging.WriteToLog(" Updating a unit with no application.");
                    // If we're going to update the application, this unit needs the new bootloader version
                    if (0x0109 > GetBootloaderVersion())
                    {
                        Logging.WriteToLog(" - Updating bootloader.");
                        // Install the new bootloader
                        if (!ProgramFlash(UnitCommands.teTcpCommands.TCP_PROGRAM_PIC_BL_INSTALLER, ref ip, mac, null, true, true))
                        {
                            // Updating the bootloader failed.
                            BootLoaderUpdateFailed = true;
                            Logging.WriteToLog(" -- Bootloader update failed.");
                        }
                        else
                        {
                            Logging.WriteToLog(" -- Bootloader update successful.");
                        }
                    }
                    // By this time, if this is one of the latest MADIe devices, the bootloader is there
                    // and we can download the application.
                    if (!BootLoaderUpdateFailed)
                    {
                        // Send the application
                        ApplicationMissing = ProgramFlash(UnitCommands.teTcpCommands.TCP_PROGRAM_PIC, ref ip, mac, null, false, false);
                    }

                    // Resyncs the unit view after either outcome of the OK path, including a
                    // failed bootloader update.
                    ResyncUnitsViewWithSelectedUnit();
                    break;
                case DialogResult.Cancel:
                    UserCancel = true; break;
            }
            return ApplicationMissing;
        }

        /// <summary>
        /// Rebuilds the seven slot rows, numbered 1 to 7, for the newly selected drive. The chosen
        /// index and drive are remembered in LastDrive_SelectedIndex and SelectedDrive, and a drive
        /// list with one entry is disabled because there is nothing to switch to.
        /// </summary>
        private void selDiskDrive_SelectedIndexChanged(object sender, EventArgs e)
        {
            USB_FileView.Items.Clear();
            if (this.selDiskDrive.SelectedIndex > -1 && Convert.ToString(selDiskDrive.Items[0]) != "<No Drive>")
            {
                this.btnCreateFlashDriveUpdate.Enabled = true;
                this.LastDrive_SelectedIndex = this.selDiskDrive.SelectedIndex;
                this.USB_FileView.Enabled = true;
                SettingsFiles SavFile = new SettingsFiles();
                SavFile.USB_Drive = USB_DriveSelectedValue();
                this.SelectedDrive = SavFile.USB_Drive;
                for (int ii = 1; ii < 8; ii++)
                {
                    string[] itemText = new string[2] { "File " + ii, "" };
                    // For each file in the sub-directories
                    string CurrentFile = getFileNameByNumber(SavFile.CurrentUSBFiles, ii);
                    if (CurrentFile != "")
                    {
                        System.IO.FileSystemInfo theFile = getFileByName(SavFile.CurrentUSBFiles, CurrentFile);
                        // The lookup returns a FileSystemInfo, so the type name separates regular
                        // files from directories; a matching directory leaves the slot title
                        // blank.
                        if (theFile.GetType().Name == "FileInfo")
                        {
                            // Takes the first character of the slot number, which for slots 1 to 7
                            // is the whole number. TrimStart then removes leading copies of it, so
                            // "3 MyMix" becomes " MyMix" and Trim below leaves "MyMix".
                            char NumChar = (char)ii.ToString().ToCharArray().GetValue(0);
                            if (CurrentFile.StartsWith(NumChar.ToString()))
                                CurrentFile = CurrentFile.TrimStart(NumChar);
                            itemText[1] = CurrentFile.Trim();
                        }
                    }
                    this.USB_FileView.Items.Add(new ListViewItem(itemText));
                }
                if (this.selDiskDrive.Items.Count == 1)
                    this.selDiskDrive.Enabled = false;
            }
            else
            {
                this.USB_FileView.Enabled = false;
                this.btnCreateFlashDriveUpdate.Enabled = false;
            }
            UpdateUsbButtonStates();
        }

        /// <summary>
        /// Logs the newly selected slot's title; with no selection only the button refresh runs.
        /// </summary>
        private void USB_FileView_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.USB_FileView.SelectedIndices.Count > 0)
            {
                Logging.WriteToLog("");
                Logging.WriteToLog(" • USB File Selection Change");
                Logging.WriteToLog("\t" + this.USB_FileView.Items[this.USB_FileView.SelectedIndices[0]].SubItems[1].Text);
            }
            UpdateUsbButtonStates();
        }

        /// <summary>
        /// Open a programming file and return a byte array
        /// </summary>
        /// <param name="FileTypeToOpen">A SettingsFiles.fileTypes entry</param>
        /// <returns>The requested file or null</returns>
        private byte[] OpenProgrammingFile(SettingsFiles.fileTypes FileTypeToOpen)
        {
            // The file name comes from CurrentVersionData through getLocalProgrammingFileName and
            // is opened under SavePath. On any exception the user is told how to restore the files
            // and null is returned, so callers must check the result before using the bytes.
            SettingsFiles Sav = new SettingsFiles(CurrentVersionData);
            string programFileName = Sav.getLocalProgrammingFileName(FileTypeToOpen);
            string FileName = Path.Combine(Sav.SavePath, programFileName);
            Logging.WriteToLog(" -- Opening " + programFileName);
            SettingsFiles.FileObject FileData;
            try
            {
                FileData = Sav.Open(FileName);
            }
            catch (Exception e)
            {
                Logging.WriteToLog(" --- Unable to open or read file " + programFileName + ".  Details: ");
                LogError(e);
                MessageBox.Show(this, "The file: " + programFileName
                    + "\ncould not be opened.  See the log for details.\n\n"
                    + "Please go to the Ethernet tab, check the \"Update All\" checkbox, and press \"Check for Updates,\" or uninstall and reinstall this application.",
                        "Unable to Open File", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }
            return FileData.Data;
        }

        /// <summary>
        /// Reads JumpInstruction.Length bytes back from the fixed address 0x9D011000, the same
        /// address the write uses, and compares them with the expected block. Returns true on
        /// failure, meaning an exception, a null response or a mismatch, and false when the bytes
        /// match.
        /// </summary>
        private bool ReadbackBootloadJumpInstruction(byte[] JumpInstruction, string ip)
        {
            bool ReadBackFailed = false;
            byte[] Response = null;
            Logging.WriteToLog(" - Reading back jump instruction.");

            // Read back the 16 bytes
            try
            {
                Response = UC.UnitSendReadRequest(ip, UnitCommands.teTcpCommands.TCP_READ_PIC_PROGRAM_FLASH, (short)JumpInstruction.Length, 0x9D011000u);
                // Join on the current thread cannot finish, so this acts as a 30 ms pause after
                // the request; the same pause follows each unit command in this file.
                Thread.CurrentThread.Join(30);
            }
            catch (Exception e)
            {
                Logging.WriteToLog(" -- Jump read failed.  Details:");
                LogError(e);
                ReadBackFailed = true;
            }
            if (null == Response)
            {
                ReadBackFailed = true;
                Logging.WriteToLog(" -- Unit returned a null response to reading back the jump instruction.");
            }

            // Compare the values
            if (!ReadBackFailed)
            {
                ReadBackFailed = !Utils.ByteArrayCompare(Response, JumpInstruction, JumpInstruction.Length);
                if (ReadBackFailed)
                    Logging.WriteToLog(" -- Jump readback comparison failed.");
            }
            // Brute Force update
            this.tabControl.SelectedTab.Update();
            Application.DoEvents();
            return ReadBackFailed;
        }

        /// <summary>
        /// Writes the fixed 16-byte jump block to address 0x9D011000 and verifies it through
        /// ReadbackBootloadJumpInstruction. ip is refreshed by UnitIsConnected first and handed
        /// back through ref, and a null result skips the write. Like the readback, it returns true
        /// on failure.
        /// </summary>
        private bool WriteBootloadInstallJumpInstruction(ref string ip, string mac, ushort BootloadVersion)
        {
            bool JumpFailed = false;
            byte[] JumpInstruction = new byte[] { 0x00, 0x84, 0x40, 0x0B, 0x00, 0x00, 0x00, 0x00, 0x08, 0x00, 0xE0, 0x03, 0x00, 0x00, 0x00, 0x00 };
            byte[] Response = null;

            Logging.WriteToLog(" - Writing bootloader installer jump instruction.");

            ip = UnitIsConnected(ip, mac);
            if (null == ip)
                JumpFailed = true;
            else
            {
                // Write it to the unit
                try
                {
                    Response = UC.UnitSend(UnitCommands.teTcpCommands.TCP_PROGRAM_PIC, JumpInstruction, 0x9D011000u, (short)JumpInstruction.Length);
                    Thread.CurrentThread.Join(30);
                }
                catch (Exception e)
                {
                    Logging.WriteToLog(" -- Jump write failed.  Details:");
                    LogError(e);
                    JumpFailed = true;
                }
                if (null == Response)
                {
                    Logging.WriteToLog(" -- Jump write failed.");
                    JumpFailed = true;
                }
                // Update the main screen in case we're running in a bulk update
                this.tabControl.SelectedTab.Update();
                Application.DoEvents();
            }
            // Read back the jump instruction to ensure it's correct
            if (!JumpFailed)
            {
                JumpFailed = ReadbackBootloadJumpInstruction(JumpInstruction, ip);
            }


            // At this point we have a bootloader installer where we can load an application
            // but the bootloader will not install the application unless the application
            // is enabled the PIC jump from the bootloader.
            if (!JumpFailed)
            {
                Logging.WriteToLog(" -- Jump instruction written successfully.");
            }
            return JumpFailed;
        }

        /// <summary>
        /// abstract the movement of data - receives "Command" as pel TCP commands
        /// </summary>
        private byte[] LongReadDataOperation(string ip, string mac, UnitCommands.teTcpCommands Command, uint NumBytesToRead)
        {
            // Reads from the unit in 4096-byte requests, starting at an address chosen by Command
            // and stepping it by 4096. The loop stops once the bytes requested reach
            // NumBytesToRead, so the result is rounded up to whole chunks: 10000 requested gives
            // requests at 0, 4096 and 8192 and a 12288-byte buffer. Any exception, null response
            // or stream error ends the loop and returns null.
            bool FlashOperationComplete = false;
            bool ErrorDetected = false;
            uint PacketCounter = 0;
            uint CurrNumBytes = 0;
            uint CurrAddress = 0;

            float progPercentage = 0.0F;

            byte[] OneChunk = null;

            uint TcpChunkSizeInBytes = 4096;

            MADIe.Dialogs.UpdateFlash progToUpdate = new MADIe.Dialogs.UpdateFlash();
            MemoryStream TmpData = new MemoryStream();

            this.FooterProgressBar.Value = 0;
            Logging.WriteToLog("");

            switch (Command) 
            {
                case UnitCommands.teTcpCommands.TCP_READ_GRAPHICS_FPGA_FLASH:
                    Logging.WriteToLog(" - Reading Graphics Flash");
                    progToUpdate.Title = "Reading Graphics Flash";
                    CurrAddress = 0;
                    break;
                case UnitCommands.teTcpCommands.TCP_READ_MAIN_FPGA_FLASH:
                    Logging.WriteToLog(" - Reading Main FPGA Flash");
                    progToUpdate.Title = "Reading Main FPGA Flash";
                    CurrAddress = 0;
                    break;
                case UnitCommands.teTcpCommands.TCP_READ_PIC_PROGRAM_FLASH:
                    Logging.WriteToLog(" - Reading PIC Flash");
                    progToUpdate.Title = "Reading PIC Flash";
                    CurrAddress = 0x9D020000u;
                    break;
                case UnitCommands.teTcpCommands.TCP_READ_PIC_BL_INSTALLER:
                    Logging.WriteToLog(" - Reading PIC bootloader installer");
                    progToUpdate.Title = "Reading PIC Bootloader Installer";
                    CurrAddress = 0x9D020000u;
                    // The installer read maps onto an ordinary program-flash read at the same
                    // start address; only the log line and title differ.
                    Command = UnitCommands.teTcpCommands.TCP_READ_PIC_PROGRAM_FLASH;
                    break;
                default :
					Logging.WriteToLog("PROGRAM ERROR:  BAD COMMAND IN LongReadDataOperation(): " + Command);
					// An unknown command returns null before the dialog is shown or the unit is
					// contacted.
					return null;
			}
            progToUpdate.UpdateProgress(0);
            progToUpdate.Show();
            
            // UnitIsConnected returns the address to use, or null when the unit cannot be reached;
            // null skips the loop and the method returns null.
            ip = UnitIsConnected(ip, mac);
            if (null == ip)
            {
                FlashOperationComplete = true;
                ErrorDetected = true;
            }

            while (FlashOperationComplete == false)
            {
                CurrNumBytes = PacketCounter * TcpChunkSizeInBytes;
                if (CurrNumBytes >= NumBytesToRead)
                {
                    FlashOperationComplete = true;
                }
                if (false == FlashOperationComplete)
                {
                    // write data
                    try
                    {
                        OneChunk = UC.UnitSendReadRequest(ip, Command, (short)TcpChunkSizeInBytes, CurrAddress);
                        Thread.CurrentThread.Join(30);
                    }
                    catch (Exception e)
                    {
                        Logging.WriteToLog(" -- Read failed.  Details:");
                        LogError(e);
                        ErrorDetected = true;
                        FlashOperationComplete = true;
                    }
                    if (null != OneChunk)
                    {
                        try
                        {
                            // Always writes a full 4096 bytes, so a reply shorter than that makes
                            // MemoryStream.Write throw, and the catch treats it as a read failure.
                            TmpData.Write(OneChunk, 0, (int)TcpChunkSizeInBytes);
                        }
                        catch (Exception e)
                        {
                            Logging.WriteToLog("-- Read failed.  Unable to write to the internal stream.");
                            LogError(e);
                            ErrorDetected = true;
                            FlashOperationComplete = true;
                        }
                    }
                    else
                    {
                        ErrorDetected = true;
                        FlashOperationComplete = true;
                        Logging.WriteToLog(" -- Read failed.  Unit did not send data.");
                    }

                    // update pointers
                    progPercentage = ((float)(CurrNumBytes * 100)) / ((float)NumBytesToRead);
                    if (progPercentage < 0) { progPercentage = 0; }
                    if (progPercentage > 100) { progPercentage = 100; }
                    this.FooterProgressBar.Value = Convert.ToInt32(progPercentage);
                    // When indPanel is set, it blinks through setIndicatorFlash on each chunk and
                    // is switched off and cleared once the operation ends.
                    if (null != this.indPanel)
                        this.indPanel.BackColor = setIndicatorFlash(indPanel.BackColor);

                    this.tabControl.SelectedTab.Update();
                    Application.DoEvents();
                    progToUpdate.UpdateProgress(progPercentage);

                    PacketCounter++;
                    
                    CurrAddress += TcpChunkSizeInBytes;
                }

            }

            this.FooterProgressBar.Value = 0;
            if (null != this.indPanel)
            {
                this.indPanel.BackColor = IndicatorOff;
                this.indPanel = null;
            }

            progToUpdate.Close();
            progToUpdate.Dispose();
            Application.DoEvents();

            if (ErrorDetected == false)
            {
                // Rewinds the stream and copies its whole content into a new array for the caller.
                uint flengthu = (uint)TmpData.Length;
                byte[] FpgaReadBuffer = new byte[flengthu];
                TmpData.Position = 0;
                TmpData.Read(FpgaReadBuffer, 0, (int)flengthu);

                return FpgaReadBuffer;
            }

            return null;
        }

        /// <summary>
        /// Sends TCP_PING and returns true for any non-null reply; a null reply means the unit did
        /// not answer. Exceptions from UnitSend are not caught here.
        /// </summary>
        private bool UnitPingTcp()
        {
            byte[] unitpinglocal = null;
            unitpinglocal = UC.UnitSend(UnitCommands.teTcpCommands.TCP_PING);
            if (null == unitpinglocal)
                return false;
            return true;
        }

        /// <summary>
        /// abstract the movement of data - receives "Command" as pel TCP commands
        /// </summary>
        private bool LongWriteDataOperation(ref string ip, string mac, UnitCommands.teTcpCommands Command, byte[] DataToWrite)
        {
            // Writes DataToWrite to the unit in 4096-byte chunks, starting at an address chosen by
            // Command and stepping by 4096. Returns true only when every chunk got a non-null
            // reply, and ip is handed back refreshed through ref.
            bool FlashOperationComplete = false;
            bool ErrorDetected = false;

            uint DataCounter = 0;
            uint CurrNumBytes = 0;
            uint CurrAddress = 0;
            // With an empty array the loop exits on its first check, and the method reports
            // success without sending anything.
            uint TotalBytesInBuffer = (uint)DataToWrite.Length;

            float progPercentage = 0.0F;

            ushort TcpChunkSizeInBytes = 4096;                             // Set buffer size (0x1000 == 4096 bytes, 0x2000 == 8k, 0x4000 == 16384, 0x8000 == 32768) NOTE: currently only support up to 4096

            MemoryStream TmpData = new System.IO.MemoryStream(DataToWrite);
            MADIe.Dialogs.UpdateFlash progToUpdate = new MADIe.Dialogs.UpdateFlash();

            progToUpdate.UpdateProgress(0);
            progToUpdate.Show();

            Logging.WriteToLog("");
            switch (Command)
            {
                case UnitCommands.teTcpCommands.TCP_WRITE_GRAPHICS_FPGA_FLASH:
                    Logging.WriteToLog(" - Writing Graphics Flash");
                    progToUpdate.Title = "Writing Graphics Flash";
                    CurrAddress = 0;
                    break;
                case UnitCommands.teTcpCommands.TCP_WRITE_MAIN_FPGA_FLASH:
                    Logging.WriteToLog(" - Writing Main FPGA Flash");
                    progToUpdate.Title = "Writing Main FPGA Flash";
                    CurrAddress = 0;
                    break;
                case UnitCommands.teTcpCommands.TCP_PROGRAM_PIC:
                    Logging.WriteToLog(" - Writing PIC Flash");
                    progToUpdate.Title = "Writing PIC Flash";
                    CurrAddress = 0x9D020000u;
                    break;
                case UnitCommands.teTcpCommands.TCP_PROGRAM_PIC_BL_INSTALLER:
                    Logging.WriteToLog(" - Writing PIC Bootloader Installer");
                    progToUpdate.Title = "Writing PIC Bootloader Installer";
                    // The installer is sent with the ordinary program command to the same start
                    // address; only the log line and title differ.
                    Command = UnitCommands.teTcpCommands.TCP_PROGRAM_PIC;
                    CurrAddress = 0x9D020000u;
                    break;
                default :
					Logging.WriteToLog("PROGRAM ERROR:  BAD COMMAND IN LongWriteDataOperation(): " + Command);
					// An unknown command returns false before the unit is contacted.
					return false;
			}
            this.FooterProgressBar.Value = 0;
            progToUpdate.UpdateProgress(0);
            progToUpdate.Show(); 

            // A null address from UnitIsConnected skips the loop and the method returns false.
            ip = UnitIsConnected(ip, mac);
            if (null == ip)
            {
                FlashOperationComplete = true;
                ErrorDetected = true;
            }

            while (false == FlashOperationComplete)
            {
                CurrNumBytes = DataCounter * TcpChunkSizeInBytes;
                if (CurrNumBytes >= TotalBytesInBuffer)
                    FlashOperationComplete = true;

                if (false == FlashOperationComplete)
                {
                    // write data
                    byte[] OneChunk = new byte[4096];
                    byte[] ResponseBuf = null;
                    // Each chunk is read into a fresh zeroed array, so a final partial chunk goes
                    // out padded. 10000 bytes are sent as chunks at offsets 0, 4096 and 8192, the
                    // last holding 1808 data bytes and 2288 zeros. The literal 4096 here and in
                    // the array must match TcpChunkSizeInBytes, because the address advances by
                    // that amount.
                    TmpData.Read(OneChunk, 0, 4096);

                    try
                    {
                        // Sends the chunk to CurrAddress; a thrown exception and a null reply both
                        // end the loop with ErrorDetected set.
                        ResponseBuf = UC.UnitSend(Command, OneChunk, CurrAddress, (short)TcpChunkSizeInBytes);
                        Thread.CurrentThread.Join(30);
                    }
                    catch(Exception e)
                    {
                        Logging.WriteToLog(" -- Write failed.  Details:");
                        LogError(e);
                        FlashOperationComplete = true;
                        ErrorDetected = true;
                    }
                    if (null == ResponseBuf)
                    {
                        Logging.WriteToLog(" -- Write Failed.  Unit did not respond.");
                        FlashOperationComplete = true;
                        ErrorDetected = true;
                    }
                    // update pointers
                    progPercentage = ((float)(CurrNumBytes * 100)) / ((float)TotalBytesInBuffer);
                    if (progPercentage < 0) { progPercentage = 0; }
                    if (progPercentage > 100) { progPercentage = 100; }
                    this.FooterProgressBar.Value = Convert.ToInt32(progPercentage);
                    if (null != this.indPanel)
                        this.indPanel.BackColor = setIndicatorFlash(indPanel.BackColor);

                    this.tabControl.SelectedTab.Update();
                    Application.DoEvents();
                    progToUpdate.UpdateProgress(progPercentage);

                    DataCounter++;
                    
                    CurrAddress += TcpChunkSizeInBytes;
                }
            }

            this.FooterProgressBar.Value = 0;
            if (null != this.indPanel)
            {
                this.indPanel.BackColor = IndicatorOff;
                this.indPanel = null;
            }
            
            if (!ErrorDetected)
            {
                Logging.WriteToLog(" -- Write operation succeeded.");
            }
            progToUpdate.Close();
            progToUpdate.Dispose();
            Application.DoEvents();
            // Unlike the bootloader helpers, true here means success.
            return !ErrorDetected;
        }
    }
}
