/*
 * Drives the form's flash and settings operations against a networked unit. The flash buttons take
 * the selected unit's IP and MAC from the units list, send writes through ProgramFlash and send
 * reads through ReadAndSaveFlash. ProgramFlash runs a fixed sequence: check the unit mode, load
 * the programming file, enter bootload mode for PIC targets, check the bootloader version, write,
 * read back, byte-compare, then return the unit to a running mode. A single bError flag skips the
 * write-side stages once one of them fails, but the final mode-restore stage runs either way. The
 * form is disabled during these operations, and the shared indPanel field points at the indicator
 * for the current phase until it is switched off at the end. Other handlers edit and send the
 * unit's IP configuration, add units found by address to UnitsView, save and open settings files
 * built from mfNvRamStruct, and rename files on a USB drive.
 */
using System;
using System.Drawing;
using System.IO;
using System.Net.NetworkInformation;
using System.Timers;
using System.Windows.Forms;
using MADIe.Dialogs;

namespace MADIe
{
    /// <summary>
    /// This is the form class for the MADIe manager program.
    /// </summary>
    public partial class MainForm : Form
    {

        #region Private and protected methods


        /// <summary>
        /// Returns true only when every stage succeeded, including putting the unit back into a
        /// running mode. ip is passed by ref into CheckUnitMode, PutPicIntoBootloadMode and
        /// WaitForPicToFinishReset, so whatever address they leave in it is the one later stages
        /// and the caller see. A null DataToWrite makes the method open the file for the target
        /// type. UseIndicators false leaves both indicator panels null. SuppressMessages skips the
        /// result dialogs and the list resync, and it is also passed to the bootloader check.
        /// </summary>
        private bool ProgramFlash(UnitCommands.teTcpCommands WriteCommand, ref string ip, string mac, byte[] DataToWrite, bool UseIndicators, bool SuppressMessages)
        {
            bool bError = false;
            // Stays 0 unless the unit is in bootload mode when the version stage runs, so version
            // comparisons only see a real value for bootload sessions.
            UInt16 bootloadVersion = 0;

            // The default is replaced by each valid case of the command switch below. An invalid
            // command sets bError, so the default never reaches OpenProgrammingFile.
            SettingsFiles.fileTypes fileType = SettingsFiles.fileTypes.PICSettings;
            Panel progIndPanel = null;
            Panel readIndPanel = null;

            byte[] DataRead = null;

            // NAK is replaced by the read-back command paired with each valid write command.
            UnitCommands.teTcpCommands ReadCommand = UnitCommands.teTcpCommands.TCP_NAK;
            // True when the PIC is in a bootloader mode, whether from the start or after the
            // switch below. It decides both the version read and how the unit is restored at the
            // end.
            bool bAlreadyInBootload = false;
            int _retry;
            teUnitMode thisUnitMode;
            teUnitMode startingMode = teUnitMode.UNIT_MODE_ERROR;

            // The mode is checked with a null MAC before anything else. Bootload and installer
            // modes both count as already in bootload, so the unit is not switched again. An error
            // mode blocks every write-side stage.
            startingMode = CheckUnitMode(ref ip, null);
            switch (startingMode)
            {
                case teUnitMode.UNIT_MODE_BOOTLOAD:
                case teUnitMode.UNIT_MODE_INSTALL_BOOTLOADER:
                    bAlreadyInBootload = true;
                    break;
                case teUnitMode.UNIT_MODE_OPERATE:
                    bAlreadyInBootload = false;
                    break;
                case teUnitMode.UNIT_MODE_ERROR:
                    bError = true;
                    break;
            }
            // Each write command picks its indicator panels, file type and read-back command. The
            // two PIC commands also require an installed bootloader while the unit is still
            // operating. A read command listed with default is logged and rejected here.
            switch(WriteCommand)
            {
            case UnitCommands.teTcpCommands.TCP_WRITE_GRAPHICS_FPGA_FLASH:
                if(true == UseIndicators)
                {
                    progIndPanel = indProgGRPX;
                    readIndPanel = indReadGRPX;
                }
                fileType = SettingsFiles.fileTypes.GraphicsFPGA;
                ReadCommand = UnitCommands.teTcpCommands.TCP_READ_GRAPHICS_FPGA_FLASH;
                break;
            case UnitCommands.teTcpCommands.TCP_WRITE_MAIN_FPGA_FLASH:
                if(true == UseIndicators)
                {
                    progIndPanel = indProgMain;
                    readIndPanel = indReadMain;
                }
                fileType = SettingsFiles.fileTypes.MainFPGA;
                ReadCommand = UnitCommands.teTcpCommands.TCP_READ_MAIN_FPGA_FLASH;
                break;
            case UnitCommands.teTcpCommands.TCP_PROGRAM_PIC:
                if(true == UseIndicators)
                {
                    progIndPanel = indProgBLPIC;
                    readIndPanel = indReadBLPIC;
                }
                fileType = SettingsFiles.fileTypes.PICMain;
                if(false == bAlreadyInBootload)
                {
                    // The |= keeps an error already raised by the mode check.
                    bError |= !CheckIfUnitHasBootloaderInstalled(ip, SuppressMessages);
                }
                
                ReadCommand = UnitCommands.teTcpCommands.TCP_READ_PIC_PROGRAM_FLASH;
                break;
            case UnitCommands.teTcpCommands.TCP_PROGRAM_PIC_BL_INSTALLER:
                 if(true == UseIndicators)
                {
                    progIndPanel = indProgPicBlInstaller;
                    readIndPanel = indReadPicBlInstaller;
                }
                fileType = SettingsFiles.fileTypes.PICBlInstaller;
                if (false == bAlreadyInBootload)
                {
                    bError |= !CheckIfUnitHasBootloaderInstalled(ip, SuppressMessages);
                }
                ReadCommand = UnitCommands.teTcpCommands.TCP_READ_PIC_BL_INSTALLER;
                break;
            case UnitCommands.teTcpCommands.TCP_READ_MAIN_FPGA_FLASH:
            default:
                Logging.WriteToLog(" -- Program Error:  Bad command in ProgramFlash(): " + WriteCommand);
                bError = true;
                break;
            }

            // The form stays disabled until the unit has been restored to a running mode.
            this.Enabled = false;

            // indPanel is form-level state. It points at the programming indicator now, is moved
            // to the read-back indicator before the read, and is switched off and cleared just
            // before returning.
            indPanel = progIndPanel;
            
            #region Read blank from flash file operation

            // A buffer supplied by the caller is written as given. Only a null buffer makes the
            // method load the file for the selected type.
            if(false == bError && null == DataToWrite)
            {
                DataToWrite = OpenProgrammingFile(fileType);
            }

            if (false == bError && null == DataToWrite)
            {
                // Something went wrong with the file loading,
                Logging.WriteToLog(" -- Programming file could not be read.");
                bError = true;
            }

            #endregion
            //--------

            #region Set bootload mode

            if (false == bError)
            {
                // Only PIC targets are switched into bootload here. FPGA writes go ahead in
                // whatever mode the unit reported.
                if (UnitCommands.teTcpCommands.TCP_PROGRAM_PIC == WriteCommand ||
                    UnitCommands.teTcpCommands.TCP_PROGRAM_PIC_BL_INSTALLER == WriteCommand)
                {
                    if (false == bAlreadyInBootload)
                    {
                        // On success, bAlreadyInBootload becomes true. That triggers the version
                        // read below and makes the final stage return the PIC to operate or
                        // installer mode instead of resetting the unit.
                        bError = !PutPicIntoBootloadMode(ref ip, mac, teUnitMode.UNIT_MODE_BOOTLOAD);
                        if (false == bError)
                        {
                            bAlreadyInBootload = true;
                        }
                    }
                   
                }
            }
#endregion

            #region PIC Check boot version & prepare to write bootload

            if (false == bError)
            {
                // If we're still bootloading from before, we need to check the version *again*
                // because the PIC was *just* put into a bootload state.
                if (bAlreadyInBootload)
                {
                    // For PIC commands this always runs without an earlier error, because reaching
                    // this point means the unit was already in bootload or was just switched into
                    // it. For FPGA writes it runs only when the unit started in a bootloader mode.
                    bootloadVersion = GetBootloaderVersion();
                }
                // We're dealing with the version here.
                if (UnitCommands.teTcpCommands.TCP_PROGRAM_PIC_BL_INSTALLER == WriteCommand)
                {
                    // For the installer, a version below 265 first gets the install jump
                    // instruction written, and its result is stored in bError. A version of 265 or
                    // higher goes straight to the write.
                    if (265 > bootloadVersion)
                    {
                        bError = WriteBootloadInstallJumpInstruction(ref ip, mac, bootloadVersion);
                    }

                }
                // If we see the bootloader is at version 2.64 or below, we need to update it -- or brick the unit.
                if (UnitCommands.teTcpCommands.TCP_PROGRAM_PIC == WriteCommand)
                {
                    // Error!  The bootloader needs to be updated first.
                    if (265 > bootloadVersion)
                    {
                        bError = true;
                        Logging.WriteToLog(" -- ERROR: Bootloader must be updated first.");
                    }
                }
            }

            #endregion
            //--------

            #region Program operation

            if (false == bError)
            {
                // The whole buffer goes out with the write command, and a false result from
                // LongWriteDataOperation becomes an error.
                bError = !LongWriteDataOperation(ref ip, mac, WriteCommand, DataToWrite);
            }

            #endregion

            #region Read back flash for comparison

            if (false == bError)
            {
                indPanel = readIndPanel;

                // Reads back exactly as many bytes as were written, using the paired read command.
                // A null result marks the read as failed.
                DataRead = LongReadDataOperation(ip, mac, ReadCommand, (uint)DataToWrite.Length);
                if (null == DataRead)
                {
                    bError = true;
                }
            }

            #endregion

            #region Compare files

            if (false == bError)
            {
                // The comparison covers DataRead.Length bytes. Example: a 1000-byte write reads
                // back 1000 bytes and all 1000 are compared.
                bError = !Utils.ByteArrayCompare(DataToWrite, DataRead, DataRead.Length);
                if (true == bError)
                {
                    Logging.WriteToLog(" -- Data comparison failed between flash and programming file.");
                }

            }

            #endregion
            //--------

            #region Put the PIC into the correct mode afterward

            if (bAlreadyInBootload)
            {
                // Some programming operations use the installer, so the bootloader hangs
                // around -- but other operations require us to get it back
                // into the normal bootloader.
                if (UnitCommands.teTcpCommands.TCP_PROGRAM_PIC_BL_INSTALLER == WriteCommand)
                {
                    // This restore stage is not gated on bError, so a failed write still tries to
                    // leave the unit usable. The |= keeps earlier failures, so a successful mode
                    // switch cannot hide a failed write or compare.
                    bError |= !PutPicIntoBootloadMode(ref ip, mac, teUnitMode.UNIT_MODE_INSTALL_BOOTLOADER);
                    if (true == bError)
                    {
                        Logging.WriteToLog("  -- Pic failed to run bootloader installer.");
                    }
                }
                else
                {
                    // For PIC application writes, and for FPGA writes made while already in
                    // bootload, the PIC is sent back to operate mode. A failure here adds to any
                    // earlier error.
                    bError |= !PutPicIntoBootloadMode(ref ip, mac, teUnitMode.UNIT_MODE_OPERATE);
                    if (true == bError)
                    {
                        Logging.WriteToLog("  -- Pic failed to go into operational mode after programming.");
                    }
                }
            }
            else
            {
                // This path is for units never put into bootload, such as FPGA writes from operate
                // mode. The unit is reset and then polled up to three times until it reports
                // operate mode. thisUnitMode starts as ERROR, so the loop runs at least once when
                // the reset succeeded.
                thisUnitMode = teUnitMode.UNIT_MODE_ERROR;
                bError |= !ResetUnit(ip);
                if (true == bError)
                {
                    Logging.WriteToLog("  -- Unit reset failed after programming.");
                }
                // Example: on try 0 the method waits for the reset, sees BOOTLOAD and switches the
                // PIC to operate. thisUnitMode still reads BOOTLOAD, so try 1 waits again and
                // should see OPERATE, which ends the loop. bError is assigned here, not ORed, so a
                // failed mode check followed by a successful reset clears it and lets the next try
                // run.
                for (_retry = 0; _retry < 3 && (false == bError && teUnitMode.UNIT_MODE_OPERATE != thisUnitMode); _retry++)
                {
                    bError = !WaitForPicToFinishReset(ref ip, mac);
                    Logging.WriteToLog(" -- Checking Unit Mode (" + _retry + ")");
                    if (false == bError)
                    {
                        thisUnitMode = CheckUnitMode(ref ip, mac);
                        switch (thisUnitMode)
                        {
                            case teUnitMode.UNIT_MODE_BOOTLOAD:
                                Logging.WriteToLog(" --- Unit was in bootload mode.");
                                bError = !PutPicIntoBootloadMode(ref ip, mac, teUnitMode.UNIT_MODE_OPERATE);
                                break;
                            case teUnitMode.UNIT_MODE_OPERATE:
                                Logging.WriteToLog(" --- Unit in operational mode.");
                                break;
                            case teUnitMode.UNIT_MODE_ERROR:
                            default:
                                Logging.WriteToLog(" --- Unit mode could not be determined.");
                                bError = true;
                                break;
                        }
                        if (true == bError)
                        {
                            // The unit is reset again after an undetermined mode or a failed
                            // switch. The reset's result alone decides whether another try
                            // happens.
                            bError = !ResetUnit(ip);
                        }
                    }

                }
                // A unit that still reports neither operate nor bootload mode (which was just
                // pushed into operate mode) after the last attempt did not come back running.
                if (teUnitMode.UNIT_MODE_OPERATE != thisUnitMode && teUnitMode.UNIT_MODE_BOOTLOAD != thisUnitMode)
                {
                    bError = true;
                }
            }

            #endregion

            this.Enabled = true;

            #region Indicate success or failure

            if (false == SuppressMessages)
            {
                // The resync runs only when messages are shown. A silent caller finds the list and
                // connection left as they were.
                ResyncUnitsViewWithSelectedUnit();
                if (true == bError)
                {
                    Logging.WriteToLog(" -- Flash programming failed.  See details above.");
                    MessageBox.Show(this, "The flash programming operation failed.  Check the log for details.  Try again, or contact Ralvoria Technical Support.", "Flash Write Failed", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
                else
                {
                    Logging.WriteToLog(" -- Flash programming succeeded.");
                    MessageBox.Show(this, "The flash programming operation succeeded.", "Flash Write Success", MessageBoxButtons.OK, MessageBoxIcon.None);
                }
            }
            #endregion

            // Switches off whichever indicator was last active: the read-back panel if the read
            // stage started, otherwise the programming panel. This way no indicator stays lit
            // after a failure.
            if (null != indPanel)
            {
                indPanel.BackColor = IndicatorOff;
            }
            indPanel = null;

            return (!bError);
        }

        /// <summary>
        /// Reads a fixed byte count for the given read command from the selected unit and saves it
        /// as the programming file of the matching type. The IP comes from column 0 and the MAC
        /// from column 2 of the first selected row. With no selection, nothing happens and no
        /// dialog is shown.
        /// </summary>
        private void ReadAndSaveFlash(UnitCommands.teTcpCommands Command)
        {
            bool bError = false;
            byte[] FlashRead = null;
            uint size = 0;
            string currentIp = null;
            string currentMac = null;
            SettingsFiles.fileTypes saveFileType = SettingsFiles.fileTypes.GraphicsFPGA;

            if (UnitsView.SelectedItems.Count == 0)
            {
                return;
            }
            currentIp = UnitsView.SelectedItems[0].SubItems[0].Text;
            currentMac = UnitsView.SelectedItems[0].SubItems[2].Text;
            // Sizes are fixed per target: 2097152 bytes for the graphics FPGA, 1048576 for the
            // main FPGA, and 393216 for both PIC areas. Any other command is logged and sets
            // bError.
            switch (Command)
            {
                case UnitCommands.teTcpCommands.TCP_READ_GRAPHICS_FPGA_FLASH:
                    indPanel = indReadGRPX;
                    saveFileType = SettingsFiles.fileTypes.GraphicsFPGA;
                    size = 2097152;
                    break;
                case UnitCommands.teTcpCommands.TCP_READ_MAIN_FPGA_FLASH:
                    indPanel = indReadMain;
                    saveFileType = SettingsFiles.fileTypes.MainFPGA;
                    size = 1048576;
                    break;
                case UnitCommands.teTcpCommands.TCP_READ_PIC_PROGRAM_FLASH:
                    indPanel = indReadBLPIC;
                    saveFileType = SettingsFiles.fileTypes.PICMain;
                    size = 393216;
                    // The PIC program read needs an installed bootloader. It switches the unit
                    // into bootload mode before reading, and the unit is switched back after the
                    // read below.
                    bError |= !CheckIfUnitHasBootloaderInstalled(currentIp, false);
                    if (false == bError)
                    {
                        bError = !PutPicIntoBootloadMode(ref currentIp, currentMac, teUnitMode.UNIT_MODE_BOOTLOAD);
                    }
                    break;
                case UnitCommands.teTcpCommands.TCP_READ_PIC_BL_INSTALLER:
                    indPanel = indReadPicBlInstaller;
                    saveFileType = SettingsFiles.fileTypes.PICBlInstaller;
                    size = 393216;
                    teUnitMode currentMode = teUnitMode.UNIT_MODE_ERROR;
                    Logging.WriteToLog(" - Checking if unit is in booload mode.");
                    // The installer read never switches modes itself. Unless CheckUnitMode reports
                    // the mode this comparison expects, the read is skipped and the reason is
                    // logged.
                    currentMode = CheckUnitMode(ref currentIp, null);
                    if (0 != currentMode)
                    {
                        Logging.WriteToLog(" - Unit is not in bootload mode.  Cannot complete operation.");
                        bError = true;
                    }
                    break;
                default:
                    Logging.WriteToLog(" -- Program Error:  Bad command in ReadAndSaveFlash(): " + Command);
                    bError = true;
                    break;
            }

            this.Enabled = false;
            if (false == bError)
            {
                // Skipped after any earlier error. FlashRead then stays null, which is reported as
                // a failure below.
                FlashRead = LongReadDataOperation(currentIp, currentMac, Command, size);
            }

            if (UnitCommands.teTcpCommands.TCP_READ_PIC_PROGRAM_FLASH == Command)
            {
                // Runs whether or not the read or the earlier bootload switch succeeded, so the
                // PIC is always asked to return to operate mode after a program-flash read. Its
                // result is not checked.
                PutPicIntoBootloadMode(ref currentIp, currentMac, teUnitMode.UNIT_MODE_OPERATE);
            }

            // Done after the mode change so the list and buttons reflect the unit's state after
            // the read.
            ResyncUnitsViewWithSelectedUnit();

            if (null == FlashRead)
            {
                bError = true;
            }
            else
            {
                SettingsFiles sf = new SettingsFiles(CurrentVersionData);
                string _transFileName = sf.FileName(saveFileType);
                string _transFilePath = System.IO.Path.Combine(sf.SavePath, _transFileName);
                // Existing programming files of this type are deleted before the new one is
                // written under the standard name in SavePath.
                sf.delProgrammingFiles(saveFileType);
                if (UnitCommands.teTcpCommands.TCP_READ_GRAPHICS_FPGA_FLASH == Command)
                {
                    // Graphics FPGA data passes through TrimGraphicsFlashData before saving. Every
                    // other type is saved exactly as read.
                    byte[] graphicsFpgaData = SettingsFiles.TrimGraphicsFlashData(FlashRead);
                    bError = sf.Save(_transFilePath, graphicsFpgaData);
                }
                else
                {
                    bError = sf.Save(_transFilePath, FlashRead);
                }
            }
            if (false == bError)
            {
                MessageBox.Show(this, "The flash read completed successfully.", "Read Ok", MessageBoxButtons.OK, MessageBoxIcon.None);
            }
            else
            {
                MessageBox.Show(this, "The flash read failed.  See log for details.", "Read Failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            this.Enabled = true;
        }

        /// <summary>
        /// Make sure we're not displaying one unit while we have the link connected to another!
        /// </summary>
        private void ResyncUnitsViewWithSelectedUnit()
        {
            // Check if we still have a TCP connection.  If we have a SelectedItem,
            // everything is just fine.  However, if we had a TCP connection and don't
            // now have a selected unit, we need to close the connection.
            if (null != UC.tcpClient)
            {
                // A live connection with no selected unit is torn down in order: disconnect
                // command, socket close, then button and list refresh. DoEvents lets the form
                // repaint before control returns to the caller.
                if (0 == UnitsView.SelectedItems.Count && UC.tcpClient.Connected)
                {
                    UC.UnitSendDisconnect();
                    UC.CloseTcp();
                    UpdateFooterButtonStates(false);
                    SetupProgrammingTabButtons();
                    DoUnitsListRefresh();
                    Application.DoEvents();
                }
            }
            else // No TCP connection.  We'll still want to see if we have to update the list and show new unit status.
            {
                // Without a connection, the refresh happens only while a unit is selected. With no
                // connection and no selection, the method does nothing.
                if (0 != UnitsView.SelectedItems.Count)
                {
                    UpdateFooterButtonStates(false);
                    SetupProgrammingTabButtons();
                    DoUnitsListRefresh();
                    Application.DoEvents();
                }
            }
        }



        #endregion // Private and protected methods


        #region Flash Storage operation button handlers


        /// <summary>
        /// Read graphics FPGA from unit flash and save it to a file.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnReadGrpxFPGA_Click(object sender, EventArgs e)
        {
            // All file handling, sizes and mode changes are done by ReadAndSaveFlash.
            ReadAndSaveFlash(UnitCommands.teTcpCommands.TCP_READ_GRAPHICS_FPGA_FLASH);
        }

        /// <summary>
        /// Reads the main FPGA flash from the selected unit and saves it to a file.
        /// </summary>
        private void btnReadMainFPGA_Click(object sender, EventArgs e)
        {
            ReadAndSaveFlash(UnitCommands.teTcpCommands.TCP_READ_MAIN_FPGA_FLASH);
        }

        /// <summary>
        /// Reads the PIC program flash. ReadAndSaveFlash handles entering bootload mode before the
        /// read and returning to operate mode after it.
        /// </summary>
        private void btnReadBLPICFlash_Click(object sender, EventArgs e)
        {
            ReadAndSaveFlash(UnitCommands.teTcpCommands.TCP_READ_PIC_PROGRAM_FLASH);
        }

        /// <summary>
        /// The installer read goes ahead only after the user confirms with OK. Cancel or closing
        /// the box does nothing.
        /// </summary>
        private void btnReadPicBlInstaller_Click(object sender, EventArgs e)
        {
            DialogResult result = MessageBox.Show(this, "This function requires the unit to be in a " +
                "very special state.  The bootloader must be operating, but the installer must be " +
                "resident in the PIC memory.  If this is not the case, press Cancel.", "Special Instructions",
                MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation);
            if (DialogResult.OK == result)
            {
                ReadAndSaveFlash(UnitCommands.teTcpCommands.TCP_READ_PIC_BL_INSTALLER);
            }
        }

        /// <summary>
        /// Open a file for reading, write the contents to the unit, and check to be sure the write went through.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnProgramGRPX_Click(object sender, EventArgs e)
        {
            // Without a selected unit there is no target. The MAC comes from GetSelectedUnitMac
            // rather than straight from a list column.
            if (UnitsView.SelectedItems.Count == 0)
            {
                return;
            }
            string currentIp = UnitsView.SelectedItems[0].SubItems[0].Text;
            string currentMac = GetSelectedUnitMac();
            Logging.WriteToLog("");
            Logging.WriteToLog("Programming Graphics FPGA.");
            // Null data makes ProgramFlash load the graphics file itself. Its return value is
            // unused because ProgramFlash shows its own result dialog when messages are not
            // suppressed.
            ProgramFlash(UnitCommands.teTcpCommands.TCP_WRITE_GRAPHICS_FPGA_FLASH, ref currentIp, currentMac, null, true, false);

        }

        /// <summary>
        /// Open a file for reading, write the contents to the unit, and check to be sure the write went through.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnProgramMain_Click(object sender, EventArgs e)
        {
            if(UnitsView.SelectedItems.Count == 0)
            {
                return;
            }
            string currentIp = UnitsView.SelectedItems[0].SubItems[0].Text;
            string currentMac = GetSelectedUnitMac();
            Logging.WriteToLog("");
            Logging.WriteToLog("Programming Main FPGA.");
            // Same flow as the graphics button, with the main FPGA write command, so a null buffer
            // loads the main FPGA file.
            ProgramFlash(UnitCommands.teTcpCommands.TCP_WRITE_MAIN_FPGA_FLASH, ref currentIp, currentMac, null, true, false);
        }

        /// <summary>
        /// Open a file for reading, write the contents to the unit, and check to be sure the write went through.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnProgramBLPICFlash_Click(object sender, EventArgs e)
        {
            if (UnitsView.SelectedItems.Count == 0)
            {
                return;
            }
            string currentIp = UnitsView.SelectedItems[0].SubItems[0].Text;
            string currentMac = GetSelectedUnitMac();
            Logging.WriteToLog("");
            Logging.WriteToLog("Programming PIC application.");
            // For the PIC command, ProgramFlash checks for an installed bootloader and handles the
            // bootload switch, so nothing beyond the selection is checked here.
            ProgramFlash(UnitCommands.teTcpCommands.TCP_PROGRAM_PIC, ref currentIp, currentMac, null, true, false);
        }

        /// <summary>
        /// Writes the PIC bootloader installer to the selected unit. ProgramFlash leaves the PIC in
        /// installer mode afterward instead of operate mode.
        /// </summary>
        private void btnProgramPicBlInstaller_Click(object sender, EventArgs e)
        {
            if (UnitsView.SelectedItems.Count == 0)
            {
                return;
            }
            string currentIp = UnitsView.SelectedItems[0].SubItems[0].Text;
            string currentMac = GetSelectedUnitMac();
            Logging.WriteToLog("");
            Logging.WriteToLog("Programming PIC bootloader installer.");
            ProgramFlash(UnitCommands.teTcpCommands.TCP_PROGRAM_PIC_BL_INSTALLER, ref currentIp, currentMac, null, true, false);
        }

        #endregion


        #region Unit list button handlers

        /// <summary>
        /// Edits the unit's IP configuration and writes it back. The steps are: connect, fetch the
        /// config, show the dialog, warn on an unknown subnet, send TCP_SET_IP, then reset the
        /// unit. bError stops further work. bNoChange marks a cancel or unchanged input; it skips
        /// the send and reset and is not treated as an error.
        /// </summary>
        private void btnUnitsConfigIP_Click(object sender, EventArgs e)
        {
            string currentIp = null;
            bool bError = false;
            bool bNoChange = false;
            UnitConfigureIP ConfDialog = null;
            nvClass EthStruct = new nvClass();
            byte[] new_Ip = new byte[4];
            byte[] new_Mask = new byte[4];
            byte[] new_Gateway = new byte[4];
            byte[] UcpResponse = null;

            this.Cursor = Cursors.WaitCursor;
            this.Enabled = false;

            // A null address means no unit is connected, which blocks every later stage. The form
            // stays disabled until the closing stage re-enables it.
            currentIp = UnitIsConnected(null, null);
            if (null == currentIp)
            {
                Logging.WriteToLog(" -- Could not connect to unit.");
                bError = true;
            }

            #region Get unit info

            if (false == bError)
            {
                // The dialog is built next from mfNvRamStruct.EthernetConfig. Any exception from
                // building it is logged as a parse error of that data.
                bError = !GetIPConfigInfoFromUnit(ref currentIp);
            }

            #endregion
            //----------

            #region Put info in dialog

            if (false == bError)
            {
                try
                {
                    ConfDialog = new UnitConfigureIP(mfNvRamStruct.EthernetConfig);
                }
                catch (Exception ex)
                {
                    Logging.WriteToLog(" -- Parse error on IP config data from unit.  Details: ");
                    LogError(ex);
                    bError = true;
                }
            }
            #endregion
            //----------

            #region Show the dialog

            if (false == bError)
            {
                // Both Cancel and an OK without edits count as no change, so nothing is sent and
                // the unit is not reset.
                if (DialogResult.OK != ConfDialog.ShowDialog(this))
                {
                    bNoChange = true;
                }
                else if (false == ConfDialog.IpInfoChanged)
                {
                    bNoChange = true;
                }
            }

            // Only static addresses are checked against the local subnets. With DHCP selected,
            // this check is skipped.
            if (false == bError && false == bNoChange && false == ConfDialog.useDHCP)
            {
                // Check if the new address matches the subnet of at least one local adapter.
                UInt32 trialIp = BitConverter.ToUInt32(ConfDialog.IPBytes, 0);
                // Both values are read with the same byte order, so the AND works byte by byte.
                // Example: IP bytes 192,168,1,20 with mask 255,255,255,0 give subnet bytes
                // 192,168,1,0.
                UInt32 trialMask = BitConverter.ToUInt32(ConfDialog.MaskBytes, 0);
                UInt32 trialSubnet = trialIp & trialMask;
                System.Net.IPAddress matchingIp = CheckSubnetForLocalMatch(trialSubnet);
                if (null == matchingIp)
                {
                    // Cancel turns the edit into no change. OK goes ahead even though the subnet
                    // matches no local adapter.
                    if (DialogResult.Cancel == MessageBox.Show(this, "The subnet you have entered does not match any active subnet " +
                        "on this computer.  You may lose contact with the unit.  Press Cancel to abort the change.  " +
                        "Press OK to continue with the change.",
                        "Unique Subnet", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation))
                    {
                        bNoChange = true;
                    }
                }
            }
            #endregion
            //----------

            #region Put modified config back in unit

            if (false == bError && false == bNoChange)
            {
                // Put the byte-reversed IP adresses back 
                new_Ip[0] = ConfDialog.IPBytes[3];
                // Example: dialog IPBytes {192,168,1,20} are sent as {20,1,168,192}. The mask and
                // gateway are reversed the same way.
                new_Ip[1] = ConfDialog.IPBytes[2];
                new_Ip[2] = ConfDialog.IPBytes[1];
                new_Ip[3] = ConfDialog.IPBytes[0];
                new_Mask[0] = ConfDialog.MaskBytes[3];
                new_Mask[1] = ConfDialog.MaskBytes[2];
                new_Mask[2] = ConfDialog.MaskBytes[1];
                new_Mask[3] = ConfDialog.MaskBytes[0];
                new_Gateway[0] = ConfDialog.GatewayBytes[3];
                new_Gateway[1] = ConfDialog.GatewayBytes[2];
                new_Gateway[2] = ConfDialog.GatewayBytes[1];
                new_Gateway[3] = ConfDialog.GatewayBytes[0];
                    
                // Clear this b/c we're going to send a reset (or we will if we can)
                LastSelectedIp = null;

                
                // Send the set IP config command to the unit.
                Logging.WriteToLog(" • Updating unit's configuration.");
                // Mode byte: DHCP contributes 0 and static contributes 2, with 1 added for direct
                // connect. So static with direct connect gives 3, and DHCP without it gives 0.
                EthStruct.Load_IpInfo(new_Ip, new_Mask, new_Gateway,
                    getUnitNameBytes(ConfDialog.UnitName),
                    (byte)(((ConfDialog.useDHCP) ? 0 : 2) | ((ConfDialog.DirectConnect) ? 1 : 0)));
                if (0 < UnitsView.SelectedItems.Count)
                {
                    if (1 <= UnitsView.SelectedItems[0].SubItems.Count)
                    {
                        // The name column (index 1) of the selected row is updated right away,
                        // before the send, so the list shows the new name.
                        UnitsView.SelectedItems[0].SubItems[1].Text = ConfDialog.UnitName;
                    }
                    else
                    {
                        Logging.WriteToLog(" -- Unable to update unit name in units list (1).");
                    }
                }
                else
                {
                    Logging.WriteToLog(" -- Unable to update unit name in units list (2).");
                }
                
                // A null response is treated as a failed update, which also skips the reset.
                UcpResponse = UC.UnitSend(UnitCommands.teTcpCommands.TCP_SET_IP, EthStruct.EthernetConfigBytes,
                    (Int16)32);
                
                if (null == UcpResponse)
                {
                    bError = true;
                    Logging.WriteToLog(" -- Unit responded incorrectly.");
                }
                else
                {
                    Logging.WriteToLog(" -- Config. update successful.");
                }

            }
            #endregion
            //--------

            #region Close out the dialog

            if (null != ConfDialog)
            {
                // The dialog is closed and disposed whenever it was created, including after a
                // cancel or a send failure.
                ConfDialog.Close();
                ConfDialog.Dispose();
                Application.DoEvents();
            }


            #endregion
            //--------

            #region Reset unit and update Controls, indicate to user

            this.Enabled = true;
            this.Cursor = Cursors.Default;

            // Only bother resetting the unit if we changed the config.
            if (false == bError && false == bNoChange)
            {
                // The reset happens only after a successful send. The selection is then cleared
                // and the list refreshed, because the listed address and name may no longer match
                // the unit.
                Logging.WriteToLog(" -- Resetting unit.");
                bError |= !ResetUnit(currentIp);
                UnitsView.SelectedIndices.Clear();
                DoUnitsListRefresh();

            } // end-if false == bError && false == bNoChange

            if (true == bNoChange)
            {
                Logging.WriteToLog(" -- No changes.");
            }
            // When nothing changed and no error occurred, only the log line is written and no
            // dialog is shown.
            if (true == bError)
            {
                MessageBox.Show("Unable to configure the unit.  Please see the log file for details.",
                                           "Configuration Error",
                                           MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                if (false == bNoChange)
                {
                    MessageBox.Show("The configuration was completed.",
                                               "Configuration Complete",
                                               MessageBoxButtons.OK, MessageBoxIcon.None);
                }
            }
            #endregion
            //--------
        }

        /// <summary>
        /// Adds one six-column row to UnitsView: IP, name, MAC, a fixed type label, mask, and an
        /// empty column. The name and MAC are filled only when UnitName is non-null; otherwise both
        /// columns stay empty.
        /// </summary>
        private void ParseVersionInformation(tsTcpVersionInfo UnitVersionData, string NewIp, string NewMask)
        {
            string macString = "";

            string unitName = "";

            String[] unitInfo = new String[6] { "", "", "", "", "", "" };
            
            if (null != UnitVersionData.UnitName)
            {
                // BitConverter.ToString writes hyphen-separated hex pairs. Example: bytes
                // 0x00,0x1A,0x2B become "00-1A-2B".
                macString = BitConverter.ToString(UnitVersionData.MacAddress);
                for (int i = 0; i < UnitVersionData.UnitName.Length; i++)
                {
                    // Each byte becomes one character, and null padding is then removed. Example:
                    // bytes 'A','B',0,0 give "AB". A name that ends up empty leaves the name
                    // column blank.
                    unitName += Convert.ToChar( UnitVersionData.UnitName[i]).ToString();
                }
                unitName = unitName.Replace("\0", "");
            }
            unitInfo[0] = NewIp;
            unitInfo[1] = "";
            unitInfo[2] = macString;
            unitInfo[3] = "AMP1-MADIe";
            unitInfo[4] = NewMask;
            unitInfo[5] = "";
            if(unitName != "")
            {
                unitInfo[1] = unitName;
            }
            UnitsView.Items.Add(new ListViewItem(unitInfo));
            UnitsView.Update();
        }

        /// <summary>
        /// Returns true when the unit answers TCP_GET_UNIT_TYPE with a first byte of 1. It also
        /// returns true when the user answers Yes to the prompt after a missing or different reply,
        /// so the user can override the check.
        /// </summary>
        private bool UnitIsMadiE()
        {
            bool bError = false;
            byte[] ResponseBytes = null;

            ResponseBytes = UC.UnitSend(UnitCommands.teTcpCommands.TCP_GET_UNIT_TYPE);

            if(null == ResponseBytes)
            {
                Logging.WriteToLog(" -- No response or incorrect response from unit to get unit type.");
                bError = true;
            }
            else
            {
                if(1 != ResponseBytes[0])
                {
                    bError = true;
                }
            }
            if (true == bError)
            {
                DialogResult result = MessageBox.Show("The unit either did not respond or responded with an incorrect unit type.  Are you sure this is a MADIe?", "Unit Type Unknown", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (DialogResult.Yes == result)
                {
                    bError = false;
                }
            }

            return (false == bError);
        }

        /// <summary>
        /// Connects to a unit at a typed address and adds it to the list using only TCP. The
        /// generic failure dialog is suppressed when the user has already been told why it stopped,
        /// either by declining the type prompt or through the missing-application handling.
        /// </summary>
        private void EstablishUnitLinkUsingTcpOnly(string NewIp, string NewMask)
        {
            bool bError = false;
            bool bNotMadiE = false;
            bool bNoApp = false;
            teUnitMode unitMode = teUnitMode.UNIT_MODE_ERROR;
            tsTcpVersionInfo thisUnitData = new tsTcpVersionInfo();

            try
            {
                // Any exception from disconnecting a link that may not be open is ignored so
                // binding can still be tried.
                UC.UnitSendDisconnect();
            }
            catch (Exception)
            {
            }
            // A bind failure returns at once, which skips the final SetTCPDisconnect.
            bError = !BindTcpIp(NewIp, NewMask, 1);
            if (true == bError)
            {
                MessageBox.Show("Unable to establish a link with the unit.  Try your request again, or check the communications link between this host and the unit.", "Communications Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            Logging.WriteToLog(" - Checking unit mode on locate IP.");
            unitMode = CheckUnitMode(ref NewIp, null);
            if (teUnitMode.UNIT_MODE_ERROR == unitMode)
            {
                bError = true;
            }

            #region Validate we're trying to work with a MADIe
            // First, some quick checks to see that we're 
            // actually dealing with a MADIe
            if (false == bError && false == UnitIsMadiE())
            {
                bNotMadiE = true;
                bError = true;
            }
            #endregion
            //----------

            #region Only if the user chose to, get an application out there

            if (false == bError && 0 == unitMode)
            {
                string mac = null;
                // DealWithMissingApplication receives a null MAC and may set bNoApp. After it
                // succeeds, the link is bound again before the version information is requested.
                bError = !DealWithMissingApplication(NewIp, mac, ref bNoApp);
                if (false == bError)
                {
                    bError = !BindTcpIp(NewIp, NewMask, 1);
                }
            }

            #endregion

            if (false == bError)
            {
                // On success, the version data becomes a new UnitsView row through
                // ParseVersionInformation.
                thisUnitData = GetTcpVersionInfo(NewIp, ref bError);
                if (true == bError)
                {
                    MessageBox.Show("Unable to get version information from the unit you are trying to contact.  Try your request again, or check the communications link between this host and the unit.", "Communications Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    ParseVersionInformation(thisUnitData, NewIp, NewMask);
                }
            }
            else
            {
                if (false == bNotMadiE && false == bNoApp)
                {
                    MessageBox.Show("A communications error occurred with the unit.  See the log for details and "
                                   + "try your request again.", "Communications Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            // The link is dropped at the end, whatever the outcome, once binding succeeded.
            SetTCPDisconnect(NewIp);
        }

        private void btnUnitsLocateByIP_Click(object sender, EventArgs e)
        {
            string newIp = null;
            string newMask = null;
            UnitLocateIP LocDialog = new UnitLocateIP();
            this.Enabled = false;
            // Any current link is dropped before the dialog so the located unit gets a fresh
            // connection.
            string preIp = UnitIsConnected(null, null);
            SetTCPDisconnect(preIp);
            if (DialogResult.OK == LocDialog.ShowDialog(this))
            {
                bool bAddressIsListed = false;
                ListViewItem existingListItem = null;
                newIp = LocDialog.IP;
                newMask = LocDialog.IPMask;
                // Rows are matched on column 0. If an address appears more than once, the last
                // matching row is the one updated.
                foreach (ListViewItem item in UnitsView.Items)
                {
                    if (item.SubItems[0].Text == newIp)
                    {
                        bAddressIsListed = true;
                        existingListItem = item;
                    }
                }
                if (bAddressIsListed)
                {
                    // The mask column (index 4) of the existing row is refreshed instead of adding
                    // a duplicate row.
                    existingListItem.SubItems[4].Text = newMask;
                    MessageBox.Show("The address entered is already listed in the Units Responding window.  Just click it to select it.",
                        "Address is Listed", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    EstablishUnitLinkUsingTcpOnly(newIp, newMask);
                }
            }
            // Events are pumped before the dialog is disposed and the form re-enabled. This runs
            // whether the dialog was accepted or not.
            Application.DoEvents();
            LocDialog.Dispose();
            this.Enabled = true;
        }

        #endregion // Unit list button handlers


        #region Setups button handlers


        /// <summary>
        /// Saves the current settings to a file chosen by the user. The suggested name is the
        /// standard PIC settings name, and the start folder is the last folder used or SavePath.
        /// </summary>
        private void btnSetupSaveFile_Click(object sender, EventArgs e)
        {
            SettingsFiles PicSettingFiles = new SettingsFiles(this.CurrentVersionData);
            SetupSaveDialog.FileName = PicSettingFiles.FileName(SettingsFiles.fileTypes.PICSettings);
            if ("" != ConfigFileDirectory)
            {
                SetupSaveDialog.InitialDirectory = ConfigFileDirectory;
            }
            else
            {
                SetupSaveDialog.InitialDirectory = PicSettingFiles.SavePath;
            }
            SetupSaveDialog.DefaultExt = "wmad";

            this.Enabled = false;
            if (DialogResult.OK == SetupSaveDialog.ShowDialog())
            {
                // The chosen folder is remembered for the next save or open.
                ConfigFileDirectory = Path.GetDirectoryName(SetupSaveDialog.FileName);
                // When mfNvRamStruct is null, nothing is saved and no message appears.
                if(false == object.Equals(mfNvRamStruct, null))
                {
                    nvClass unitSettingsData = new nvClass();
                    try
                    {
                        // The current struct is loaded with the control values. The first 9
                        // presets and UnitConfig are then copied into a fresh tsUserSettings,
                        // which is serialized and saved. Exceptions are logged without a dialog.
                        unitSettingsData.nvRam = mfNvRamStruct;
                        LoadStructuredDataFromControls(unitSettingsData);
                        tsUserSettings saveData = tsUserSettings.Create();
                        for (int i = 0; i < 9; i++)
                        {
                            saveData.Preset[i] = unitSettingsData.nvRam.Preset[i];
                        }
                        saveData.UnitConfig = unitSettingsData.nvRam.UnitConfig;
                        PicSettingFiles.Save(SetupSaveDialog.FileName, nvBytes.StructToBytes(saveData));
                        Logging.WriteToLog("\u00AD\u00AD\u00AD↓ Save File: " + Path.GetFileName(SetupSaveDialog.FileName));
                    }
                    catch (System.Exception ex)
                    {
                        Logging.WriteToLog("ΞΞ   Failed! to save file : " + SetupSaveDialog.FileName);
                        LogError(ex);
                    }
                }


            }
            this.Enabled = true;
        }

        /// <summary>
        /// Opens a settings file chosen by the user and applies it to mfNvRamStruct and the
        /// controls.
        /// </summary>
        private void btnSetupOpenFile_Click(object sender, EventArgs e)
        {
            bool bError = false;
            SettingsFiles PicSettingFiles = new SettingsFiles(this.CurrentVersionData);


            // An empty remembered folder falls back to SavePath, and that path is remembered from
            // now on.
            if ("" == ConfigFileDirectory)
            {
                ConfigFileDirectory = PicSettingFiles.SavePath;
            }
            SetupOpenDialog.InitialDirectory = ConfigFileDirectory;
            SetupOpenDialog.FileName = PicSettingFiles.FileName(SettingsFiles.fileTypes.PICSettings);
            SetupOpenDialog.DefaultExt = "wmad";


            this.Enabled = false;
            if (DialogResult.OK == SetupOpenDialog.ShowDialog())
            {
                string FileName = SetupOpenDialog.FileName;
                try
                {

                    ConfigFileDirectory = Path.GetDirectoryName(FileName);
                    bool updated;
                    MADIe.SettingsFiles.FileObject readInData = PicSettingFiles.Open(FileName);
                    nvClass fileData = new nvClass(readInData.Data);
                    tsUserSettings newUserSettingsData = fileData.UserSettingsData;
                    // Only when UpdateUserSettings returns false are the file's UnitConfig and
                    // Preset copied into mfNvRamStruct and the controls reloaded. A true result
                    // leaves the current settings as they were and writes no log line.
                    updated = UpdateUserSettings(ref newUserSettingsData, false);
                    if (false == updated)
                    {
                        mfNvRamStruct.UnitConfig = newUserSettingsData.UnitConfig;
                        mfNvRamStruct.Preset = newUserSettingsData.Preset;
                        LoadControlsWithStructuredData(mfNvRamStruct);
                        Logging.WriteToLog("\u00AD\u00AD\u00AD↑ Opened File: " + Path.GetFileName(FileName));
                    }
                }
                catch (System.Exception ex)
                {
                    // Any exception while reading or converting the file is logged and shown as a
                    // read failure. The remembered folder may already have been updated.
                    Logging.WriteToLog("ΞΞ   Failed! to open file : " + FileName);
                    LogError(ex);
                    bError = true;
                }

                if (bError)
                {
                    MessageBox.Show("The file could not be read.  See the log for details.", "Unable to Read File", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            this.Enabled = true;
        }

        /// <summary>
        /// Rename files on the USB drive.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRename_Click(object sender, EventArgs e)
        {
            // The form is re-enabled at the end even when no file is selected.
            this.Enabled = false;

            if (0 < USB_FileView.SelectedIndices.Count)
            {
                USBFileName FileDialog = new USBFileName(true);

                ListViewItem selectedFile = USB_FileView.Items[USB_FileView.SelectedIndices[0]];
                // The number comes from column 0, with every "File" removed and the result
                // trimmed. Example: "File 3" becomes "3".
                FileDialog.Number = selectedFile.SubItems[0].Text.Replace("File", null).Trim();
                string tempFilename;
                // The name column is copied into the dialog only when it is non-empty.
                if ("" != selectedFile.SubItems[1].Text)
                {
                    tempFilename = selectedFile.SubItems[1].Text.Trim();
                    FileDialog.FileNameText = tempFilename.Trim();
                }

                string drive = USB_DriveSelectedValue();
                DriveInfo di = new DriveInfo(drive);
                // The old path is built from the dialog's FileName before the dialog is shown, so
                // it reflects the current number and name. The new path below reflects the edits.
                // Both sit in a fixed subfolder of the drive root.
                string oldFilePath = Path.Combine(di.Name, "Ralvoria", FileDialog.FileName);

                if (DialogResult.OK == FileDialog.ShowDialog())
                {
                    
                    string newFilePath = Path.Combine(di.Name, "Ralvoria", FileDialog.FileName);
                    try
                    {
                        // The rename is done as delete-target, copy, then delete-source, so any
                        // existing file with the new name is replaced.
                        if (File.Exists(newFilePath))
                        {
                            File.Delete(newFilePath);
                        }
                        File.Copy(oldFilePath, newFilePath);
                        File.Delete(oldFilePath);
                        Logging.WriteToLog("\u00AD\u00AD\u00AD  Rename File: " + Path.GetFileName( FileDialog.FileName));
                    }
                    catch (System.Exception ex)
                    {
                        Logging.WriteToLog("ΞΞ   Failed! to rename file : " + FileDialog.FileName);
                        LogError(ex);
                        MessageBox.Show("The file could not be renamed.  See the log for details.", "Unable to Rename", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        // On failure the list falls back to the old name.
                        newFilePath = oldFilePath;
                    }
                    string temp = Path.GetFileNameWithoutExtension(newFilePath);
                    // A leading number is stripped for the name column. Example: "3 Intro" becomes
                    // " Intro", which is trimmed to "Intro".
                    if (temp.StartsWith(FileDialog.Number))
                    {
                        temp = temp.Substring(FileDialog.Number.Length);
                    }
                    selectedFile.SubItems[1].Text = temp.Trim();
                }
            }
            this.Enabled = true;
            // Focus returns to the file list so the updated row stays in view.
            USB_FileView.Focus();
        }
        #endregion


    }
}
