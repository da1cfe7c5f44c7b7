using System;
using System.IO;
using System.Linq;
using System.Management;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using MADIe.Dialogs;

namespace MADIe
{
    public partial class MainForm : Form
    {
        #region Log Updates

        /// <summary>
        /// Event handler which receives log updates from a UnitCommands instance asynchonously
        /// </summary>
        /// <param name="e"></param>
        private void Logging_LogUpdated(LogUpdateEventArgs e)
        {
            MethodInvoker LogUpdateMarshaller = null;

            // The task of updating the form must be performed on the main UI thread rather than the
            // event thread that calls this function.  This is done via the invoke method.
            if (InvokeRequired)
            {
                // The log update data must be marshalled to the GUI thread.
                if (null == LogUpdateMarshaller)
                {
                    // BeginInvoke returns at once, so the line may be appended after this method
                    // has returned. The time stamp is read inside the lambda, so it records when
                    // the UI thread runs it rather than when the event was raised.
                    LogUpdateMarshaller = new MethodInvoker(
                        () =>
                        {
                            UpdateLogText.AppendText(DateTime.Now.ToString("HH:mm:ss") + "   " + e.LogUpdateText + Environment.NewLine);
                        }
                    );
                }

                // Execute on the UI thread.
                BeginInvoke(LogUpdateMarshaller);
            }
            else
            {
                // Execute sequentially.
                UpdateLogText.AppendText(DateTime.Now.ToString("HH:mm:ss") + "   " + e.LogUpdateText + Environment.NewLine);
            }
        }

        #endregion
        #region Settings validation
        private void MADIe64ChannelBar_InputValidated(object sender, EventArgs e)
        {
            this.OnFormInputValidated();
        }

        private void presetSetup1_InputValidated(object sender, EventArgs e)
        {
            this.OnFormInputValidated();
        }

        private void presetSetup2_InputValidated(object sender, EventArgs e)
        {
            this.OnFormInputValidated();
        }

        private void presetSetup3_InputValidated(object sender, EventArgs e)
        {
            this.OnFormInputValidated();
        }

        private void presetSetup4_InputValidated(object sender, EventArgs e)
        {
            this.OnFormInputValidated();
        }

        private void presetSetup5_InputValidated(object sender, EventArgs e)
        {
            this.OnFormInputValidated();
        }

        private void presetSetup6_InputValidated(object sender, EventArgs e)
        {
            this.OnFormInputValidated();
        }

        private void presetSetup7_InputValidated(object sender, EventArgs e)
        {
            this.OnFormInputValidated();
        }

        private void presetSetup8_InputValidated(object sender, EventArgs e)
        {
            this.OnFormInputValidated();
        }

        private void presetSetupCurrent_InputValidated(object sender, EventArgs e)
        {
            this.OnFormInputValidated();
        }

        private void OnFormInputValidated()
        {
            // Every InputValidated handler ends up here. The footer buttons are enabled only while
            // a unit is selected.
            this.UpdateFooterButtonStates(0 < UnitsView.SelectedItems.Count);
        }

        #endregion

        #region Error Logging

        /// <summary>
        /// Log and error to teh common location through the UnitCommands class.
        /// </summary>
        /// <param name="e"></param>
        public void LogError(Exception e)
        {
            UnitCommands.Logger.LogError(e);
        }

        #endregion
        #region Facility Config Code

