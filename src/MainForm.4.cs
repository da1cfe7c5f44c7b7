/*
 * Holds the part of MainForm that keeps the USB drive list current, runs bulk firmware programming
 * of units over TCP, reads and recalls presets, reads IP settings and copies tab editors back into
 * mfNvRamStruct. USB device events refresh the drive combo box, and its helpers marshal onto the
 * UI thread with Invoke. BulkProgramWork reads file versions, opens the programming files, fills a
 * BulkProgramming dialog, waits for Start, and then flashes each chosen unit in turn. The preset
 * buttons recall a preset, then read names back to set the highlight and currentPresetIndex.
 * Return conventions differ: some helpers return true on success, others return true on failure.
 */
namespace MADIe
{
    using MADIe.Class;
    using MADIe.Controls;
    using MADIe.Dialogs;
    using System;
    using System.Collections;
    using System.Drawing;
    using System.IO;
    using System.Management;
    using System.Text;
    using System.Threading;
    using System.Windows.Forms;

    public partial class MainForm : Form
    {
        /// <summary>
        /// Adds one drive entry to selDiskDrive, re-invoking itself on the UI thread when called
        /// from another thread. Real drives are shown as the root plus a space and the volume
        /// label, so an item "E:\" with label "DATA" becomes "E:\ DATA". The placeholder text is
        /// added as it is.
        /// </summary>
        private void AddUSB_DriveItem(object item)
        {
            if (this.selDiskDrive.InvokeRequired)
            {
                this.selDiskDrive.Invoke(new AddUSB_DriveItemDelegate(this.AddUSB_DriveItem), new object[] { item });
            }
            else
            {
                // Enables the combo box for any entry, including the placeholder.
                // DefaultUSB_DriveItem disables it again when only the placeholder is present.
                if (!this.selDiskDrive.Enabled)
                {
                    this.selDiskDrive.Enabled = true;
                }
                if (Convert.ToString(item) == "<No Drive>")
                {
                    this.selDiskDrive.Items.Add(Convert.ToString(item));
                }
                else
                {
                    try
                    {
                        // DriveInfo or VolumeLabel can throw, for example when a drive is removed
                        // between detection and this call. The error is then logged and no item is
                        // added for that drive.
                        DriveInfo info = new DriveInfo(Convert.ToString(item));
                        this.selDiskDrive.Items.Add(Convert.ToString(item) + ' ' + info.VolumeLabel);
                    }
                    catch (Exception exception)
                    {
                        this.LogError(exception);
                    }
                }
            }
        }

        /// <summary>
        /// Chooses what selDiskDrive shows after the list has been rebuilt, and enables or disables
        /// the USB controls to match. It must run after the AddUSB_DriveItem calls for the current
        /// drives, because it decides from Items.Count.
        /// </summary>
        private void DefaultUSB_DriveItem()
        {
            if (this.selDiskDrive.InvokeRequired)
            {
                this.selDiskDrive.Invoke(new DefaultUSB_DriveItemDelegate(this.DefaultUSB_DriveItem));
            }
            else
            {
                // An empty list gets the "<No Drive>" placeholder, which is selected, and the file
                // view, eject button and combo box are all disabled.
                if (this.selDiskDrive.Items.Count == 0)
                {
                    this.AddUSB_DriveItem("<No Drive>");
                    this.USB_FileView.Enabled = false;
                    this.btnUSB_Eject.Enabled = false;
                    this.selDiskDrive.SelectedIndex = 0;
                    this.selDiskDrive.Enabled = false;
                }
                else
                {
                    this.selDiskDrive.Enabled = true;
                    this.btnUSB_Eject.Enabled = true;
                    if (this.selDiskDrive.Items.Count == 1)
                    {
                        // With one drive there is nothing to choose between, so the remembered
                        // index is reset to 0. This keeps the SelectedIndex assignment below
                        // inside the list.
                        this.indexSelectedDisk = 0;
                    }
                    try
                    {
                        // When SelectedDrive is set, the item whose full text (drive plus label)
                        // equals it is reselected. If no item matches, the first item is selected.
                        if (this.SelectedDrive != null)
                        {
                            int num = 0;
                            while (num < this.selDiskDrive.Items.Count)
                            {
                                if (Convert.ToString(this.selDiskDrive.Items[num]) != this.SelectedDrive)
                                {
                                    num++;
                                    continue;
                                }
                                this.selDiskDrive.SelectedIndex = num;
                                return;
                            }
                            this.selDiskDrive.SelectedIndex = 0;
                        }
                        else if (this.selDiskDrive.Items.Count > 0)
                        {
                            // With no SelectedDrive the stored indexSelectedDisk is used. An index
                            // beyond the list throws, and the exception is caught and logged
                            // below.
                            this.selDiskDrive.SelectedIndex = this.indexSelectedDisk;
                        }
                    }
                    catch (Exception exception)
                    {
                        this.Logging.WriteToLog(" - USB exception in DefaultUSB_DriveItem.  Details:");
                        this.Logging.WriteToLog(exception.ToString());
                    }
                }
            }
        }

