/*
 * Manages networked audio units from one window. It keeps one working copy of the unit's
 * non-volatile settings in mfNvRamStruct. LoadControlsWithStructuredData spreads that copy over
 * the preset, options, meter and channel-bar controls, and LoadStructuredDataFromControls gathers
 * the controls back into an nvClass before a send. Reading settings runs from a TCP reply through
 * nvClass into the shared struct and then into the controls; sending runs the other way. Discovery
 * fills UnitsView, and unit actions take their address from the selected row or from
 * UnitIsConnected, which yields null when no unit answers. A firmware update programs up to four
 * images in a fixed order and stops at the first failure.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Globalization;
using System.Linq;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;

using MADIe.Class;
using MADIe.Dialogs;

namespace MADIe
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Created on the first list refresh and reused after that. Each refresh points it at
        /// UnitsView again and calls its LoadUDPListener.
        /// </summary>
        UnitDiscovery ud;
        /// <summary>
        /// Stays null until the end of MainForm_Load, where it is created just before
        /// UpdateUSBDrives runs.
        /// </summary>
        USBThumbDrive USB_Mgt = null;
        /// <summary>
        /// Built first in the constructor, because everything after it writes to the log. The same
        /// instance is later handed to UnitCommands and SettingsFiles, so every part writes into
        /// one log.
        /// </summary>
        LogFile Logging = null;
        private ExceptionNotification ExNotify;
        /// <summary>
        /// Working settings block that the controls show. It starts as mfNvClass.nvRam. After a
        /// successful read from the unit, its UnitConfig and Preset members are replaced. A send
        /// starts from it and then overwrites it from the controls.
        /// </summary>
        private tsNvRam mfNvRamStruct;
        /// <summary>
        /// Null until MainForm_Load creates it, so every handler that calls UnitSend depends on the
        /// form having loaded.
        /// </summary>
        private UnitCommands UC = null;
        private Panel _indPanel;
        /// <summary>
        /// Version block read by the send handler, which checks the settings version, and by the
        /// update handler, which compares firmware versions.
        /// </summary>
        private dispTcpVersionInfo _CurrentVersionData;

        public Panel indPanel
        {
            get { return _indPanel; }
            set { _indPanel = value; }
        }

        /// <summary>
        /// True only when the channel bar and all nine preset controls (the eight numbered ones
        /// plus the current one) report valid labels. One control with a bad label makes the whole
        /// form invalid.
        /// </summary>
        private bool isValidForm
        {
            get
            {
                return (this.MADIe64ChannelBar.hasValidlabels &&
                    presetSetup1.hasValidlabels &&
                    presetSetup2.hasValidlabels &&
                    presetSetup3.hasValidlabels &&
                    presetSetup4.hasValidlabels &&
                    presetSetup5.hasValidlabels &&
                    presetSetup6.hasValidlabels &&
                    presetSetup7.hasValidlabels &&
                    presetSetup8.hasValidlabels &&
                    presetSetupCurrent.hasValidlabels
              );
            }
        }

        /// <summary>
        /// Starts at -1, which lies outside the 0 to 8 preset slots that the load and save methods
        /// index.
        /// </summary>
        private int currentPresetIndex = -1;

        /// <summary>
        /// The version fields read here come as separate Msb and Lsb strings, which callers join
        /// with a dot before comparing or parsing.
        /// </summary>
        public dispTcpVersionInfo CurrentVersionData
        {
            get
            {
                return this._CurrentVersionData;
            }
            set
            {
                if (object.Equals(this._CurrentVersionData, null))
                {
                    this._CurrentVersionData = new dispTcpVersionInfo();
                }
                this._CurrentVersionData = value;
            }
        }



        private bool BulkProgrammingInUse = false;

        /// <summary>
        /// Read by CheckIfUnitHasBootloaderInstalled, where a zero bootloader MSB and a zero
        /// bootloader LSB together mean the unit has no bootloader.
        /// </summary>
        private tsTcpVersionInfo CurrentVersion;

        private System.Management.ManagementEventWatcher mwe_creation;
        private System.Management.ManagementEventWatcher mwe_deletion;
        private int indexSelectedDisk;
        private string SelectedDrive;
        /// <summary>
        /// When set, a units-list refresh first drops the TCP link to this address before it prunes
        /// the list.
        /// </summary>
        private string LastSelectedIp;

        private nvClass mfNvClass = new nvClass();

        private string ConfigFileDirectory = "";
        /// <summary>
        /// -99 is below any ComboBox SelectedIndex, which is -1 or greater, so it can never match a
        /// real selection.
        /// </summary>
        private int LastDrive_SelectedIndex = -99;

        /// <summary>
        /// The order matters: the designer controls must exist before Logging binds to
        /// UpdateLogText, and Logging must exist before USB_Events_Load and the Load handler use
        /// it.
        /// </summary>
        public MainForm()
        {
            InitializeComponent();

            this.Logging = new LogFile(UpdateLogText);
            this.Logging.LogUpdated += new LogUpdateEventHandler(this.Logging_LogUpdated);

            this.Text = "Ralvoria AMP1-MADIe-Manager v03.06";
            this.USB_Events_Load();
            this.ExNotify = new ExceptionNotification();
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            // Counts running processes with this program's name; a count of two or more means
            // another copy is already open.
            Process[] computerProcesses = Process.GetProcessesByName(Process.GetCurrentProcess().ProcessName);
            if (1 < computerProcesses.Count())
            {
                this.ExNotify.ShowMessage("MADIe.MainForm.SingleInstance", null);
                // Close is requested here, but the rest of the handler still runs in this call.
                this.Close();
            }
            computerProcesses = null;

            this.Load_aryCMDargs(Environment.GetCommandLineArgs());

            this.mfNvRamStruct = this.mfNvClass.nvRam;
            // Fixed defaults written into the settings block before the controls are first filled,
            // so the options show these values until a unit or a file supplies others.
            this.mfNvRamStruct.UnitConfig.LeftScreenBrightness = 0x15;
            this.mfNvRamStruct.UnitConfig.RightScreenBrightness = 0x15;
            this.mfNvRamStruct.UnitConfig.ScreenSaverTime = 480;
            this.mfNvRamStruct.UnitConfig.OutputReclock = 1;
            this.LoadControlsWithStructuredData(this.mfNvRamStruct);

            this.labelSelPresetName.Text = string.Empty;
            this.Logging.WriteToLog(" - Ready.");
            this.LogNetworkInterfaces();
            // Copies the whole log so far into the text box once, after the ready line and the
            // network interface list have been written.
            this.UpdateLogText.Text = this.Logging.GetCurrentLog();

            // ValidateResources can close the form when a required directory is missing; the steps
            // below still run in this call.
            this.ValidateResources();


            // UnitCommands is created before the units refresh, because the refresh and every
            // later unit request go through UC and the shared log.
            this.UC = new UnitCommands(Logging);
            SettingsFiles.SetLogFile(this.Logging);
            this.Logging.DeleteOldLogs();
            this.DoUnitsListRefresh();
            LoadFacilityConfigResult R = LoadFacilityConfig();
            // Only a result other than LFCR_OK is reported; a clean load stays silent.
            if (LoadFacilityConfigResult.LFCR_OK != R)
            {
                this.ReportFacilityConfigResult(R);
            }
            // Runs the control load a second time, after LoadFacilityConfig, so the controls are
            // refreshed again from mfNvRamStruct after that step.
            this.LoadControlsWithStructuredData(this.mfNvRamStruct);
            this.presetSetupCurrent.SetUpCurrentPresetTab();
            this.OnFormInputValidated();
            this.USB_Mgt = new USBThumbDrive();
            this.UpdateUSBDrives();

            // The timer starts only after USB_Mgt and the USB drive list are in place.
            this.IntervalTimer.Start();

            this.LoadMainFormToolTips();
        }

        /// <summary>
        /// Checks ResourcePath only when ProgrammingPath exists, so the log names only the first
        /// missing directory. A missing directory shows an error and closes the form. A missing
        /// programming file only shows a warning and leaves the form open.
        /// </summary>
        private void ValidateResources()
        {
            bool bIsValid = true;
            DirectoryInfo di = new DirectoryInfo(SettingsFiles.ProgrammingPath);
            bIsValid &= di.Exists;
            if (!bIsValid)
            {
                this.Logging.WriteToLog(SettingsFiles.ProgrammingPath + " is invalid.");
            }
            else
            {
                di = new DirectoryInfo(SettingsFiles.ResourcePath);
                bIsValid &= di.Exists;
                if (!bIsValid)
                {
                    this.Logging.WriteToLog(SettingsFiles.ResourcePath + " is invalid.");
                }
            }
            if (!bIsValid)
            {
                MessageBox.Show(this, "One or more directories is missing or corrupt.  Please uninstall this application, and reinstall it.  \n\n\rThe installer may be downloaded from www.ralvoria.com.\n\n\rThe program will now terminate.",
                                    "Missing or Corrupt Path", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                this.Close();
                return;
            }
            SettingsFiles sf = new SettingsFiles();
            // A version of "00.00" from any of the four programming file types is treated as a
            // missing file, as the message says. One such file is enough to show the warning.
            if ("00.00" == sf.ProgrammingFileVersion(SettingsFiles.fileTypes.PICMain) ||
                "00.00" == sf.ProgrammingFileVersion(SettingsFiles.fileTypes.GraphicsFPGA) ||
                "00.00" == sf.ProgrammingFileVersion(SettingsFiles.fileTypes.MainFPGA) ||
                "00.00" == sf.ProgrammingFileVersion(SettingsFiles.fileTypes.PICBlInstaller))
            {
                MessageBox.Show(this, "One or more files is missing.  Please use the Check For Updates button, or uninstall this application and reinstall it.  \n\n\rThe installer may be downloaded from www.ralvoria.com.",
                                        "Missing or Corrupt File", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Before the window closes, sets a short timeout and then drops the TCP link to the unit
        /// in the selected row. Column 0 of that row holds the IP address.
        /// </summary>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            
            setFakeTimeOut(3);
           if ( this.UnitsView.SelectedItems.Count > 0)
            {
                string selUnitIP = this.UnitsView.SelectedItems[0].SubItems[0].Text;
               
                SetTCPDisconnect(selUnitIP);
                
            }
        }

        /// <summary>
        /// Slot 0 of Preset goes to presetSetupCurrent and slots 1 to 8 go to presetSetup1 to
        /// presetSetup8. Each control gets the whole block plus its own slot. The static
        /// CurrentConfigPresetNum is shared by all PresetSetup controls, so it is set once from
        /// LastPresetNum.
        /// </summary>
        private void LoadControlsWithStructuredData(tsNvRam nvRam)
        {
            this.presetSetup1.NvRam = nvRam;
            this.presetSetup1.LoadControls(nvRam.Preset[1]);

            this.presetSetup2.NvRam = nvRam;
            this.presetSetup2.LoadControls(nvRam.Preset[2]);

            this.presetSetup3.NvRam = nvRam;
            this.presetSetup3.LoadControls(nvRam.Preset[3]);

            this.presetSetup4.NvRam = nvRam;
            this.presetSetup4.LoadControls(nvRam.Preset[4]);

            this.presetSetup5.NvRam = nvRam;
            this.presetSetup5.LoadControls(nvRam.Preset[5]);

            this.presetSetup6.NvRam = nvRam;
            this.presetSetup6.LoadControls(nvRam.Preset[6]);

            this.presetSetup7.NvRam = nvRam;
            this.presetSetup7.LoadControls(nvRam.Preset[7]);

            this.presetSetup8.NvRam = nvRam;
            this.presetSetup8.LoadControls(nvRam.Preset[8]);

            this.presetSetupCurrent.NvRam = nvRam;
            this.presetSetupCurrent.LoadControls(nvRam.Preset[0]);

            PresetSetup.CurrentConfigPresetNum = nvRam.UnitConfig.LastPresetNum;

            this.Options.NvRam = nvRam;
            this.Options.LoadOptions();
            this.levelMeters.LoadLevelMeters(nvRam.UnitConfig.MeterConfig);

            this.MADIe64ChannelBar.LoadChannelBar(nvRam.UnitConfig);
        }

        /// <summary>
        /// Mirror of LoadControlsWithStructuredData. ReserveMemoryForNvRamStruct is called first,
        /// so the Preset slots can be assigned. The slot mapping is the same: current to 0 and the
        /// numbered tabs to 1 to 8.
        /// </summary>
        private void LoadStructuredDataFromControls(nvClass nr)
        {
            nr.ReserveMemoryForNvRamStruct();

            nr.nvRam.Preset[0] = this.presetSetupCurrent.data;
            nr.nvRam.Preset[1] = this.presetSetup1.data;
            nr.nvRam.Preset[2] = this.presetSetup2.data;
            nr.nvRam.Preset[3] = this.presetSetup3.data;
            nr.nvRam.Preset[4] = this.presetSetup4.data;
            nr.nvRam.Preset[5] = this.presetSetup5.data;
            nr.nvRam.Preset[6] = this.presetSetup6.data;
            nr.nvRam.Preset[7] = this.presetSetup7.data;
            nr.nvRam.Preset[8] = this.presetSetup8.data;

            tsUnitConfig uc = this.Options.data;

            // UnitConfig comes from the options control first; the lines below then overwrite
            // parts of it from other controls, so their order matters.
            nr.nvRam.UnitConfig = uc;

            // The meter control replaces MeterConfig as a whole, so the metering point read from
            // the options control is put back on the next line; otherwise it would be lost.
            nr.nvRam.UnitConfig.MeterConfig = this.levelMeters.data;
            nr.nvRam.UnitConfig.MeterConfig.MeteringPoint = uc.MeterConfig.MeteringPoint;
            // Channel names come only from the channel bar, whatever the options control held.
            nr.nvRam.UnitConfig.ChannelName = this.MADIe64ChannelBar.PairNames();
            // Taken from the static value shared by all preset controls, so a preset chosen on any
            // tab is the one stored.
            nr.nvRam.UnitConfig.LastPresetNum = PresetSetup.CurrentConfigPresetNum;
        }

        /// <summary>
        /// Hides the Programming tab unless some argument has 'p' or 'P' as its second character.
        /// The array from GetCommandLineArgs also holds the program path as its first element, and
        /// that element goes through the same check.
        /// </summary>
        private void Load_aryCMDargs(String[] aryS)
        {
            bool HideProg = true;

            for (int i = 0; i < aryS.Length; i++)
            {
                // Takes the second character of each argument, so "-p" or "/p" keeps the
                // Programming tab. An argument shorter than two characters is passed over.
                if (aryS[i].Length < 2)
                {
                    continue;
                }
                // Lower-casing first makes "-P" and "-p" act the same.
                char oC = System.Convert.ToChar(aryS[i].ToLower().Substring(1, 1));
                switch (oC)
                {
                    case 'p':
                        HideProg = false;
                        break;

                    default:
                        break;
                }
            }

            if (HideProg == true)
            {
                this.tabControl.TabPages.Remove(this.tabProgramming);
            }
        }

        /// <summary>
        /// Removes list rows that no longer answer, then hands the list to discovery to be filled
        /// again. Rows with fewer than five subitems are dropped as blank. Any other row is kept
        /// only if IcmpPing to its column-0 address succeeds. Any exception is logged, and the UI
        /// message queue is pumped at the end in every case.
        /// </summary>
        private void DoUnitsListRefresh()
        {
            if (this.LastSelectedIp != null)
            {
                this.SetTCPDisconnect(this.LastSelectedIp);
            }
            try
            {
                this.UnitsView.SelectedIndices.Clear();
                this.UnitsView.Update();
                if (0 < this.UnitsView.Items.Count)
                {
                    // Walks from the last row down, so removing a row never shifts a row that has
                    // not been checked yet. The count test also ends the loop if the list empties.
                    for (int idx = this.UnitsView.Items.Count - 1; (0 <= idx) && (0 < this.UnitsView.Items.Count); idx--)
                    {
                        if (5 <= this.UnitsView.Items[idx].SubItems.Count)
                        {
                            string tempip = this.UnitsView.Items[idx].SubItems[0].Text;
                            if (!this.IcmpPing(tempip, 2))
                            {
                                this.UnitsView.Items[idx].Remove();
                                this.Logging.WriteToLog(" - Removed unit with IP " + tempip);
                            }
                        }
                        else
                        {
                            this.UnitsView.Items[idx].Remove();
                            this.Logging.WriteToLog(" - Removed a blank entry.");
                        }
                    }
                }
                if (this.ud == null)
                {
                    this.ud = new UnitDiscovery(this.Logging);
                }
                this.ud.ResultsView = this.UnitsView;
                this.ud.LoadUDPListener();
            }
            catch (Exception e)
            {
                this.Logging.WriteToLog(" - Refresh Exception.  Details: ");
                LogError(e);
            }
            finally
            {
                Application.DoEvents();
            }
        }

        private void btnUnitsRefresh_Click(object sender, EventArgs e)
        {
            this.DoUnitsListRefresh();
            this.Logging.WriteToLog(" - Refresh completed.");
        }

        /// <summary>
        /// The form is disabled while the version query runs and while the dialog is open. It is
        /// enabled again only after the dialog has been disposed.
        /// </summary>
        private void btnProgammingShowVersions_Click(object sender, EventArgs e)
        {
            dispTcpVersionInfo Stats;
            bool Timeout = false;
            CurrentVersion cv = new CurrentVersion();
            this.Enabled = false;
            Stats = dispGetTcpVersionInfo(null, ref Timeout, true);
            cv.data = Stats;
            cv.ShowDialog(this);
            cv.Dispose();
            this.Enabled = true;
        }

        private void btnSetupGet_Click(object sender, EventArgs e)
        {
            GetUserSettingsFromUnit();
        }

        /// <summary>
        /// rval marks failure throughout: once true, it stays true through the |= updates. A
        /// missing unit, no reply, a parse exception or a failed preset-name read each leads to the
        /// failure box. The form is enabled again before either message box appears.
        /// </summary>
        private void GetUserSettingsFromUnit()
        {
            this.Cursor = Cursors.WaitCursor;
            this.Enabled = false;
            string ip = null;
            Boolean rval = false;
            this.Logging.WriteToLog("");
            this.Logging.WriteToLog(" " + "\u2022" + " Read Unit Configuration");
            ip = UnitIsConnected(null, null);
            if (null == ip)
            {
                this.Logging.WriteToLog(" - Unit could not be reached.");
                rval = true;
            }
            else
            {
                byte[] ba = null;
                // The current preset selection is cleared before the read request goes out.
                ClearCurPresetSelection();
                ba = this.UC.UnitSend(UnitCommands.teTcpCommands.TCP_READ_USER_PARAMETERS);
                if (null == ba)
                {
                    this.Logging.WriteToLog(" -- Unit failed to respond correctly.");
                    rval = true; //Unit failed to respond
                }
                else
                {
                    try
                    {
                        // Builds a new nvClass from the reply bytes. A reply that cannot be parsed
                        // throws here and is caught below as a parse failure.
                        this.mfNvClass = new nvClass(ba); //Attempt to parse the bytes into the structure
                        tsUserSettings UnitSettings = this.mfNvClass.UserSettingsData;
                        // UpdateUserSettings returns true on failure, which is why it is ORed into
                        // rval. Only when it passes are UnitConfig and Preset copied into the
                        // working block.
                        rval |= UpdateUserSettings(ref UnitSettings, false);
                        if (false == rval)
                        {
                            this.mfNvRamStruct.UnitConfig = UnitSettings.UnitConfig;
                            this.mfNvRamStruct.Preset = UnitSettings.Preset;
                        }
                     }
                    catch (Exception e)
                    {
                        this.Logging.WriteToLog(" - Unable to parse data.  Details:");
                        LogError(e);
                        rval = true;
                    }
                }
                if (false == rval)
                {
                    this.LoadControlsWithStructuredData(this.mfNvRamStruct);
                    // GetPresetNamesFromUnit returns true on success, so it is negated to fit
                    // rval, where true means failure.
                    rval |= !this.GetPresetNamesFromUnit(ip);
                }
            }
            this.Enabled = true;
            this.Cursor = Cursors.Default;
            if (false == rval)
            {
                MessageBox.Show("All settings obtained.", "Settings Obtained", MessageBoxButtons.OK, MessageBoxIcon.None);
            }
            else
            {
                MessageBox.Show("Unable to get the settings from the unit.  See the log file for details.", "Settings Failure", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }


        /// <summary>
        /// Refuses to send unless the unit's settings version, built as Msb + "." + Lsb, is exactly
        /// "03.00". For example, "03" and "01" give "03.01", which stops the send before any
        /// connection is tried.
        /// </summary>
        private void btnSetupSend_Click(object sender, EventArgs e)
        {
            string ip;
            Boolean DoReport = false;


            string ver = this.CurrentVersionData.NvRamVersionMsb + "." + this.CurrentVersionData.NvRamVersionLsb;
            if ("03.00" != ver)
            {
                this.Logging.WriteToLog("");
                this.Logging.WriteToLog(" Settings mismatch.  Program: 03.00 Unit: "+ ver);
                MessageBox.Show("The settings version needed by this unit is not provided by this program.  See the log file for details.  Please use the check for updates button on the Ethernet tab and then update the unit's firmware.", "Settings Mismatch", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            this.Logging.WriteToLog("");
            this.Logging.WriteToLog(" " + "\u2022" + " Send Unit Configuration");
            ip = UnitIsConnected(null, null);
            // The wait cursor and the disabled form are set only after the connection attempt, and
            // they are undone on every path below.
            this.Cursor = Cursors.WaitCursor;
            this.Enabled = false;
            if (null == ip)
            {
                this.Logging.WriteToLog(" - Unable to connect to unit.");
                DoReport = true;  //Can't find unit
            }
            else
            {
                try
                {
                    // Starts from the working block and then overwrites it from the controls, so
                    // whatever the controls do not supply keeps its value from mfNvRamStruct.
                    nvClass uus = new nvClass();
                    uus.nvRam = this.mfNvRamStruct;
                    byte[] ba = null;
                    this.LoadStructuredDataFromControls(uus);
                    tsUserSettings OutData = tsUserSettings.Create();
                    // Copies all nine preset slots, 0 (current) through 8.
                    for (int idx = 0; idx < 9; idx++)
                    {
                        OutData.Preset[idx] = uus.nvRam.Preset[idx];
                    }
                    OutData.UnitConfig = uus.nvRam.UnitConfig;
                    // The length sent is the marshalled size of tsUserSettings, cast to short, so
                    // that size has to fit in a short.
                    ba = UC.UnitSend(UnitCommands.teTcpCommands.TCP_WRITE_USER_PARAMETERS, nvBytes.StructToBytes(OutData), (short)Marshal.SizeOf(typeof(tsUserSettings)));
                    if (null == ba)
                    {
                        this.Logging.WriteToLog(" -- Invalid unit response.");
                        DoReport = true; //Bad response
                    }
                }
                catch (Exception ex)
                {
                    this.Logging.WriteToLog(" - Could not parse the unit settings.  Details: ");
                    LogError(ex);
                    DoReport = true;  //Unparseable
                }
            }
            this.Enabled = true;
            this.Cursor = Cursors.Default;
            if (false == DoReport)
            {
                MessageBox.Show("All settings sent successfully.", "Settings Sent", MessageBoxButtons.OK, MessageBoxIcon.None);
            }
            else
            {
                MessageBox.Show("Unable to send the settings to the unit.  See the log file for details.", "Settings Failure", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            // Preset selection is cleared whether or not the send worked; preset names are read
            // back only after a successful send.
            this.ClearCurPresetSelection();
            if (false == DoReport)
            {
                this.GetPresetNamesFromUnit(null); // Should happen if a unit has been found
                Application.DoEvents();
            }
        }

        /// <summary>
        /// Programs up to four images in a fixed order: bootloader installer, application, graphics
        /// FPGA, main FPGA. Each step runs only while no earlier step has failed. "Update all"
        /// forces all four. Otherwise an image is chosen only when the unit's version is strictly
        /// lower than the file's version.
        /// </summary>
        private void btnUnitsUpdate_Click(object sender, EventArgs e)
        {
            bool DoGrpFPGA = true;
            bool DoMainFPGA = true;
            bool DoPIC = true;
            bool DoBootLoader = true;

            bool Abort = false;
            bool MissingFile = false;

            float grpx_file_version = 0;
            float fpga_file_version = 0;
            float pic_file_version = 0;
            float BL_file_version = 0;
            float grpx_unit_version = 0;
            float fpga_unit_version = 0;
            float pic_unit_version = 0;
            float BL_unit_version = 0;
            string ip = null;
            string mac = null;

            #region Determine update options

            this.Logging.WriteToLog("");
            this.Logging.WriteToLog(" " + "\u2022" + " Updating selected unit");
            if (0 < this.UnitsView.SelectedItems.Count)
            {
                ip = this.UnitsView.SelectedItems[0].SubItems[0].Text;
                mac = this.UnitsView.SelectedItems[0].SubItems[2].Text;
                string name = this.UnitsView.SelectedItems[0].SubItems[5].Text;
            }
            else
            {
                Abort = true;
                this.Logging.WriteToLog(" - No unit selected to update.");

            }
            if (false == Abort)
            {
                ip = this.UnitIsConnected(ip, null);
                Abort = (null == ip);
            }
            // These file checks run even after a failed unit lookup. So when a file is also
            // missing, MissingFile is set, and the missing-file message is the one shown.
            Abort |= (false == GetAllProgrammingFileVersions(ref grpx_file_version, ref fpga_file_version, ref pic_file_version, ref BL_file_version));
            // A version of 0 for any of the four files counts as a missing file and aborts the
            // update.
            if (0 == grpx_file_version || 0 == fpga_file_version || 0 == pic_file_version || 0 == BL_file_version)
            {
                Abort = true;
                MissingFile = true;
            }
            if (false == Abort)
            {
                // The MAC from the list row is replaced here by GetSelectedUnitMac before any
                // programming starts.
                mac = this.GetSelectedUnitMac();
                if (true == this.rdoUpdateAll.Checked)
                {
                    DoGrpFPGA = true;
                    DoMainFPGA = true;
                    DoBootLoader = true;
                    DoPIC = true;
                    this.Logging.WriteToLog(" -- Update all selected.");
                }
                else
                {
                    try
                    {
                        // Each unit version is built as "Msb.Lsb" and parsed with the invariant
                        // culture, so the dot is always the decimal point. For example, unit
                        // "01"/"08" becomes 1.08; against a file version of 1.10, the bootloader
                        // is chosen. A field that cannot be parsed aborts the update.
                        BL_unit_version = float.Parse(CurrentVersionData.BootloaderVersionMsb + "." + CurrentVersionData.BootloaderVersionLsb, CultureInfo.InvariantCulture);
                        pic_unit_version = float.Parse(CurrentVersionData.ApplicationVersionMsb + "." + CurrentVersionData.ApplicationVersionLsb, CultureInfo.InvariantCulture);
                        fpga_unit_version = float.Parse(CurrentVersionData.MainFpgaVersionMsb + "." + CurrentVersionData.MainFpgaVersionLsb, CultureInfo.InvariantCulture);
                        grpx_unit_version = float.Parse(CurrentVersionData.GraphicsFpgaVersionMsb + "." + CurrentVersionData.GraphicsFpgaVersionLsb, CultureInfo.InvariantCulture);

                        DoBootLoader = (BL_unit_version < BL_file_version);
                        DoPIC = (pic_unit_version < pic_file_version);
                        DoMainFPGA = (fpga_unit_version < fpga_file_version);
                        DoGrpFPGA = (grpx_unit_version < grpx_file_version);

                        // A new bootloader always brings the application image with it.
                        if (true == DoBootLoader)
                        {
                            DoPIC = true;
                        }
                        this.Logging.WriteToLog(" -- Bootloader Unit Version : " + BL_unit_version.ToString("00.00") + " Programming Version: " + BL_file_version.ToString("00.00"));
                        this.Logging.WriteToLog(" -- Application Unit Version: " + pic_unit_version.ToString("00.00") + " Programming Version: " + pic_file_version.ToString("00.00"));
                        this.Logging.WriteToLog(" -- Main FPGA Unit Version  : " + fpga_unit_version.ToString("00.00") + " Programming Version: " + fpga_file_version.ToString("00.00"));
                        this.Logging.WriteToLog(" -- Graphics Unit Version   : " + grpx_unit_version.ToString("00.00") + " Programming Version: " + grpx_file_version.ToString("00.00"));
                    }
                    catch (Exception ex)
                    {
                        Abort = true;
                        this.Logging.WriteToLog(" -- Unable to parse unit versions.  Details: ");
                        LogError(ex);
                    }
                }
            }
            #endregion
            #region Pgm BL
            if (false == Abort)
            {
                if (true == DoBootLoader)
                {
                    // ip is passed by ref, so ProgramFlash can change the address used by every
                    // later step.
                    Abort = ! ProgramFlash(UnitCommands.teTcpCommands.TCP_PROGRAM_PIC_BL_INSTALLER, ref ip, mac, null, false, true);
                }
            }
            #endregion
            #region Pgm PIC
            if (false == Abort)
            {   
                if (true == DoPIC)
                {
                    Abort = ! ProgramFlash(UnitCommands.teTcpCommands.TCP_PROGRAM_PIC, ref ip, mac, null, false, true);
                    // The unit list is resynced once, after the last image that will be
                    // programmed. Here that means only when neither FPGA step follows.
                    if ((false == DoGrpFPGA) && (false == DoMainFPGA))
                    {
                        this.ResyncUnitsViewWithSelectedUnit();
                    }
                }
            }
            #endregion
            #region Pgm Gfx
            if (false == Abort)
            {
                if (true == DoGrpFPGA)
                {
                    Abort = ! ProgramFlash(UnitCommands.teTcpCommands.TCP_WRITE_GRAPHICS_FPGA_FLASH, ref ip, mac, null, false, true);
                    // Resyncs here only when no main FPGA step follows this one.
                    if (false == DoMainFPGA)
                    {
                        this.ResyncUnitsViewWithSelectedUnit();
                    }
                }
            }
            #endregion
            #region Pgm Main
            if (false == Abort)
            {
                if (true == DoMainFPGA)
                {
                    Abort = ! ProgramFlash(UnitCommands.teTcpCommands.TCP_WRITE_MAIN_FPGA_FLASH, ref ip, mac, null, false, true);
                    this.ResyncUnitsViewWithSelectedUnit();
                }
            }
            #endregion

            if (true == Abort)
            {
                if (MissingFile)
                {
                    this.Logging.WriteToLog(" -- Unit update FAILED because a file is missing.");
                    System.Windows.Forms.MessageBox.Show(this, "The unit update cannot be performed because a programming file is missing.  Use the \"Check for Updates\" button or uninstall and reinstall this application.", "Programming File Missing", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show(this, "The unit update failed.  See the log for details.", "Unit Update Failed", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                    this.Logging.WriteToLog(" -- Unit update FAILED.");
                }
            }
            else
            {
                // A bootloader update always sets DoPIC, so this test still counts it as work
                // done.
                if (DoGrpFPGA || DoMainFPGA || DoPIC)
                {
                    this.Logging.WriteToLog(" -- Unit update OK.");
                    System.Windows.Forms.MessageBox.Show(this, "The unit update was successful.", "Unit Update Succeeded", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                }
                else
                {
                    this.Logging.WriteToLog(" -- Unit update was not needed.");
                    System.Windows.Forms.MessageBox.Show(this, "The software in this unit is already current.", "Update not Needed", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.None);
                }
            }
        }

        /// <summary>
        /// Three outcomes. If the unit reports bootload mode, a bootloader is present and running.
        /// If the stored bootloader version is zero in both bytes, there is no bootloader, and the
        /// result is false with an optional message box. Any other case means a bootloader is
        /// present but not running.
        /// </summary>
        private bool CheckIfUnitHasBootloaderInstalled(string ip, bool SuppressMessages)
        {
            this.Logging.WriteToLog(" - Checking if unit has a bootloader.");
            MainForm.teUnitMode UnitMode = MainForm.teUnitMode.UNIT_MODE_ERROR;
            UnitMode = this.CheckUnitMode(ref ip, null);
            if ((byte)MainForm.teUnitMode.UNIT_MODE_BOOTLOAD == (byte)UnitMode)
            {
                this.Logging.WriteToLog(" - Unit has a bootloader and it is running.");
                return (true);
            }
            else if (    ((0 == System.Convert.ToByte(this.CurrentVersion.BootloaderVersionLsb)) 
                          && (0 == System.Convert.ToByte(this.CurrentVersion.BootloaderVersionMsb)))   )
            {
                if (false == SuppressMessages)
                {
                    MessageBox.Show("This unit is missing its bootloader, and cannot be updated with this software.  Contact Ralvoria Technical Support for assistance.", "No Bootloader", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                this.Logging.WriteToLog(" -- Unit does not have bootloader installed.");
                return (false);
            }
            else
            {
                this.Logging.WriteToLog(" -- Unit has a bootloader and it is not running.");
                return (true);
            }
        }

        /// <summary>
        /// Returns 0x100 unchanged when the unit does not reply. Otherwise it packs the reply as
        /// reply[1] in the high byte and reply[0] in the low byte. For example, a reply of 0x0A,
        /// 0x01 gives 0x010A and is logged as "01.0a".
        /// </summary>
        private UInt16 GetBootloaderVersion()
        {
            byte[] temp = null;
            UInt16 blv = 0x100;
            this.Logging.WriteToLog(" -- Attempting to get bootloader version.");
            temp = this.UC.UnitSend(UnitCommands.teTcpCommands.TCP_GET_BOOTLOAD_VERSION);
            if (null == temp)
            {
                this.Logging.WriteToLog(" --- Lack of response indicates bootloader version 1.08 or earlier.");
            }
            else
            {
                this.Logging.WriteToLog(" --- Bootloader version: " + temp[1].ToString("x2") + "." + temp[0].ToString("x2"));
                blv = (UInt16)((temp[1] << 8) + (temp[0]));
            }
            return (blv);
        }

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panelMain;
        private System.Windows.Forms.SaveFileDialog SetupSaveDialog;
        private System.Windows.Forms.OpenFileDialog SetupOpenDialog;
        private System.Windows.Forms.TabPage tabUSB;
        private System.Windows.Forms.Panel pnlUSB;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.Button btnUSB_Eject;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox selDiskDrive;
        private System.Windows.Forms.Button btnSaveToFlashDrive;
        private System.Windows.Forms.Button btnRename;
        private System.Windows.Forms.Button btnReadFlashDrive;
        private System.Windows.Forms.ListView USB_FileView;
        private System.Windows.Forms.ColumnHeader Number;
        private System.Windows.Forms.ColumnHeader FileName;
        /// <summary>
        /// Removed from tabControl at load unless a command-line argument turns it on.
        /// </summary>
        private System.Windows.Forms.TabPage tabProgramming;
        private System.Windows.Forms.Panel pnlProgramming;
        private System.Windows.Forms.Button btnBulkProgramming;
        private System.Windows.Forms.Panel indProgMain;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Panel indProgGRPX;
        private System.Windows.Forms.Panel indReadMain;
        private System.Windows.Forms.Panel indReadGRPX;
        private System.Windows.Forms.Button btnReadMainFPGA;
        private System.Windows.Forms.Button btnReadGrpxFPGA;
        private System.Windows.Forms.Button btnProgramMain;
        private System.Windows.Forms.Button btnProgramGRPX;
        private System.Windows.Forms.TabPage tabEthernet;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.Button btnManual;
        private System.Windows.Forms.Button btnOpenLog;
        private System.Windows.Forms.Button btnReadme;
        private System.Windows.Forms.GroupBox groupBox6;
        /// <summary>
        /// When checked, the update handler programs all four images without comparing versions;
        /// when clear, it compares the unit's versions with the files'.
        /// </summary>
        private System.Windows.Forms.RadioButton rdoUpdateAll;
        private System.Windows.Forms.RadioButton rdoFileUpdateNeeded;
        /// <summary>
        /// The log is bound to UpdateLogText; this box is not the one MainForm_Load fills.
        /// </summary>
        private System.Windows.Forms.TextBox UpdateLogTextOld;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Button UnitsLocateByIP;
        /// <summary>
        /// Rows hold the IP in column 0, the MAC in column 2 and a name in column 5. Rows with
        /// fewer than five subitems are removed on refresh.
        /// </summary>
        private System.Windows.Forms.ListView UnitsView;
        private System.Windows.Forms.ColumnHeader columnIPAddress;
        private System.Windows.Forms.ColumnHeader columnHostName;
        private System.Windows.Forms.ColumnHeader columnMACAddress;
        private System.Windows.Forms.Button UnitsUpdate;
        private System.Windows.Forms.Button btnUnitsConfigIP;
        private System.Windows.Forms.Button UnitsRefresh;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btnProgammingShowVersions;
        private System.Windows.Forms.Button ProgrammingCheckUpdates;
        private System.Windows.Forms.TabPage tabPage3;
        /// <summary>
        /// Supplies MeterConfig when settings are gathered, except for the metering point, which
        /// comes from Options.
        /// </summary>
        private MADIe.Controls.LevelMeters levelMeters;
        /// <summary>
        /// Supplies UnitConfig when settings are gathered.
        /// </summary>
        private OptionsMADIe Options;
        private System.Windows.Forms.TabPage tabPagePreset8;
        private System.Windows.Forms.TabPage tabPagePreset7;
        private System.Windows.Forms.TabPage tabPagePreset6;
        private System.Windows.Forms.TabPage tabPagePreset5;
        private System.Windows.Forms.TabPage tabPagePreset4;
        private System.Windows.Forms.TabPage tabPagePreset3;
        private System.Windows.Forms.TabPage tabPagePreset2;
        private System.Windows.Forms.TabPage tabPagePreset1;
        private System.Windows.Forms.TabPage tabPageChannels;
        private System.Windows.Forms.TabControl tabControl;
        /// <summary>
        /// Supplies the channel names through PairNames and takes part in the isValidForm label
        /// check.
        /// </summary>
        private MADIe64ChannelBar MADIe64ChannelBar;
        /// <summary>
        /// Holds preset slot 1; presetSetup2 to presetSetup8 hold slots 2 to 8 in the same way.
        /// </summary>
        private PresetSetup presetSetup1;
        private PresetSetup presetSetup8;
        private PresetSetup presetSetup7;
        private PresetSetup presetSetup6;
        private PresetSetup presetSetup5;
        private PresetSetup presetSetup4;
        private PresetSetup presetSetup3;
        private PresetSetup presetSetup2;
        private System.Windows.Forms.Panel panelFooter;
        private System.Windows.Forms.GroupBox groupBoxSelectPreset;
        private System.Windows.Forms.Button buttonSelPreset1;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.Button btnSetupSendToUnit;
        private System.Windows.Forms.Button btnSetupGetFromUnit;
        private System.Windows.Forms.Button btnSetupOpenFileFromPC;
        private System.Windows.Forms.Button btnSetupSaveFileToPC;
        private System.Windows.Forms.GroupBox groupBox11;
        /// <summary>
        /// The text box the log writes into. MainForm_Load also fills it with the full log once.
        /// </summary>
        private System.Windows.Forms.TextBox UpdateLogText;
        private System.Windows.Forms.Button buttonSelPreset2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label labelSelectedUnitInfo;
        private System.Windows.Forms.Button buttonSelPreset8;
        private System.Windows.Forms.Button buttonSelPreset7;
        private System.Windows.Forms.Button buttonSelPreset6;
        private System.Windows.Forms.Button buttonSelPreset5;
        private System.Windows.Forms.Button buttonSelPreset4;
        private System.Windows.Forms.Button buttonSelPreset3;
        private System.Windows.Forms.ProgressBar FooterProgressBar;
        /// <summary>
        /// Cleared at load and left empty until a preset name is shown.
        /// </summary>
        private System.Windows.Forms.Label labelSelPresetName;
        private System.Windows.Forms.ColumnHeader columnUnitType;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel indFlashDriveConnected;
        /// <summary>
        /// Started only at the very end of MainForm_Load.
        /// </summary>
        private System.Windows.Forms.Timer IntervalTimer;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.GroupBox groupBox12;
        private System.Windows.Forms.Button btnSaveFacilityConfig;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button btnResetFacilityConfig;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button btnOpenFacilityConfig;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TabPage tabPagePresetCurrent;
        /// <summary>
        /// Holds preset slot 0, the unit's current settings, rather than one of the eight numbered
        /// presets.
        /// </summary>
        private PresetSetup presetSetupCurrent;
        private System.Windows.Forms.Button btnDisconnectFromRemoteUnit;
        private System.Windows.Forms.GroupBox gbProgrammingFiles;
        private System.Windows.Forms.Button btnCreateFlashDriveUpdate;
        private System.Windows.Forms.Button btnCheckForUpdatesUsb;
        private System.Windows.Forms.Panel indProgPicBlInstaller;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Panel indReadPicBlInstaller;
        private System.Windows.Forms.Button btnReadPicBlInstaller;
        private System.Windows.Forms.Button btnProgramPicBlInstaller;
        private System.Windows.Forms.Panel indProgBLPIC;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.Panel indReadBLPIC;
        private System.Windows.Forms.Button btnReadBLPICFlash;
        private System.Windows.Forms.Button btnProgramBLPICFlash;
    }
}