        /// <summary>
        /// Saves the current configuration under the facility configuration file name
        /// </summary>
        /// <returns></returns>
        private bool SaveFacilityConfig()
        {
            string ExistingFacilityConfigSearchString = System.IO.Path.Combine(System.IO.Path.GetPathRoot(Environment.SystemDirectory + Path.DirectorySeparatorChar), "Ralvoria\\MADIe", "FacilityConfig", "MADIe_Custom_Facility_Settings_*.wmfs");
            string FacilityConfigPath = null;
            bool ReturnError = false;
            const string FacilityConfigFileName = "MADIe_Custom_Facility_Settings_V03.01.wmfs"; // Update the file version number here.
            string FullFacilityConfigFileName = null;

            SettingsFiles TheFileManager = new SettingsFiles();

            try
            {
                // The lookup runs before the new name is built, so it finds whichever custom file
                // exists now, whatever its version suffix.
                FacilityConfigPath = TheFileManager.getLocalFacilityConfigFileNameByLookup(ExistingFacilityConfigSearchString);

                FullFacilityConfigFileName = System.IO.Path.Combine(System.IO.Path.GetPathRoot(Environment.SystemDirectory + Path.DirectorySeparatorChar), "Ralvoria\\MADIe", "FacilityConfig", FacilityConfigFileName);

                // Without mfNvRamStruct, nothing is deleted or written and the method returns
                // false.
                if (!object.Equals(mfNvRamStruct, null))
                {
                    nvClass TheNvData = new nvClass();

                    try
                    {
                        // Remove the last facility config.
                        if (FacilityConfigPath != null)
                        {
                            // The old custom file is removed before the new one is written, so a
                            // successful save leaves one custom file under the V03.01 name. If a
                            // later step throws, this deletion is not undone.
                            System.IO.File.Delete(FacilityConfigPath);
                        }

                        TheNvData.nvRam = mfNvRamStruct;
                        LoadStructuredDataFromControls(TheNvData);

                        tsUserSettings TheUserSettingsStruct = tsUserSettings.Create();
                        // Presets 0 through 8 are copied, so both Preset arrays must hold at least
                        // nine entries.
                        for (int i = 0; i < 9; i++)
                        {
                            TheUserSettingsStruct.Preset[i] = TheNvData.nvRam.Preset[i];
                        }

                        TheUserSettingsStruct.UnitConfig = TheNvData.nvRam.UnitConfig;

                        byte[] SettingsFileData = nvBytes.StructToBytes(TheUserSettingsStruct);

                        // The new settings instances requires an extra byte at the end to mimic an
                        // expanded factory settings file.  Create that here, and copy the data
                        // from the settings structure.
                        byte[] NewSettingsFileData = new byte[SettingsFileData.Length + 1];
                        // The file is the struct bytes plus one trailing zero byte, so a 1024-byte
                        // struct gives a 1025-byte file. A new byte array is zero-filled, so the
                        // last byte is already 0 before the explicit store.
                        System.Buffer.BlockCopy(SettingsFileData, 0, NewSettingsFileData, 0, SettingsFileData.Length);
                        NewSettingsFileData[NewSettingsFileData.Length - 1] = 0x00;

                        string TheFileName = TheFileManager.getProgrammingFileName(SettingsFiles.fileTypes.PICSettingsFacility);

                        ReturnError = TheFileManager.Save(FullFacilityConfigFileName, NewSettingsFileData);

                        Logging.WriteToLog("\u00AD\u00AD\u00AD\u2193 Save File: " + FullFacilityConfigFileName);
                    }
                    catch (Exception e)
                    {
                        Logging.WriteToLog(" -- Configuration save failed: " + System.IO.Path.GetFileName(FullFacilityConfigFileName) + "Details: ");
                        LogError(e);
                        ReturnError = true;
                    }
                }
                else
                {
                    ReturnError = true;
                }
            }
            catch (Exception e)
            {
                Logging.WriteToLog(" -- Configuration save failed. Details: ");
                LogError(e);
                ReturnError = true;
            }

            return !ReturnError;
        }