        /// <summary>
        /// Returns the first two characters of the selected item, which is the drive letter and
        /// colon for real entries, for example "E:\ DATA" gives "E:". With the placeholder selected
        /// it gives "&lt;N".
        /// </summary>
        private string USB_DriveSelectedValue()
        {
            if (this.selDiskDrive.InvokeRequired)
            {
                // Off the UI thread the selected drive is read on the UI thread and handed back.
                return (string)this.selDiskDrive.Invoke(new USB_DriveSelectedValueDelegate(this.USB_DriveSelectedValue));
            }
            return Convert.ToString(this.selDiskDrive.Items[this.selDiskDrive.SelectedIndex]).Substring(0, 2);
        }

        /// <summary>
        /// Finds the first entry whose name starts with an integer equal to number, for example "3
        /// Intro.wav" for 3, and returns its name without the extension. It returns "" if nothing
        /// matches. A name whose first space-separated token is not an integer makes int.Parse
        /// throw, which ends the search with that exception.
        /// </summary>
        private string getFileNameByNumber(ArrayList files, int number)
        {
            foreach (FileSystemInfo info in files)
            {
                if (int.Parse(info.Name.Split(new char[] { ' ' })[0].Trim()) == number)
                {
                    return Path.GetFileNameWithoutExtension(info.FullName);
                }
            }
            return "";
        }

        /// <summary>
        /// Returns the first entry whose name without its extension equals name, comparing
        /// case-sensitively, or null when none does.
        /// </summary>
        private FileSystemInfo getFileByName(ArrayList files, string name)
        {
            foreach (FileSystemInfo info in files)
            {
                if (Path.GetFileNameWithoutExtension(info.Name) == name)
                {
                    return info;
                }
            }
            return null;
        }
        /// <summary>
        /// A device arrival event triggers a full rebuild of the drive list. ManagementEventWatcher
        /// raises EventArrived off the UI thread, which is why the list helpers above go through
        /// Invoke.
        /// </summary>
        private void USBEventArrived_Creation(object sender, EventArrivedEventArgs e)
        {
            this.UpdateUSBDrives();
        }

