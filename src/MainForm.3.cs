/*
 * Manages the networked unit over a TCP session held in UC, and keeps the form's buttons,
 * indicators and lists in step with that session. UnitIsConnected is the gate that most command
 * methods call first. It picks an address (the one given, or the selected UnitsView row), checks
 * it with ICMP and a live socket, re-binds through BindTcpIp, and, when a hardware address is
 * known, refreshes the list and looks the unit up by that address. Mode changes run
 * PutPicIntoBootloadMode, then ResetUnit or a run command, then WaitForPicToFinishReset, then
 * CheckUnitMode. The address travels by ref along that path, so a unit that comes back on a new
 * address is followed. The remaining methods set button states, load tooltips, open documents,
 * flash the indicator during pauses, and maintain the USB drive list from WMI watchers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using MADIe.Dialogs;
using MADIe.Class;
using System.IO.Ports;
using System.Threading;
using System.Diagnostics;
using System.Net.Sockets;
using System.Management;
using MADIe.Class.USBThumbDrive;

namespace MADIe
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Get Version Info from the connected unit.
        /// </summary>
        private tsTcpVersionInfo GetTcpVersionInfo(string ip, ref bool Error)
        {
            
            // Sends the request over whatever connection UC already holds, without calling
            // UnitIsConnected first, so the caller must have connected. On no reply or a parse
            // exception, Error is set and the freshly constructed retStruct is returned, so
            // callers must test Error rather than the result.
            Byte[] response = null;
            nvClass nv;
            tsTcpVersionInfo retStruct = new tsTcpVersionInfo(); 
            Error = false;

            response = UC.UnitSend(UnitCommands.teTcpCommands.TCP_GET_VERSION_INFO);
            if (response == null)
            {
                Logging.WriteToLog(" - Unit failed to respond to a request for version data.");
                Error = true;
            }
            else
            {
                try
                {
                    nv = new nvClass(response);
                    retStruct = nv.TcpVersionInfoData;
                    // CurrentVersion changes only after a successful parse, so any failure leaves
                    // the previously stored version in place.
                    CurrentVersion = retStruct;
                }
                catch (Exception e)
                {
                    Logging.WriteToLog(" --- Failed to convert version data.  Details: ");
                    LogError(e);
                    Error = true;
                }
               
            }
            return retStruct;
        }

        /// <summary>
        /// Display Version Info, from current IP.
        /// </summary>
        private dispTcpVersionInfo dispGetTcpVersionInfo(string ip, ref bool Error, Boolean setCurrent = true)
        {
            // Unlike GetTcpVersionInfo, this first validates or rebuilds the connection. If
            // UnitIsConnected returns null, response stays null and the else branch below sets
            // Error again, so the two failure cases differ only in the log.
            Byte[] response = null;
            Error = false;
            Logging.WriteToLog("");
            Logging.WriteToLog(" • Getting Unit Version Information");
            // No hardware address is passed, so UnitIsConnected can only use the given address or
            // the selected row's address; it cannot search by hardware address.
            ip = UnitIsConnected(ip);
            if (ip == null)
            {
                Logging.WriteToLog(" - Unable to connect to unit.");
                Error = true;
                
            }
            else
            {
                response = UC.UnitSend(UnitCommands.teTcpCommands.TCP_GET_VERSION_INFO);
            }

            nvClass nv;
            dispTcpVersionInfo rs = new dispTcpVersionInfo();
            if (response != null)
            {
                try
                {
                    nv = new nvClass(response);
                    rs = nv.dispTcpVersionInfoData();
                    // Passing setCurrent false lets a caller display a unit's versions without
                    // replacing CurrentVersion, which GetTcpVersionInfo and later button logic
                    // read.
                    if (setCurrent) {
                        CurrentVersion = nv.TcpVersionInfoData;
                    }
                    
                }
                catch (Exception e)
                {
                    Logging.WriteToLog(" - Failed to parse conversion information.");
                    LogError(e);
                    // A parse failure also empties the units list, which drops any selection that
                    // UnitIsConnected and GetSelectedUnitMac would read.
                    UnitsView.Items.Clear();
                    Error = true;
                }
            }
            else
            {
                Error = true;
            }

            return rs;
        }

        /// <summary>
        ///  Sent the unit a connect command to (1) lock out local front panel, and (2) put the UDP comms into a waiting state.
        /// </summary>
        private bool SetTCPConnect(string ip)
        {
            // Returns true only when a connection exists and the reply's first byte is ACK. A
            // reply with any other first byte falls through to false without a log line, unlike
            // the no-reply path.
            Logging.WriteToLog("");
            Logging.WriteToLog(" • Connecting to unit via TCP, locking out front panel.");
            ip = UnitIsConnected(ip);
            
            if (ip != null)
            {
                Byte[] response = null;
                response = UC.UnitSend(UnitCommands.teTcpCommands.TCP_CONNECT);
                if ( response != null)
                {
                    if ( 0x06 == response[0] )  // ACK = 0x06
                    {
                        Logging.WriteToLog(" -- TCP connection ok.");
                        return true;
                    }
                }
                else
                {
                     Logging.WriteToLog(" -- Unit failed to ACK");
                }
            }
            else
            {
                Logging.WriteToLog(" -- TCP connection failed.");
            }
            return false;
        }

        /// <summary>
        /// A null ip returns at once and leaves the socket, selection and buttons untouched.
        /// Otherwise the ip is used only in the log; the command goes over UC's current connection,
        /// and the local teardown at the end runs whether or not the unit answered.
        /// </summary>
        private void SetTCPDisconnect(string ip)
        {
            Byte[] response = null;
            if (ip == null) {
                return;
            }
            Logging.WriteToLog(" • Sending TCP disconnect command to IP: " + ip);
            try
            {
                // The exception is caught so the teardown below still runs; response stays null
                // and is reported as no response.
                response = UC.UnitSendDisconnect();
             }
            catch (Exception e)
            {
                Logging.WriteToLog(" - TCP exception.  Details: ");
                LogError(e);
            }

            if (response == null)
            {
                Logging.WriteToLog(" - Unit did not respond.");
            }
            else
            {
                if (0x06 == response[0])  // ACK = 0x06
                {
                    Logging.WriteToLog(" - Unit disconnected.");
                }
                else
                {
                    Logging.WriteToLog(" - Unit failed to respond correctly: " + response[0]);
                }
                // The 300 ms pause follows any reply, ACK or not, and comes before the socket is
                // closed.
                Thread.Sleep(300);

            }

            // Teardown order: close the socket, forget LastSelectedIp, clear the list selection,
            // then disable the unit-dependent buttons. UpdateFooterButtonStates(false) also clears
            // the preset selection and resets the unit label. DoEvents lets the form repaint
            // before returning.
            UC.CloseTcp();
            LastSelectedIp = null;
            UnitsView.SelectedIndices.Clear();
            UpdateFooterButtonStates(false);
            Application.DoEvents();
            return;
            
        }

        /// <summary>
        /// Tells me if the unit is in operate mode or programming mode.
        /// Modifies the ip address if the ip number has changed (after programming).
        /// </summary>
        private teUnitMode CheckUnitMode(ref string ip, string mac)
        {
            // if the unit's off the network, this will fail, so detect.
            ip = UnitIsConnected(ip, mac);

            // Every failure becomes UNIT_MODE_ERROR: contact lost, no reply, a first byte other
            // than 0xFF or 0x00, or an exception while sending. Because ip is by ref, the caller's
            // variable receives the address UnitIsConnected settled on, or null when contact was
            // lost.
            if (ip == null)
            {
                Logging.WriteToLog(" -- Lost contact with the unit while checking its mode.");
                return teUnitMode.UNIT_MODE_ERROR;
            }
            try
            {
                // The reply's first byte alone decides the mode; any further bytes are ignored.
                Byte[] response = UC.UnitSend(UnitCommands.teTcpCommands.TCP_PIC_IS_IN_BL_MODE);
                
               
                if (response != null)
                {
                    if (0xFF == response[0]) 
                    {  // BL = 0xFF
                        return teUnitMode.UNIT_MODE_BOOTLOAD;
                    }
                    else if (0x00 == response[0])
                    {  // APP = 0x00
                        return teUnitMode.UNIT_MODE_OPERATE;
                    }
                    else
                    {
                        Logging.WriteToLog(" -- Unexpected response from unit: " + "0x" + response[0].ToString("x2"));
                    }
                }
            }
            catch (Exception e)
            {
                Logging.WriteToLog(" -- Error sending command.  Details:");
                LogError(e);
            }
 
            return teUnitMode.UNIT_MODE_ERROR;
        }

        /// <summary>
        ///  For purposes of programming, wait for up to 60 seconds.
        ///  Wait for ip connection to return.
        /// </summary>
       private bool WaitForPicToFinishReset(ref string ip, string mac)
       {
            // firstTime anchors both the progress percentage and the timeout. The limit is the
            // one-minute span held in twoMinutesTimeSpan, so the three-second head start below
            // counts toward that minute.
            DateTime firstTime = System.DateTime.Now;
            DateTime curTime = System.DateTime.Now;
            TimeSpan twoMinutesTimeSpan = new TimeSpan(0, 1, 0);
            TimeSpan diffTimeSpan = new TimeSpan(0);
            Boolean gotit = false, timeout=false;
            string newIP=null;
            float Percent=0;

            // The dialog is shown non-modally and kept responsive with DoEvents, because this
            // method blocks the UI thread for the whole wait. It is closed at the end on both
            // success and timeout.
            Dialogs. UpdateFlash UnitUpdatingForm = new Dialogs.UpdateFlash();
            UnitUpdatingForm.UpdateProgress(Percent);
            FooterProgressBar.Value = Convert.ToInt32(Percent);
            UnitUpdatingForm.Title = "Waiting up to 60 seconds for the unit to reconnect.";
            UnitUpdatingForm.Text = "Waiting for Unit To Reconnect";
            UnitUpdatingForm.Show();
            Application.DoEvents();

            Logging.WriteToLog("");
            Logging.WriteToLog(" Waiting up to 60 seconds for unit to reconnect: " + ip);

            int ii = 0;
            // This loop never contacts the unit: it only repaints progress for 30 passes of 100 ms,
            // giving the unit a head start on its reset before the reconnect polling below begins.
            for (ii = 0; ii * 100 < 30*100; ii++)
            {
               
                curTime = System.DateTime.Now;
                diffTimeSpan = curTime.Subtract(firstTime);
                // Worked number: after 1.5 s the percentage is 100 × 1500 / 60000 = 2.5, and the
                // head start ends near 5 percent. The clamp to zero guards against a negative span
                // if the system clock moves back.
                Percent = (float)(100.0 * diffTimeSpan.TotalMilliseconds / twoMinutesTimeSpan.TotalMilliseconds);
                if (0 > Percent)
                {
                    Percent = 0;
                }
                UnitUpdatingForm.UpdateProgress(Percent);
                FooterProgressBar.Value = Convert.ToInt32(Percent);
                Application.DoEvents();
                // Join(100) on the current thread blocks for about 100 ms, so the 30 passes take
                // roughly three seconds plus repaint time.
                Thread.CurrentThread.Join(100);
            }

            // There is no delay between passes. Each pass lasts as long as UnitIsConnected takes,
            // which can include pings, a TCP bind wait of up to 5 s, and a list refresh when mac
            // is given.
            do
            {
                newIP = UnitIsConnected(ip, mac);
               
                if (null != newIP)
                {
                    gotit = true;
                }

                curTime = System.DateTime.Now;
                diffTimeSpan = curTime.Subtract(firstTime);
                // If the unit is found on the same pass that crosses the limit, both flags are
                // set, but gotit is tested first below, so the result is still success.
                if (diffTimeSpan > twoMinutesTimeSpan)
                {  // we've waited too long.
                    timeout = true;
                }
                Percent = (float)(100.0 * diffTimeSpan.TotalMilliseconds / twoMinutesTimeSpan.TotalMilliseconds);
                if (0 > Percent)
                {
                    Percent = 0;
                }
                // Both clamps keep the value within 0..100 for the dialog and the footer bar,
                // since the final pass can overshoot the one-minute mark.
                if (100 < Percent)
                {
                    Percent = 100;
                }
                UnitUpdatingForm.UpdateProgress(Percent);
                FooterProgressBar.Value = Convert.ToInt32(Percent);
                Application.DoEvents();
          
            } while (!gotit && !timeout);

            if (gotit)
            {
                // The caller's ip is replaced with the address found, which after a reset may
                // differ from the one used before.
                ip = newIP;
                Logging.WriteToLog(" -- Unit reconnected with IP: " + ip);
            }
            else
            {
                Logging.WriteToLog(" -- Unit failed to reconnect.");
            }


          // The footer bar is reset to zero on both outcomes so no stale progress remains.
          UnitUpdatingForm.Close();
          FooterProgressBar.Value = Convert.ToInt32(0);
          Application.DoEvents();

          return gotit;
       } //end WaitForPicToFinishReset

        /// <summary>
        /// Put the PIC chip into Bootload mode, or back into operating mode.
        /// For bootload mode, the unit is told to prepare for the bootloader and then reset.
        /// Then we have to reconnect to the new address and confirm it worked.
        /// </summary>
        private bool PutPicIntoBootloadMode(ref string ip, String mac, teUnitMode DesiredMode)
        {
            Byte[] response;
            teUnitMode mode;

            // This switch only writes a log line; a DesiredMode outside the three cases logs
            // nothing here.
            switch (DesiredMode)
            {
                case teUnitMode.UNIT_MODE_BOOTLOAD:
                    Logging.WriteToLog(" - Put unit into programming mode");
                    break;
                case teUnitMode.UNIT_MODE_OPERATE:
                    Logging.WriteToLog(" - Running application");
                    break;
                case teUnitMode.UNIT_MODE_INSTALL_BOOTLOADER:
                    Logging.WriteToLog(" - Installing new bootloader");
                    break;
             }

            // confirm that the unit is on line before sending this.
            ip = UnitIsConnected(ip, mac);
            if (ip == null)
            {
                return false;
            }
           
            // Only BOOTLOAD takes the reset path. Every other DesiredMode, INSTALL_BOOTLOADER
            // included, takes the else branch and sends TCP_RUN_APPLICATION.
            if (teUnitMode.UNIT_MODE_BOOTLOAD == DesiredMode)
            {
                // Prepare for unit to reset
                response = UC.UnitSend(UnitCommands.teTcpCommands.TCP_SET_FOR_BOOTLOADER_105);
                // If the first prepare command gets no reply, TCP_SET_BOOTLOAD_FLAGS is tried with
                // a one-byte payload. If neither replies, false is returned before any reset is
                // sent.
                if ( null == response )
                {
                    byte[] payload = {4};
                    Logging.WriteToLog(" -- Old command failed.  Using new command.");
                    response = UC.UnitSend(UnitCommands.teTcpCommands.TCP_SET_BOOTLOAD_FLAGS, payload, (short)payload.Length);
                    if (null == response)
                    {
                        return false;
                    }
                }

                // ResetUnit receives ip by value and closes the socket after sending, so the wait
                // that follows must find the unit again; the ref passed to it is what updates the
                // caller's address.
                if (false == ResetUnit(ip))
                {
                    return false;
                }
                
                if (false == WaitForPicToFinishReset(ref ip, mac))
                {
                    Logging.WriteToLog(" -- The unit failed to respond after being put into programming mode.");
                    return false;
                }
            }
            else
            {
                response = UC.UnitSend(UnitCommands.teTcpCommands.TCP_RUN_APPLICATION);
                if (response == null)
                {
                    return false;
                }

                // The socket is closed before the wait, matching what ResetUnit does on the
                // bootload path.
                UC.CloseTcp();


                if (false == WaitForPicToFinishReset(ref ip, mac))
                {
                    Logging.WriteToLog(" -- The unit failed to respond after programming.");
                    return false;
                }

            }


            //  confirm we're in the new mode.
            Logging.WriteToLog(" -- Confirming new operational mode.");
            // Verification: BOOTLOAD and INSTALL_BOOTLOADER both require the unit to report
            // bootload mode, and OPERATE requires operate mode. Any other DesiredMode passes
            // through the switch and returns true.
            mode = CheckUnitMode(ref ip, mac);
            switch (DesiredMode)
            {
                case teUnitMode.UNIT_MODE_BOOTLOAD:
                case teUnitMode.UNIT_MODE_INSTALL_BOOTLOADER:
                    if (teUnitMode.UNIT_MODE_BOOTLOAD != mode)
                    {
                        Logging.WriteToLog(" --- unit failed to go into or re-enter programming mode.");
                        Logging.WriteToLog(" --- Actual Unit Mode: " + mode);
                        
                        return false;
                    }
                    break;
                case teUnitMode.UNIT_MODE_OPERATE:
                    if (teUnitMode.UNIT_MODE_OPERATE != mode)
                    {
                        Logging.WriteToLog(" --- unit failed to go into operational mode.");
                        return false;
                    }
                    break;
            }
            Logging.WriteToLog(" --- Unit is in correct mode.");
            return true;
        } //end PutPicIntoBootloadMode


       private bool ResetUnit(string ip)
       {
           // retVal records whether an exception occurred, and the return inverts it. Success
           // means only that the reset and close calls did not throw; no reply from the unit is
           // read.
           bool retVal = false;
           // The log line uses the ip as passed, before UnitIsConnected resolves it; with a null
           // ip the selected row's address is used.
           Logging.WriteToLog(" -- Sending Unit Reset to IP: " + ip);
            ip = UnitIsConnected(ip);
            
            if (ip == null)
            {
                Logging.WriteToLog(" --- no unit selected.");
                return false;
            }
            
            try
            {
                UC.UnitSendReset();
                UC.CloseTcp();
            }
            catch (Exception e)
            {
                Logging.WriteToLog(" - reset failed.  Details:");
                LogError(e);
                retVal = true;
                
            }
            return !retVal;
        }

       private Byte[] getUnitNameBytes(String s)
       {
           // Builds a fixed 16-byte field: the name is encoded with Encoding.Default, whose code
           // page depends on the runtime and host, the first 16 bytes are copied, and the rest is
           // zero-filled. "Stage" gives 5 bytes plus 11 zeros. A name encoding to more than 16
           // bytes is cut at byte 16, which can split a multi-byte character.
           Byte[] output = new byte[16];
           
           Byte[] x = System.Text.Encoding.Default.GetBytes(s);

           for (int i = 0; i < output.Length; i++)
           {
               if (i < x.Length)
               {
                   output[i] = x[i];
               }
               else
               {
                   output[i] = 0;
               }
           }
           
           return output;

       }


        /// <summary>
        /// Update the buttons on this screen
        /// </summary>
        /// <param name="UnitIsSelected"></param>
        private void UpdateEthernetButtonStates(bool UnitIsSelected)
        {
            
           // These three actions all need a selected unit, so one flag drives them together.
           btnUnitsConfigIP.Enabled = UnitIsSelected;
           UnitsUpdate.Enabled = UnitIsSelected;
           btnDisconnectFromRemoteUnit.Enabled = UnitIsSelected;
        } //end UpdateEthernetButtonStates

        private void UpdateFooterButtonStates(bool UnitIsSelected)
        {
            
            // The footer state is a superset of the Ethernet-tab state. Sending to the unit needs
            // both a selection and isValidForm, saving to the PC needs only isValidForm, and
            // deselecting also clears the preset selection and the unit label.
            UpdateEthernetButtonStates(UnitIsSelected);

            btnSetupGetFromUnit.Enabled = UnitIsSelected;
            btnSetupSendToUnit.Enabled = (UnitIsSelected && isValidForm);
            groupBoxSelectPreset.Enabled = UnitIsSelected;
            btnSetupSaveFileToPC.Enabled = isValidForm;
            
            if (!UnitIsSelected)
            {
                ClearCurPresetSelection();
                labelSelectedUnitInfo.Text = "None Selected";
            }
        } //end updateFooterButtonStates

        private void UpdateUsbButtonStates()
        {

                // With a row selected, read and rename are enabled only when the row's file-number
                // column is non-blank. Otherwise they keep whatever state they already had rather
                // than being disabled. Save follows isValidForm. With no selection, all three are
                // disabled.
                if (0 < USB_FileView.SelectedIndices.Count) {

                    String FileNum = USB_FileView.Items[USB_FileView.SelectedIndices[0]].SubItems[1].Text;
                    if (FileNum.Trim() != "") {
                        btnReadFlashDrive.Enabled = true;
                        btnRename.Enabled = true;
                    }
                    btnSaveToFlashDrive.Enabled = isValidForm;
                    
                }

                else 
                {
                    btnReadFlashDrive.Enabled = false;
                    btnRename.Enabled = false;
                    btnSaveToFlashDrive.Enabled = false;
                }
        } //end UpdateUsbButtonStates

        private void  SetupProgrammingTabButtonsBasedOnFiles() {

           
            // Every programming button starts disabled. It is re-enabled only if its file is
            // found, so an exception part way through leaves the remaining buttons off.
            btnProgramMain.Enabled = false;
            btnProgramGRPX.Enabled = false;
            btnProgramBLPICFlash.Enabled = false;
            btnProgramPicBlInstaller.Enabled = false;
            btnBulkProgramming.Enabled = false;

            
            // File names come from SettingsFiles built on CurrentVersionData, so the expected
            // files follow the version most recently read from a unit.
            SettingsFiles sFiles = new SettingsFiles(CurrentVersionData);
            try 
            {
                string programmingFile = Path.Combine(SettingsFiles.ProgrammingPath, sFiles.getLocalProgrammingFileName(SettingsFiles.fileTypes.MainFPGA));
                if (File.Exists(programmingFile)) {
                    btnProgramMain.Enabled = true;
                }

                programmingFile = Path.Combine(SettingsFiles.ProgrammingPath, sFiles.getLocalProgrammingFileName(SettingsFiles.fileTypes.GraphicsFPGA));
                if (File.Exists(programmingFile)) {
                    btnProgramGRPX.Enabled = true;
                }

                programmingFile = Path.Combine(SettingsFiles.ProgrammingPath, sFiles.getLocalProgrammingFileName(SettingsFiles.fileTypes.PICMain));
                if (File.Exists(programmingFile)) {
                    btnProgramBLPICFlash.Enabled = true;
                }

                programmingFile = Path.Combine(SettingsFiles.ProgrammingPath, sFiles.getLocalProgrammingFileName(SettingsFiles.fileTypes.PICBlInstaller));
                if (File.Exists(programmingFile)) {
                    btnProgramPicBlInstaller.Enabled = true;
                }

                // Bulk programming is offered only when all four individual files exist.
                if (btnProgramMain.Enabled && btnProgramGRPX.Enabled && btnProgramBLPICFlash.Enabled && btnProgramPicBlInstaller.Enabled ) {
                    btnBulkProgramming.Enabled = true;
                }
            }

            catch (Exception e) 
            {
                Logging.WriteToLog("-- Unable to get programming file information for programming tab.  Details: ");
                LogError(e);
            }   
        }

        /// <summary>
        /// Based on the unit, set up individual programming buttons.
        /// </summary>
        private void SetupProgrammingTabButtons()
        {
            // With ip and mac both null, CheckUnitMode resolves the selected row's address and has
            // no hardware address for a fallback search. With nothing selected, the unit is not
            // contacted at all.
            string ip = null;

            teUnitMode mode = teUnitMode.UNIT_MODE_ERROR;
            Logging.WriteToLog(" - Setting up programming tab buttons by checking unit mode.");
            if (0 >= UnitsView.SelectedItems.Count) {
                mode = teUnitMode.UNIT_MODE_ERROR;
            }
            else {
                mode = CheckUnitMode(ref ip, null);
            }
            switch (mode)
            {
                // In bootload mode only the PIC and bootloader-installer actions are offered; both
                // FPGA reads and programs are off.
                case teUnitMode.UNIT_MODE_BOOTLOAD:
                    btnReadBLPICFlash.Enabled = true;
                    btnProgramBLPICFlash.Enabled = true;
                    btnProgramGRPX.Enabled = false;
                    btnProgramMain.Enabled = false;
                    btnReadGrpxFPGA.Enabled = false;
                    btnReadMainFPGA.Enabled = false;
                    btnReadPicBlInstaller.Enabled = true;
                    btnProgramPicBlInstaller.Enabled = true;
                    btnBulkProgramming.Enabled = true;
                    break;

                // In operate mode all reads are enabled. The program buttons, including bulk, are
                // decided by which local files exist, because
                // SetupProgrammingTabButtonsBasedOnFiles first disables all of them.
                case teUnitMode.UNIT_MODE_OPERATE:
                    btnReadBLPICFlash.Enabled = true;
                    btnReadGrpxFPGA.Enabled = true;
                    btnReadMainFPGA.Enabled = true;
                    btnReadPicBlInstaller.Enabled = true;

                    // if the files are there, enable the rest.
                    SetupProgrammingTabButtonsBasedOnFiles();
                    break;

                // The error, install-bootloader and unknown cases disable every read and program
                // button, but still enable bulk programming.
                case teUnitMode.UNIT_MODE_INSTALL_BOOTLOADER:
                case teUnitMode.UNIT_MODE_ERROR:
                default:
                    btnReadBLPICFlash.Enabled = false;
                    btnProgramBLPICFlash.Enabled = false;
                    btnProgramGRPX.Enabled = false;
                    btnProgramMain.Enabled = false;
                    btnReadGrpxFPGA.Enabled = false;
                    btnReadMainFPGA.Enabled = false;
                    btnReadPicBlInstaller.Enabled = false;
                    btnProgramPicBlInstaller.Enabled = false;
                    btnBulkProgramming.Enabled = true;
                    break;
            }

            // DoEvents repaints the tab after the possibly slow mode check.
            Application.DoEvents();

        } //end SetupProgrammingTabButtons
  
        


        private void LoadMainFormToolTips()
        {
            // One ToolTip instance serves every control. ShowAlways makes tips appear even when
            // the form is not the active window.
            ToolTip toolTip1 = new ToolTip();
            toolTip1.ShowAlways = true;

            //Programming tab:
                String s = " Check if new software has been released. \r\n If so, update the programming files \r\n from the Ralvoria FTP Site.";
                toolTip1.SetToolTip(this.ProgrammingCheckUpdates, s);

                toolTip1.SetToolTip(this.btnProgammingShowVersions,
                    " Show the programming file versions available \r\n on this host, and those on any selected unit.");


                toolTip1.SetToolTip(this.rdoFileUpdateNeeded,
                 " Update only those files which are outdated. \r\n This applies to both the \"Check for Updates\" \r\n button and the \"Update\" button.");

                toolTip1.SetToolTip(this.rdoUpdateAll,
                  " Update ALL files regardless of whether they are outdated or current. \r\n Use this option only if directed to do so by Ralvoria Technical support. \r\n This applies to both the \"Check for Updates\" \r\n button and the \"Update\" button.");

                toolTip1.SetToolTip(this.btnReadme,
                  " Open the readme file \r\n in .pdf format.");

                toolTip1.SetToolTip(this.btnOpenLog,
                  " Open the current log file \r\n in text format for viewing.");


                toolTip1.SetToolTip(this.btnManual,
                   " Open the manual for the \r\n AMP1-MADIe in .pdf format.");

                toolTip1.SetToolTip(this.UnitsRefresh,
                   " Scan the network and refresh \r\n the AMP1-MADIe Units list.");

                toolTip1.SetToolTip(this.UnitsLocateByIP, 
                    " Enter the IP address of an \r\n AMP1-MADIe known to be on \r\n the network.");

                toolTip1.SetToolTip(this.btnUnitsConfigIP, 
                   " Configure the IP address, \r\n connection method, and name of \r\n the AMP1-MADIe unit selected.");

                toolTip1.SetToolTip(this.UnitsUpdate,
                     " Update the selected unit \r\n with the most recent firmware.  \r\n Use the \"Check for Updates\" button \r\n to make sure this host has the \r\n latest firmware available.");

                toolTip1.SetToolTip(this.btnDisconnectFromRemoteUnit,
                    " Deselect and disconnect from the remote unit.");

                toolTip1.SetToolTip(this.UnitsView, " Select a unit to control. ");

                toolTip1.SetToolTip(this.UpdateLogText,
                  " Keeps a log of each network action \r\n performed by this program.  Use the \"Open Log\" \r\n button to open this log file \r\n in an external viewer.");



            // Main Form: Footer.
                toolTip1.SetToolTip(this.btnSetupSaveFileToPC,
                   " Save the settings in all the tabs \r\n to a file on this host PC. ");

                toolTip1.SetToolTip(this.btnSetupOpenFileFromPC,
                    " Recall the settings in all the \r\n tabs from a file on this host PC. ");

                toolTip1.SetToolTip(this.btnSetupSendToUnit, 
                        " Save the settings in all the tabs \r\n to the selected unit. ");

                toolTip1.SetToolTip(this.btnSetupGetFromUnit, 
                    " Recall the settings in all the \r\n tabs from the selected unit. ");

                // Each preset control's tip is built from its own Text, so a button labelled 3
                // reads "Recall preset 3 in the selected unit" followed by the note that the tabs
                // are unaffected.
                String ss = null;

                // groupBoxSelectPreset.  For each of these...
                foreach (Control ctrl in groupBoxSelectPreset.Controls)
                {
                   ss = " Recall preset " + ctrl.Text + " in the selected unit.\r\n This does NOT affect the \r\n information in the tabs above.";
                   toolTip1.SetToolTip(ctrl, ss);
                }
            
            // USB Editor
                //selDiskDrive.  For changing drives.
                toolTip1.SetToolTip(this.selDiskDrive, " Select the flash drive with \r\n which you want to work.");

                // btnSaveToFlashDrive.  Saves to the file number selected.
                toolTip1.SetToolTip(this.btnSaveToFlashDrive, 
                    " Save the current settings in \r\n the other tabs to the \r\n flash drive file number selected.");

                //btnRename  Renames the selected file : dialog
                toolTip1.SetToolTip(this.btnRename,
                    " Rename the selected file on \r\n the flash drive.");

                //btnReadFlashDrive.  Get back the files on the flash drive: dialog
                toolTip1.SetToolTip(this.btnReadFlashDrive, 
                      " Retrieve the settings from the \r\n file selected to the other tabs above.");

                //btnUSB_Eject.   Safely eject the flash drive.
                toolTip1.SetToolTip(this.btnUSB_Eject,
                    " Safely eject the flash drive \r\n from this host's file system.");

                //USB_FileView  specifies which file you're going to rename, or overwrite.
                toolTip1.SetToolTip(this.USB_FileView, " Select the file number with \r\n which you want to work. ");

                //btnCheckForUpdatesUsb, btnCreateFlashDriveUpdate
                toolTip1.SetToolTip(this.btnCheckForUpdatesUsb, s);
                // btnCheckForUpdatesUsb reuses the string s built for the programming tab's update
                // button.
                toolTip1.SetToolTip(this.btnCreateFlashDriveUpdate, 
                      " Place programming files on the \r\n flash drive to update the software \r\n in AMP1-MADIe products.");


                //Update tab:
                toolTip1.SetToolTip(this.btnReadGrpxFPGA,
                  " Read the Graphics FPGA flash and \r\n save it to the local programming \r\n files directory.");
                toolTip1.SetToolTip(this.btnProgramGRPX,
                  " Program the Graphics FPGA from the \r\n programming file in the local \r\n programming files directory.");

                toolTip1.SetToolTip(this.btnReadMainFPGA,
                 " Read the Main FPGA flash and save \r\n it to the local programming files \r\n directory.");

                toolTip1.SetToolTip(this.btnProgramMain,
                  " Program the Main FPGA flash from the \r\n programming file in the local \r\n programming files directory.");

                toolTip1.SetToolTip(this.btnReadBLPICFlash,
                 " Read the PIC application memory and \r\n store the programming file in the \r\n local programming files directory.");
                toolTip1.SetToolTip(this.btnProgramBLPICFlash,
                 " Program the PIC application memory \r\n from the local programming file.");

                //btnBulkProgramming
                toolTip1.SetToolTip(this.btnBulkProgramming,
                 " Program all units connected to this \r\n host with the local programming files.");
        }  //end LoadMainFormToolTips

        //  blink the indicator between power colors (off) and something contrasting (on).
        private Color setIndicatorFlash(Color c)
        {
            // Any colour other than IndicatorOn maps to IndicatorOn, so repeated calls alternate,
            // and a panel starting at IndicatorOff turns on at the first call.
            if (c == IndicatorOn)
            {
                return IndicatorOff;
            }
            else
            {
                return IndicatorOn;
            }
        }//end setIndicatorFlash()


        /// <summary>
        /// This isn't a good way to communicate. If an ICMP ping fails, it doesn't mean
        /// it isn't communicating.
        /// </summary>
        private bool IcmpPing(string ip, int NumAttempts) {
           
            // Sends up to NumAttempts pings with a 1000 ms timeout each and stops at the first
            // success. Zero or fewer attempts returns false. Any exception from Send returns false
            // at once with no further attempts. The Ping is disposed on every exit path.
            int i = 0;
            Boolean connected = false;
            PingReply r = null;
            Ping p = new Ping();

            if (ip == null) {
                p.Dispose();
                return false;
            }

            for (i = 0; i < NumAttempts && !connected; i++)
            {

                try
                {
                    // The TimeSpan expression evaluates to 1000, the timeout in milliseconds.
                    r = p.Send(ip, (int)TimeSpan.FromMilliseconds(1000).TotalMilliseconds);
                }
                catch (Exception)
                {
                    p.Dispose();
                    return false;
                }

                if (r.Status == IPStatus.Success)
                {
                    connected = true;
                }


            } //end for

            p.Dispose();
            return connected;
        } //end IcmpPing



        /// <summary>
        /// Each attempt builds a new TcpClient on UC with 5 s send and receive timeouts, starts an
        /// asynchronous connect to port 9760, and waits up to 5 s. Success requires EndConnect to
        /// complete and Connected to be true. Exceptions are logged and the loop moves on to the
        /// next attempt.
        /// </summary>
        private Boolean BindTcpIp(string ip, string mask, int MaxNumAttempts)
        {
            Boolean Success = false;
            int i; 

            Logging.WriteToLog(" - Attempting to establish TCP connection.");
            // UnitIsConnected passes one attempt, so a unit that never answers costs about 5 s of
            // waiting per call.
            for (i = 0; !Success && (i < MaxNumAttempts); i++)
            {
                Boolean Failure = false;
                Boolean Error = false;
                IAsyncResult result=null;
                WaitHandle waiter = null;

                Application.DoEvents();

                if (mask == null  && UnitsView.SelectedItems.Count != 0  && UnitsView.SelectedItems[0].SubItems[3].Text.Trim() != "" ) {
                    mask = UnitsView.SelectedItems[0].SubItems[3].Text;
                }
                try
                {
                    UC.tcpClient = new TcpClient();
                    UC.tcpClient.SendTimeout = 5000;
                    UC.tcpClient.ReceiveTimeout = 5000;
                    result = UC.tcpClient.BeginConnect(ip, 9760, null, null);
                    waiter = result.AsyncWaitHandle;
                }
                catch (Exception e)
                {
                    Logging.WriteToLog(" -- Unable to establish TCP Client.  Details:");
                    Logging.WriteToLog(e.Message);
                    LogError(e);
                    Error = true;
                }
                if (!Error)
                {
                    try
                    {
                        if (!waiter.WaitOne(TimeSpan.FromMilliseconds(5000), false))
                        {
                            // On timeout the client is closed through UC and EndConnect is never
                            // called for that attempt; Failure skips straight to closing the wait
                            // handle.
                            UC.CloseTcp();
                            Failure = true;
                        }
                        if (!Failure)
                        {
                            UC.tcpClient.EndConnect(result);
                            if (UC.tcpClient.Connected)
                            {
                                Success = true;
                                Logging.WriteToLog(" -- TCP socket connection achieved.");
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        Logging.WriteToLog(" -- TCP socket failure.  Details:");
                        Logging.WriteToLog(e.Message);
                        LogError(e);
                    }
                }
                // waiter is null only when setting up the client threw, so the handle is closed
                // for every attempt that reached BeginConnect.
                if (waiter != null)
                {
                    waiter.Close();
                }
            } //end for

            Application.DoEvents();
            if (!Success)
            {
                Logging.WriteToLog(" -- All attempts to connect to IP: " + ip + " failed.");

            }
            else
            {
               
                Logging.WriteToLog(" -- Connected to IP: " + ip + ".");

            }
            return Success;
        } //end BindTcpIp

        

        private string FindUnitByMac(string mac)
        {
            // A linear scan of UnitsView: the first row whose hardware-address column matches mac
            // exactly, case included, gives its address column. The loop stops at that match, and
            // null is returned when no row matches.
            string ip = null;
         
            
            for (int i = 0; ip == null && i < UnitsView.Items.Count; i++)
            {
                if ((1 < UnitsView.Items[i].SubItems.Count) && (UnitsView.Items[i].SubItems[2].Text == mac))
                {  // hardware address is index 2.
                    ip = UnitsView.Items[i].SubItems[0].Text;  // ip address is index 0.
                }
            }
            return ip;
        } //end FindUnitByMac

        private string GetSelectedUnitMac()
        {
            // Reads the hardware address of the first selected row. With no selection it stays
            // null and a warning is logged, so callers such as UnitIsConnected lose the fallback
            // search.
            string mac = null;

            if ( (UnitsView.SelectedItems.Count > 0) && ( 2 <= UnitsView.SelectedItems[0].SubItems.Count ) ) {
               mac = UnitsView.SelectedItems[0].SubItems[2].Text;  // hardware address is index 2.
            }
            if (mac == null) {
                Logging.WriteToLog(" -- Warning - GetSelectedUnitMac is returning null.");
            }
            return mac;
        } //end GetSelectedUnitMac

        /// <summary>
        /// Do a ping; for the default IP, ping again until it fails or five pings succeed.
        /// </summary>
        private Boolean CheckIpConnected(string ip) {


            // Answers by ICMP only; the TCP state is checked separately by UnitIsConnected.
            Boolean connected = true;
            
            if (ip == null) {
                return false;
            }
            
            // The stricter check applies only to the default address literal, and only while
            // UC.DefaultIpAddressOk is false. Five pings must all succeed, 200 ms apart, and any
            // failure ends the loop with false. UnitIsConnected sets that flag after each
            // successful connection, so one success switches back to a single ping.
            if ( ( !UC.DefaultIpAddressOk ) && ("169.254.1.1" == ip ) ) {
                Logging.WriteToLog(" -- Default IP detected(" + ip + ")");
                for (int i  = 0; i < 5 && connected != false ; i++ )
                {  // get this thing to -really respond.
                 connected = IcmpPing(ip, 1);
                    if (connected)
                    {
                        Thread.Sleep(200); 
                    }
                }
            }
            else {
                connected = IcmpPing(ip, 1) ;
            }

            return connected;
        }


        private string UnitIsConnected(string ip = null, string mac = null )
        {
            // Checks run in three tiers and stop at the first that works: reuse the existing
            // session, re-bind to the same address, then search by hardware address.
            Boolean isCon = false;

            // With no ip given, the first selected row's address column is used; with no selection
            // either, null is returned.
            if (ip == null)
            {
                 if ( 0 < UnitsView.SelectedItems.Count)  // if one's selected
                 {
                    ip = UnitsView.SelectedItems[0].SubItems[0].Text;  // ip address is index 0.
                 }
            }

            if ( ip == null ) {
                Logging.WriteToLog(" -- No unit selected in UnitIsConnected()");
                return null;
            }

            
            // Short-circuit order matters: UnitPingTcp runs only after the ICMP ping succeeds and
            // a connected client exists, so a missing or closed client is never used for it.
            if ( CheckIpConnected(ip) && ( UC.tcpClient != null ) && ( UC.tcpClient.Connected ) && UnitPingTcp())
            {
                isCon = true;
            }

            if (!isCon)
            {
                // The old client is closed before re-binding, because BindTcpIp replaces
                // UC.tcpClient.
                UC.CloseTcp();
                
                if  (BindTcpIp(ip, null, 1))
                    {
                     isCon = true;
                    }

            }



            // Without mac, ip is left as it was and this tier simply tries one more bind to the
            // same address. With mac, the units list is refreshed first, FindUnitByMac reads the
            // rows after that refresh, and a result that fails the ping becomes null.
            if (!isCon)
            {
                // Attempt to find it at the mac address.
                UC.CloseTcp();
                if ( mac != null ) {
                    DoUnitsListRefresh();
                    ip = FindUnitByMac(mac);
                    if (!CheckIpConnected(ip))
                    {
                        ip = null;
                    }
                }
                if ( (ip != null) && (BindTcpIp(ip, null, 1)) ) {
                   isCon = true;
                }
            }


            

            // The address returned can differ from the one passed in after a hardware-address
            // lookup, so callers must use the return value. The flag set here switches
            // CheckIpConnected's strict check on or off.
            if (isCon)
            {
                UC.DefaultIpAddressOk = true;
                return ip;
            }
           
            UC.DefaultIpAddressOk = false;
            Logging.WriteToLog(" -- Lost connection to unit.");
            return null;


        }

        /// <summary>
        /// Sending this to the threadpool so that the load time is faster, and a crash doesn't hold
        /// up the saving of the changed settings file.
        /// </summary>
        private void LoadUDPListener(Object state)
        {
           ud.LoadUDPListener();
        } //end LoadUDPListener

        private void openExternalFile(String file)
        {
            SettingsFiles sFiles = new SettingsFiles();
            String filename = null;

            // failed collects every failure path, so exactly one error dialog is shown whichever
            // step fails.
            var failed = false;

            //if we got a command to open a text file, this will be sent directly.
            if (System.IO.Path.GetExtension(file) == ".txt")
            {
                // The extension test is exact and case-sensitive: "log.txt" opens as given, while
                // "log.TXT" goes through the resource lookup.
                filename = file;  // special case; user requests the log, or others from unknown list.
            }
            else
            {
                try
                {
                    // For any other extension, the name is mapped to a local path by
                    // SettingsFiles; a lookup exception skips the open attempt.
                    filename = sFiles.getLocalResourceFileNameByLookup(file); // Extract some PDFs.  Return open filename.
                }
                catch (Exception e)
                {
                    Logging.WriteToLog(" -- Failed! to open file: " + Path.GetFileName(file));
                    LogError(e);
                    failed = true; // return, don' try to open
                }  
            }
            
            
            // A null or missing resolved path is treated as failure without trying to start
            // anything.
            if ( ( filename != null ) && File.Exists(filename))
            {
                try
                {
                  ProcessStartInfo psi = new ProcessStartInfo(filename);
                  // Mono tries to run a document instead of opening it, so elsewhere than on
                  // Windows the desktop's opener is handed the file.
                  if (Environment.OSVersion.Platform == PlatformID.Unix)
                      psi = new ProcessStartInfo("xdg-open", "\"" + filename.Replace('\\', '/') + "\"");
                  // UseShellExecute makes the operating system open the document with its
                  // associated application rather than treat the path as a program.
                  psi.UseShellExecute = true;
                  Logging.WriteToLog(" - Opening external file: " + filename);
                  Process.Start(psi);
                }
                catch (Exception e)
                {
                    Logging.WriteToLog(" -- Failed! to open file: " + filename);
                    LogError(e);
                    failed = true;
                }
          }
          else
          {
              failed = true;
          }
          if (failed)
          {
              MessageBox.Show(this, "Unable to open the file.  It may be missing or corrupt, or this host may be missing a .pdf reader.\n\r\nPlease install Adobe Acrobat Reader, try the Check for Updates button, or reinstall this application, which may be found at www.ralvoria.com.", "File Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
          }
              
        } //end openExternalFile



        /// <summary>
        /// Just here to pause, flashing the indicator meanwhile.
        /// </summary>
        /// <param name="seconds"></param>
        private void setFakeTimeOut( int seconds = 1)
        {
            // Values below one are raised to one, so the shortest pause is about a second. A value
            // of 3 gives 30 passes of roughly 100 ms each.
            if (seconds < 1)
            {
                seconds = 1;
            }
            
            // Each indicator step checks indPanel for null, so the pause still happens when there
            // is no indicator panel.
            if (indPanel != null)
            {
                indPanel.BackColor = IndicatorOff;
            }
            
            // Each pass toggles the indicator, pumps messages and waits 100 ms, so the whole pause
            // is the given seconds.
            for (int i = 0; i < seconds*10; i++)
            {
              if (indPanel != null)
              {
                  indPanel.BackColor = setIndicatorFlash(indPanel.BackColor);
              }
               Application.DoEvents();
               Thread.CurrentThread.Join(100);
            }
            if (indPanel != null)
            {
                // The indicator is forced off afterwards whatever the toggle count left it at.
                indPanel.BackColor = IndicatorOff;
            }
        } //end setFakeTimeOut


        /// <summary>
        /// Additions and deletions into drive list.
        /// </summary>
        private void USB_Events_Load()
        {
            // Two WMI watchers poll every 2 s for disk-to-partition links appearing and
            // disappearing, which is how drive insertions and removals are noticed. Their
            // EventArrived handlers run off the UI thread, which is why ClearUSB_DriveItems
            // marshals through Invoke. The watchers are kept in mwe_creation and mwe_deletion and
            // keep running after this method returns.
            WqlEventQuery q1 = new WqlEventQuery();
            q1.EventClassName = "__InstanceCreationEvent";
            q1.WithinInterval = new TimeSpan(0, 0, 2);
            q1.Condition = @"TargetInstance ISA 'Win32_DiskDriveToDiskPartition'";
            mwe_creation = new ManagementEventWatcher(q1);
            mwe_creation.EventArrived += new EventArrivedEventHandler(USBEventArrived_Creation);
            mwe_creation.Start();

            WqlEventQuery q2 = new WqlEventQuery();
            q2.EventClassName = "__InstanceDeletionEvent";
            q2.WithinInterval = new TimeSpan(0, 0, 2);
            q2.Condition = @"TargetInstance ISA 'Win32_DiskDriveToDiskPartition'  ";
            mwe_deletion = new ManagementEventWatcher(q2);
            mwe_deletion.EventArrived += new EventArrivedEventHandler(USBEventArrived_Deletion);
            mwe_deletion.Start();

        } //end USB_Events_Load

        private void UpdateUSBDrives()
        {
            Boolean b = false;


            Logging.WriteToLog("");
            // The count logged is the number of entries before the list is cleared, appended
            // directly to the text.
            Logging.WriteToLog(" • Update USB Drive List." + selDiskDrive.Items.Count);
            Logging.WriteToLog("");


            // Rebuild order: clear the list (remembering the current selection), add each drive
            // name from USB_Mgt.drives, then let DefaultUSB_DriveItem settle the entries and
            // selection.
            ClearUSB_DriveItems();  // invoke
            USBManagement.UsbDiskCollection uCol = USB_Mgt.drives;

            for (Int32 i = 0; i < uCol.Count; i++)
            {
                AddUSB_DriveItem( uCol[i].Name );
            }

            DefaultUSB_DriveItem();
            // b is true only when the list has a first entry whose text is not the "<No Drive>"
            // placeholder; the indicator turns orange for a drive and maroon otherwise.
            b = ((selDiskDrive.Items.Count > 0) && (selDiskDrive.Items[0].ToString() != "<No Drive>"));

            indFlashDriveConnected.BackColor = (b) ? Color.Orange : Color.Maroon;
            
            btnCreateFlashDriveUpdate.Update();

        }

        private void ClearUSB_DriveItems()
        {
            // When called from a non-UI thread, such as a WMI event, the method re-runs itself on
            // the control's thread through a synchronous Invoke. On the UI thread it saves the
            // selected drive's text into SelectedDrive before the clear, so the name survives it,
            // then empties and disables the list.
            if (this.selDiskDrive.InvokeRequired) 
                this.selDiskDrive.Invoke(new ClearUSB_DriveItemsDelegate(this.ClearUSB_DriveItems));
            else
            {
                
                if (selDiskDrive.SelectedIndex > -1)
                {
                    SelectedDrive = selDiskDrive.Items[selDiskDrive.SelectedIndex].ToString();
                }
                    
                selDiskDrive.SelectedIndex = -1;
                selDiskDrive.Items.Clear();
                
                selDiskDrive.Enabled = false;
            }
         }



    }
}