        /// <summary>
        /// Present a message box about the Facility Config result.
        /// </summary>
        /// <param name="FCResult"></param>
        private void ReportFacilityConfigResult(LoadFacilityConfigResult FCResult)
        {
            switch(FCResult)
            {
                case LoadFacilityConfigResult.LFCR_OK:
                    MessageBox.Show("Your facility configuration file was read.", "Configuration File Read Success", MessageBoxButtons.OK, MessageBoxIcon.None);
                    break;

                case LoadFacilityConfigResult.LFCR_USED_DEFAULT:
                    MessageBox.Show("The custom facility configuration file could not be used.  The default file was used instead.", "Unable to Read Custom Facility Configuration File", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    break;

                case LoadFacilityConfigResult.LFCR_RECREATED:
                    MessageBox.Show("The custom facility configuration file could not be used.  Default settings have been recreated.", "Default Settings Recreated", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    break;

                // Any result not listed above shares the general failure message.
                case LoadFacilityConfigResult.LFCR_ERROR:
                default:
                    MessageBox.Show("The custom facility configuration file could not be used.  The settings could not be recreated.  Some settings may be corrupt. Check settings on all tabs.", "Facility Configuration File General Failure", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    break;
            }
        }

        /// <summary>
        /// Finds all the files that match the search request, and deletes them.
        /// </summary>
        /// <param name="FcSearchPath"></param>
        /// <param name="FcSearchString"></param>
        private void DeleteFacilityConfigFiles(string FcSearchPath, string FcSearchString)
        {
            SettingsFiles TheSettingsFiles = new SettingsFiles();

            // Find any search strings that match.
            // A missing folder has nothing to delete.
            string[] Matches = System.IO.Directory.Exists(FcSearchPath) ? System.IO.Directory.GetFiles(FcSearchPath, FcSearchString) : null;
            Logging.WriteToLog(" -- Deleting any invalid configuration files.");

            //  Delete those files.
            if (Matches != null)
            {
                for (int i = 0; i < Matches.Length; i++)
                {
                    // A failed delete is logged and the loop moves on to the next match.
                    bool Error = false;
                    try
                    {
                        System.IO.File.Delete(Matches[i]);
                    }
                    catch (Exception e)
                    {
                        Logging.WriteToLog(" --- Could not delete file " + Matches[i]);
                        LogError(e);
                        Error = true;
                    }
                    if (!Error)
                    {
                        Logging.WriteToLog(" --- Deleted file " + Matches[i]);
                    }
                }
            }
        }

        /// <summary>
        /// Opens the expected facility config file, and loads the settings if possible.
        /// </summary>
        /// <returns></returns>
        private LoadFacilityConfigResult LoadFacilityConfig()
        {
            // Expected FC file and path.  The "*" is meant to be a file version wildcard to allow a FC settings file to be upgraded without breaking anything.
            string ExpectedFcPath = System.IO.Path.Combine(System.IO.Path.GetPathRoot(Environment.SystemDirectory + Path.DirectorySeparatorChar), "Ralvoria\\MADIe", "FacilityConfig", "MADIe_Custom_Facility_Settings_*.wmfs");
            string FcSearchPath = System.IO.Path.Combine(System.IO.Path.GetPathRoot(Environment.SystemDirectory + Path.DirectorySeparatorChar), "Ralvoria\\MADIe", "FacilityConfig");

            string FcPathAndName = null;
            SettingsFiles TheSettingsFiles = new SettingsFiles();

            Logging.WriteToLog(" - Opening facility configuration file.");
            try
            {
                FcPathAndName = TheSettingsFiles.getLocalFacilityConfigFileNameByLookup(ExpectedFcPath);
            }
            catch (Exception e)
            {
                // A failed lookup is handled like a missing file: the custom files are deleted and
                // the default file is tried.
                FcPathAndName = null;
                Logging.WriteToLog(" -- Unable to find facility config file.  Details:");
                LogError(e);
            }

            // If the settings file is open, attempt to load it.
            if (FcPathAndName != null)
            {
                Logging.WriteToLog(" - Reading facility configuration file.");
                try
                {
                    bool update_error = false;
                    // Get the settings data to load.
                    SettingsFiles.FileObject TempFileObject = TheSettingsFiles.Open(FcPathAndName);
                    nvClass TempNvClass = new nvClass(TempFileObject.Data);

                    // Make sure settings are within range.
                    tsUserSettings TempSettingsData = TempNvClass.UserSettingsData;
                    // A true result from UpdateUserSettings is treated as a failure. Only settings
                    // that pass reach mfNvRamStruct. A file that fails the range check leaves the
                    // struct as it was and falls through to the delete-and-default path below.
                    update_error = UpdateUserSettings(ref TempSettingsData, true);

                    // Load settings
                    if (!update_error)
                    {
                        // Only UnitConfig and Preset are replaced. Every other field of
                        // mfNvRamStruct keeps its current value.
                        mfNvRamStruct.UnitConfig = TempSettingsData.UnitConfig;
                        mfNvRamStruct.Preset = TempSettingsData.Preset;

                        // Transfer the data into the user configurable controls.
                        LoadControlsWithStructuredData(mfNvRamStruct);
                        
                        return LoadFacilityConfigResult.LFCR_OK;
                    }
                }
                catch (Exception e)
                {
                    // A read or parse failure falls through to the same delete-and-default path as
                    // a missing file.
                    Logging.WriteToLog(" - Unable to read facility configuration file.  Details:");
                    LogError(e);
                }
            }

            // If we got this far, there is no valid Custom settings file, so delete any custom setings
            // files, then try to load the default settings file.
            DeleteFacilityConfigFiles(FcSearchPath, "MADIe_Custom_Facility_Settings_*.wmfs");
            // Custom files are deleted before the fallback runs because LoadFacilityBackupConfig
            // copies the default file to a Custom name. Deleting afterwards would remove that
            // fresh copy.
            return LoadFacilityBackupConfig();
        }

        /// <summary>
        /// Returns the default FC settings to teh controls and recreates teh custom settings file.
        /// </summary>
        /// <returns></returns>
        private LoadFacilityConfigResult LoadFacilityBackupConfig()
        {
            string FacilityConfigPath = System.IO.Path.Combine(System.IO.Path.GetPathRoot(Environment.SystemDirectory + Path.DirectorySeparatorChar), "Ralvoria\\MADIe", "FacilityConfig", "MADIe_Default_Facility_Settings_*.wmfs");
            string FcDefaultPath = null;
            SettingsFiles TheSettingsFiles = new SettingsFiles();

            Logging.WriteToLog(" - Opening default facility file.");
            try
            {
                FcDefaultPath = TheSettingsFiles.getLocalFacilityConfigFileNameByLookup(FacilityConfigPath);
            }
            catch (Exception e)
            {
                FcDefaultPath = null;
                Logging.WriteToLog(" -- Unable to find default facility file.  Details:");
                LogError(e);
            }

            // If the settings file is open, attempt to load it.
            if (FcDefaultPath != null)
            {
                Logging.WriteToLog(" - Reading default facility configuration file.");
                try
                {
                    // Get the settings data to load.
                    SettingsFiles.FileObject TempFileObject = TheSettingsFiles.Open(FcDefaultPath);
                    // The default file is loaded without the UpdateUserSettings range check that
                    // custom files get. Its Custom copy is named by replacing every "Default" in
                    // the full path. For example, MADIe_Default_Facility_Settings_V03.01.wmfs
                    // becomes MADIe_Custom_Facility_Settings_V03.01.wmfs. The copy keeps the
                    // default's version suffix and overwrites any file already at that name.
                    nvClass TempNvClass = new nvClass(TempFileObject.Data);

                    // Load settings
                    mfNvRamStruct.UnitConfig = TempNvClass.UserSettingsData.UnitConfig;
                    mfNvRamStruct.Preset = TempNvClass.UserSettingsData.Preset;

                    // Transfer the data into the user configurable controls.
                    LoadControlsWithStructuredData(mfNvRamStruct);

                    // Create the custom settings file out of the default data.  The default may have been
                    // edited at the factory.
                    File.Copy(FcDefaultPath, FcDefaultPath.Replace("Default", "Custom"), true);
                    
                    return LoadFacilityConfigResult.LFCR_USED_DEFAULT;
                }
                catch (Exception e)
                {
                    // If only the copy threw, the controls already hold the default data at this
                    // point, so CreateFacilityConfig below rebuilds the files from those values.
                    Logging.WriteToLog(" - Unable to read default facility configuration file.  Details:");
                    LogError(e);
                }
            }
            
            // If we made it this far, bail on the default file and try to create a new one.
            DeleteFacilityConfigFiles(System.IO.Path.Combine(System.IO.Path.GetPathRoot(Environment.SystemDirectory + Path.DirectorySeparatorChar), "Ralvoria\\MADIe", "FacilityConfig"), "MADIe_Default_Facility_Settings_*.wmfs");
            // This is reached when no default file is found or it fails to load. The default files
            // are removed and then rebuilt from whatever the controls currently hold.
            return CreateFacilityConfig();
        }

        /// <summary>
        /// Creates a new custom file and a new default file and loads the settings into the controls.
        /// The controls should be unchanged in the process.
        /// 
        /// This function does not touch the custom settings file!  It is expected to be broken or missing at this point. 
        /// 
        /// </summary>
        /// <returns></returns>
        private LoadFacilityConfigResult CreateFacilityConfig()
        {
            nvClass TheNvData = new nvClass();
            string FileName = null;
            SettingsFiles TheFileObject = new SettingsFiles();
            byte[] SettingsFileData = null;

            // Create teh settings file using the existing controls data.
            try
            {
                // The controls are read into mfNvRamStruct and then reloaded from it, so the saved
                // file and the displayed settings come from the same struct.
                TheNvData.nvRam = mfNvRamStruct;
                LoadStructuredDataFromControls(TheNvData);
                mfNvRamStruct = TheNvData.nvRam;

                LoadControlsWithStructuredData(mfNvRamStruct);

                tsUserSettings TheUserSettingsStruct = tsUserSettings.Create();
                // This copies presets 0 through 8, the same nine as SaveFacilityConfig.
                for (int i = 0; i < 9; i++)
                {
                    TheUserSettingsStruct.Preset[i] = TheNvData.nvRam.Preset[i];
                }

                TheUserSettingsStruct.UnitConfig = TheNvData.nvRam.UnitConfig;

                FileName = System.IO.Path.Combine(System.IO.Path.GetPathRoot(Environment.SystemDirectory + Path.DirectorySeparatorChar), "Ralvoria\\MADIe", "FacilityConfig", "MADIe_Default_Facility_Settings_V03.01.wmfs"); // Update file version here.
                string TheFileName = TheFileObject.getProgrammingFileName(SettingsFiles.fileTypes.PICSettingsFacility);

                byte[] TheSettingsFileData = nvBytes.StructToBytes(TheUserSettingsStruct);

                // The new settings instances requires an extra byte at the end to mimic an
                // expanded factory settings file.  Create that here, and copy the data
                // from the settings structure.
                SettingsFileData = new byte[TheSettingsFileData.Length + 1];
                // This uses the same layout as SaveFacilityConfig: the struct bytes followed by
                // one 0x00 byte.
                Buffer.BlockCopy(TheSettingsFileData, 0, SettingsFileData, 0, TheSettingsFileData.Length);
                SettingsFileData[SettingsFileData.Length - 1] = 0x00;
            }
            catch (Exception e)
            {
                Logging.WriteToLog(" -- Unable to create facility settings files.  Details: ");
                LogError(e);
                // A failure while building the data returns LFCR_ERROR before any file is written.
                return LoadFacilityConfigResult.LFCR_ERROR;
            }

            // Only the default settings is saved here.
            try
            {
                // The Default file is written under the fixed V03.01 name, then copied to the
                // matching Custom name, replacing any Custom file there. A failure in this block
                // returns LFCR_ERROR.
                TheFileObject.Save(FileName, SettingsFileData);
                Logging.WriteToLog("\u00AD\u00AD\u00AD\u2193 Save File: " + FileName);

                // Create the custom settings file out of the default data.  The default may have been
                // edited at the factory.
                File.Copy(FileName, FileName.Replace("Default", "Custom"), true);
            }
            catch (Exception e)
            {
                Logging.WriteToLog(" -- Unable to save recreated settings files.  Details:");
                LogError(e);
                return LoadFacilityConfigResult.LFCR_ERROR;
            }

            return LoadFacilityConfigResult.LFCR_RECREATED;
        }

        /// <summary>
        /// Opens the FC file and presents a message box about the result.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOpenFacilityConfig_Click(object sender, EventArgs e)
        {
            LoadFacilityConfigResult LoadResult;

            // By the time the message appears, a custom file that could not be used has already
            // been deleted and replaced.
            LoadResult = LoadFacilityConfig();

            ReportFacilityConfigResult(LoadResult);
        }

        /// <summary>
        /// Saves the current settings under the expected custom FC filename.  Does not create or touch
        /// the default setings file!  It is expected to be internal only, and unchangeable by an operator.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSaveFacilityConfig_Click(object sender, EventArgs e)
        {
            if (!SaveFacilityConfig())
            {
                Logging.WriteToLog(" -- Save Facility Config failed.");
                MessageBox.Show("The custom facility configuration file could not be saved.  Please see the log file for details.",
                "Facility Configuration Save Failure", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                Logging.WriteToLog(" -- The facility configuration file was saved.");
                MessageBox.Show("The custom facility configuration file was saved.",
                "Save Success", MessageBoxButtons.OK, MessageBoxIcon.None);
            }
        }

        /// <summary>
        /// Delete ALL custom FC files and replace with the default
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnResetFacilityConfig_Click(object sender, EventArgs e)
        {
            string FcSearchPath = System.IO.Path.Combine(System.IO.Path.GetPathRoot(Environment.SystemDirectory + Path.DirectorySeparatorChar), "Ralvoria\\MADIe", "FacilityConfig");
            LoadFacilityConfigResult LoadResult;

            // Custom files go first, so the Custom copy made from the default is the only one left
            // afterwards.
            DeleteFacilityConfigFiles(FcSearchPath, "MADIe_Custom_Facility_Settings_*.wmfs");
            LoadResult = LoadFacilityBackupConfig();

            // Only LFCR_USED_DEFAULT counts as a reset. A recreated or failed result shows the
            // general result message instead.
            if (LoadFacilityConfigResult.LFCR_USED_DEFAULT == LoadResult)
            {
                Logging.WriteToLog(" -- The facility configuration file was reverted to default.");
                MessageBox.Show("The facility configuration file is now factory default.",
                "Facility Configuration Reset", MessageBoxButtons.OK, MessageBoxIcon.None);
            }
            else
            {
                ReportFacilityConfigResult(LoadResult);
            }
        }

        #endregion

        #region UI Event handlers

        /// <summary>
        /// Clear out selection in the unit list.  This let't the program know to stop
        /// maintaining the remote unit connection.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDisconnectFromRemoteUnit_Click(object sender, EventArgs e)
        {
            // Deselect the item selected in the unit view.
            UnitsView.SelectedIndices.Clear();

            // Disable the buttons since we are no longer connected.
            UpdateFooterButtonStates(false);

            // Update the UI because items may be slow to respond otherwise.
            Application.DoEvents();
        }

        /// <summary>
        /// Event handler for the interval timer.  The timer checks the most recent communication, and
        /// pings the unit if the user is active and there has been no communication in the last minute.  If
        /// the ping does not get a response, the connection to the unit is closed.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void IntervalTimerTick(object sender, EventArgs e)
        {
            // LastInputEvent is compared against 180000 (1000 * 60 * 3), which is three minutes if
            // read as milliseconds. Once the user has been idle that long, no ping is sent, but
            // the release check at the end still runs.
            uint LastInputEvent = Utils.GetIdleTime();

            // If no unit is selected, reset the timer.
            if (0 == UnitsView.SelectedItems.Count)
            {
                // Keeping the timestamp current while nothing is selected stops a new selection
                // from being pinged or released on the very next tick.
                UC.lastCmdSentToUnitDateTime = DateTime.Now;
                return;
            }

            // Check for user input being detected.  Timer stops checking after 3 minutes.
            if (LastInputEvent < (1000 * 60 * 3))
            {
                // If no communication in the last minute, ping to check for a response.
                if ((DateTime.Now - UC.lastCmdSentToUnitDateTime) > new System.TimeSpan(0, 1, 0))
                {
                    string TempIP = UnitsView.SelectedItems[0].SubItems[0].Text;
                    Logging.WriteToLog(" -- Timer Ping");
                    // If no response, force the disconnect.
                    if (!UnitPingTcp())
                    {
                        // LastSelectedIp is cleared before the selection, so the
                        // SelectedIndexChanged handler raised by Clear passes null to
                        // SetTCPDisconnect.
                        LastSelectedIp = null;
                        if (0 < UnitsView.SelectedItems.Count)
                        {
                            UnitsView.SelectedIndices.Clear();
                            Logging.WriteToLog(" -- Timer:  Unit stopped responding");
                            // Disable the buttons since we are no longer connected.
                            UpdateFooterButtonStates(false);
                            // Update the UI because items may be slow to respond otherwise.
                            Application.DoEvents();
                        }
                    }
                }
            }

            // Close the connection stream after 3 minutes.  The buttons are not disabled in this case.
            if ((UC.lastCmdSentToUnitDateTime != DateTime.MinValue) && ((DateTime.Now - UC.lastCmdSentToUnitDateTime) > new System.TimeSpan(0, 3, 0)))
            {
                // DateTime.MinValue means no command time has been recorded; the guard keeps that
                // case from counting as more than three minutes old. Clearing the selection raises
                // UnitsView_SelectedIndexChanged, which disconnects LastSelectedIp.
                Logging.WriteToLog(" -- Timer:  Releasing unit.");
                UnitsView.SelectedIndices.Clear();
            }
        }

        /// <summary>
        /// Gets the network interface information, and outputs it to the log file.
        /// </summary>
        private void LogNetworkInterfaces()
        {
            // Get the list of all physical interfaces.
            NetworkInterface[] Interfaces = NetworkInterface.GetAllNetworkInterfaces();

            IPAddress LocalAddress = IPAddress.Parse("0.0.0.0");

            // Log local ip addresses if they are valid, connected and physical.  Also only do assigned addressing.
            Logging.WriteToLog("");
            Logging.WriteToLog("Local network interface information: ");
            foreach (NetworkInterface I in Interfaces)
            {
                // Only interfaces that are Up and of type Ethernet or Wireless80211 are listed.
                // Loopback, tunnel and other types are skipped.
                if (OperationalStatus.Up == I.OperationalStatus)
                {
                    if ((NetworkInterfaceType.Ethernet == I.NetworkInterfaceType) ||
                        (NetworkInterfaceType.Wireless80211 == I.NetworkInterfaceType))
                    {
                        // Get all unicast addresses.
                        var info = I.GetIPProperties();

                        foreach (var item in info.UnicastAddresses)
                        {
                            IPAddress InterfaceIpAddressInfo = item.Address;
                            IPAddress InterfaceIpMask = item.IPv4Mask;

                            if (!LocalAddress.Equals(InterfaceIpMask))
                            {
                                Logging.WriteToLog(" - " + I.Name + ", IP: " + InterfaceIpAddressInfo.ToString() + ", Mask: " + InterfaceIpMask.ToString());
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Checks all network interfaces that are valid, connected and physical to see if any have an IP
        /// that is in the subnet specified.  Returns null if there is no valid match.
        ///
        /// This is needed to prevent a match on the wrong interface which could then result in no
        /// communications with  the unit because no HostAddress will print this program is not allowed to
        /// receive information from the network adapter.
        /// </summary>
        /// <param name="TestSubnet"></param>
        /// <returns></returns>
        private IPAddress CheckSubnetForLocalMatch(UInt32 TestSubnet)
        {
            IPAddress LocalAddress = IPAddress.Parse("0.0.0.0");

            // Get the list of all physical interfaces.
            NetworkInterface[] Interfaces = NetworkInterface.GetAllNetworkInterfaces();

            // Find any valid, connected physical interface with an IP that is in the specified subnet.
            foreach (NetworkInterface I in Interfaces)
            {
                if (OperationalStatus.Up == I.OperationalStatus)
                {
                    if ((NetworkInterfaceType.Ethernet == I.NetworkInterfaceType) ||
                        (NetworkInterfaceType.Wireless80211 == I.NetworkInterfaceType))
                    {
                        // Get all unicast addresses.
                        var info = I.GetIPProperties();

                        foreach (var item in info.UnicastAddresses)
                        {
                            IPAddress InterfaceIpAddressInfo = item.Address;
                            IPAddress InterfaceIpMask = item.IPv4Mask;

                            UInt32 InterfaceIpInt = BitConverter.ToUInt32(InterfaceIpAddressInfo.GetAddressBytes(), 0);
                            UInt32 InterfaceMaskInt = BitConverter.ToUInt32(InterfaceIpMask.GetAddressBytes(), 0);
                            UInt32 InterfaceSubnetInt = InterfaceIpInt & InterfaceMaskInt;
                            
                            // The first match wins, in the order GetAllNetworkInterfaces returns
                            // interfaces and their addresses.
                            if (TestSubnet == InterfaceSubnetInt)
                            {
                                return InterfaceIpAddressInfo;
                            }
                        }
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Event handler for when the unit selected is changed.  This function checks for validity and then runs the
        /// TCP connection setup.  The response is also completed here if successful.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UnitsView_SelectedIndexChanged(object sender, EventArgs e)
        {
            string TheIpAddressText = null;
            teUnitMode SelectedUnitMode = teUnitMode.UNIT_MODE_ERROR;

            // Hide the tabs until the program knows this unit is responding.
            UpdateFooterButtonStates(false);
            
            // If we are bulk programming, prevent any change notifications.
            if (BulkProgrammingInUse)
            {
                // Clearing the selection raises this handler again. The nested call takes this
                // same branch and returns.
                UnitsView.SelectedIndices.Clear();
                return;
            }

            // Cleanup when nothing is selected.
            if (0 == UnitsView.SelectedItems.Count)
            {
                // LastSelectedIp holds an address only after a fully successful selection.
                // Otherwise null is passed.
                SetTCPDisconnect(LastSelectedIp);

                return;
            }
            else
            {
                // This is reset before any check, so only the success path below sets it again.
                LastSelectedIp = null;

                // Extract the IP address from the item.
                if (0 < UnitsView.SelectedItems.Count)
                {
                    // Column 0 holds the unit IP address, and column 3 must contain "MADIe" for
                    // the unit to be accepted.
                    TheIpAddressText = UnitsView.SelectedItems[0].SubItems[0].Text;

                    // Check to see if the unit is handled by this program.
                    if (!UnitsView.SelectedItems[0].SubItems[3].Text.Contains("MADIe"))
                    {
                        MessageBox.Show("The unit selected is not handled by this program.", "Invalid Unit Selected", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                }

                // Check to see if the unit is already in use.
                Logging.WriteToLog(" - Checking unit mode on selection.");
                // TheIpAddressText is passed by ref, so the version query and LastSelectedIp use
                // whatever value CheckUnitMode leaves in it.
                SelectedUnitMode = CheckUnitMode(ref TheIpAddressText, null);

                // If the unit check fails, the unit did not respond.
                if (teUnitMode.UNIT_MODE_ERROR == SelectedUnitMode)
                {
                    Logging.WriteToLog(" -- The check for the unit mode returned an error.  The unit may already be in use.");
                    MessageBox.Show("The unit selected did not respond.  Check the front panel of the MADIe to see if it is already connected to an Ethernet device.  If not, try the connection again, try restarting this computer, or check with your IT Administrator.",
                        "Unresponsive Unit", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                // Unless the unit is in boot mode, the application is running.
                else if (teUnitMode.UNIT_MODE_BOOTLOAD != SelectedUnitMode)
                {
                    //-------------------------------------------------------------------
                    // Retrieve current unit details
                    //-------------------------------------------------------------------
                    bool VersionError = false;
                    
                    CurrentVersionData = dispGetTcpVersionInfo(TheIpAddressText, ref VersionError, true);

                    // Hardware versions "63" and "0" are refused, but only when a bootloader LSB
                    // value was reported.
                    if ((null != CurrentVersionData.BootloaderVersionLsb) &&
                        ((CurrentVersionData.MainHardwareVersion == "63") |
                        (CurrentVersionData.MainHardwareVersion == "0")))
                    {
                        MessageBox.Show("The hardware version of this unit is too old.  Please contact Ralvoria Technical Support.",
                        "Hardware not Supported", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        //-------------------------------------------------------------------
                        // Application confirmed as running, retrieve unit preset names
                        //-------------------------------------------------------------------
                        if (GetPresetNamesFromUnit(null))
                        {
                            // The buttons are re-enabled only here. Every other path leaves them
                            // disabled from the top of the method.
                            LastSelectedIp = TheIpAddressText;
                            UpdateFooterButtonStates(true);
                        }
                        else
                        {
                            MessageBox.Show("The unit selected did not respond.",
                            "Unresponsive Unit", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }
                // If unit is in boot mode, offer a chance to reprogram the application firmware.
                else
                {
                    bool ImageFoundInBootMode = false;
                    string SelectedUnitMac = null;

                    // In boot mode, the MAC of the current selection is passed with the IP to
                    // DealWithMissingApplication.
                    SelectedUnitMac = GetSelectedUnitMac();
                    DealWithMissingApplication(TheIpAddressText, SelectedUnitMac, ref ImageFoundInBootMode);
                }
            }
        }

        #endregion
        #region USB Flash Drive Updates

        /// <summary>
        /// Check for updates and download any new images if available
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCheckForUpdatesUsbT_Click(object sender, EventArgs e)
        {
            DoCheckForUpdates();
        }

        /// <summary>
        /// Copies the programming files to the USB drive
        /// </summary>
        /// <param name="sDestPath"></param>
        /// <param name="FileType"></param>
        /// <returns></returns>
        private bool CopyProgrammingFileToUsbDrive(string sDestPath, SettingsFiles.fileTypes FileType)
        {
            bool DestExists = false;

            try
            {
                SettingsFiles TheSettingsFiles = new SettingsFiles(CurrentVersionData);
                string TheUnitFileName = TheSettingsFiles.getLocalProgrammingFileName(FileType);
                string TheUnitFilePath = Path.Combine(TheSettingsFiles.SavePath, TheUnitFileName);

                sDestPath = Path.Combine(sDestPath, TheUnitFileName);
                Logging.WriteToLog(" -- Source     : " + TheUnitFilePath);
                Logging.WriteToLog(" -- Destination: " + sDestPath);
                // An existing file of the same name on the drive is overwritten.
                File.Copy(TheUnitFilePath, sDestPath, true);
            }
            catch (Exception e)
            {
                Logging.WriteToLog(" - Unable to copy programming files to USB drive.  Details: ");
                LogError(e);
                // This returns true when the copy failed and false when it succeeded, which
                // matches the Error flag the caller assigns it to.
                DestExists = true;
            }

            return DestExists;
        }

        /// <summary>
        /// Create the expected MAdIe firmware data folder.  If you change the output folder structure here
        /// the input folder structure must also be changed in the FTP code!
        /// </summary>
        /// <param name="TheDriveInfo"></param>
        /// <returns></returns>
        private string MakeUsbDriveProgrammingDirectory(DriveInfo TheDriveInfo)
        {
            string ret_val = null;

            #region Save to $Selected_USB/Ralvoria/MADIeProgrammingFiles
            try
            {
                // For a drive named E:\ the result is E:\Ralvoria\MADIeProgrammingFiles.
                // CreateDirectory is only called for levels that do not exist yet.
                ret_val = Path.Combine(TheDriveInfo.Name, "Ralvoria");
                if (!Directory.Exists(ret_val))
                {
                    Directory.CreateDirectory(ret_val);
                }

                ret_val = Path.Combine(ret_val, "MADIeProgrammingFiles");
                if (!Directory.Exists(ret_val))
                {
                    Directory.CreateDirectory(ret_val);
                }
            }
            catch (Exception e)
            {
                Logging.WriteToLog(" - Unable to create programming directory on USB drive.  Details: ");
                LogError(e);
                ret_val = null;
            }
            #endregion

            return ret_val;
        }

        /// <summary>
        /// Deletes any file with the expected extensions in the folder
        /// </summary>
        /// <param name="sDeletePath"></param>
        /// <returns></returns>
        private bool DeleteAllUsbProgrammingFiles(string sDeletePath)
        {
            // Only *.woh files are removed; other files in the folder stay. This returns true if
            // any delete failed, and the loop still tries every file.
            bool DeleteFailed = false;

            // Get all of the old images here.
            string[] ExistingFiles = Directory.GetFiles(sDeletePath, "*.woh");

            // Wack the old ones.
            foreach (string FileName in ExistingFiles)
            {
                try
                {
                    File.Delete(FileName);
                }
                catch (Exception e)
                {
                    Logging.WriteToLog(" -- " + Path.GetFileName(FileName) + " could not be deleted.  Details: ");
                    Logging.LogError(e);
                    DeleteFailed = true;
                }
                Logging.WriteToLog(" -- Deleted " + FileName);
            }
            return DeleteFailed;
        }

        /// <summary>
        /// Copy all needed update files to the selected USB drive
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCreateFlashDriveUpdate_Click(object sender, EventArgs e)
        {            
            // The whole form is disabled while the copy runs on the UI thread, so no other control
            // can start work partway through. It is re-enabled at the end.
            this.Enabled = false;

            // Flag for error detection.
            bool Error = false;

            // String for USB Device.
            string UsbDeviceString = null;

            // String for flash drive path.
            string sFlashDrivePath = null;

            // Instance for USB interface.
            DriveInfo TheDriveInfo = null;

            // Create an error output wait dialog.
            UpdateAppFTP TheUpdateAppFtp = new UpdateAppFTP();

            Logging.WriteToLog("");    // Lazy spacing
            Logging.WriteToLog(" Creating update folder on USB drive");


            // Change up the wait window
            TheUpdateAppFtp.ToolBar = "Creating USB Update Contents";
            TheUpdateAppFtp.DisplayText = "Creating Folder";
            TheUpdateAppFtp.Show(this);
            // The work runs on the UI thread, so each Refresh is what repaints the wait dialog
            // between steps.
            TheUpdateAppFtp.Refresh();

            try
            {
                UsbDeviceString = USB_DriveSelectedValue();
                TheDriveInfo = new DriveInfo(UsbDeviceString);
            }
            catch (Exception ex)
            {
                Logging.WriteToLog(" - Unable to open selected USB drive.  Details: ");
                LogError(ex);
                Error = true;
            }

            if (!Error)
            {
                sFlashDrivePath = MakeUsbDriveProgrammingDirectory(TheDriveInfo);
            }

            // A null or empty path, from a failed drive open or directory step, stops all further
            // steps.
            if (string.IsNullOrEmpty(sFlashDrivePath))
            {
                Error = true;
            }


            if (!Error)
            {
                Logging.WriteToLog(" - Deleting any existing files on the USB drive");
                TheUpdateAppFtp.DisplayText = "Deleting existing contents.";
                TheUpdateAppFtp.Refresh();

                // Old images are deleted before any copy, so a later failure leaves the drive
                // holding only the files copied so far.
                Error = DeleteAllUsbProgrammingFiles(sFlashDrivePath);
            }

            if (!Error)
            {
                Logging.WriteToLog(" - Copying programming files to the USB drive");
                TheUpdateAppFtp.DisplayText = "Copying graphics programming file.";
                TheUpdateAppFtp.Refresh();

                // Files are copied in the order graphics FPGA, main FPGA, application, then
                // bootloader installer. The first failure skips the remaining copies.
                Error = CopyProgrammingFileToUsbDrive(sFlashDrivePath, SettingsFiles.fileTypes.GraphicsFPGA);
            }

            if (!Error)
            {
                TheUpdateAppFtp.DisplayText = "Copying main FPGA programming file.";
                TheUpdateAppFtp.Refresh();
                Error = CopyProgrammingFileToUsbDrive(sFlashDrivePath, SettingsFiles.fileTypes.MainFPGA);
            }

            if (!Error)
            {
                TheUpdateAppFtp.DisplayText = "Copying application programming file.";
                TheUpdateAppFtp.Refresh();
                Error = CopyProgrammingFileToUsbDrive(sFlashDrivePath, SettingsFiles.fileTypes.PICMain);
            }

            if (!Error)
            {
                TheUpdateAppFtp.DisplayText = "Copying bootloader installer programming file.";
                TheUpdateAppFtp.Refresh();
                Error = CopyProgrammingFileToUsbDrive(sFlashDrivePath, SettingsFiles.fileTypes.PICBlInstaller);
            }

            // Close the popup.
            TheUpdateAppFtp.Close();
            TheUpdateAppFtp.Dispose();

            if (Error)
            {
                MessageBox.Show("One or more files could not be copied to the flash drive.  Check the table and the log file for details.",
                    "Programming File Copy Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                MessageBox.Show("The programming files have been transferred successfully.",
                    "Programming File Copy Success", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            this.Enabled = true;
            USB_FileView.Focus();
        }

        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