        /// <summary>
        /// Removal is handled the same way as arrival: the whole drive list is rebuilt rather than
        /// one entry being removed.
        /// </summary>
        private void USBEventArrived_Deletion(object sender, EventArrivedEventArgs e)
        {
            this.UpdateUSBDrives();
        }
        /// <summary>
        /// Reads the version of each of the four programming files into the ref parameters. It
        /// returns true on success. Parsing uses the invariant culture, so a version such as "1.5"
        /// parses the same on any locale. If a later file fails, the versions parsed before it have
        /// already been written to their ref parameters.
        /// </summary>
        private bool GetAllProgrammingFileVersions(ref float GraphicsPGV, ref float MainPGV, ref float PicPGV, ref float PicBlPGV)
        {
            bool flag = false;
            SettingsFiles files = new SettingsFiles();
            this.Logging.WriteToLog(" - Getting programming file versions.");
            try
            {
                GraphicsPGV = float.Parse(files.ProgrammingFileVersion(SettingsFiles.fileTypes.GraphicsFPGA), System.Globalization.CultureInfo.InvariantCulture);
                MainPGV = float.Parse(files.ProgrammingFileVersion(SettingsFiles.fileTypes.MainFPGA), System.Globalization.CultureInfo.InvariantCulture);
                PicPGV = float.Parse(files.ProgrammingFileVersion(SettingsFiles.fileTypes.PICMain), System.Globalization.CultureInfo.InvariantCulture);
                PicBlPGV = float.Parse(files.ProgrammingFileVersion(SettingsFiles.fileTypes.PICBlInstaller), System.Globalization.CultureInfo.InvariantCulture);
            }
            catch (Exception exception)
            {
                flag = true;
                this.Logging.WriteToLog(" -- Unable to get file versions.  Details:");
                this.LogError(exception);
            }
            // On failure the user is told to fetch the files again, and the method returns false
            // so that BulkProgramWork stops before opening any file.
            if (flag)
            {
                this.Logging.WriteToLog(" - Could not get programming file versions.");
                MessageBox.Show("Unable to read the programming files.  Use the \"Check for Updates\" button.", "Unable to Read Programming Files", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            return !flag;
        }
        /// <summary>
        /// Adds one row to the bulk dialog for each UnitsView entry whose fourth column contains
        /// "MADI", filled with the versions read from that unit. It returns true on failure,
        /// meaning no row was added at all.
        /// </summary>
        private bool FillBulkDataGridView(ref BulkProgramming dlgBulkProg)
        {
            dispTcpVersionInfo info;
            // Counts the rows that were added, so it is the grid index of the row being added.
            // MakeUnitUnprogrammable receives it before it is incremented.
            int num = 0;
            bool flag = false;
            info = new dispTcpVersionInfo();
            this.Logging.WriteToLog(" - Adding unit information to bulk programming list.");
            for (int i = 0; i < this.UnitsView.Items.Count; i++)
            {
                if (this.UnitsView.Items[i].SubItems[3].Text.Contains("MADI"))
                {
                    string ip = this.UnitsView.Items[i].SubItems[0].Text;
                    string serial = this.UnitsView.Items[i].SubItems[2].Text;
                    bool flag2 = false;
                    bool flag3 = false;
                    // CheckUnitMode takes ip by ref and may change it, and the new address is the
                    // one used for every later call and stored in the row.
                    switch (this.CheckUnitMode(ref ip, serial))
                    {
                        case teUnitMode.UNIT_MODE_BOOTLOAD:
                            {
                                byte num4;
                                byte num5;
                                // In bootloader mode only the bootloader version can be read, and
                                // its 16-bit value is split into two hex bytes. For example 0x0102
                                // gives "01" and "02". Every other version is shown as "00".
                                ushort bootloaderVersion = this.GetBootloaderVersion();
                                num4 = (byte)(bootloaderVersion >> 8);
                                num5 = (byte)(bootloaderVersion & 0xff);
                                info.BootloaderVersionMsb = string.Format(num4.ToString("X2"), new object[0]);
                                info.BootloaderVersionLsb = string.Format(num5.ToString("X2"), new object[0]);
                                info.ApplicationVersionMsb = "00";
                                info.ApplicationVersionLsb = "00";
                                info.MainFpgaVersionMsb = "00";
                                info.MainFpgaVersionLsb = "00";
                                info.GraphicsFpgaVersionMsb = "00";
                                info.GraphicsFpgaVersionLsb = "00";
                                break;
                            }
                        case teUnitMode.UNIT_MODE_OPERATE:
                            info = this.dispGetTcpVersionInfo(ip, ref flag2, false);
                            // A unit in operate mode that reports bootloader version 00.00 is
                            // marked unprogrammable.
                            if (("00" == info.BootloaderVersionMsb) && ("00" == info.BootloaderVersionLsb))
                            {
                                flag2 = true;
                                this.Logging.WriteToLog(" - Unit at IP " + ip + " is not programmable because it has no bootloader.");
                            }
                            break;

                        // Any other mode, including a unit that could not be identified, marks the
                        // unit unprogrammable.
                        default:
                            flag2 = true;
                            break;
                    }
                    // The TCP connection is closed before the row is added, so each unit is
                    // released before the next one is queried.
                    this.SetTCPDisconnect(ip);
                    try
                    {
                        if (!flag2)
                        {
                            dlgBulkProg.dgvBulkItems.Rows.Add(new object[] { true, serial, ip, info.BootloaderVersionMsb + "." + info.BootloaderVersionLsb, info.ApplicationVersionMsb + "." + info.ApplicationVersionLsb, info.GraphicsFpgaVersionMsb + "." + info.GraphicsFpgaVersionLsb, info.MainFpgaVersionMsb + "." + info.MainFpgaVersionLsb });
                        }
                        else
                        {
                            // Unprogrammable units still get a row, unticked and with zero
                            // versions, so the user can see they were found.
                            // MakeUnitUnprogrammable is then applied to that row index.
                            dlgBulkProg.dgvBulkItems.Rows.Add(new object[] { false, serial, ip, "00.00", "00.00", "00.00", "00.00" });
                            dlgBulkProg.MakeUnitUnprogrammable(num);
                        }
                    }
                    catch (Exception exception)
                    {
                        this.Logging.WriteToLog(" - Unable to add line in bulk programming window.  Details:");
                        this.LogError(exception);
                        flag3 = true;
                    }
                    // The row counter advances only when the row was actually added, which keeps
                    // num equal to the grid row count for later MakeUnitUnprogrammable calls.
                    if (!flag3)
                    {
                        num++;
                    }
                    // Each unit query blocks the UI thread, so pending messages are pumped between
                    // units to keep the window responsive.
                    Application.DoEvents();
                }
            }
            if (dlgBulkProg.dgvBulkItems.Rows.Count == 0)
            {
                MessageBox.Show("No units could be found to program.", "No Units to Program", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                this.Logging.WriteToLog(" -- No units found to program.");
                flag = true;
            }
            if (!flag)
            {
                this.Logging.WriteToLog(" -- Programming list completed.");
            }
            return flag;
        }
        /// <summary>
        /// Loads the four programming images into the ref arrays in this order: main FPGA, graphics
        /// FPGA, PIC, PIC bootloader installer. It stops at the first one that returns null and
        /// reports true on failure. Arrays after the failing one keep the values the caller passed
        /// in.
        /// </summary>
        private bool OpenAllProgrammingFiles(ref byte[] PicBlInstallPD, ref byte[] PicPD, ref byte[] MainFpgaPD, ref byte[] GraphicsFpgaPD)
        {
            bool flag = false;
            this.Logging.WriteToLog(" - Opening all programming files.");
            MainFpgaPD = this.OpenProgrammingFile(SettingsFiles.fileTypes.MainFPGA);
            flag = MainFpgaPD == null;
            if (!flag)
            {
                GraphicsFpgaPD = this.OpenProgrammingFile(SettingsFiles.fileTypes.GraphicsFPGA);
                flag |= GraphicsFpgaPD == null;
            }
            if (!flag)
            {
                PicPD = this.OpenProgrammingFile(SettingsFiles.fileTypes.PICMain);
                flag |= PicPD == null;
            }
            if (!flag)
            {
                PicBlInstallPD = this.OpenProgrammingFile(SettingsFiles.fileTypes.PICBlInstaller);
                flag |= PicBlInstallPD == null;
            }
            if (flag)
            {
                this.Logging.WriteToLog(" -- One or more programming files could not be opened.");
                MessageBox.Show("At least one programming file could not be opened. Check the log for details.", "Bulk Programming File Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else
            {
                this.Logging.WriteToLog(" -- All programming files opened.");
            }
            return flag;
        }
        /// <summary>
        /// Programs one grid row through four steps in a fixed order: bootloader installer, PIC
        /// application, graphics FPGA, main FPGA. A step is flashed only when its cell's version is
        /// outdated. flag becomes true on the first ProgramFlash failure, and that failure, or the
        /// user clearing Running, skips every later step.
        /// </summary>
        private void BulkProgramUnit(int CurrentUnitIndx, ref BulkProgramming dlgBulkProg, ref byte[] PicBlInstallPD, ref byte[] PicPD, ref byte[] GraphicsFpgaPD, ref byte[] MainFpgaPD)
        {
            DataGridViewRow row = dlgBulkProg.dgvBulkItems.Rows[CurrentUnitIndx];
            string ip = row.Cells["IpCol"].Value.ToString();
            string mac = row.Cells["MacCol"].Value.ToString();
            bool flag = false;
            this.Logging.WriteToLog("");
            this.Logging.WriteToLog(" - Programming unit with IP " + ip + " and MAC " + mac + ".");
            dlgBulkProg.SetCellInProgress(row.Cells["MacCol"]);
            // The stored bootloader version is set before any flash step runs, so each
            // ProgramFlash call for this unit starts from the same value.
            this.CurrentVersion.BootloaderVersionLsb = 1;
            this.CurrentVersion.BootloaderVersionMsb = 0;
            DataGridViewCell item = row.Cells["BootCol"];
            if (dlgBulkProg.VersionOutdated(item))
            {
                dlgBulkProg.SetCellInProgress(item);
                // ProgramFlash returns true on success, so flag is its inverse. ip is passed by
                // ref and may be updated by the flash process.
                flag = !this.ProgramFlash(UnitCommands.teTcpCommands.TCP_PROGRAM_PIC_BL_INSTALLER, ref ip, mac, PicBlInstallPD, false, true);
                dlgBulkProg.SetCellResult(item, flag);
                if (!flag)
                {
                    dlgBulkProg.UpdateCellVersion(item);
                }
            }
            else
            {
                // A cell that is already current is marked as not failed without being flashed.
                dlgBulkProg.SetCellResult(item, false);
            }
            Application.DoEvents();
            // Join on the current thread with a timeout acts as a 100 ms pause between steps,
            // after pending UI messages have been processed.
            Thread.CurrentThread.Join(100);
            if (!flag && dlgBulkProg.Running)
            {
                item = row.Cells["PicCol"];
                if (dlgBulkProg.VersionOutdated(item))
                {
                    dlgBulkProg.SetCellInProgress(item);
                    flag = !this.ProgramFlash(UnitCommands.teTcpCommands.TCP_PROGRAM_PIC, ref ip, mac, PicPD, false, true);
                    dlgBulkProg.SetCellResult(item, flag);
                    if (!flag)
                    {
                        dlgBulkProg.UpdateCellVersion(item);
                    }
                }
                else
                {
                    dlgBulkProg.SetCellResult(item, false);
                }
            }
            Application.DoEvents();
            Thread.CurrentThread.Join(100);
            if (!flag && dlgBulkProg.Running)
            {
                item = row.Cells["GrpxCol"];
                if (dlgBulkProg.VersionOutdated(item))
                {
                    dlgBulkProg.SetCellInProgress(item);
                    flag = !this.ProgramFlash(UnitCommands.teTcpCommands.TCP_WRITE_GRAPHICS_FPGA_FLASH, ref ip, mac, GraphicsFpgaPD, false, true);
                    dlgBulkProg.SetCellResult(item, flag);
                    if (!flag)
                    {
                        dlgBulkProg.UpdateCellVersion(item);
                    }
                }
                else
                {
                    dlgBulkProg.SetCellResult(item, false);
                }
            }
            Application.DoEvents();
            Thread.CurrentThread.Join(100);
            if (!flag && dlgBulkProg.Running)
            {
                item = row.Cells["MainCol"];
                if (dlgBulkProg.VersionOutdated(item))
                {
                    dlgBulkProg.SetCellInProgress(item);
                    flag = !this.ProgramFlash(UnitCommands.teTcpCommands.TCP_WRITE_MAIN_FPGA_FLASH, ref ip, mac, MainFpgaPD, false, true);
                    dlgBulkProg.SetCellResult(item, flag);
                    if (!flag)
                    {
                        dlgBulkProg.UpdateCellVersion(item);
                    }
                }
                else
                {
                    dlgBulkProg.SetCellResult(item, false);
                }
            }
            Application.DoEvents();
            Thread.CurrentThread.Join(100);
            // After the last step the connection is closed, the MAC cell shows the overall result
            // for the unit, and the possibly updated ip is written back to the row.
            this.SetTCPDisconnect(ip);
            item = row.Cells["MacCol"];
            dlgBulkProg.SetCellResult(item, flag);
            row.Cells["IpCol"].Value = ip;
        }
        /// <summary>
        /// Shows exactly one summary message. A stop by the user takes priority over failures, and
        /// success is reported only when neither applies.
        /// </summary>
        private void DisplayBulkOperationOutcomes(ref BulkProgramming dlgBulkProg)
        {
            if (dlgBulkProg.ProgrammingStoppedByUser)
            {
                MessageBox.Show("The bulk programming operation has been halted by the user.", "Programming Operation Halted", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else if (dlgBulkProg.CheckFailures())
            {
                MessageBox.Show("At least one unit had a programming error.  Check the table and the log file for details.", "Bulk Programming Operation Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else
            {
                MessageBox.Show("All units programmed successfully.", "Bulk Programming Operation Complete", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        /// <summary>
        /// Runs the bulk programming session on the UI thread. flag means abort, and each
        /// preparation stage runs only if the earlier stages succeeded: file versions, file images,
        /// then the unit list. The dialog is shown modeless, and this method polls it by pumping
        /// messages instead of blocking in ShowDialog.
        /// </summary>
        private void BulkProgramWork()
        {
            bool flag = false;
            BulkProgramming dlgBulkProg = null;
            byte[] picBlInstallPD = null;
            byte[] picPD = null;
            byte[] mainFpgaPD = null;
            byte[] graphicsFpgaPD = null;
            int num = 0;
            bool flag2 = false;
            float graphicsPGV = 0f;
            float mainPGV = 0f;
            float picPGV = 0f;
            float picBlPGV = 0f;
            this.Logging.WriteToLog("");
            this.Logging.WriteToLog("Prepping for Bulk Programming Operation");
            flag = !this.GetAllProgrammingFileVersions(ref graphicsPGV, ref mainPGV, ref picPGV, ref picBlPGV);
            if (!flag)
            {
                flag = this.OpenAllProgrammingFiles(ref picBlInstallPD, ref picPD, ref mainFpgaPD, ref graphicsFpgaPD);
            }
            Application.DoEvents();
            if (!flag)
            {
                dlgBulkProg = new BulkProgramming(graphicsPGV, mainPGV, picPGV, picBlPGV);
                flag = this.FillBulkDataGridView(ref dlgBulkProg);
                if (flag)
                {
                    // If no rows could be added the dialog is disposed here, and the rest of the
                    // method is skipped because flag stays true.
                    dlgBulkProg.Dispose();
                }
            }
            if (!flag)
            {
                dlgBulkProg.EnableBulkStopButton(false);
                dlgBulkProg.Show();
                // Waits in 100 ms steps until the user presses Start (Running becomes true) or
                // closes the dialog. The unit count display is refreshed on each pass.
                while (!dlgBulkProg.Running && !dlgBulkProg.isClosed)
                {
                    Thread.CurrentThread.Join(100);
                    Application.DoEvents();
                    dlgBulkProg.UpdateBulkUnitCount();
                }
                // Once programming has started, the start button is disabled, the stop button is
                // enabled and the title-bar controls are removed, so the only way to end the run
                // is the stop button. flag2 records that programming started.
                if (dlgBulkProg.Running)
                {
                    flag2 = true;
                    dlgBulkProg.EnableBulkStopButton(true);
                    dlgBulkProg.EnableBulkStartButton(false);
                    dlgBulkProg.ControlBox = false;
                }
                num = dlgBulkProg.GetNextUnitIndex(0);
                // Running stays true until no next index remains or the dialog clears it, for
                // example through its stop button. A unit already in progress is still completed
                // before the loop checks it again.
                while (dlgBulkProg.Running)
                {
                    if (0 <= num)
                    {
                        // The unit's checkbox is made read-only before it is programmed, so its
                        // selection cannot change while it is being flashed.
                        dlgBulkProg.MakeProgramCheckboxReadOnly(num);
                        this.BulkProgramUnit(num, ref dlgBulkProg, ref picBlInstallPD, ref picPD, ref graphicsFpgaPD, ref mainFpgaPD);
                    }
                    else
                    {
                        dlgBulkProg.Running = false;
                    }
                    Application.DoEvents();
                    Thread.CurrentThread.Join(100);
                    // The search resumes after the current index, so each row is visited at most
                    // once. For example, rows 0 and 2 selected gives 0, then 2, then a negative
                    // value, which sets Running to false.
                    num = dlgBulkProg.GetNextUnitIndex(num + 1);
                }
                // The summary is shown only if Start was pressed. A dialog closed before starting
                // is simply closed and disposed.
                if (flag2)
                {
                    this.DisplayBulkOperationOutcomes(ref dlgBulkProg);
                }
                dlgBulkProg.Close();
                dlgBulkProg.Dispose();
            }
        }
        /// <summary>
        /// Connects to the unit (the given ip, or the current one when null), reads its preset name
        /// block and updates the selection highlight and label. It returns true on success.
        /// </summary>
        private bool GetPresetNamesFromUnit(string ip = null)
        {
            byte[] listeningData = null;
            bool flag = false;
            this.Logging.WriteToLog(" - Reading Preset Names from Unit");
            ip = this.UnitIsConnected(ip, null);
            if (ip == null)
            {
                this.Logging.WriteToLog(" -- Unable to connect to unit.");
                flag = true;
            }
            else
            {
                listeningData = this.UC.UnitSend(UnitCommands.teTcpCommands.TCP_GET_PRESET_NAMES);
                if (listeningData == null)
                {
                    this.Logging.WriteToLog(" -- No response or incorrect response from unit.");
                    flag = true;
                }
                else
                {
                    try
                    {
                        // The byte at offset 152 of the response, minus one, is used as the
                        // zero-based preset index. Both the name lookup and the highlight use this
                        // same index.
                        string selPresetName = this.GetPresetName(Convert.ToInt16(listeningData[152]) - 1, listeningData);
                        // Reads the selected row of UnitsView. If nothing is selected, this throws,
                        // the error is logged as a parsing error and the read fails.
                        this.labelSelectedUnitInfo.Text = "[" + ip + "]  [" + this.UnitsView.SelectedItems[0].SubItems[2].Text + "]    " + this.UnitsView.SelectedItems[0].SubItems[1].Text;
                        this.SetCurPresetSelection(Convert.ToInt16(listeningData[152]) - 1, selPresetName);
                        this.Logging.WriteToLog(" -- Presets received.");
                    }
                    catch (Exception exception)
                    {
                        this.Logging.WriteToLog(" -- Preset parsing error.  Details: ");
                        this.LogError(exception);
                        flag = true;
                    }
                }
            }
            return !flag;
        }

        private void SetCurrentPresetInUnit(int presetNum)
        {
            byte[] listeningData = null;
            string ip = this.UnitIsConnected(null, null);
            this.Logging.WriteToLog("");
            this.Logging.WriteToLog(" • Set Unit Current Preset to " + presetNum);
            if (ip == null)
            {
                this.Logging.WriteToLog(" -- Unit could not be reached.");
            }
            else
            {
                byte[] dataToSend = new byte[] { Convert.ToByte(presetNum) };
                listeningData = this.UC.UnitSend(UnitCommands.teTcpCommands.TCP_RECALL_PRESET, dataToSend, 1);
                if (listeningData == null)
                {
                    this.Logging.WriteToLog(" - Unit failed to respond properly.");
                }
            }
        }

        /// <summary>
        /// Each name occupies 19 bytes, so preset index p starts at offset 19 * p. For example,
        /// index 2 reads bytes 38 to 56. Zero bytes are skipped wherever they occur, not treated as
        /// an end marker. A negative or zero index reads from offset 0.
        /// </summary>
        public string GetPresetName(int preset, byte[] presetNames)
        {
            string str = string.Empty;
            int num = 0;
            if (preset > 0)
            {
                num += 0x13 * preset;
            }
            for (int i = 0; i < 0x13; i++)
            {
                byte num3 = presetNames[num + i];
                if (num3 > 0)
                {
                    str = str + Convert.ToChar(num3).ToString();
                }
            }
            return str;
        }

        /// <summary>
        /// Reads the unit's network settings and stores them in mfNvClass, copying the Ethernet
        /// part into mfNvRamStruct. ip is replaced by the connected address, which is null if the
        /// connection fails. It returns true on success.
        /// </summary>
        private bool GetIPConfigInfoFromUnit(ref string ip)
        {
            bool flag = false;
            byte[] listeningData = null;
            this.Logging.WriteToLog("");
            this.Logging.WriteToLog(" • Read IP config info from Unit " + ip);
            ip = this.UnitIsConnected(ip, null);
            if (ip == null)
            {
                flag = true;
                this.Logging.WriteToLog(" - Unable to connect to unit.");
            }
            else
            {
                listeningData = this.UC.UnitSend(UnitCommands.teTcpCommands.TCP_GET_IP);
                if (listeningData == null)
                {
                    this.Logging.WriteToLog(" - Unit responded incorrectly.");
                    flag = true;
                }
            }
            if (!flag)
            {
                // mfNvClass is replaced only after a valid response, so a failed read leaves the
                // previous settings in place.
                this.mfNvClass = new nvClass(listeningData);
                this.mfNvRamStruct.EthernetConfig = this.mfNvClass.EthernetInfoData.EthernetConfig;
                this.Logging.WriteToLog(" - IP Config Obtained.");
            }
            return !flag;
        }

        /// <summary>
        /// Copies the data of the editor named by the tab's caption back into mfNvRamStruct, then
        /// reloads the controls from it. Preset tab N maps to Preset[N], and "Current" maps to
        /// Preset[0]. Matching is by caption text, so a renamed tab needs the matching case changed
        /// here and in tabControl_Deselecting.
        /// </summary>
        private void tabControl_Deselected(object sender, TabControlEventArgs e)
        {

            var selectedTabPage = ((TabControl)sender).SelectedTab;
            switch (selectedTabPage.Text)
            {

                case "Channels":
                    this.mfNvRamStruct.UnitConfig.ChannelName = this.MADIe64ChannelBar.PairNames();
                    this.LoadControlsWithStructuredData(this.mfNvRamStruct);
                    break;

                case "Preset 1":
                    this.mfNvRamStruct.Preset[1] = this.presetSetup1.data;
                    this.LoadControlsWithStructuredData(this.mfNvRamStruct);
                    // currentPresetIndex is zero-based, so Preset 1 is the active preset when it
                    // is 0, and only then is the header label refreshed with the edited name.
                    if (currentPresetIndex == 0)
                        this.labelSelPresetName.Text = "Preset 1 - " + Encoding.ASCII.GetString(this.mfNvRamStruct.Preset[1].Name);
                    break;

                case "Preset 2":
                    this.mfNvRamStruct.Preset[2] = this.presetSetup2.data;
                    this.LoadControlsWithStructuredData(this.mfNvRamStruct);
                    if (currentPresetIndex == 1)
                        this.labelSelPresetName.Text = "Preset 2 - " + Encoding.ASCII.GetString(this.mfNvRamStruct.Preset[2].Name);
                    break;

                case "Preset 3":
                    this.mfNvRamStruct.Preset[3] = this.presetSetup3.data;
                    this.LoadControlsWithStructuredData(this.mfNvRamStruct);
                    if (currentPresetIndex == 2)
                        this.labelSelPresetName.Text = "Preset 3 - " + Encoding.ASCII.GetString(this.mfNvRamStruct.Preset[3].Name);
                    break;

                case "Preset 4":
                    this.mfNvRamStruct.Preset[4] = this.presetSetup4.data;
                    this.LoadControlsWithStructuredData(this.mfNvRamStruct);
                    if (currentPresetIndex == 3)
                        this.labelSelPresetName.Text = "Preset 4 - " + Encoding.ASCII.GetString(this.mfNvRamStruct.Preset[4].Name);
                    break;

                case "Preset 5":
                    this.mfNvRamStruct.Preset[5] = this.presetSetup5.data;
                    this.LoadControlsWithStructuredData(this.mfNvRamStruct);
                    if (currentPresetIndex == 4)
                        this.labelSelPresetName.Text = "Preset 5 - " + Encoding.ASCII.GetString(this.mfNvRamStruct.Preset[5].Name);
                    break;

                case "Preset 6":
                    this.mfNvRamStruct.Preset[6] = this.presetSetup6.data;
                    this.LoadControlsWithStructuredData(this.mfNvRamStruct);
                    if (currentPresetIndex == 5)
                        this.labelSelPresetName.Text = "Preset 6 - " + Encoding.ASCII.GetString(this.mfNvRamStruct.Preset[6].Name);
                    break;

                case "Preset 7":
                    this.mfNvRamStruct.Preset[7] = this.presetSetup7.data;
                    this.LoadControlsWithStructuredData(this.mfNvRamStruct);
                    if (currentPresetIndex == 6)
                        this.labelSelPresetName.Text = "Preset 7 - " + Encoding.ASCII.GetString(this.mfNvRamStruct.Preset[7].Name);
                    break;

                case "Preset 8":
                    this.mfNvRamStruct.Preset[8] = this.presetSetup8.data;
                    this.LoadControlsWithStructuredData(this.mfNvRamStruct);
                    if (currentPresetIndex == 7)
                        this.labelSelPresetName.Text = "Preset 8 - " + Encoding.ASCII.GetString(this.mfNvRamStruct.Preset[8].Name);
                    break;

                case "Current":
                    this.mfNvRamStruct.Preset[0] = this.presetSetupCurrent.data;
                    this.LoadControlsWithStructuredData(this.mfNvRamStruct);
                    break;

                // Options copies the unit configuration and then puts the meter settings into it,
                // without reloading the controls.
                case "Options":
                    this.mfNvRamStruct.UnitConfig = this.Options.data;
                    this.mfNvRamStruct.UnitConfig.MeterConfig = this.levelMeters.data;
                    break;

            }          
        }

        /// <summary>
        /// Blocks leaving a channel or preset tab while its editor reports invalid labels.
        /// Cancelling keeps the user on that tab and shows the matching message. Options and any
        /// other captions are not checked.
        /// </summary>
        private void tabControl_Deselecting(object sender, TabControlCancelEventArgs e)
        {
            var selectedTabPage = ((TabControl)sender).SelectedTab;
            switch (selectedTabPage.Text)
            {

                case "Channels":
                    if (!this.MADIe64ChannelBar.hasValidlabels)
                    {
                        e.Cancel = true;
                        ExNotify.ShowMessage("MADIe.MADIe64ChannelBar.InvalidChars");
                    }
                    break;

                case "Preset 1":
                    if (!this.presetSetup1.hasValidlabels)
                    {
                        e.Cancel = true;
                        ExNotify.ShowMessage("MADIe.PresetSetup.InvalidChars");
                    }
                    break;

                case "Preset 2":
                    if (!this.presetSetup2.hasValidlabels)
                    {
                        e.Cancel = true;
                        ExNotify.ShowMessage("MADIe.PresetSetup.InvalidChars");
                    }
                    break;

                case "Preset 3":
                    if (!this.presetSetup3.hasValidlabels)
                    {
                        e.Cancel = true;
                        ExNotify.ShowMessage("MADIe.PresetSetup.InvalidChars");
                    }
                    break;

                case "Preset 4":
                    if (!this.presetSetup4.hasValidlabels)
                    {
                        e.Cancel = true;
                        ExNotify.ShowMessage("MADIe.PresetSetup.InvalidChars");
                    }
                    break;

                case "Preset 5":
                    if (!this.presetSetup5.hasValidlabels)
                    {
                        e.Cancel = true;
                        ExNotify.ShowMessage("MADIe.PresetSetup.InvalidChars");
                    }
                    break;

                case "Preset 6":
                    if (!this.presetSetup6.hasValidlabels)
                    {
                        e.Cancel = true;
                        ExNotify.ShowMessage("MADIe.PresetSetup.InvalidChars");
                    }
                    break;

                case "Preset 7":
                    if (!this.presetSetup7.hasValidlabels)
                    {
                        e.Cancel = true;
                        ExNotify.ShowMessage("MADIe.PresetSetup.InvalidChars");
                    }
                    break;

                case "Preset 8":
                    if (!this.presetSetup8.hasValidlabels)
                    {
                        e.Cancel = true;
                        ExNotify.ShowMessage("MADIe.PresetSetup.InvalidChars");
                    }
                    break;

                case "Current":
                    if (!this.presetSetupCurrent.hasValidlabels)
                    {
                        e.Cancel = true;
                        ExNotify.ShowMessage("MADIe.PresetSetup.InvalidChars");
                    }
                    break;

            }
            
        }

        /// <summary>
        /// Handles a preset button: it recalls PresetNum (one-based, 1 to 8) on the unit, then
        /// reads the names back so the highlight reflects what the unit reports. The form is
        /// disabled during these blocking TCP calls.
        /// </summary>
        private void SelectPresetButtonHandler(int PresetNum)
        {
            this.Cursor = Cursors.WaitCursor;
            Enabled = false;
            this.SetCurrentPresetInUnit(PresetNum);
            GetPresetNamesFromUnit(null);            
            Enabled = true;
            this.Cursor = Cursors.Default;
        }

        private void buttonSelPreset1_Click(object sender, EventArgs e)
        {
            this.SelectPresetButtonHandler(1);
        }

        private void buttonSelPreset2_Click(object sender, EventArgs e)
        {
            this.SelectPresetButtonHandler(2);
        }

        private void buttonSelPreset3_Click(object sender, EventArgs e)
        {
            this.SelectPresetButtonHandler(3);
        }

        private void buttonSelPreset4_Click(object sender, EventArgs e)
        {
            this.SelectPresetButtonHandler(4);
        }

        private void buttonSelPreset5_Click(object sender, EventArgs e)
        {
            this.SelectPresetButtonHandler(5);
        }

        private void buttonSelPreset6_Click(object sender, EventArgs e)
        {
            this.SelectPresetButtonHandler(6);
        }

        private void buttonSelPreset7_Click(object sender, EventArgs e)
        {
            this.SelectPresetButtonHandler(7);
        }

        private void buttonSelPreset8_Click(object sender, EventArgs e)
        {
            this.SelectPresetButtonHandler(8);
        }

        /// <summary>
        /// Resets all eight buttons to the default colour, clears the label and sets
        /// currentPresetIndex to -1, meaning no preset is shown as active.
        /// </summary>
        private void ClearCurPresetSelection()
        {
            this.buttonSelPreset1.BackColor = SystemColors.Control;
            this.buttonSelPreset2.BackColor = SystemColors.Control;
            this.buttonSelPreset3.BackColor = SystemColors.Control;
            this.buttonSelPreset4.BackColor = SystemColors.Control;
            this.buttonSelPreset5.BackColor = SystemColors.Control;
            this.buttonSelPreset6.BackColor = SystemColors.Control;
            this.buttonSelPreset7.BackColor = SystemColors.Control;
            this.buttonSelPreset8.BackColor = SystemColors.Control;
            currentPresetIndex = -1;
            this.labelSelPresetName.Text = string.Empty;
        }

        /// <summary>
        /// Highlights the button for a zero-based index (0 to 7 gives buttons 1 to 8) and sets the
        /// label. The name comes from selPresetName, or when that is null from the ASCII name in
        /// Preset[index + 1], because Preset[0] is the current settings. For example, index 2
        /// lights button 3 and uses Preset[3].
        /// </summary>
        private void SetCurPresetSelection(int presetIndex, string selPresetName)
        {
            this.ClearCurPresetSelection();
            switch (presetIndex)
            {
                case (0):
                    this.buttonSelPreset1.BackColor = Color.Yellow;
                    this.labelSelPresetName.Text = "Preset 1 - " + (selPresetName != null ? selPresetName : Encoding.ASCII.GetString(this.mfNvRamStruct.Preset[presetIndex + 1].Name));
                    break;
                case (1):
                    this.buttonSelPreset2.BackColor = Color.Yellow;
                    this.labelSelPresetName.Text = "Preset 2 - " + (selPresetName != null ? selPresetName : Encoding.ASCII.GetString(this.mfNvRamStruct.Preset[presetIndex + 1].Name));
                    break;
                case (2):
                    this.buttonSelPreset3.BackColor = Color.Yellow;
                    this.labelSelPresetName.Text = "Preset 3 - " + (selPresetName != null ? selPresetName : Encoding.ASCII.GetString(this.mfNvRamStruct.Preset[presetIndex + 1].Name));
                    break;
                case (3):
                    this.buttonSelPreset4.BackColor = Color.Yellow;
                    this.labelSelPresetName.Text = "Preset 4 - " + (selPresetName != null ? selPresetName : Encoding.ASCII.GetString(this.mfNvRamStruct.Preset[presetIndex + 1].Name));
                    break;
                case (4):
                    this.buttonSelPreset5.BackColor = Color.Yellow;
                    this.labelSelPresetName.Text = "Preset 5 - " + (selPresetName != null ? selPresetName : Encoding.ASCII.GetString(this.mfNvRamStruct.Preset[presetIndex + 1].Name));
                    break;
                case (5):
                    this.buttonSelPreset6.BackColor = Color.Yellow;
                    this.labelSelPresetName.Text = "Preset 6 - " + (selPresetName != null ? selPresetName : Encoding.ASCII.GetString(this.mfNvRamStruct.Preset[presetIndex + 1].Name));
                    break;
                case (6):
                    this.buttonSelPreset7.BackColor = Color.Yellow;
                    this.labelSelPresetName.Text = "Preset 7 - " + (selPresetName != null ? selPresetName : Encoding.ASCII.GetString(this.mfNvRamStruct.Preset[presetIndex + 1].Name));
                    break;
                case (7):
                    this.buttonSelPreset8.BackColor = Color.Yellow;
                    this.labelSelPresetName.Text = "Preset 8 - " + (selPresetName != null ? selPresetName : Encoding.ASCII.GetString(this.mfNvRamStruct.Preset[presetIndex + 1].Name));
                    break;
            }
            // Any index outside 0 to 7 leaves every button cleared, but it is still stored in
            // currentPresetIndex.
            this.currentPresetIndex = presetIndex;
        }
    }
}
