namespace MADIe
{
    partial class MainForm
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.panelMain = new System.Windows.Forms.Panel();
            this.panelFooter = new System.Windows.Forms.Panel();
            this.labelSelPresetName = new System.Windows.Forms.Label();
            this.FooterProgressBar = new System.Windows.Forms.ProgressBar();
            this.labelSelectedUnitInfo = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.groupBoxSelectPreset = new System.Windows.Forms.GroupBox();
            this.buttonSelPreset8 = new System.Windows.Forms.Button();
            this.buttonSelPreset7 = new System.Windows.Forms.Button();
            this.buttonSelPreset6 = new System.Windows.Forms.Button();
            this.buttonSelPreset5 = new System.Windows.Forms.Button();
            this.buttonSelPreset4 = new System.Windows.Forms.Button();
            this.buttonSelPreset3 = new System.Windows.Forms.Button();
            this.buttonSelPreset2 = new System.Windows.Forms.Button();
            this.buttonSelPreset1 = new System.Windows.Forms.Button();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.btnSetupSendToUnit = new System.Windows.Forms.Button();
            this.btnSetupGetFromUnit = new System.Windows.Forms.Button();
            this.btnSetupOpenFileFromPC = new System.Windows.Forms.Button();
            this.btnSetupSaveFileToPC = new System.Windows.Forms.Button();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.UpdateLogText = new System.Windows.Forms.TextBox();
            this.SetupSaveDialog = new System.Windows.Forms.SaveFileDialog();
            this.SetupOpenDialog = new System.Windows.Forms.OpenFileDialog();
            this.tabUSB = new System.Windows.Forms.TabPage();
            this.pnlUSB = new System.Windows.Forms.Panel();
            this.gbProgrammingFiles = new System.Windows.Forms.GroupBox();
            this.btnCreateFlashDriveUpdate = new System.Windows.Forms.Button();
            this.btnCheckForUpdatesUsb = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.indFlashDriveConnected = new System.Windows.Forms.Panel();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.btnUSB_Eject = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.selDiskDrive = new System.Windows.Forms.ComboBox();
            this.btnSaveToFlashDrive = new System.Windows.Forms.Button();
            this.btnRename = new System.Windows.Forms.Button();
            this.btnReadFlashDrive = new System.Windows.Forms.Button();
            this.USB_FileView = new System.Windows.Forms.ListView();
            this.Number = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.FileName = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.tabProgramming = new System.Windows.Forms.TabPage();
            this.pnlProgramming = new System.Windows.Forms.Panel();
            this.indProgPicBlInstaller = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.button3 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.indReadPicBlInstaller = new System.Windows.Forms.Panel();
            this.btnReadPicBlInstaller = new System.Windows.Forms.Button();
            this.btnProgramPicBlInstaller = new System.Windows.Forms.Button();
            this.indProgBLPIC = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.panel8 = new System.Windows.Forms.Panel();
            this.button5 = new System.Windows.Forms.Button();
            this.button6 = new System.Windows.Forms.Button();
            this.btnBulkProgramming = new System.Windows.Forms.Button();
            this.indReadBLPIC = new System.Windows.Forms.Panel();
            this.btnReadBLPICFlash = new System.Windows.Forms.Button();
            this.btnProgramBLPICFlash = new System.Windows.Forms.Button();
            this.indProgMain = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.indProgGRPX = new System.Windows.Forms.Panel();
            this.indReadMain = new System.Windows.Forms.Panel();
            this.indReadGRPX = new System.Windows.Forms.Panel();
            this.btnReadMainFPGA = new System.Windows.Forms.Button();
            this.btnReadGrpxFPGA = new System.Windows.Forms.Button();
            this.btnProgramMain = new System.Windows.Forms.Button();
            this.btnProgramGRPX = new System.Windows.Forms.Button();
            this.tabEthernet = new System.Windows.Forms.TabPage();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.btnManual = new System.Windows.Forms.Button();
            this.btnOpenLog = new System.Windows.Forms.Button();
            this.btnReadme = new System.Windows.Forms.Button();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.rdoUpdateAll = new System.Windows.Forms.RadioButton();
            this.rdoFileUpdateNeeded = new System.Windows.Forms.RadioButton();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.btnDisconnectFromRemoteUnit = new System.Windows.Forms.Button();
            this.UnitsLocateByIP = new System.Windows.Forms.Button();
            this.UnitsView = new System.Windows.Forms.ListView();
            this.columnIPAddress = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHostName = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnMACAddress = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnUnitType = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.UnitsUpdate = new System.Windows.Forms.Button();
            this.btnUnitsConfigIP = new System.Windows.Forms.Button();
            this.UnitsRefresh = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnProgammingShowVersions = new System.Windows.Forms.Button();
            this.ProgrammingCheckUpdates = new System.Windows.Forms.Button();
            this.UpdateLogTextOld = new System.Windows.Forms.TextBox();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.levelMeters = new MADIe.Controls.LevelMeters();
            this.Options = new MADIe.OptionsMADIe();
            this.tabPagePreset8 = new System.Windows.Forms.TabPage();
            this.presetSetup8 = new MADIe.PresetSetup();
            this.tabPagePreset7 = new System.Windows.Forms.TabPage();
            this.presetSetup7 = new MADIe.PresetSetup();
            this.tabPagePreset6 = new System.Windows.Forms.TabPage();
            this.presetSetup6 = new MADIe.PresetSetup();
            this.tabPagePreset5 = new System.Windows.Forms.TabPage();
            this.presetSetup5 = new MADIe.PresetSetup();
            this.tabPagePreset4 = new System.Windows.Forms.TabPage();
            this.presetSetup4 = new MADIe.PresetSetup();
            this.tabPagePreset3 = new System.Windows.Forms.TabPage();
            this.presetSetup3 = new MADIe.PresetSetup();
            this.tabPagePreset2 = new System.Windows.Forms.TabPage();
            this.presetSetup2 = new MADIe.PresetSetup();
            this.tabPagePreset1 = new System.Windows.Forms.TabPage();
            this.presetSetup1 = new MADIe.PresetSetup();
            this.tabPageChannels = new System.Windows.Forms.TabPage();
            this.MADIe64ChannelBar = new MADIe64ChannelBar();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabPagePresetCurrent = new System.Windows.Forms.TabPage();
            this.presetSetupCurrent = new MADIe.PresetSetup();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.btnSaveFacilityConfig = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.btnResetFacilityConfig = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.btnOpenFacilityConfig = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.IntervalTimer = new System.Windows.Forms.Timer(this.components);
            this.panelMain.SuspendLayout();
            this.panelFooter.SuspendLayout();
            this.groupBoxSelectPreset.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.tabUSB.SuspendLayout();
            this.pnlUSB.SuspendLayout();
            this.gbProgrammingFiles.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.tabProgramming.SuspendLayout();
            this.pnlProgramming.SuspendLayout();
            this.indProgPicBlInstaller.SuspendLayout();
            this.indProgBLPIC.SuspendLayout();
            this.indProgMain.SuspendLayout();
            this.tabEthernet.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPagePreset8.SuspendLayout();
            this.tabPagePreset7.SuspendLayout();
            this.tabPagePreset6.SuspendLayout();
            this.tabPagePreset5.SuspendLayout();
            this.tabPagePreset4.SuspendLayout();
            this.tabPagePreset3.SuspendLayout();
            this.tabPagePreset2.SuspendLayout();
            this.tabPagePreset1.SuspendLayout();
            this.tabPageChannels.SuspendLayout();
            this.tabControl.SuspendLayout();
            this.tabPagePresetCurrent.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelMain
            // 
            this.panelMain.Controls.Add(this.panelFooter);
            this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Location = new System.Drawing.Point(0, 0);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new System.Drawing.Size(1008, 686);
            this.panelMain.TabIndex = 1;
            // 
            // panelFooter
            // 
            this.panelFooter.Controls.Add(this.labelSelPresetName);
            this.panelFooter.Controls.Add(this.FooterProgressBar);
            this.panelFooter.Controls.Add(this.labelSelectedUnitInfo);
            this.panelFooter.Controls.Add(this.label4);
            this.panelFooter.Controls.Add(this.groupBoxSelectPreset);
            this.panelFooter.Controls.Add(this.groupBox10);
            this.panelFooter.Controls.Add(this.groupBox11);
            this.panelFooter.Location = new System.Drawing.Point(0, 552);
            this.panelFooter.Name = "panelFooter";
            this.panelFooter.Size = new System.Drawing.Size(1016, 142);
            this.panelFooter.TabIndex = 0;
            // 
            // labelSelPresetName
            // 
            this.labelSelPresetName.Location = new System.Drawing.Point(721, 7);
            this.labelSelPresetName.Name = "labelSelPresetName";
            this.labelSelPresetName.Size = new System.Drawing.Size(275, 13);
            this.labelSelPresetName.TabIndex = 77;
            this.labelSelPresetName.Text = "Selected Preset";
            this.labelSelPresetName.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // FooterProgressBar
            // 
            this.FooterProgressBar.ForeColor = System.Drawing.Color.LimeGreen;
            this.FooterProgressBar.Location = new System.Drawing.Point(832, 111);
            this.FooterProgressBar.Name = "FooterProgressBar";
            this.FooterProgressBar.Size = new System.Drawing.Size(164, 10);
            this.FooterProgressBar.TabIndex = 76;
            // 
            // labelSelectedUnitInfo
            // 
            this.labelSelectedUnitInfo.AutoSize = true;
            this.labelSelectedUnitInfo.Location = new System.Drawing.Point(78, 7);
            this.labelSelectedUnitInfo.Name = "labelSelectedUnitInfo";
            this.labelSelectedUnitInfo.Size = new System.Drawing.Size(78, 13);
            this.labelSelectedUnitInfo.TabIndex = 75;
            this.labelSelectedUnitInfo.Text = "None Selected";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(4, 7);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(74, 13);
            this.label4.TabIndex = 74;
            this.label4.Text = "Selected Unit:";
            // 
            // groupBoxSelectPreset
            // 
            this.groupBoxSelectPreset.Controls.Add(this.buttonSelPreset8);
            this.groupBoxSelectPreset.Controls.Add(this.buttonSelPreset7);
            this.groupBoxSelectPreset.Controls.Add(this.buttonSelPreset6);
            this.groupBoxSelectPreset.Controls.Add(this.buttonSelPreset5);
            this.groupBoxSelectPreset.Controls.Add(this.buttonSelPreset4);
            this.groupBoxSelectPreset.Controls.Add(this.buttonSelPreset3);
            this.groupBoxSelectPreset.Controls.Add(this.buttonSelPreset2);
            this.groupBoxSelectPreset.Controls.Add(this.buttonSelPreset1);
            this.groupBoxSelectPreset.Enabled = false;
            this.groupBoxSelectPreset.Location = new System.Drawing.Point(516, 83);
            this.groupBoxSelectPreset.Name = "groupBoxSelectPreset";
            this.groupBoxSelectPreset.Size = new System.Drawing.Size(310, 55);
            this.groupBoxSelectPreset.TabIndex = 22;
            this.groupBoxSelectPreset.TabStop = false;
            this.groupBoxSelectPreset.Text = "Select Preset";
            // 
            // buttonSelPreset8
            // 
            this.buttonSelPreset8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.buttonSelPreset8.Location = new System.Drawing.Point(274, 22);
            this.buttonSelPreset8.Name = "buttonSelPreset8";
            this.buttonSelPreset8.Size = new System.Drawing.Size(28, 23);
            this.buttonSelPreset8.TabIndex = 7;
            this.buttonSelPreset8.Text = "8";
            this.buttonSelPreset8.UseVisualStyleBackColor = true;
            this.buttonSelPreset8.Click += new System.EventHandler(this.buttonSelPreset8_Click);
            // 
            // buttonSelPreset7
            // 
            this.buttonSelPreset7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.buttonSelPreset7.Location = new System.Drawing.Point(236, 22);
            this.buttonSelPreset7.Name = "buttonSelPreset7";
            this.buttonSelPreset7.Size = new System.Drawing.Size(28, 23);
            this.buttonSelPreset7.TabIndex = 6;
            this.buttonSelPreset7.Text = "7";
            this.buttonSelPreset7.UseVisualStyleBackColor = true;
            this.buttonSelPreset7.Click += new System.EventHandler(this.buttonSelPreset7_Click);
            // 
            // buttonSelPreset6
            // 
            this.buttonSelPreset6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.buttonSelPreset6.Location = new System.Drawing.Point(198, 22);
            this.buttonSelPreset6.Name = "buttonSelPreset6";
            this.buttonSelPreset6.Size = new System.Drawing.Size(28, 23);
            this.buttonSelPreset6.TabIndex = 5;
            this.buttonSelPreset6.Text = "6";
            this.buttonSelPreset6.UseVisualStyleBackColor = true;
            this.buttonSelPreset6.Click += new System.EventHandler(this.buttonSelPreset6_Click);
            // 
            // buttonSelPreset5
            // 
            this.buttonSelPreset5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.buttonSelPreset5.Location = new System.Drawing.Point(160, 22);
            this.buttonSelPreset5.Name = "buttonSelPreset5";
            this.buttonSelPreset5.Size = new System.Drawing.Size(28, 23);
            this.buttonSelPreset5.TabIndex = 4;
            this.buttonSelPreset5.Text = "5";
            this.buttonSelPreset5.UseVisualStyleBackColor = true;
            this.buttonSelPreset5.Click += new System.EventHandler(this.buttonSelPreset5_Click);
            // 
            // buttonSelPreset4
            // 
            this.buttonSelPreset4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.buttonSelPreset4.Location = new System.Drawing.Point(122, 22);
            this.buttonSelPreset4.Name = "buttonSelPreset4";
            this.buttonSelPreset4.Size = new System.Drawing.Size(28, 23);
            this.buttonSelPreset4.TabIndex = 3;
            this.buttonSelPreset4.Text = "4";
            this.buttonSelPreset4.UseVisualStyleBackColor = true;
            this.buttonSelPreset4.Click += new System.EventHandler(this.buttonSelPreset4_Click);
            // 
            // buttonSelPreset3
            // 
            this.buttonSelPreset3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.buttonSelPreset3.Location = new System.Drawing.Point(84, 22);
            this.buttonSelPreset3.Name = "buttonSelPreset3";
            this.buttonSelPreset3.Size = new System.Drawing.Size(28, 23);
            this.buttonSelPreset3.TabIndex = 2;
            this.buttonSelPreset3.Text = "3";
            this.buttonSelPreset3.UseVisualStyleBackColor = true;
            this.buttonSelPreset3.Click += new System.EventHandler(this.buttonSelPreset3_Click);
            // 
            // buttonSelPreset2
            // 
            this.buttonSelPreset2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.buttonSelPreset2.Location = new System.Drawing.Point(46, 22);
            this.buttonSelPreset2.Name = "buttonSelPreset2";
            this.buttonSelPreset2.Size = new System.Drawing.Size(28, 23);
            this.buttonSelPreset2.TabIndex = 1;
            this.buttonSelPreset2.Text = "2";
            this.buttonSelPreset2.UseVisualStyleBackColor = true;
            this.buttonSelPreset2.Click += new System.EventHandler(this.buttonSelPreset2_Click);
            // 
            // buttonSelPreset1
            // 
            this.buttonSelPreset1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.buttonSelPreset1.Location = new System.Drawing.Point(8, 22);
            this.buttonSelPreset1.Name = "buttonSelPreset1";
            this.buttonSelPreset1.Size = new System.Drawing.Size(28, 23);
            this.buttonSelPreset1.TabIndex = 0;
            this.buttonSelPreset1.Text = "1";
            this.buttonSelPreset1.UseVisualStyleBackColor = true;
            this.buttonSelPreset1.Click += new System.EventHandler(this.buttonSelPreset1_Click);
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.btnSetupSendToUnit);
            this.groupBox10.Controls.Add(this.btnSetupGetFromUnit);
            this.groupBox10.Controls.Add(this.btnSetupOpenFileFromPC);
            this.groupBox10.Controls.Add(this.btnSetupSaveFileToPC);
            this.groupBox10.Location = new System.Drawing.Point(516, 22);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(480, 55);
            this.groupBox10.TabIndex = 21;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "Setup Files";
            // 
            // btnSetupSendToUnit
            // 
            this.btnSetupSendToUnit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnSetupSendToUnit.Location = new System.Drawing.Point(242, 21);
            this.btnSetupSendToUnit.Name = "btnSetupSendToUnit";
            this.btnSetupSendToUnit.Size = new System.Drawing.Size(102, 23);
            this.btnSetupSendToUnit.TabIndex = 2;
            this.btnSetupSendToUnit.Text = "Send to Unit";
            this.btnSetupSendToUnit.UseVisualStyleBackColor = true;
            this.btnSetupSendToUnit.Click += new System.EventHandler(this.btnSetupSend_Click);
            // 
            // btnSetupGetFromUnit
            // 
            this.btnSetupGetFromUnit.Enabled = false;
            this.btnSetupGetFromUnit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnSetupGetFromUnit.Location = new System.Drawing.Point(359, 21);
            this.btnSetupGetFromUnit.Name = "btnSetupGetFromUnit";
            this.btnSetupGetFromUnit.Size = new System.Drawing.Size(102, 23);
            this.btnSetupGetFromUnit.TabIndex = 3;
            this.btnSetupGetFromUnit.Text = "Get from Unit";
            this.btnSetupGetFromUnit.UseVisualStyleBackColor = true;
            this.btnSetupGetFromUnit.Click += new System.EventHandler(this.btnSetupGet_Click);
            // 
            // btnSetupOpenFileFromPC
            // 
            this.btnSetupOpenFileFromPC.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnSetupOpenFileFromPC.Location = new System.Drawing.Point(125, 21);
            this.btnSetupOpenFileFromPC.Name = "btnSetupOpenFileFromPC";
            this.btnSetupOpenFileFromPC.Size = new System.Drawing.Size(102, 23);
            this.btnSetupOpenFileFromPC.TabIndex = 1;
            this.btnSetupOpenFileFromPC.Text = "Open from PC";
            this.btnSetupOpenFileFromPC.UseVisualStyleBackColor = true;
            this.btnSetupOpenFileFromPC.Click += new System.EventHandler(this.btnSetupOpenFile_Click);
            // 
            // btnSetupSaveFileToPC
            // 
            this.btnSetupSaveFileToPC.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnSetupSaveFileToPC.Location = new System.Drawing.Point(8, 21);
            this.btnSetupSaveFileToPC.Name = "btnSetupSaveFileToPC";
            this.btnSetupSaveFileToPC.Size = new System.Drawing.Size(102, 23);
            this.btnSetupSaveFileToPC.TabIndex = 0;
            this.btnSetupSaveFileToPC.Text = "Save to PC";
            this.btnSetupSaveFileToPC.UseVisualStyleBackColor = true;
            this.btnSetupSaveFileToPC.Click += new System.EventHandler(this.btnSetupSaveFile_Click);
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.UpdateLogText);
            this.groupBox11.Location = new System.Drawing.Point(4, 27);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(497, 109);
            this.groupBox11.TabIndex = 20;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "Activity Log";
            // 
            // UpdateLogText
            // 
            this.UpdateLogText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UpdateLogText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.UpdateLogText.Location = new System.Drawing.Point(3, 16);
            this.UpdateLogText.Multiline = true;
            this.UpdateLogText.Name = "UpdateLogText";
            this.UpdateLogText.ReadOnly = true;
            this.UpdateLogText.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.UpdateLogText.Size = new System.Drawing.Size(491, 90);
            this.UpdateLogText.TabIndex = 0;
            this.UpdateLogText.TabStop = false;
            this.UpdateLogText.WordWrap = false;
            // 
            // SetupSaveDialog
            // 
            this.SetupSaveDialog.DefaultExt = "wmad";
            this.SetupSaveDialog.Filter = "files|*.wmad";
            // 
            // SetupOpenDialog
            // 
            this.SetupOpenDialog.DefaultExt = "wmad";
            this.SetupOpenDialog.FileName = "openFileDialog1";
            this.SetupOpenDialog.Filter = "files|*.wmad";
            // 
            // tabUSB
            // 
            this.tabUSB.Controls.Add(this.pnlUSB);
            this.tabUSB.Location = new System.Drawing.Point(4, 22);
            this.tabUSB.Name = "tabUSB";
            this.tabUSB.Padding = new System.Windows.Forms.Padding(3);
            this.tabUSB.Size = new System.Drawing.Size(1005, 526);
            this.tabUSB.TabIndex = 5;
            this.tabUSB.Text = "USB";
            this.tabUSB.UseVisualStyleBackColor = true;
            // 
            // pnlUSB
            // 
            this.pnlUSB.Controls.Add(this.gbProgrammingFiles);
            this.pnlUSB.Controls.Add(this.label3);
            this.pnlUSB.Controls.Add(this.indFlashDriveConnected);
            this.pnlUSB.Controls.Add(this.groupBox8);
            this.pnlUSB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlUSB.Location = new System.Drawing.Point(3, 3);
            this.pnlUSB.Name = "pnlUSB";
            this.pnlUSB.Size = new System.Drawing.Size(999, 520);
            this.pnlUSB.TabIndex = 2;
            // 
            // gbProgrammingFiles
            // 
            this.gbProgrammingFiles.Controls.Add(this.btnCreateFlashDriveUpdate);
            this.gbProgrammingFiles.Controls.Add(this.btnCheckForUpdatesUsb);
            this.gbProgrammingFiles.Location = new System.Drawing.Point(383, 20);
            this.gbProgrammingFiles.Name = "gbProgrammingFiles";
            this.gbProgrammingFiles.Size = new System.Drawing.Size(250, 126);
            this.gbProgrammingFiles.TabIndex = 79;
            this.gbProgrammingFiles.TabStop = false;
            this.gbProgrammingFiles.Text = "Programming Files";
            // 
            // btnCreateFlashDriveUpdate
            // 
            this.btnCreateFlashDriveUpdate.Enabled = false;
            this.btnCreateFlashDriveUpdate.Location = new System.Drawing.Point(30, 77);
            this.btnCreateFlashDriveUpdate.Name = "btnCreateFlashDriveUpdate";
            this.btnCreateFlashDriveUpdate.Size = new System.Drawing.Size(191, 32);
            this.btnCreateFlashDriveUpdate.TabIndex = 1;
            this.btnCreateFlashDriveUpdate.Text = "Create Update on Flash Drive";
            this.btnCreateFlashDriveUpdate.UseVisualStyleBackColor = true;
            this.btnCreateFlashDriveUpdate.Click += new System.EventHandler(this.btnCreateFlashDriveUpdate_Click);
            // 
            // btnCheckForUpdatesUsb
            // 
            this.btnCheckForUpdatesUsb.Location = new System.Drawing.Point(30, 30);
            this.btnCheckForUpdatesUsb.Name = "btnCheckForUpdatesUsb";
            this.btnCheckForUpdatesUsb.Size = new System.Drawing.Size(191, 32);
            this.btnCheckForUpdatesUsb.TabIndex = 0;
            this.btnCheckForUpdatesUsb.Text = "Check for Updates";
            this.btnCheckForUpdatesUsb.UseVisualStyleBackColor = true;
            this.btnCheckForUpdatesUsb.Click += new System.EventHandler(this.btnCheckForUpdatesUsbT_Click);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(420, 307);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(129, 13);
            this.label3.TabIndex = 78;
            this.label3.Text = "Flash Drive Connected";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // indFlashDriveConnected
            // 
            this.indFlashDriveConnected.BackColor = System.Drawing.Color.Orange;
            this.indFlashDriveConnected.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.indFlashDriveConnected.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.indFlashDriveConnected.Location = new System.Drawing.Point(555, 302);
            this.indFlashDriveConnected.Name = "indFlashDriveConnected";
            this.indFlashDriveConnected.Size = new System.Drawing.Size(12, 23);
            this.indFlashDriveConnected.TabIndex = 4;
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.btnUSB_Eject);
            this.groupBox8.Controls.Add(this.label2);
            this.groupBox8.Controls.Add(this.selDiskDrive);
            this.groupBox8.Controls.Add(this.btnSaveToFlashDrive);
            this.groupBox8.Controls.Add(this.btnRename);
            this.groupBox8.Controls.Add(this.btnReadFlashDrive);
            this.groupBox8.Controls.Add(this.USB_FileView);
            this.groupBox8.Location = new System.Drawing.Point(29, 20);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(337, 305);
            this.groupBox8.TabIndex = 0;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "Flash Drive Files";
            // 
            // btnUSB_Eject
            // 
            this.btnUSB_Eject.Location = new System.Drawing.Point(238, 17);
            this.btnUSB_Eject.Name = "btnUSB_Eject";
            this.btnUSB_Eject.Size = new System.Drawing.Size(60, 23);
            this.btnUSB_Eject.TabIndex = 1;
            this.btnUSB_Eject.Text = "Eject";
            this.btnUSB_Eject.UseVisualStyleBackColor = true;
            this.btnUSB_Eject.Click += new System.EventHandler(this.btnUSB_Eject_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(23, 22);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(32, 13);
            this.label2.TabIndex = 5;
            this.label2.Text = "Drive";
            // 
            // selDiskDrive
            // 
            this.selDiskDrive.FormattingEnabled = true;
            this.selDiskDrive.Location = new System.Drawing.Point(57, 18);
            this.selDiskDrive.Name = "selDiskDrive";
            this.selDiskDrive.Size = new System.Drawing.Size(121, 21);
            this.selDiskDrive.TabIndex = 0;
            this.selDiskDrive.SelectedIndexChanged += new System.EventHandler(this.selDiskDrive_SelectedIndexChanged);
            // 
            // btnSaveToFlashDrive
            // 
            this.btnSaveToFlashDrive.Location = new System.Drawing.Point(228, 236);
            this.btnSaveToFlashDrive.Name = "btnSaveToFlashDrive";
            this.btnSaveToFlashDrive.Size = new System.Drawing.Size(100, 34);
            this.btnSaveToFlashDrive.TabIndex = 5;
            this.btnSaveToFlashDrive.Text = "Save to Flash";
            this.btnSaveToFlashDrive.UseVisualStyleBackColor = true;
            this.btnSaveToFlashDrive.Click += new System.EventHandler(this.btnSaveToFlashDrive_Click);
            // 
            // btnRename
            // 
            this.btnRename.Location = new System.Drawing.Point(131, 242);
            this.btnRename.Name = "btnRename";
            this.btnRename.Size = new System.Drawing.Size(75, 23);
            this.btnRename.TabIndex = 4;
            this.btnRename.Text = "Rename";
            this.btnRename.UseVisualStyleBackColor = true;
            this.btnRename.Click += new System.EventHandler(this.btnRename_Click);
            // 
            // btnReadFlashDrive
            // 
            this.btnReadFlashDrive.Location = new System.Drawing.Point(9, 236);
            this.btnReadFlashDrive.Name = "btnReadFlashDrive";
            this.btnReadFlashDrive.Size = new System.Drawing.Size(100, 34);
            this.btnReadFlashDrive.TabIndex = 3;
            this.btnReadFlashDrive.Text = "Read from Flash";
            this.btnReadFlashDrive.UseVisualStyleBackColor = true;
            this.btnReadFlashDrive.Click += new System.EventHandler(this.btnReadFlashDrive_Click);
            // 
            // USB_FileView
            // 
            this.USB_FileView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.Number,
            this.FileName});
            this.USB_FileView.FullRowSelect = true;
            this.USB_FileView.HideSelection = false;
            this.USB_FileView.Location = new System.Drawing.Point(2, 55);
            this.USB_FileView.MultiSelect = false;
            this.USB_FileView.Name = "USB_FileView";
            this.USB_FileView.Size = new System.Drawing.Size(333, 162);
            this.USB_FileView.TabIndex = 2;
            this.USB_FileView.UseCompatibleStateImageBehavior = false;
            this.USB_FileView.View = System.Windows.Forms.View.Details;
            this.USB_FileView.SelectedIndexChanged += new System.EventHandler(this.USB_FileView_SelectedIndexChanged);
            // 
            // Number
            // 
            this.Number.Text = " File #";
            this.Number.Width = 45;
            // 
            // FileName
            // 
            this.FileName.Text = "File Name";
            this.FileName.Width = 252;
            // 
            // tabProgramming
            // 
            this.tabProgramming.Controls.Add(this.pnlProgramming);
            this.tabProgramming.Location = new System.Drawing.Point(4, 22);
            this.tabProgramming.Name = "tabProgramming";
            this.tabProgramming.Padding = new System.Windows.Forms.Padding(3);
            this.tabProgramming.Size = new System.Drawing.Size(1005, 526);
            this.tabProgramming.TabIndex = 4;
            this.tabProgramming.Text = "Programming";
            this.tabProgramming.UseVisualStyleBackColor = true;
            // 
            // pnlProgramming
            // 
            this.pnlProgramming.Controls.Add(this.indProgPicBlInstaller);
            this.pnlProgramming.Controls.Add(this.indReadPicBlInstaller);
            this.pnlProgramming.Controls.Add(this.btnReadPicBlInstaller);
            this.pnlProgramming.Controls.Add(this.btnProgramPicBlInstaller);
            this.pnlProgramming.Controls.Add(this.indProgBLPIC);
            this.pnlProgramming.Controls.Add(this.btnBulkProgramming);
            this.pnlProgramming.Controls.Add(this.indReadBLPIC);
            this.pnlProgramming.Controls.Add(this.btnReadBLPICFlash);
            this.pnlProgramming.Controls.Add(this.btnProgramBLPICFlash);
            this.pnlProgramming.Controls.Add(this.indProgMain);
            this.pnlProgramming.Controls.Add(this.indProgGRPX);
            this.pnlProgramming.Controls.Add(this.indReadMain);
            this.pnlProgramming.Controls.Add(this.indReadGRPX);
            this.pnlProgramming.Controls.Add(this.btnReadMainFPGA);
            this.pnlProgramming.Controls.Add(this.btnReadGrpxFPGA);
            this.pnlProgramming.Controls.Add(this.btnProgramMain);
            this.pnlProgramming.Controls.Add(this.btnProgramGRPX);
            this.pnlProgramming.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlProgramming.Location = new System.Drawing.Point(3, 3);
            this.pnlProgramming.Name = "pnlProgramming";
            this.pnlProgramming.Size = new System.Drawing.Size(999, 520);
            this.pnlProgramming.TabIndex = 32;
            // 
            // indProgPicBlInstaller
            // 
            this.indProgPicBlInstaller.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(51)))), ((int)(((byte)(0)))));
            this.indProgPicBlInstaller.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.indProgPicBlInstaller.Controls.Add(this.panel4);
            this.indProgPicBlInstaller.Controls.Add(this.panel5);
            this.indProgPicBlInstaller.Controls.Add(this.button3);
            this.indProgPicBlInstaller.Controls.Add(this.button4);
            this.indProgPicBlInstaller.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.indProgPicBlInstaller.Location = new System.Drawing.Point(217, 170);
            this.indProgPicBlInstaller.Name = "indProgPicBlInstaller";
            this.indProgPicBlInstaller.Size = new System.Drawing.Size(10, 23);
            this.indProgPicBlInstaller.TabIndex = 10;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(51)))), ((int)(((byte)(0)))));
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel4.Location = new System.Drawing.Point(-1, 38);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(10, 23);
            this.panel4.TabIndex = 1;
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(51)))), ((int)(((byte)(0)))));
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel5.Location = new System.Drawing.Point(-196, 38);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(10, 23);
            this.panel5.TabIndex = 0;
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(-178, 38);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(92, 23);
            this.button3.TabIndex = 0;
            this.button3.Text = "Read MAIN";
            this.button3.UseVisualStyleBackColor = true;
            // 
            // button4
            // 
            this.button4.Enabled = false;
            this.button4.Location = new System.Drawing.Point(17, 38);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(92, 23);
            this.button4.TabIndex = 1;
            this.button4.Text = "Program MAIN";
            this.button4.UseVisualStyleBackColor = true;
            // 
            // indReadPicBlInstaller
            // 
            this.indReadPicBlInstaller.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(51)))), ((int)(((byte)(0)))));
            this.indReadPicBlInstaller.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.indReadPicBlInstaller.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.indReadPicBlInstaller.Location = new System.Drawing.Point(41, 170);
            this.indReadPicBlInstaller.Name = "indReadPicBlInstaller";
            this.indReadPicBlInstaller.Size = new System.Drawing.Size(10, 23);
            this.indReadPicBlInstaller.TabIndex = 8;
            // 
            // btnReadPicBlInstaller
            // 
            this.btnReadPicBlInstaller.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnReadPicBlInstaller.Location = new System.Drawing.Point(55, 170);
            this.btnReadPicBlInstaller.Name = "btnReadPicBlInstaller";
            this.btnReadPicBlInstaller.Size = new System.Drawing.Size(128, 23);
            this.btnReadPicBlInstaller.TabIndex = 7;
            this.btnReadPicBlInstaller.Text = "Read PIC BL Installer";
            this.btnReadPicBlInstaller.UseVisualStyleBackColor = true;
            this.btnReadPicBlInstaller.Click += new System.EventHandler(this.btnReadPicBlInstaller_Click);
            // 
            // btnProgramPicBlInstaller
            // 
            this.btnProgramPicBlInstaller.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnProgramPicBlInstaller.Location = new System.Drawing.Point(231, 170);
            this.btnProgramPicBlInstaller.Name = "btnProgramPicBlInstaller";
            this.btnProgramPicBlInstaller.Size = new System.Drawing.Size(128, 23);
            this.btnProgramPicBlInstaller.TabIndex = 9;
            this.btnProgramPicBlInstaller.Text = "Write PIC BL Installer";
            this.btnProgramPicBlInstaller.UseVisualStyleBackColor = true;
            this.btnProgramPicBlInstaller.Click += new System.EventHandler(this.btnProgramPicBlInstaller_Click);
            // 
            // indProgBLPIC
            // 
            this.indProgBLPIC.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(51)))), ((int)(((byte)(0)))));
            this.indProgBLPIC.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.indProgBLPIC.Controls.Add(this.panel7);
            this.indProgBLPIC.Controls.Add(this.panel8);
            this.indProgBLPIC.Controls.Add(this.button5);
            this.indProgBLPIC.Controls.Add(this.button6);
            this.indProgBLPIC.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.indProgBLPIC.Location = new System.Drawing.Point(217, 128);
            this.indProgBLPIC.Name = "indProgBLPIC";
            this.indProgBLPIC.Size = new System.Drawing.Size(10, 23);
            this.indProgBLPIC.TabIndex = 5;
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(51)))), ((int)(((byte)(0)))));
            this.panel7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel7.Location = new System.Drawing.Point(-1, 38);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(10, 23);
            this.panel7.TabIndex = 1;
            // 
            // panel8
            // 
            this.panel8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(51)))), ((int)(((byte)(0)))));
            this.panel8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel8.Location = new System.Drawing.Point(-196, 38);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(10, 23);
            this.panel8.TabIndex = 0;
            // 
            // button5
            // 
            this.button5.Location = new System.Drawing.Point(-178, 38);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(92, 23);
            this.button5.TabIndex = 0;
            this.button5.Text = "Read MAIN";
            this.button5.UseVisualStyleBackColor = true;
            // 
            // button6
            // 
            this.button6.Enabled = false;
            this.button6.Location = new System.Drawing.Point(17, 38);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(92, 23);
            this.button6.TabIndex = 1;
            this.button6.Text = "Program MAIN";
            this.button6.UseVisualStyleBackColor = true;
            // 
            // btnBulkProgramming
            // 
            this.btnBulkProgramming.Location = new System.Drawing.Point(101, 236);
            this.btnBulkProgramming.Name = "btnBulkProgramming";
            this.btnBulkProgramming.Size = new System.Drawing.Size(178, 23);
            this.btnBulkProgramming.TabIndex = 6;
            this.btnBulkProgramming.Text = "Bulk Programming";
            this.btnBulkProgramming.UseVisualStyleBackColor = true;
            this.btnBulkProgramming.Click += new System.EventHandler(this.btnBulkProgramming_Click);
            // 
            // indReadBLPIC
            // 
            this.indReadBLPIC.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(51)))), ((int)(((byte)(0)))));
            this.indReadBLPIC.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.indReadBLPIC.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.indReadBLPIC.Location = new System.Drawing.Point(41, 128);
            this.indReadBLPIC.Name = "indReadBLPIC";
            this.indReadBLPIC.Size = new System.Drawing.Size(10, 23);
            this.indReadBLPIC.TabIndex = 4;
            // 
            // btnReadBLPICFlash
            // 
            this.btnReadBLPICFlash.Enabled = false;
            this.btnReadBLPICFlash.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnReadBLPICFlash.Location = new System.Drawing.Point(55, 128);
            this.btnReadBLPICFlash.Name = "btnReadBLPICFlash";
            this.btnReadBLPICFlash.Size = new System.Drawing.Size(128, 23);
            this.btnReadBLPICFlash.TabIndex = 4;
            this.btnReadBLPICFlash.Text = "Read PIC Application";
            this.btnReadBLPICFlash.UseVisualStyleBackColor = true;
            this.btnReadBLPICFlash.Click += new System.EventHandler(this.btnReadBLPICFlash_Click);
            // 
            // btnProgramBLPICFlash
            // 
            this.btnProgramBLPICFlash.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnProgramBLPICFlash.Location = new System.Drawing.Point(231, 128);
            this.btnProgramBLPICFlash.Name = "btnProgramBLPICFlash";
            this.btnProgramBLPICFlash.Size = new System.Drawing.Size(128, 23);
            this.btnProgramBLPICFlash.TabIndex = 5;
            this.btnProgramBLPICFlash.Text = "Write PIC Application";
            this.btnProgramBLPICFlash.UseVisualStyleBackColor = true;
            this.btnProgramBLPICFlash.Click += new System.EventHandler(this.btnProgramBLPICFlash_Click);
            // 
            // indProgMain
            // 
            this.indProgMain.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(51)))), ((int)(((byte)(0)))));
            this.indProgMain.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.indProgMain.Controls.Add(this.panel2);
            this.indProgMain.Controls.Add(this.panel3);
            this.indProgMain.Controls.Add(this.button1);
            this.indProgMain.Controls.Add(this.button2);
            this.indProgMain.Location = new System.Drawing.Point(217, 87);
            this.indProgMain.Name = "indProgMain";
            this.indProgMain.Size = new System.Drawing.Size(10, 23);
            this.indProgMain.TabIndex = 3;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(51)))), ((int)(((byte)(0)))));
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel2.Location = new System.Drawing.Point(-1, 38);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(10, 23);
            this.panel2.TabIndex = 15;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(51)))), ((int)(((byte)(0)))));
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel3.Location = new System.Drawing.Point(-196, 38);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(10, 23);
            this.panel3.TabIndex = 14;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(-178, 38);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(92, 23);
            this.button1.TabIndex = 13;
            this.button1.Text = "Read MAIN";
            this.button1.UseVisualStyleBackColor = true;
            // 
            // button2
            // 
            this.button2.Enabled = false;
            this.button2.Location = new System.Drawing.Point(17, 38);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(92, 23);
            this.button2.TabIndex = 12;
            this.button2.Text = "Program MAIN";
            this.button2.UseVisualStyleBackColor = true;
            // 
            // indProgGRPX
            // 
            this.indProgGRPX.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(51)))), ((int)(((byte)(0)))));
            this.indProgGRPX.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.indProgGRPX.Location = new System.Drawing.Point(217, 46);
            this.indProgGRPX.Name = "indProgGRPX";
            this.indProgGRPX.Size = new System.Drawing.Size(10, 23);
            this.indProgGRPX.TabIndex = 1;
            // 
            // indReadMain
            // 
            this.indReadMain.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(51)))), ((int)(((byte)(0)))));
            this.indReadMain.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.indReadMain.Location = new System.Drawing.Point(41, 87);
            this.indReadMain.Name = "indReadMain";
            this.indReadMain.Size = new System.Drawing.Size(10, 23);
            this.indReadMain.TabIndex = 2;
            // 
            // indReadGRPX
            // 
            this.indReadGRPX.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(51)))), ((int)(((byte)(0)))));
            this.indReadGRPX.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.indReadGRPX.Location = new System.Drawing.Point(41, 46);
            this.indReadGRPX.Name = "indReadGRPX";
            this.indReadGRPX.Size = new System.Drawing.Size(10, 23);
            this.indReadGRPX.TabIndex = 0;
            // 
            // btnReadMainFPGA
            // 
            this.btnReadMainFPGA.Enabled = false;
            this.btnReadMainFPGA.Location = new System.Drawing.Point(55, 87);
            this.btnReadMainFPGA.Name = "btnReadMainFPGA";
            this.btnReadMainFPGA.Size = new System.Drawing.Size(128, 23);
            this.btnReadMainFPGA.TabIndex = 2;
            this.btnReadMainFPGA.Text = "Read MAIN";
            this.btnReadMainFPGA.UseVisualStyleBackColor = true;
            this.btnReadMainFPGA.Click += new System.EventHandler(this.btnReadMainFPGA_Click);
            // 
            // btnReadGrpxFPGA
            // 
            this.btnReadGrpxFPGA.Enabled = false;
            this.btnReadGrpxFPGA.Location = new System.Drawing.Point(55, 46);
            this.btnReadGrpxFPGA.Name = "btnReadGrpxFPGA";
            this.btnReadGrpxFPGA.Size = new System.Drawing.Size(128, 23);
            this.btnReadGrpxFPGA.TabIndex = 0;
            this.btnReadGrpxFPGA.Text = "Read GRPX";
            this.btnReadGrpxFPGA.UseVisualStyleBackColor = true;
            this.btnReadGrpxFPGA.Click += new System.EventHandler(this.btnReadGrpxFPGA_Click);
            // 
            // btnProgramMain
            // 
            this.btnProgramMain.Enabled = false;
            this.btnProgramMain.Location = new System.Drawing.Point(231, 87);
            this.btnProgramMain.Name = "btnProgramMain";
            this.btnProgramMain.Size = new System.Drawing.Size(128, 23);
            this.btnProgramMain.TabIndex = 3;
            this.btnProgramMain.Text = "Program MAIN";
            this.btnProgramMain.UseVisualStyleBackColor = true;
            this.btnProgramMain.Click += new System.EventHandler(this.btnProgramMain_Click);
            // 
            // btnProgramGRPX
            // 
            this.btnProgramGRPX.Enabled = false;
            this.btnProgramGRPX.Location = new System.Drawing.Point(231, 46);
            this.btnProgramGRPX.Name = "btnProgramGRPX";
            this.btnProgramGRPX.Size = new System.Drawing.Size(128, 23);
            this.btnProgramGRPX.TabIndex = 1;
            this.btnProgramGRPX.Text = "Program GRPX";
            this.btnProgramGRPX.UseVisualStyleBackColor = true;
            this.btnProgramGRPX.Click += new System.EventHandler(this.btnProgramGRPX_Click);
            // 
            // tabEthernet
            // 
            this.tabEthernet.Controls.Add(this.groupBox7);
            this.tabEthernet.Controls.Add(this.groupBox6);
            this.tabEthernet.Controls.Add(this.groupBox3);
            this.tabEthernet.Controls.Add(this.groupBox1);
            this.tabEthernet.Location = new System.Drawing.Point(4, 22);
            this.tabEthernet.Name = "tabEthernet";
            this.tabEthernet.Padding = new System.Windows.Forms.Padding(3);
            this.tabEthernet.Size = new System.Drawing.Size(1005, 526);
            this.tabEthernet.TabIndex = 3;
            this.tabEthernet.Text = "Ethernet";
            this.tabEthernet.UseVisualStyleBackColor = true;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.btnManual);
            this.groupBox7.Controls.Add(this.btnOpenLog);
            this.groupBox7.Controls.Add(this.btnReadme);
            this.groupBox7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox7.Location = new System.Drawing.Point(11, 103);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(352, 49);
            this.groupBox7.TabIndex = 2;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Documentation";
            // 
            // btnManual
            // 
            this.btnManual.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnManual.Location = new System.Drawing.Point(235, 18);
            this.btnManual.Name = "btnManual";
            this.btnManual.Size = new System.Drawing.Size(90, 23);
            this.btnManual.TabIndex = 2;
            this.btnManual.Text = "Manual";
            this.btnManual.UseVisualStyleBackColor = true;
            this.btnManual.Click += new System.EventHandler(this.btnManual_Click);
            // 
            // btnOpenLog
            // 
            this.btnOpenLog.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOpenLog.Location = new System.Drawing.Point(124, 18);
            this.btnOpenLog.Name = "btnOpenLog";
            this.btnOpenLog.Size = new System.Drawing.Size(90, 23);
            this.btnOpenLog.TabIndex = 1;
            this.btnOpenLog.Text = "Open Log";
            this.btnOpenLog.UseVisualStyleBackColor = true;
            this.btnOpenLog.Click += new System.EventHandler(this.btnOpenLog_Click);
            // 
            // btnReadme
            // 
            this.btnReadme.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnReadme.Location = new System.Drawing.Point(13, 18);
            this.btnReadme.Name = "btnReadme";
            this.btnReadme.Size = new System.Drawing.Size(90, 23);
            this.btnReadme.TabIndex = 0;
            this.btnReadme.Text = "Readme";
            this.btnReadme.UseVisualStyleBackColor = true;
            this.btnReadme.Click += new System.EventHandler(this.btnReadme_Click);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.rdoUpdateAll);
            this.groupBox6.Controls.Add(this.rdoFileUpdateNeeded);
            this.groupBox6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox6.Location = new System.Drawing.Point(217, 13);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(146, 59);
            this.groupBox6.TabIndex = 1;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "File Update Options";
            // 
            // rdoUpdateAll
            // 
            this.rdoUpdateAll.AutoSize = true;
            this.rdoUpdateAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoUpdateAll.Location = new System.Drawing.Point(9, 37);
            this.rdoUpdateAll.Name = "rdoUpdateAll";
            this.rdoUpdateAll.Size = new System.Drawing.Size(74, 17);
            this.rdoUpdateAll.TabIndex = 1;
            this.rdoUpdateAll.Text = "Update All";
            this.rdoUpdateAll.UseVisualStyleBackColor = true;
            // 
            // rdoFileUpdateNeeded
            // 
            this.rdoFileUpdateNeeded.AutoSize = true;
            this.rdoFileUpdateNeeded.Checked = true;
            this.rdoFileUpdateNeeded.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoFileUpdateNeeded.Location = new System.Drawing.Point(9, 18);
            this.rdoFileUpdateNeeded.Name = "rdoFileUpdateNeeded";
            this.rdoFileUpdateNeeded.Size = new System.Drawing.Size(115, 17);
            this.rdoFileUpdateNeeded.TabIndex = 0;
            this.rdoFileUpdateNeeded.TabStop = true;
            this.rdoFileUpdateNeeded.Text = "Update as Needed";
            this.rdoFileUpdateNeeded.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.btnDisconnectFromRemoteUnit);
            this.groupBox3.Controls.Add(this.UnitsLocateByIP);
            this.groupBox3.Controls.Add(this.UnitsView);
            this.groupBox3.Controls.Add(this.UnitsUpdate);
            this.groupBox3.Controls.Add(this.btnUnitsConfigIP);
            this.groupBox3.Controls.Add(this.UnitsRefresh);
            this.groupBox3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F);
            this.groupBox3.Location = new System.Drawing.Point(386, 13);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(543, 377);
            this.groupBox3.TabIndex = 3;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Units Responding";
            this.groupBox3.UseCompatibleTextRendering = true;
            // 
            // btnDisconnectFromRemoteUnit
            // 
            this.btnDisconnectFromRemoteUnit.Enabled = false;
            this.btnDisconnectFromRemoteUnit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnDisconnectFromRemoteUnit.Location = new System.Drawing.Point(24, 341);
            this.btnDisconnectFromRemoteUnit.Name = "btnDisconnectFromRemoteUnit";
            this.btnDisconnectFromRemoteUnit.Size = new System.Drawing.Size(494, 23);
            this.btnDisconnectFromRemoteUnit.TabIndex = 5;
            this.btnDisconnectFromRemoteUnit.Text = "Disconnect From Remote Unit";
            this.btnDisconnectFromRemoteUnit.UseVisualStyleBackColor = true;
            this.btnDisconnectFromRemoteUnit.Click += new System.EventHandler(this.btnDisconnectFromRemoteUnit_Click);
            // 
            // UnitsLocateByIP
            // 
            this.UnitsLocateByIP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.UnitsLocateByIP.Location = new System.Drawing.Point(155, 309);
            this.UnitsLocateByIP.Name = "UnitsLocateByIP";
            this.UnitsLocateByIP.Size = new System.Drawing.Size(101, 23);
            this.UnitsLocateByIP.TabIndex = 2;
            this.UnitsLocateByIP.Text = "Locate IP";
            this.UnitsLocateByIP.UseVisualStyleBackColor = true;
            this.UnitsLocateByIP.Click += new System.EventHandler(this.btnUnitsLocateByIP_Click);
            // 
            // UnitsView
            // 
            this.UnitsView.Alignment = System.Windows.Forms.ListViewAlignment.Default;
            this.UnitsView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnIPAddress,
            this.columnHostName,
            this.columnMACAddress,
            this.columnUnitType});
            this.UnitsView.Dock = System.Windows.Forms.DockStyle.Top;
            this.UnitsView.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.UnitsView.FullRowSelect = true;
            this.UnitsView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.UnitsView.HideSelection = false;
            this.UnitsView.LabelWrap = false;
            this.UnitsView.Location = new System.Drawing.Point(3, 17);
            this.UnitsView.MultiSelect = false;
            this.UnitsView.Name = "UnitsView";
            this.UnitsView.ShowGroups = false;
            this.UnitsView.Size = new System.Drawing.Size(537, 283);
            this.UnitsView.TabIndex = 0;
            this.UnitsView.UseCompatibleStateImageBehavior = false;
            this.UnitsView.View = System.Windows.Forms.View.Details;
            this.UnitsView.SelectedIndexChanged += new System.EventHandler(this.UnitsView_SelectedIndexChanged);
            // 
            // columnIPAddress
            // 
            this.columnIPAddress.Text = "IP Address";
            this.columnIPAddress.Width = 99;
            // 
            // columnHostName
            // 
            this.columnHostName.Text = "Host Name";
            this.columnHostName.Width = 180;
            // 
            // columnMACAddress
            // 
            this.columnMACAddress.Text = "MAC Address";
            this.columnMACAddress.Width = 144;
            // 
            // columnUnitType
            // 
            this.columnUnitType.Text = "Unit Type";
            this.columnUnitType.Width = 80;
            // 
            // UnitsUpdate
            // 
            this.UnitsUpdate.Enabled = false;
            this.UnitsUpdate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.UnitsUpdate.Location = new System.Drawing.Point(417, 309);
            this.UnitsUpdate.Name = "UnitsUpdate";
            this.UnitsUpdate.Size = new System.Drawing.Size(101, 23);
            this.UnitsUpdate.TabIndex = 4;
            this.UnitsUpdate.Text = "Update";
            this.UnitsUpdate.UseVisualStyleBackColor = true;
            this.UnitsUpdate.Click += new System.EventHandler(this.btnUnitsUpdate_Click);
            // 
            // btnUnitsConfigIP
            // 
            this.btnUnitsConfigIP.Enabled = false;
            this.btnUnitsConfigIP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnUnitsConfigIP.Location = new System.Drawing.Point(286, 309);
            this.btnUnitsConfigIP.Name = "btnUnitsConfigIP";
            this.btnUnitsConfigIP.Size = new System.Drawing.Size(101, 23);
            this.btnUnitsConfigIP.TabIndex = 3;
            this.btnUnitsConfigIP.Text = "Configure IP";
            this.btnUnitsConfigIP.UseVisualStyleBackColor = true;
            this.btnUnitsConfigIP.Click += new System.EventHandler(this.btnUnitsConfigIP_Click);
            // 
            // UnitsRefresh
            // 
            this.UnitsRefresh.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.UnitsRefresh.Location = new System.Drawing.Point(24, 309);
            this.UnitsRefresh.Name = "UnitsRefresh";
            this.UnitsRefresh.Size = new System.Drawing.Size(101, 23);
            this.UnitsRefresh.TabIndex = 1;
            this.UnitsRefresh.Text = "Refresh";
            this.UnitsRefresh.UseVisualStyleBackColor = true;
            this.UnitsRefresh.Click += new System.EventHandler(this.btnUnitsRefresh_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnProgammingShowVersions);
            this.groupBox1.Controls.Add(this.ProgrammingCheckUpdates);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F);
            this.groupBox1.Location = new System.Drawing.Point(11, 13);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(191, 74);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Programming Files";
            // 
            // btnProgammingShowVersions
            // 
            this.btnProgammingShowVersions.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnProgammingShowVersions.Location = new System.Drawing.Point(13, 45);
            this.btnProgammingShowVersions.Name = "btnProgammingShowVersions";
            this.btnProgammingShowVersions.Size = new System.Drawing.Size(165, 23);
            this.btnProgammingShowVersions.TabIndex = 1;
            this.btnProgammingShowVersions.Text = "Show Local File Versions";
            this.btnProgammingShowVersions.UseVisualStyleBackColor = true;
            this.btnProgammingShowVersions.Click += new System.EventHandler(this.btnProgammingShowVersions_Click);
            // 
            // ProgrammingCheckUpdates
            // 
            this.ProgrammingCheckUpdates.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.ProgrammingCheckUpdates.Location = new System.Drawing.Point(13, 18);
            this.ProgrammingCheckUpdates.Name = "ProgrammingCheckUpdates";
            this.ProgrammingCheckUpdates.Size = new System.Drawing.Size(165, 23);
            this.ProgrammingCheckUpdates.TabIndex = 0;
            this.ProgrammingCheckUpdates.Text = "Check for Updates";
            this.ProgrammingCheckUpdates.UseVisualStyleBackColor = true;
            this.ProgrammingCheckUpdates.Click += new System.EventHandler(this.ProgrammingCheckUpdates_Click);
            // 
            // UpdateLogTextOld
            // 
            this.UpdateLogTextOld.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UpdateLogTextOld.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.UpdateLogTextOld.Location = new System.Drawing.Point(3, 17);
            this.UpdateLogTextOld.Multiline = true;
            this.UpdateLogTextOld.Name = "UpdateLogTextOld";
            this.UpdateLogTextOld.ReadOnly = true;
            this.UpdateLogTextOld.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.UpdateLogTextOld.Size = new System.Drawing.Size(363, 89);
            this.UpdateLogTextOld.TabIndex = 0;
            this.UpdateLogTextOld.TabStop = false;
            this.UpdateLogTextOld.WordWrap = false;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.levelMeters);
            this.tabPage3.Controls.Add(this.Options);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(1005, 526);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Options";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // levelMeters
            // 
            this.levelMeters.BackColor = System.Drawing.Color.Transparent;
            this.levelMeters.BottomMidLimit = -30;
            this.levelMeters.Location = new System.Drawing.Point(52, 28);
            this.levelMeters.Margin = new System.Windows.Forms.Padding(1);
            this.levelMeters.MeterBottom = 13;
            this.levelMeters.MeterMiddle = 19;
            this.levelMeters.MeterTopmost = 23;
            this.levelMeters.Name = "levelMeters";
            this.levelMeters.Reference = 0;
            this.levelMeters.Size = new System.Drawing.Size(267, 287);
            this.levelMeters.TabIndex = 0;
            this.levelMeters.TopMidLimit = -20;
            // 
            // Options
            // 
            this.Options.AnalogOutput = ((ushort)(0));
            this.Options.BackColor = System.Drawing.Color.Transparent;
            this.Options.ChannelSelectMode = ((byte)(0));
            this.Options.Delay = 0;
            this.Options.FnChannelAssignEnable = true;
            this.Options.FnMenuSystemEnable = true;
            this.Options.FnSelectPresetEnable = true;
            this.Options.LeftBrightness = ((byte)(21));
            this.Options.Location = new System.Drawing.Point(-4, 1);
            this.Options.LowCutOption = MADIe.teLowCutOptions.NO_LOW_CUT;
            this.Options.MADIInputSelection = ((byte)(0));
            this.Options.Margin = new System.Windows.Forms.Padding(0);
            this.Options.MeteringMode = ((byte)(1));
            this.Options.Name = "Options";
            this.Options.OutputReclock = ((byte)(1));
            this.Options.RightBrightness = ((byte)(21));
            this.Options.ScreenSaver = 480;
            this.Options.Size = new System.Drawing.Size(1013, 525);
            this.Options.SpeakerHeadphones = ((byte)(2));
            this.Options.SpeakerMute = ((byte)(1));
            this.Options.TabIndex = 1;
            this.Options.ToneBass = 0;
            this.Options.ToneOption = MADIe.teToneControlOptions.TC_OFF;
            this.Options.ToneTreble = 0;
            // 
            // tabPagePreset8
            // 
            this.tabPagePreset8.Controls.Add(this.presetSetup8);
            this.tabPagePreset8.Location = new System.Drawing.Point(4, 22);
            this.tabPagePreset8.Name = "tabPagePreset8";
            this.tabPagePreset8.Padding = new System.Windows.Forms.Padding(3);
            this.tabPagePreset8.Size = new System.Drawing.Size(1005, 526);
            this.tabPagePreset8.TabIndex = 15;
            this.tabPagePreset8.Tag = "8";
            this.tabPagePreset8.Text = "Preset 8";
            this.tabPagePreset8.UseVisualStyleBackColor = true;
            // 
            // presetSetup8
            // 
            this.presetSetup8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.presetSetup8.Location = new System.Drawing.Point(3, 3);
            this.presetSetup8.Name = "presetSetup8";
            this.presetSetup8.Size = new System.Drawing.Size(999, 520);
            this.presetSetup8.TabIndex = 1;
            this.presetSetup8.Tag = "9";
            this.presetSetup8.InputValidated += new System.EventHandler(this.presetSetup8_InputValidated);
            // 
            // tabPagePreset7
            // 
            this.tabPagePreset7.Controls.Add(this.presetSetup7);
            this.tabPagePreset7.Location = new System.Drawing.Point(4, 22);
            this.tabPagePreset7.Name = "tabPagePreset7";
            this.tabPagePreset7.Padding = new System.Windows.Forms.Padding(3);
            this.tabPagePreset7.Size = new System.Drawing.Size(1005, 526);
            this.tabPagePreset7.TabIndex = 14;
            this.tabPagePreset7.Text = "Preset 7";
            this.tabPagePreset7.UseVisualStyleBackColor = true;
            // 
            // presetSetup7
            // 
            this.presetSetup7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.presetSetup7.Location = new System.Drawing.Point(3, 3);
            this.presetSetup7.Name = "presetSetup7";
            this.presetSetup7.Size = new System.Drawing.Size(999, 520);
            this.presetSetup7.TabIndex = 1;
            this.presetSetup7.Tag = "8";
            this.presetSetup7.InputValidated += new System.EventHandler(this.presetSetup7_InputValidated);
            // 
            // tabPagePreset6
            // 
            this.tabPagePreset6.Controls.Add(this.presetSetup6);
            this.tabPagePreset6.Location = new System.Drawing.Point(4, 22);
            this.tabPagePreset6.Name = "tabPagePreset6";
            this.tabPagePreset6.Padding = new System.Windows.Forms.Padding(3);
            this.tabPagePreset6.Size = new System.Drawing.Size(1005, 526);
            this.tabPagePreset6.TabIndex = 13;
            this.tabPagePreset6.Text = "Preset 6";
            this.tabPagePreset6.UseVisualStyleBackColor = true;
            // 
            // presetSetup6
            // 
            this.presetSetup6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.presetSetup6.Location = new System.Drawing.Point(3, 3);
            this.presetSetup6.Name = "presetSetup6";
            this.presetSetup6.Size = new System.Drawing.Size(999, 520);
            this.presetSetup6.TabIndex = 1;
            this.presetSetup6.Tag = "7";
            this.presetSetup6.InputValidated += new System.EventHandler(this.presetSetup6_InputValidated);
            // 
            // tabPagePreset5
            // 
            this.tabPagePreset5.Controls.Add(this.presetSetup5);
            this.tabPagePreset5.Location = new System.Drawing.Point(4, 22);
            this.tabPagePreset5.Name = "tabPagePreset5";
            this.tabPagePreset5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPagePreset5.Size = new System.Drawing.Size(1005, 526);
            this.tabPagePreset5.TabIndex = 12;
            this.tabPagePreset5.Text = "Preset 5";
            this.tabPagePreset5.UseVisualStyleBackColor = true;
            // 
            // presetSetup5
            // 
            this.presetSetup5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.presetSetup5.Location = new System.Drawing.Point(3, 3);
            this.presetSetup5.Name = "presetSetup5";
            this.presetSetup5.Size = new System.Drawing.Size(999, 520);
            this.presetSetup5.TabIndex = 1;
            this.presetSetup5.Tag = "6";
            this.presetSetup5.InputValidated += new System.EventHandler(this.presetSetup5_InputValidated);
            // 
            // tabPagePreset4
            // 
            this.tabPagePreset4.Controls.Add(this.presetSetup4);
            this.tabPagePreset4.Location = new System.Drawing.Point(4, 22);
            this.tabPagePreset4.Name = "tabPagePreset4";
            this.tabPagePreset4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPagePreset4.Size = new System.Drawing.Size(1005, 526);
            this.tabPagePreset4.TabIndex = 11;
            this.tabPagePreset4.Text = "Preset 4";
            this.tabPagePreset4.UseVisualStyleBackColor = true;
            // 
            // presetSetup4
            // 
            this.presetSetup4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.presetSetup4.Location = new System.Drawing.Point(3, 3);
            this.presetSetup4.Name = "presetSetup4";
            this.presetSetup4.Size = new System.Drawing.Size(999, 520);
            this.presetSetup4.TabIndex = 1;
            this.presetSetup4.Tag = "5";
            this.presetSetup4.InputValidated += new System.EventHandler(this.presetSetup4_InputValidated);
            // 
            // tabPagePreset3
            // 
            this.tabPagePreset3.Controls.Add(this.presetSetup3);
            this.tabPagePreset3.Location = new System.Drawing.Point(4, 22);
            this.tabPagePreset3.Name = "tabPagePreset3";
            this.tabPagePreset3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPagePreset3.Size = new System.Drawing.Size(1005, 526);
            this.tabPagePreset3.TabIndex = 10;
            this.tabPagePreset3.Text = "Preset 3";
            this.tabPagePreset3.UseVisualStyleBackColor = true;
            // 
            // presetSetup3
            // 
            this.presetSetup3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.presetSetup3.Location = new System.Drawing.Point(3, 3);
            this.presetSetup3.Name = "presetSetup3";
            this.presetSetup3.Size = new System.Drawing.Size(999, 520);
            this.presetSetup3.TabIndex = 1;
            this.presetSetup3.Tag = "4";
            this.presetSetup3.InputValidated += new System.EventHandler(this.presetSetup3_InputValidated);
            // 
            // tabPagePreset2
            // 
            this.tabPagePreset2.Controls.Add(this.presetSetup2);
            this.tabPagePreset2.Location = new System.Drawing.Point(4, 22);
            this.tabPagePreset2.Name = "tabPagePreset2";
            this.tabPagePreset2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPagePreset2.Size = new System.Drawing.Size(1005, 526);
            this.tabPagePreset2.TabIndex = 9;
            this.tabPagePreset2.Text = "Preset 2";
            this.tabPagePreset2.UseVisualStyleBackColor = true;
            // 
            // presetSetup2
            // 
            this.presetSetup2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.presetSetup2.Location = new System.Drawing.Point(3, 3);
            this.presetSetup2.Name = "presetSetup2";
            this.presetSetup2.Size = new System.Drawing.Size(999, 520);
            this.presetSetup2.TabIndex = 1;
            this.presetSetup2.Tag = "3";
            this.presetSetup2.InputValidated += new System.EventHandler(this.presetSetup2_InputValidated);
            // 
            // tabPagePreset1
            // 
            this.tabPagePreset1.Controls.Add(this.presetSetup1);
            this.tabPagePreset1.Location = new System.Drawing.Point(4, 22);
            this.tabPagePreset1.Name = "tabPagePreset1";
            this.tabPagePreset1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPagePreset1.Size = new System.Drawing.Size(1005, 526);
            this.tabPagePreset1.TabIndex = 7;
            this.tabPagePreset1.Text = "Preset 1";
            this.tabPagePreset1.UseVisualStyleBackColor = true;
            // 
            // presetSetup1
            // 
            this.presetSetup1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.presetSetup1.Location = new System.Drawing.Point(3, 3);
            this.presetSetup1.Name = "presetSetup1";
            this.presetSetup1.Size = new System.Drawing.Size(999, 520);
            this.presetSetup1.TabIndex = 0;
            this.presetSetup1.Tag = "2";
            this.presetSetup1.InputValidated += new System.EventHandler(this.presetSetup1_InputValidated);
            // 
            // tabPageChannels
            // 
            this.tabPageChannels.Controls.Add(this.MADIe64ChannelBar);
            this.tabPageChannels.Location = new System.Drawing.Point(4, 22);
            this.tabPageChannels.Name = "tabPageChannels";
            this.tabPageChannels.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageChannels.Size = new System.Drawing.Size(1005, 526);
            this.tabPageChannels.TabIndex = 6;
            this.tabPageChannels.Text = "Channels";
            this.tabPageChannels.UseVisualStyleBackColor = true;
            // 
            // MADIe64ChannelBar
            // 
            this.MADIe64ChannelBar.Channel10LabelBottom = "10";
            this.MADIe64ChannelBar.Channel10LabelTop = "MADI";
            this.MADIe64ChannelBar.Channel11LabelBottom = "11";
            this.MADIe64ChannelBar.Channel11LabelTop = "MADI";
            this.MADIe64ChannelBar.Channel12LabelBottom = "12";
            this.MADIe64ChannelBar.Channel12LabelTop = "MADI";
            this.MADIe64ChannelBar.Channel13LabelBottom = "13";
            this.MADIe64ChannelBar.Channel13LabelTop = "MADI";
            this.MADIe64ChannelBar.Channel14LabelBottom = "14";
            this.MADIe64ChannelBar.Channel14LabelTop = "MADI";
            this.MADIe64ChannelBar.Channel15LabelBottom = "15";
            this.MADIe64ChannelBar.Channel15LabelTop = "MADI";
            this.MADIe64ChannelBar.Channel16LabelBottom = "16";
            this.MADIe64ChannelBar.Channel16LabelTop = "MADI";
            this.MADIe64ChannelBar.Channel17LabelBottom = "17";
            this.MADIe64ChannelBar.Channel17LabelTop = "MADI";
            this.MADIe64ChannelBar.Channel18LabelBottom = "18";
            this.MADIe64ChannelBar.Channel18LabelTop = "MADI";
            this.MADIe64ChannelBar.Channel19LabelBottom = "19";
            this.MADIe64ChannelBar.Channel19LabelTop = "MADI";
            this.MADIe64ChannelBar.Channel1LabelBottom = "1";
            this.MADIe64ChannelBar.Channel1LabelTop = "MADI";
            this.MADIe64ChannelBar.Channel20LabelBottom = "20";
            this.MADIe64ChannelBar.Channel20LabelTop = "MADI";
            this.MADIe64ChannelBar.Channel21LabelBottom = "21";
            this.MADIe64ChannelBar.Channel21LabelTop = "MADI";
            this.MADIe64ChannelBar.Channel22LabelBottom = "22";
            this.MADIe64ChannelBar.Channel22LabelTop = "MADI";
            this.MADIe64ChannelBar.Channel23LabelBottom = "23";
            this.MADIe64ChannelBar.Channel23LabelTop = "MADI";
            this.MADIe64ChannelBar.Channel24LabelBottom = "24";
            this.MADIe64ChannelBar.Channel24LabelTop = "MADI";
            this.MADIe64ChannelBar.Channel25LabelBottom = "25";
            this.MADIe64ChannelBar.Channel25LabelTop = "MADI";
            this.MADIe64ChannelBar.Channel26LabelBottom = "26";
            this.MADIe64ChannelBar.Channel26LabelTop = "MADI";
            this.MADIe64ChannelBar.Channel27LabelBottom = "27";
            this.MADIe64ChannelBar.Channel27LabelTop = "MADI";
            this.MADIe64ChannelBar.Channel28LabelBottom = "28";
            this.MADIe64ChannelBar.Channel28LabelTop = "MADI";
            this.MADIe64ChannelBar.Channel29LabelBottom = "29";
            this.MADIe64ChannelBar.Channel29LabelTop = "MADI";
            this.MADIe64ChannelBar.Channel2LabelBottom = "2";
            this.MADIe64ChannelBar.Channel2LabelTop = "MADI";
            this.MADIe64ChannelBar.Channel30LabelBottom = "30";
            this.MADIe64ChannelBar.Channel30LabelTop = "MADI";
            this.MADIe64ChannelBar.Channel31LabelBottom = "31";
            this.MADIe64ChannelBar.Channel31LabelTop = "MADI";
            this.MADIe64ChannelBar.Channel32LabelBottom = "32";
            this.MADIe64ChannelBar.Channel32LabelTop = "MADI";
            this.MADIe64ChannelBar.Channel33LabelBottom = "33";
            this.MADIe64ChannelBar.Channel33LabelTop = "MADI";
            this.MADIe64ChannelBar.Channel34LabelBottom = "34";
            this.MADIe64ChannelBar.Channel34LabelTop = "MADI";
            this.MADIe64ChannelBar.Channel35LabelBottom = "35";
            this.MADIe64ChannelBar.Channel35LabelTop = "MADI";
            this.MADIe64ChannelBar.Channel36LabelBottom = "36";
            this.MADIe64ChannelBar.Channel36LabelTop = "MADI";
            this.MADIe64ChannelBar.Channel37LabelBottom = "37";
            this.MADIe64ChannelBar.Channel37LabelTop = "MADI";
            this.MADIe64ChannelBar.Channel38LabelBottom = "38";
            this.MADIe64ChannelBar.Channel38LabelTop = "MADI";
            this.MADIe64ChannelBar.Channel39LabelBottom = "39";
            this.MADIe64ChannelBar.Channel39LabelTop = "MADI";
            this.MADIe64ChannelBar.Channel3LabelBottom = "3";
            this.MADIe64ChannelBar.Channel3LabelTop = "MADI";
            this.MADIe64ChannelBar.Channel40LabelBottom = "40";
            this.MADIe64ChannelBar.Channel40LabelTop = "MADI";
            this.MADIe64ChannelBar.Channel41LabelBottom = "41";
            this.MADIe64ChannelBar.Channel41LabelTop = "MADI";
            this.MADIe64ChannelBar.Channel42LabelBottom = "42";
            this.MADIe64ChannelBar.Channel42LabelTop = "MADI";
            this.MADIe64ChannelBar.Channel43LabelBottom = "43";
            this.MADIe64ChannelBar.Channel43LabelTop = "MADI";
            this.MADIe64ChannelBar.Channel44LabelBottom = "44";
            this.MADIe64ChannelBar.Channel44LabelTop = "MADI";
            this.MADIe64ChannelBar.Channel45LabelBottom = "45";
            this.MADIe64ChannelBar.Channel45LabelTop = "MADI";
            this.MADIe64ChannelBar.Channel46LabelBottom = "46";
            this.MADIe64ChannelBar.Channel46LabelTop = "MADI";
            this.MADIe64ChannelBar.Channel47LabelBottom = "47";
            this.MADIe64ChannelBar.Channel47LabelTop = "MADI";
            this.MADIe64ChannelBar.Channel48LabelBottom = "48";
            this.MADIe64ChannelBar.Channel48LabelTop = "MADI";
            this.MADIe64ChannelBar.Channel49LabelBottom = "49";
            this.MADIe64ChannelBar.Channel49LabelTop = "MADI";
            this.MADIe64ChannelBar.Channel4LabelBottom = "4";
            this.MADIe64ChannelBar.Channel4LabelTop = "MADI";
            this.MADIe64ChannelBar.Channel50LabelBottom = "50";
            this.MADIe64ChannelBar.Channel50LabelTop = "MADI";
            this.MADIe64ChannelBar.Channel51LabelBottom = "51";
            this.MADIe64ChannelBar.Channel51LabelTop = "MADI";
            this.MADIe64ChannelBar.Channel52LabelBottom = "52";
            this.MADIe64ChannelBar.Channel52LabelTop = "MADI";
            this.MADIe64ChannelBar.Channel53LabelBottom = "53";
            this.MADIe64ChannelBar.Channel53LabelTop = "MADI";
            this.MADIe64ChannelBar.Channel54LabelBottom = "54";
            this.MADIe64ChannelBar.Channel54LabelTop = "MADI";
            this.MADIe64ChannelBar.Channel55LabelBottom = "55";
            this.MADIe64ChannelBar.Channel55LabelTop = "MADI";
            this.MADIe64ChannelBar.Channel56LabelBottom = "56";
            this.MADIe64ChannelBar.Channel56LabelTop = "MADI";
            this.MADIe64ChannelBar.Channel57LabelBottom = "57";
            this.MADIe64ChannelBar.Channel57LabelTop = "MADI";
            this.MADIe64ChannelBar.Channel58LabelBottom = "58";
            this.MADIe64ChannelBar.Channel58LabelTop = "MADI";
            this.MADIe64ChannelBar.Channel59LabelBottom = "59";
            this.MADIe64ChannelBar.Channel59LabelTop = "MADI";
            this.MADIe64ChannelBar.Channel5LabelBottom = "5";
            this.MADIe64ChannelBar.Channel5LabelTop = "MADI";
            this.MADIe64ChannelBar.Channel60LabelBottom = "60";
            this.MADIe64ChannelBar.Channel60LabelTop = "MADI";
            this.MADIe64ChannelBar.Channel61LabelBottom = "61";
            this.MADIe64ChannelBar.Channel61LabelTop = "MADI";
            this.MADIe64ChannelBar.Channel62LabelBottom = "62";
            this.MADIe64ChannelBar.Channel62LabelTop = "MADI";
            this.MADIe64ChannelBar.Channel63LabelBottom = "63";
            this.MADIe64ChannelBar.Channel63LabelTop = "MADI";
            this.MADIe64ChannelBar.Channel64LabelBottom = "64";
            this.MADIe64ChannelBar.Channel64LabelTop = "MADI";
            this.MADIe64ChannelBar.Channel6LabelBottom = "6";
            this.MADIe64ChannelBar.Channel6LabelTop = "MADI";
            this.MADIe64ChannelBar.Channel7LabelBottom = "7";
            this.MADIe64ChannelBar.Channel7LabelTop = "MADI";
            this.MADIe64ChannelBar.Channel8LabelBottom = "8";
            this.MADIe64ChannelBar.Channel8LabelTop = "MADI";
            this.MADIe64ChannelBar.Channel9LabelBottom = "9";
            this.MADIe64ChannelBar.Channel9LabelTop = "MADI";
            this.MADIe64ChannelBar.Location = new System.Drawing.Point(-12, 3);
            this.MADIe64ChannelBar.Name = "MADIe64ChannelBar";
            this.MADIe64ChannelBar.Size = new System.Drawing.Size(1021, 520);
            this.MADIe64ChannelBar.TabIndex = 0;
            this.MADIe64ChannelBar.InputValidated += new System.EventHandler(this.MADIe64ChannelBar_InputValidated);
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tabPageChannels);
            this.tabControl.Controls.Add(this.tabPagePreset1);
            this.tabControl.Controls.Add(this.tabPagePreset2);
            this.tabControl.Controls.Add(this.tabPagePreset3);
            this.tabControl.Controls.Add(this.tabPagePreset4);
            this.tabControl.Controls.Add(this.tabPagePreset5);
            this.tabControl.Controls.Add(this.tabPagePreset6);
            this.tabControl.Controls.Add(this.tabPagePreset7);
            this.tabControl.Controls.Add(this.tabPagePreset8);
            this.tabControl.Controls.Add(this.tabPagePresetCurrent);
            this.tabControl.Controls.Add(this.tabPage1);
            this.tabControl.Controls.Add(this.tabPage3);
            this.tabControl.Controls.Add(this.tabEthernet);
            this.tabControl.Controls.Add(this.tabProgramming);
            this.tabControl.Controls.Add(this.tabUSB);
            this.tabControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabControl.Location = new System.Drawing.Point(-2, 2);
            this.tabControl.Name = "tabControl";
            this.tabControl.RightToLeftLayout = true;
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(1013, 552);
            this.tabControl.TabIndex = 0;
            this.tabControl.Tag = "9";
            this.tabControl.SelectedIndexChanged += new System.EventHandler(this.tabControl_SelectedIndexChanged);
            this.tabControl.Deselecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tabControl_Deselecting);
            this.tabControl.Deselected += new System.Windows.Forms.TabControlEventHandler(this.tabControl_Deselected);
            // 
            // tabPagePresetCurrent
            // 
            this.tabPagePresetCurrent.Controls.Add(this.presetSetupCurrent);
            this.tabPagePresetCurrent.Location = new System.Drawing.Point(4, 22);
            this.tabPagePresetCurrent.Name = "tabPagePresetCurrent";
            this.tabPagePresetCurrent.Padding = new System.Windows.Forms.Padding(3);
            this.tabPagePresetCurrent.Size = new System.Drawing.Size(1005, 526);
            this.tabPagePresetCurrent.TabIndex = 17;
            this.tabPagePresetCurrent.Tag = "8";
            this.tabPagePresetCurrent.Text = "Current";
            this.tabPagePresetCurrent.UseVisualStyleBackColor = true;
            // 
            // presetSetupCurrent
            // 
            this.presetSetupCurrent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.presetSetupCurrent.Location = new System.Drawing.Point(3, 3);
            this.presetSetupCurrent.Name = "presetSetupCurrent";
            this.presetSetupCurrent.Size = new System.Drawing.Size(186, 68);
            this.presetSetupCurrent.TabIndex = 1;
            this.presetSetupCurrent.Tag = "1";
            this.presetSetupCurrent.InputValidated += new System.EventHandler(this.presetSetupCurrent_InputValidated);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.groupBox12);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(1005, 526);
            this.tabPage1.TabIndex = 16;
            this.tabPage1.Text = "Facility";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.btnSaveFacilityConfig);
            this.groupBox12.Controls.Add(this.label7);
            this.groupBox12.Controls.Add(this.btnResetFacilityConfig);
            this.groupBox12.Controls.Add(this.label6);
            this.groupBox12.Controls.Add(this.btnOpenFacilityConfig);
            this.groupBox12.Controls.Add(this.label5);
            this.groupBox12.Location = new System.Drawing.Point(11, 20);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(982, 212);
            this.groupBox12.TabIndex = 22;
            this.groupBox12.TabStop = false;
            this.groupBox12.Text = "Facility Configuration";
            // 
            // btnSaveFacilityConfig
            // 
            this.btnSaveFacilityConfig.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnSaveFacilityConfig.Location = new System.Drawing.Point(31, 44);
            this.btnSaveFacilityConfig.Name = "btnSaveFacilityConfig";
            this.btnSaveFacilityConfig.Size = new System.Drawing.Size(165, 27);
            this.btnSaveFacilityConfig.TabIndex = 0;
            this.btnSaveFacilityConfig.Text = "Save Facility Configuration";
            this.btnSaveFacilityConfig.UseVisualStyleBackColor = true;
            this.btnSaveFacilityConfig.Click += new System.EventHandler(this.btnSaveFacilityConfig_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(214, 163);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(586, 13);
            this.label7.TabIndex = 6;
            this.label7.Text = "Recall the current settings from the saved Facility Configuration file, including" +
    " all Channel settings, Options and all 8 presets.";
            // 
            // btnResetFacilityConfig
            // 
            this.btnResetFacilityConfig.Location = new System.Drawing.Point(31, 100);
            this.btnResetFacilityConfig.Name = "btnResetFacilityConfig";
            this.btnResetFacilityConfig.Size = new System.Drawing.Size(165, 27);
            this.btnResetFacilityConfig.TabIndex = 1;
            this.btnResetFacilityConfig.Text = "Reset Facility Configuration";
            this.btnResetFacilityConfig.Click += new System.EventHandler(this.btnResetFacilityConfig_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(214, 107);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(683, 13);
            this.label6.TabIndex = 5;
            this.label6.Text = "Reset the Facility Configuration, including all Channel settings, Options and all" +
    " 8 Presets to the original factory configuration and then save them.";
            // 
            // btnOpenFacilityConfig
            // 
            this.btnOpenFacilityConfig.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnOpenFacilityConfig.Location = new System.Drawing.Point(31, 156);
            this.btnOpenFacilityConfig.Name = "btnOpenFacilityConfig";
            this.btnOpenFacilityConfig.Size = new System.Drawing.Size(165, 27);
            this.btnOpenFacilityConfig.TabIndex = 2;
            this.btnOpenFacilityConfig.Text = "Open Facility Configuration";
            this.btnOpenFacilityConfig.UseVisualStyleBackColor = true;
            this.btnOpenFacilityConfig.Click += new System.EventHandler(this.btnOpenFacilityConfig_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(214, 44);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(763, 26);
            this.label5.TabIndex = 4;
            this.label5.Text = resources.GetString("label5.Text");
            // 
            // IntervalTimer
            // 
            this.IntervalTimer.Interval = 10000;
            this.IntervalTimer.Tick += new System.EventHandler(this.IntervalTimerTick);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 686);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.panelMain);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(1016, 724);
            this.MinimumSize = new System.Drawing.Size(1016, 724);
            this.Name = "MainForm";
            this.Text = "Ralvoria MADIe";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.panelMain.ResumeLayout(false);
            this.panelFooter.ResumeLayout(false);
            this.panelFooter.PerformLayout();
            this.groupBoxSelectPreset.ResumeLayout(false);
            this.groupBox10.ResumeLayout(false);
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.tabUSB.ResumeLayout(false);
            this.pnlUSB.ResumeLayout(false);
            this.gbProgrammingFiles.ResumeLayout(false);
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.tabProgramming.ResumeLayout(false);
            this.pnlProgramming.ResumeLayout(false);
            this.indProgPicBlInstaller.ResumeLayout(false);
            this.indProgBLPIC.ResumeLayout(false);
            this.indProgMain.ResumeLayout(false);
            this.tabEthernet.ResumeLayout(false);
            this.groupBox7.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.tabPagePreset8.ResumeLayout(false);
            this.tabPagePreset7.ResumeLayout(false);
            this.tabPagePreset6.ResumeLayout(false);
            this.tabPagePreset5.ResumeLayout(false);
            this.tabPagePreset4.ResumeLayout(false);
            this.tabPagePreset3.ResumeLayout(false);
            this.tabPagePreset2.ResumeLayout(false);
            this.tabPagePreset1.ResumeLayout(false);
            this.tabPageChannels.ResumeLayout(false);
            this.tabControl.ResumeLayout(false);
            this.tabPagePresetCurrent.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
