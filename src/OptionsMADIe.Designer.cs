namespace MADIe
{
    partial class OptionsMADIe
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnMutePhones = new System.Windows.Forms.Button();
            this.indMutePhones = new System.Windows.Forms.Panel();
            this.btnMuteAlways = new System.Windows.Forms.Button();
            this.indMuteAlways = new System.Windows.Forms.Panel();
            this.btnMuteNever = new System.Windows.Forms.Button();
            this.indMuteNever = new System.Windows.Forms.Panel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnMasterVolumeControlled = new System.Windows.Forms.Button();
            this.indMasterVolumeControlled = new System.Windows.Forms.Panel();
            this.btnFixedLineAndMute = new System.Windows.Forms.Button();
            this.indFixedLineAndMute = new System.Windows.Forms.Panel();
            this.btnChannelVolumeControlled = new System.Windows.Forms.Button();
            this.indChannelVolumeControlled = new System.Windows.Forms.Panel();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.ScreenSaveTime = new System.Windows.Forms.DomainUpDown();
            this.ScreenRightBrightness = new System.Windows.Forms.NumericUpDown();
            this.ScreenLeftBrightness = new System.Windows.Forms.NumericUpDown();
            this.SaverLabel = new System.Windows.Forms.Label();
            this.ScreenLabel = new System.Windows.Forms.Label();
            this.RightLabel = new System.Windows.Forms.Label();
            this.LeftLabel = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.AudioDelay = new System.Windows.Forms.DomainUpDown();
            this.indDelay = new System.Windows.Forms.Panel();
            this.btnNoDelay = new System.Windows.Forms.Button();
            this.indNoDelay = new System.Windows.Forms.Panel();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.btnFnChannelAssignEnable = new System.Windows.Forms.Button();
            this.btnFnSelectPresetEnable = new System.Windows.Forms.Button();
            this.indFnChannelAssignEnable = new System.Windows.Forms.Panel();
            this.indFnSelectPresetEnable = new System.Windows.Forms.Panel();
            this.btnFnMenuLock = new System.Windows.Forms.Button();
            this.indFnMenuLock = new System.Windows.Forms.Panel();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.btnInputMADIOptical = new System.Windows.Forms.Button();
            this.indInputMADIOptical = new System.Windows.Forms.Panel();
            this.btnInputMADIBNC = new System.Windows.Forms.Button();
            this.indInputMADIBNC = new System.Windows.Forms.Panel();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.btnMeterModePostFade = new System.Windows.Forms.Button();
            this.indMeterModePostFade = new System.Windows.Forms.Panel();
            this.btnMeterModePreFade = new System.Windows.Forms.Button();
            this.indMeterModePreFade = new System.Windows.Forms.Panel();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.btnLowCut = new System.Windows.Forms.Button();
            this.indLowCut = new System.Windows.Forms.Panel();
            this.SpeakerResponseLabel = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.dmnUpDownToneTreble = new System.Windows.Forms.DomainUpDown();
            this.label6 = new System.Windows.Forms.Label();
            this.dmnUpDownToneBass = new System.Windows.Forms.DomainUpDown();
            this.btnToneFlat = new System.Windows.Forms.Button();
            this.indToneFlat = new System.Windows.Forms.Panel();
            this.channelSelectGroupBox = new System.Windows.Forms.GroupBox();
            this.indQuickChanSelect = new System.Windows.Forms.Panel();
            this.btnQuickChanSelect = new System.Windows.Forms.Button();
            this.btnMultipleChanSelect = new System.Windows.Forms.Button();
            this.indMultipleChanSelect = new System.Windows.Forms.Panel();
            this.btnSingleChanSelect = new System.Windows.Forms.Button();
            this.indSingleChannelSelect = new System.Windows.Forms.Panel();
            this.MadiOutputReclocking = new System.Windows.Forms.GroupBox();
            this.btnOpReclockOff = new System.Windows.Forms.Button();
            this.indOpReclockOff = new System.Windows.Forms.Panel();
            this.btnOpReclockOn = new System.Windows.Forms.Button();
            this.indOpReclockOn = new System.Windows.Forms.Panel();
            this.gbDisplayAndMetering = new System.Windows.Forms.GroupBox();
            this.gbAudio = new System.Windows.Forms.GroupBox();
            this.gbControl = new System.Windows.Forms.GroupBox();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ScreenRightBrightness)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ScreenLeftBrightness)).BeginInit();
            this.groupBox4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.channelSelectGroupBox.SuspendLayout();
            this.MadiOutputReclocking.SuspendLayout();
            this.gbDisplayAndMetering.SuspendLayout();
            this.gbAudio.SuspendLayout();
            this.gbControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnMutePhones);
            this.groupBox1.Controls.Add(this.indMutePhones);
            this.groupBox1.Controls.Add(this.btnMuteAlways);
            this.groupBox1.Controls.Add(this.indMuteAlways);
            this.groupBox1.Controls.Add(this.btnMuteNever);
            this.groupBox1.Controls.Add(this.indMuteNever);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F);
            this.groupBox1.ForeColor = System.Drawing.Color.Black;
            this.groupBox1.Location = new System.Drawing.Point(309, 24);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(139, 118);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Speaker Mute";
            // 
            // btnMutePhones
            // 
            this.btnMutePhones.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnMutePhones.ForeColor = System.Drawing.Color.Black;
            this.btnMutePhones.Location = new System.Drawing.Point(38, 55);
            this.btnMutePhones.Name = "btnMutePhones";
            this.btnMutePhones.Size = new System.Drawing.Size(79, 23);
            this.btnMutePhones.TabIndex = 1;
            this.btnMutePhones.Text = "Phones";
            this.btnMutePhones.UseVisualStyleBackColor = true;
            this.btnMutePhones.Click += new System.EventHandler(this.btnMutePhones_Click);
            // 
            // indMutePhones
            // 
            this.indMutePhones.BackColor = System.Drawing.Color.Magenta;
            this.indMutePhones.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.indMutePhones.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.indMutePhones.Location = new System.Drawing.Point(22, 55);
            this.indMutePhones.Name = "indMutePhones";
            this.indMutePhones.Size = new System.Drawing.Size(12, 23);
            this.indMutePhones.TabIndex = 0;
            this.indMutePhones.Click += new System.EventHandler(this.btnMutePhones_Click);
            // 
            // btnMuteAlways
            // 
            this.btnMuteAlways.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnMuteAlways.ForeColor = System.Drawing.Color.Black;
            this.btnMuteAlways.Location = new System.Drawing.Point(38, 86);
            this.btnMuteAlways.Name = "btnMuteAlways";
            this.btnMuteAlways.Size = new System.Drawing.Size(79, 23);
            this.btnMuteAlways.TabIndex = 2;
            this.btnMuteAlways.Text = "Always";
            this.btnMuteAlways.UseVisualStyleBackColor = true;
            this.btnMuteAlways.Click += new System.EventHandler(this.btnMuteAlways_Click);
            // 
            // indMuteAlways
            // 
            this.indMuteAlways.BackColor = System.Drawing.Color.Purple;
            this.indMuteAlways.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.indMuteAlways.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.indMuteAlways.Location = new System.Drawing.Point(22, 86);
            this.indMuteAlways.Name = "indMuteAlways";
            this.indMuteAlways.Size = new System.Drawing.Size(12, 23);
            this.indMuteAlways.TabIndex = 0;
            this.indMuteAlways.Click += new System.EventHandler(this.indMuteAlways_Click);
            // 
            // btnMuteNever
            // 
            this.btnMuteNever.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnMuteNever.ForeColor = System.Drawing.Color.Black;
            this.btnMuteNever.Location = new System.Drawing.Point(38, 24);
            this.btnMuteNever.Name = "btnMuteNever";
            this.btnMuteNever.Size = new System.Drawing.Size(79, 23);
            this.btnMuteNever.TabIndex = 0;
            this.btnMuteNever.Text = "Never";
            this.btnMuteNever.UseVisualStyleBackColor = true;
            this.btnMuteNever.Click += new System.EventHandler(this.btnMuteNever_Click);
            // 
            // indMuteNever
            // 
            this.indMuteNever.BackColor = System.Drawing.Color.Purple;
            this.indMuteNever.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.indMuteNever.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.indMuteNever.Location = new System.Drawing.Point(22, 24);
            this.indMuteNever.Name = "indMuteNever";
            this.indMuteNever.Size = new System.Drawing.Size(12, 23);
            this.indMuteNever.TabIndex = 0;
            this.indMuteNever.Click += new System.EventHandler(this.indMuteNever_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btnMasterVolumeControlled);
            this.groupBox2.Controls.Add(this.indMasterVolumeControlled);
            this.groupBox2.Controls.Add(this.btnFixedLineAndMute);
            this.groupBox2.Controls.Add(this.indFixedLineAndMute);
            this.groupBox2.Controls.Add(this.btnChannelVolumeControlled);
            this.groupBox2.Controls.Add(this.indChannelVolumeControlled);
            this.groupBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F);
            this.groupBox2.ForeColor = System.Drawing.Color.Black;
            this.groupBox2.Location = new System.Drawing.Point(178, 273);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(206, 136);
            this.groupBox2.TabIndex = 4;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Analog Output";
            // 
            // btnMasterVolumeControlled
            // 
            this.btnMasterVolumeControlled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnMasterVolumeControlled.ForeColor = System.Drawing.Color.Black;
            this.btnMasterVolumeControlled.Location = new System.Drawing.Point(34, 98);
            this.btnMasterVolumeControlled.Name = "btnMasterVolumeControlled";
            this.btnMasterVolumeControlled.Size = new System.Drawing.Size(155, 23);
            this.btnMasterVolumeControlled.TabIndex = 2;
            this.btnMasterVolumeControlled.Text = "Master Volume Controlled";
            this.btnMasterVolumeControlled.UseVisualStyleBackColor = true;
            this.btnMasterVolumeControlled.Click += new System.EventHandler(this.btnMasterVolumeControlled_Click);
            // 
            // indMasterVolumeControlled
            // 
            this.indMasterVolumeControlled.BackColor = System.Drawing.Color.Green;
            this.indMasterVolumeControlled.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.indMasterVolumeControlled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.indMasterVolumeControlled.Location = new System.Drawing.Point(18, 98);
            this.indMasterVolumeControlled.Name = "indMasterVolumeControlled";
            this.indMasterVolumeControlled.Size = new System.Drawing.Size(12, 23);
            this.indMasterVolumeControlled.TabIndex = 6;
            this.indMasterVolumeControlled.Click += new System.EventHandler(this.indMasterVolumeControlled_Click);
            // 
            // btnFixedLineAndMute
            // 
            this.btnFixedLineAndMute.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFixedLineAndMute.ForeColor = System.Drawing.Color.Black;
            this.btnFixedLineAndMute.Location = new System.Drawing.Point(34, 36);
            this.btnFixedLineAndMute.Name = "btnFixedLineAndMute";
            this.btnFixedLineAndMute.Size = new System.Drawing.Size(155, 23);
            this.btnFixedLineAndMute.TabIndex = 0;
            this.btnFixedLineAndMute.Text = "Fixed Line && Mute Controlled";
            this.btnFixedLineAndMute.UseVisualStyleBackColor = true;
            this.btnFixedLineAndMute.Click += new System.EventHandler(this.btnFixedLineAndMute_Click);
            // 
            // indFixedLineAndMute
            // 
            this.indFixedLineAndMute.BackColor = System.Drawing.Color.Lime;
            this.indFixedLineAndMute.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.indFixedLineAndMute.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.indFixedLineAndMute.Location = new System.Drawing.Point(18, 36);
            this.indFixedLineAndMute.Name = "indFixedLineAndMute";
            this.indFixedLineAndMute.Size = new System.Drawing.Size(12, 23);
            this.indFixedLineAndMute.TabIndex = 0;
            this.indFixedLineAndMute.Click += new System.EventHandler(this.indFixedLineAndMute_Click);
            // 
            // btnChannelVolumeControlled
            // 
            this.btnChannelVolumeControlled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnChannelVolumeControlled.ForeColor = System.Drawing.Color.Black;
            this.btnChannelVolumeControlled.Location = new System.Drawing.Point(34, 67);
            this.btnChannelVolumeControlled.Name = "btnChannelVolumeControlled";
            this.btnChannelVolumeControlled.Size = new System.Drawing.Size(155, 23);
            this.btnChannelVolumeControlled.TabIndex = 1;
            this.btnChannelVolumeControlled.Text = "Channel Volume Controlled";
            this.btnChannelVolumeControlled.UseVisualStyleBackColor = true;
            this.btnChannelVolumeControlled.Click += new System.EventHandler(this.btnChannelVolumeControlled_Click);
            // 
            // indChannelVolumeControlled
            // 
            this.indChannelVolumeControlled.BackColor = System.Drawing.Color.Green;
            this.indChannelVolumeControlled.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.indChannelVolumeControlled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.indChannelVolumeControlled.Location = new System.Drawing.Point(18, 67);
            this.indChannelVolumeControlled.Name = "indChannelVolumeControlled";
            this.indChannelVolumeControlled.Size = new System.Drawing.Size(12, 23);
            this.indChannelVolumeControlled.TabIndex = 0;
            this.indChannelVolumeControlled.Click += new System.EventHandler(this.indChannelVolumeControlled_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.ScreenSaveTime);
            this.groupBox3.Controls.Add(this.ScreenRightBrightness);
            this.groupBox3.Controls.Add(this.ScreenLeftBrightness);
            this.groupBox3.Controls.Add(this.SaverLabel);
            this.groupBox3.Controls.Add(this.ScreenLabel);
            this.groupBox3.Controls.Add(this.RightLabel);
            this.groupBox3.Controls.Add(this.LeftLabel);
            this.groupBox3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F);
            this.groupBox3.ForeColor = System.Drawing.Color.Black;
            this.groupBox3.Location = new System.Drawing.Point(292, 140);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(139, 128);
            this.groupBox3.TabIndex = 1;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Screen Brightness";
            // 
            // ScreenSaveTime
            // 
            this.ScreenSaveTime.BackColor = System.Drawing.SystemColors.Window;
            this.ScreenSaveTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ScreenSaveTime.ForeColor = System.Drawing.Color.Black;
            this.ScreenSaveTime.Location = new System.Drawing.Point(52, 88);
            this.ScreenSaveTime.Name = "ScreenSaveTime";
            this.ScreenSaveTime.ReadOnly = true;
            this.ScreenSaveTime.Size = new System.Drawing.Size(70, 20);
            this.ScreenSaveTime.TabIndex = 2;
            this.ScreenSaveTime.SelectedItemChanged += new System.EventHandler(this.ScreenSaveTime_SelectedItemChanged);
            // 
            // ScreenRightBrightness
            // 
            this.ScreenRightBrightness.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ScreenRightBrightness.ForeColor = System.Drawing.Color.Black;
            this.ScreenRightBrightness.Location = new System.Drawing.Point(52, 45);
            this.ScreenRightBrightness.Maximum = new decimal(new int[] {
            32,
            0,
            0,
            0});
            this.ScreenRightBrightness.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.ScreenRightBrightness.Name = "ScreenRightBrightness";
            this.ScreenRightBrightness.Size = new System.Drawing.Size(70, 20);
            this.ScreenRightBrightness.TabIndex = 1;
            this.ScreenRightBrightness.Value = new decimal(new int[] {
            22,
            0,
            0,
            0});
            // 
            // ScreenLeftBrightness
            // 
            this.ScreenLeftBrightness.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ScreenLeftBrightness.ForeColor = System.Drawing.Color.Black;
            this.ScreenLeftBrightness.Location = new System.Drawing.Point(52, 19);
            this.ScreenLeftBrightness.Maximum = new decimal(new int[] {
            32,
            0,
            0,
            0});
            this.ScreenLeftBrightness.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.ScreenLeftBrightness.Name = "ScreenLeftBrightness";
            this.ScreenLeftBrightness.Size = new System.Drawing.Size(70, 20);
            this.ScreenLeftBrightness.TabIndex = 0;
            this.ScreenLeftBrightness.Value = new decimal(new int[] {
            22,
            0,
            0,
            0});
            // 
            // SaverLabel
            // 
            this.SaverLabel.AutoSize = true;
            this.SaverLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SaverLabel.ForeColor = System.Drawing.Color.Black;
            this.SaverLabel.Location = new System.Drawing.Point(12, 98);
            this.SaverLabel.Name = "SaverLabel";
            this.SaverLabel.Size = new System.Drawing.Size(35, 13);
            this.SaverLabel.TabIndex = 6;
            this.SaverLabel.Text = "Saver";
            // 
            // ScreenLabel
            // 
            this.ScreenLabel.AutoSize = true;
            this.ScreenLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ScreenLabel.Location = new System.Drawing.Point(5, 86);
            this.ScreenLabel.Name = "ScreenLabel";
            this.ScreenLabel.Size = new System.Drawing.Size(41, 13);
            this.ScreenLabel.TabIndex = 5;
            this.ScreenLabel.Text = "Screen";
            // 
            // RightLabel
            // 
            this.RightLabel.AutoSize = true;
            this.RightLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RightLabel.ForeColor = System.Drawing.Color.Black;
            this.RightLabel.Location = new System.Drawing.Point(14, 49);
            this.RightLabel.Name = "RightLabel";
            this.RightLabel.Size = new System.Drawing.Size(32, 13);
            this.RightLabel.TabIndex = 3;
            this.RightLabel.Text = "Right";
            // 
            // LeftLabel
            // 
            this.LeftLabel.AutoSize = true;
            this.LeftLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LeftLabel.ForeColor = System.Drawing.Color.Black;
            this.LeftLabel.Location = new System.Drawing.Point(21, 23);
            this.LeftLabel.Name = "LeftLabel";
            this.LeftLabel.Size = new System.Drawing.Size(25, 13);
            this.LeftLabel.TabIndex = 1;
            this.LeftLabel.Text = "Left";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.AudioDelay);
            this.groupBox4.Controls.Add(this.indDelay);
            this.groupBox4.Controls.Add(this.btnNoDelay);
            this.groupBox4.Controls.Add(this.indNoDelay);
            this.groupBox4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F);
            this.groupBox4.ForeColor = System.Drawing.Color.Black;
            this.groupBox4.Location = new System.Drawing.Point(26, 125);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(128, 99);
            this.groupBox4.TabIndex = 1;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Audio Delay";
            // 
            // AudioDelay
            // 
            this.AudioDelay.BackColor = System.Drawing.SystemColors.Window;
            this.AudioDelay.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AudioDelay.ForeColor = System.Drawing.Color.Black;
            this.AudioDelay.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.AudioDelay.Location = new System.Drawing.Point(30, 60);
            this.AudioDelay.Name = "AudioDelay";
            this.AudioDelay.ReadOnly = true;
            this.AudioDelay.Size = new System.Drawing.Size(75, 20);
            this.AudioDelay.TabIndex = 1;
            this.AudioDelay.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.AudioDelay.SelectedItemChanged += new System.EventHandler(this.AudioDelay_SelectedItemChanged);
            // 
            // indDelay
            // 
            this.indDelay.BackColor = System.Drawing.Color.Navy;
            this.indDelay.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.indDelay.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.indDelay.Location = new System.Drawing.Point(14, 59);
            this.indDelay.Name = "indDelay";
            this.indDelay.Size = new System.Drawing.Size(12, 23);
            this.indDelay.TabIndex = 4;
            // 
            // btnNoDelay
            // 
            this.btnNoDelay.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNoDelay.ForeColor = System.Drawing.Color.Black;
            this.btnNoDelay.Location = new System.Drawing.Point(30, 25);
            this.btnNoDelay.Name = "btnNoDelay";
            this.btnNoDelay.Size = new System.Drawing.Size(75, 27);
            this.btnNoDelay.TabIndex = 0;
            this.btnNoDelay.Text = "No Delay";
            this.btnNoDelay.UseVisualStyleBackColor = true;
            this.btnNoDelay.Click += new System.EventHandler(this.btnNoDelay_Click);
            // 
            // indNoDelay
            // 
            this.indNoDelay.BackColor = System.Drawing.Color.Navy;
            this.indNoDelay.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.indNoDelay.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.indNoDelay.Location = new System.Drawing.Point(14, 27);
            this.indNoDelay.Name = "indNoDelay";
            this.indNoDelay.Size = new System.Drawing.Size(12, 23);
            this.indNoDelay.TabIndex = 6;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.btnFnChannelAssignEnable);
            this.groupBox5.Controls.Add(this.btnFnSelectPresetEnable);
            this.groupBox5.Controls.Add(this.indFnChannelAssignEnable);
            this.groupBox5.Controls.Add(this.indFnSelectPresetEnable);
            this.groupBox5.Controls.Add(this.btnFnMenuLock);
            this.groupBox5.Controls.Add(this.indFnMenuLock);
            this.groupBox5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F);
            this.groupBox5.ForeColor = System.Drawing.Color.Black;
            this.groupBox5.Location = new System.Drawing.Point(160, 24);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(141, 118);
            this.groupBox5.TabIndex = 1;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Functions Enabled";
            // 
            // btnFnChannelAssignEnable
            // 
            this.btnFnChannelAssignEnable.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFnChannelAssignEnable.ForeColor = System.Drawing.Color.Black;
            this.btnFnChannelAssignEnable.Location = new System.Drawing.Point(40, 55);
            this.btnFnChannelAssignEnable.Name = "btnFnChannelAssignEnable";
            this.btnFnChannelAssignEnable.Size = new System.Drawing.Size(79, 23);
            this.btnFnChannelAssignEnable.TabIndex = 1;
            this.btnFnChannelAssignEnable.Text = "Chan Assign";
            this.btnFnChannelAssignEnable.UseVisualStyleBackColor = true;
            this.btnFnChannelAssignEnable.Click += new System.EventHandler(this.btnFnChannelAssignEnable_Click);
            // 
            // btnFnSelectPresetEnable
            // 
            this.btnFnSelectPresetEnable.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFnSelectPresetEnable.ForeColor = System.Drawing.Color.Black;
            this.btnFnSelectPresetEnable.Location = new System.Drawing.Point(40, 24);
            this.btnFnSelectPresetEnable.Name = "btnFnSelectPresetEnable";
            this.btnFnSelectPresetEnable.Size = new System.Drawing.Size(79, 23);
            this.btnFnSelectPresetEnable.TabIndex = 0;
            this.btnFnSelectPresetEnable.Text = "Select Preset";
            this.btnFnSelectPresetEnable.UseVisualStyleBackColor = true;
            this.btnFnSelectPresetEnable.Click += new System.EventHandler(this.btFnSelectPresetEnable_Click);
            // 
            // indFnChannelAssignEnable
            // 
            this.indFnChannelAssignEnable.BackColor = System.Drawing.Color.Olive;
            this.indFnChannelAssignEnable.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.indFnChannelAssignEnable.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.indFnChannelAssignEnable.Location = new System.Drawing.Point(22, 55);
            this.indFnChannelAssignEnable.Name = "indFnChannelAssignEnable";
            this.indFnChannelAssignEnable.Size = new System.Drawing.Size(12, 23);
            this.indFnChannelAssignEnable.TabIndex = 5;
            // 
            // indFnSelectPresetEnable
            // 
            this.indFnSelectPresetEnable.BackColor = System.Drawing.Color.Olive;
            this.indFnSelectPresetEnable.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.indFnSelectPresetEnable.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.indFnSelectPresetEnable.Location = new System.Drawing.Point(22, 24);
            this.indFnSelectPresetEnable.Name = "indFnSelectPresetEnable";
            this.indFnSelectPresetEnable.Size = new System.Drawing.Size(12, 23);
            this.indFnSelectPresetEnable.TabIndex = 0;
            // 
            // btnFnMenuLock
            // 
            this.btnFnMenuLock.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFnMenuLock.ForeColor = System.Drawing.Color.Black;
            this.btnFnMenuLock.Location = new System.Drawing.Point(40, 86);
            this.btnFnMenuLock.Name = "btnFnMenuLock";
            this.btnFnMenuLock.Size = new System.Drawing.Size(79, 23);
            this.btnFnMenuLock.TabIndex = 2;
            this.btnFnMenuLock.Text = "Menu System";
            this.btnFnMenuLock.UseVisualStyleBackColor = true;
            this.btnFnMenuLock.Click += new System.EventHandler(this.btnMenuLock_Click);
            // 
            // indFnMenuLock
            // 
            this.indFnMenuLock.BackColor = System.Drawing.Color.Gold;
            this.indFnMenuLock.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.indFnMenuLock.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.indFnMenuLock.Location = new System.Drawing.Point(22, 86);
            this.indFnMenuLock.Name = "indFnMenuLock";
            this.indFnMenuLock.Size = new System.Drawing.Size(12, 23);
            this.indFnMenuLock.TabIndex = 0;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.btnInputMADIOptical);
            this.groupBox6.Controls.Add(this.indInputMADIOptical);
            this.groupBox6.Controls.Add(this.btnInputMADIBNC);
            this.groupBox6.Controls.Add(this.indInputMADIBNC);
            this.groupBox6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F);
            this.groupBox6.ForeColor = System.Drawing.Color.Black;
            this.groupBox6.Location = new System.Drawing.Point(26, 20);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(128, 99);
            this.groupBox6.TabIndex = 0;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Input Selection";
            // 
            // btnInputMADIOptical
            // 
            this.btnInputMADIOptical.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnInputMADIOptical.ForeColor = System.Drawing.Color.Black;
            this.btnInputMADIOptical.Location = new System.Drawing.Point(30, 55);
            this.btnInputMADIOptical.Name = "btnInputMADIOptical";
            this.btnInputMADIOptical.Size = new System.Drawing.Size(87, 27);
            this.btnInputMADIOptical.TabIndex = 1;
            this.btnInputMADIOptical.Text = "MADI Optical";
            this.btnInputMADIOptical.UseVisualStyleBackColor = true;
            this.btnInputMADIOptical.Click += new System.EventHandler(this.btnInputMADIOptical_Click);
            // 
            // indInputMADIOptical
            // 
            this.indInputMADIOptical.BackColor = System.Drawing.Color.Maroon;
            this.indInputMADIOptical.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.indInputMADIOptical.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.indInputMADIOptical.Location = new System.Drawing.Point(14, 57);
            this.indInputMADIOptical.Name = "indInputMADIOptical";
            this.indInputMADIOptical.Size = new System.Drawing.Size(12, 23);
            this.indInputMADIOptical.TabIndex = 0;
            // 
            // btnInputMADIBNC
            // 
            this.btnInputMADIBNC.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnInputMADIBNC.ForeColor = System.Drawing.Color.Black;
            this.btnInputMADIBNC.Location = new System.Drawing.Point(30, 23);
            this.btnInputMADIBNC.Name = "btnInputMADIBNC";
            this.btnInputMADIBNC.Size = new System.Drawing.Size(87, 27);
            this.btnInputMADIBNC.TabIndex = 0;
            this.btnInputMADIBNC.Text = "MADI BNC";
            this.btnInputMADIBNC.UseVisualStyleBackColor = true;
            this.btnInputMADIBNC.Click += new System.EventHandler(this.btnInputMADIBNC_Click);
            // 
            // indInputMADIBNC
            // 
            this.indInputMADIBNC.BackColor = System.Drawing.Color.Red;
            this.indInputMADIBNC.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.indInputMADIBNC.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.indInputMADIBNC.Location = new System.Drawing.Point(14, 25);
            this.indInputMADIBNC.Name = "indInputMADIBNC";
            this.indInputMADIBNC.Size = new System.Drawing.Size(12, 23);
            this.indInputMADIBNC.TabIndex = 0;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.btnMeterModePostFade);
            this.groupBox7.Controls.Add(this.indMeterModePostFade);
            this.groupBox7.Controls.Add(this.btnMeterModePreFade);
            this.groupBox7.Controls.Add(this.indMeterModePreFade);
            this.groupBox7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F);
            this.groupBox7.ForeColor = System.Drawing.Color.Black;
            this.groupBox7.Location = new System.Drawing.Point(292, 20);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(139, 99);
            this.groupBox7.TabIndex = 0;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Metering Mode";
            // 
            // btnMeterModePostFade
            // 
            this.btnMeterModePostFade.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnMeterModePostFade.ForeColor = System.Drawing.Color.Black;
            this.btnMeterModePostFade.Location = new System.Drawing.Point(31, 55);
            this.btnMeterModePostFade.Name = "btnMeterModePostFade";
            this.btnMeterModePostFade.Size = new System.Drawing.Size(92, 27);
            this.btnMeterModePostFade.TabIndex = 1;
            this.btnMeterModePostFade.Text = "Post Fade";
            this.btnMeterModePostFade.UseVisualStyleBackColor = true;
            this.btnMeterModePostFade.Click += new System.EventHandler(this.btnMeterModePostFade_Click);
            // 
            // indMeterModePostFade
            // 
            this.indMeterModePostFade.BackColor = System.Drawing.Color.DarkOrange;
            this.indMeterModePostFade.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.indMeterModePostFade.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.indMeterModePostFade.Location = new System.Drawing.Point(15, 57);
            this.indMeterModePostFade.Name = "indMeterModePostFade";
            this.indMeterModePostFade.Size = new System.Drawing.Size(12, 23);
            this.indMeterModePostFade.TabIndex = 0;
            // 
            // btnMeterModePreFade
            // 
            this.btnMeterModePreFade.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnMeterModePreFade.ForeColor = System.Drawing.Color.Black;
            this.btnMeterModePreFade.Location = new System.Drawing.Point(31, 23);
            this.btnMeterModePreFade.Name = "btnMeterModePreFade";
            this.btnMeterModePreFade.Size = new System.Drawing.Size(92, 27);
            this.btnMeterModePreFade.TabIndex = 0;
            this.btnMeterModePreFade.Text = "Pre Fade";
            this.btnMeterModePreFade.UseVisualStyleBackColor = true;
            this.btnMeterModePreFade.Click += new System.EventHandler(this.btnMeterModePreFade_Click);
            // 
            // indMeterModePreFade
            // 
            this.indMeterModePreFade.BackColor = System.Drawing.Color.Black;
            this.indMeterModePreFade.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.indMeterModePreFade.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.indMeterModePreFade.Location = new System.Drawing.Point(15, 25);
            this.indMeterModePreFade.Name = "indMeterModePreFade";
            this.indMeterModePreFade.Size = new System.Drawing.Size(12, 23);
            this.indMeterModePreFade.TabIndex = 0;
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.btnLowCut);
            this.groupBox9.Controls.Add(this.indLowCut);
            this.groupBox9.Controls.Add(this.SpeakerResponseLabel);
            this.groupBox9.Controls.Add(this.label5);
            this.groupBox9.Controls.Add(this.dmnUpDownToneTreble);
            this.groupBox9.Controls.Add(this.label6);
            this.groupBox9.Controls.Add(this.dmnUpDownToneBass);
            this.groupBox9.Controls.Add(this.btnToneFlat);
            this.groupBox9.Controls.Add(this.indToneFlat);
            this.groupBox9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F);
            this.groupBox9.ForeColor = System.Drawing.Color.Black;
            this.groupBox9.Location = new System.Drawing.Point(26, 233);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(128, 176);
            this.groupBox9.TabIndex = 2;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "Tone Controls";
            // 
            // btnLowCut
            // 
            this.btnLowCut.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLowCut.ForeColor = System.Drawing.Color.Black;
            this.btnLowCut.Location = new System.Drawing.Point(44, 80);
            this.btnLowCut.Name = "btnLowCut";
            this.btnLowCut.Size = new System.Drawing.Size(57, 27);
            this.btnLowCut.TabIndex = 1;
            this.btnLowCut.Text = "Low Cut";
            this.btnLowCut.UseVisualStyleBackColor = true;
            this.btnLowCut.Click += new System.EventHandler(this.btnLowCut_Click);
            // 
            // indLowCut
            // 
            this.indLowCut.BackColor = System.Drawing.Color.Maroon;
            this.indLowCut.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.indLowCut.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.indLowCut.Location = new System.Drawing.Point(28, 82);
            this.indLowCut.Name = "indLowCut";
            this.indLowCut.Size = new System.Drawing.Size(12, 23);
            this.indLowCut.TabIndex = 16;
            // 
            // SpeakerResponseLabel
            // 
            this.SpeakerResponseLabel.AutoSize = true;
            this.SpeakerResponseLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SpeakerResponseLabel.Location = new System.Drawing.Point(15, 25);
            this.SpeakerResponseLabel.Name = "SpeakerResponseLabel";
            this.SpeakerResponseLabel.Size = new System.Drawing.Size(98, 13);
            this.SpeakerResponseLabel.TabIndex = 12;
            this.SpeakerResponseLabel.Text = "Speaker Response";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(12, 147);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(37, 13);
            this.label5.TabIndex = 14;
            this.label5.Text = "Treble";
            // 
            // dmnUpDownToneTreble
            // 
            this.dmnUpDownToneTreble.BackColor = System.Drawing.SystemColors.Window;
            this.dmnUpDownToneTreble.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dmnUpDownToneTreble.ForeColor = System.Drawing.Color.Black;
            this.dmnUpDownToneTreble.Location = new System.Drawing.Point(51, 142);
            this.dmnUpDownToneTreble.Name = "dmnUpDownToneTreble";
            this.dmnUpDownToneTreble.ReadOnly = true;
            this.dmnUpDownToneTreble.Size = new System.Drawing.Size(65, 20);
            this.dmnUpDownToneTreble.TabIndex = 3;
            this.dmnUpDownToneTreble.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Location = new System.Drawing.Point(18, 118);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(30, 13);
            this.label6.TabIndex = 12;
            this.label6.Text = "Bass";
            // 
            // dmnUpDownToneBass
            // 
            this.dmnUpDownToneBass.BackColor = System.Drawing.SystemColors.Window;
            this.dmnUpDownToneBass.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dmnUpDownToneBass.ForeColor = System.Drawing.Color.Black;
            this.dmnUpDownToneBass.Location = new System.Drawing.Point(51, 113);
            this.dmnUpDownToneBass.Name = "dmnUpDownToneBass";
            this.dmnUpDownToneBass.ReadOnly = true;
            this.dmnUpDownToneBass.Size = new System.Drawing.Size(65, 20);
            this.dmnUpDownToneBass.TabIndex = 2;
            this.dmnUpDownToneBass.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // btnToneFlat
            // 
            this.btnToneFlat.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnToneFlat.ForeColor = System.Drawing.Color.Black;
            this.btnToneFlat.Location = new System.Drawing.Point(44, 46);
            this.btnToneFlat.Name = "btnToneFlat";
            this.btnToneFlat.Size = new System.Drawing.Size(57, 27);
            this.btnToneFlat.TabIndex = 0;
            this.btnToneFlat.Text = "Flat";
            this.btnToneFlat.UseVisualStyleBackColor = true;
            this.btnToneFlat.Click += new System.EventHandler(this.btnToneFlat_Click);
            // 
            // indToneFlat
            // 
            this.indToneFlat.BackColor = System.Drawing.Color.Orange;
            this.indToneFlat.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.indToneFlat.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.indToneFlat.Location = new System.Drawing.Point(28, 48);
            this.indToneFlat.Name = "indToneFlat";
            this.indToneFlat.Size = new System.Drawing.Size(12, 23);
            this.indToneFlat.TabIndex = 6;
            // 
            // channelSelectGroupBox
            // 
            this.channelSelectGroupBox.Controls.Add(this.indQuickChanSelect);
            this.channelSelectGroupBox.Controls.Add(this.btnQuickChanSelect);
            this.channelSelectGroupBox.Controls.Add(this.btnMultipleChanSelect);
            this.channelSelectGroupBox.Controls.Add(this.indMultipleChanSelect);
            this.channelSelectGroupBox.Controls.Add(this.btnSingleChanSelect);
            this.channelSelectGroupBox.Controls.Add(this.indSingleChannelSelect);
            this.channelSelectGroupBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F);
            this.channelSelectGroupBox.ForeColor = System.Drawing.Color.Black;
            this.channelSelectGroupBox.Location = new System.Drawing.Point(13, 24);
            this.channelSelectGroupBox.Name = "channelSelectGroupBox";
            this.channelSelectGroupBox.Size = new System.Drawing.Size(139, 118);
            this.channelSelectGroupBox.TabIndex = 0;
            this.channelSelectGroupBox.TabStop = false;
            this.channelSelectGroupBox.Text = "Channel Select";
            // 
            // indQuickChanSelect
            // 
            this.indQuickChanSelect.BackColor = System.Drawing.Color.Olive;
            this.indQuickChanSelect.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.indQuickChanSelect.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.indQuickChanSelect.Location = new System.Drawing.Point(22, 86);
            this.indQuickChanSelect.Name = "indQuickChanSelect";
            this.indQuickChanSelect.Size = new System.Drawing.Size(12, 23);
            this.indQuickChanSelect.TabIndex = 3;
            // 
            // btnQuickChanSelect
            // 
            this.btnQuickChanSelect.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnQuickChanSelect.ForeColor = System.Drawing.Color.Black;
            this.btnQuickChanSelect.Location = new System.Drawing.Point(38, 86);
            this.btnQuickChanSelect.Name = "btnQuickChanSelect";
            this.btnQuickChanSelect.Size = new System.Drawing.Size(79, 23);
            this.btnQuickChanSelect.TabIndex = 2;
            this.btnQuickChanSelect.Text = "Quick";
            this.btnQuickChanSelect.UseVisualStyleBackColor = true;
            this.btnQuickChanSelect.Click += new System.EventHandler(this.btnQuickChanSelect_Click);
            // 
            // btnMultipleChanSelect
            // 
            this.btnMultipleChanSelect.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnMultipleChanSelect.ForeColor = System.Drawing.Color.Black;
            this.btnMultipleChanSelect.Location = new System.Drawing.Point(38, 55);
            this.btnMultipleChanSelect.Name = "btnMultipleChanSelect";
            this.btnMultipleChanSelect.Size = new System.Drawing.Size(79, 23);
            this.btnMultipleChanSelect.TabIndex = 1;
            this.btnMultipleChanSelect.Text = "Multiple";
            this.btnMultipleChanSelect.UseVisualStyleBackColor = true;
            this.btnMultipleChanSelect.Click += new System.EventHandler(this.btnMultipleChanSelect_Click);
            // 
            // indMultipleChanSelect
            // 
            this.indMultipleChanSelect.BackColor = System.Drawing.Color.Olive;
            this.indMultipleChanSelect.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.indMultipleChanSelect.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.indMultipleChanSelect.Location = new System.Drawing.Point(22, 55);
            this.indMultipleChanSelect.Name = "indMultipleChanSelect";
            this.indMultipleChanSelect.Size = new System.Drawing.Size(12, 23);
            this.indMultipleChanSelect.TabIndex = 0;
            // 
            // btnSingleChanSelect
            // 
            this.btnSingleChanSelect.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSingleChanSelect.ForeColor = System.Drawing.Color.Black;
            this.btnSingleChanSelect.Location = new System.Drawing.Point(38, 24);
            this.btnSingleChanSelect.Name = "btnSingleChanSelect";
            this.btnSingleChanSelect.Size = new System.Drawing.Size(79, 23);
            this.btnSingleChanSelect.TabIndex = 0;
            this.btnSingleChanSelect.Text = "Single";
            this.btnSingleChanSelect.UseVisualStyleBackColor = true;
            this.btnSingleChanSelect.Click += new System.EventHandler(this.btnSingleChanSelect_Click);
            // 
            // indSingleChannelSelect
            // 
            this.indSingleChannelSelect.BackColor = System.Drawing.Color.Gold;
            this.indSingleChannelSelect.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.indSingleChannelSelect.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.indSingleChannelSelect.Location = new System.Drawing.Point(22, 24);
            this.indSingleChannelSelect.Name = "indSingleChannelSelect";
            this.indSingleChannelSelect.Size = new System.Drawing.Size(12, 23);
            this.indSingleChannelSelect.TabIndex = 0;
            // 
            // MadiOutputReclocking
            // 
            this.MadiOutputReclocking.Controls.Add(this.btnOpReclockOff);
            this.MadiOutputReclocking.Controls.Add(this.indOpReclockOff);
            this.MadiOutputReclocking.Controls.Add(this.btnOpReclockOn);
            this.MadiOutputReclocking.Controls.Add(this.indOpReclockOn);
            this.MadiOutputReclocking.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F);
            this.MadiOutputReclocking.ForeColor = System.Drawing.Color.Black;
            this.MadiOutputReclocking.Location = new System.Drawing.Point(178, 20);
            this.MadiOutputReclocking.Name = "MadiOutputReclocking";
            this.MadiOutputReclocking.Size = new System.Drawing.Size(206, 60);
            this.MadiOutputReclocking.TabIndex = 3;
            this.MadiOutputReclocking.TabStop = false;
            this.MadiOutputReclocking.Text = "Madi Output Reclocking";
            // 
            // btnOpReclockOff
            // 
            this.btnOpReclockOff.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOpReclockOff.ForeColor = System.Drawing.Color.Black;
            this.btnOpReclockOff.Location = new System.Drawing.Point(138, 23);
            this.btnOpReclockOff.Name = "btnOpReclockOff";
            this.btnOpReclockOff.Size = new System.Drawing.Size(44, 27);
            this.btnOpReclockOff.TabIndex = 1;
            this.btnOpReclockOff.Text = "Off";
            this.btnOpReclockOff.UseVisualStyleBackColor = true;
            this.btnOpReclockOff.Click += new System.EventHandler(this.btnOpReclockOff_Click);
            // 
            // indOpReclockOff
            // 
            this.indOpReclockOff.BackColor = System.Drawing.Color.Red;
            this.indOpReclockOff.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.indOpReclockOff.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.indOpReclockOff.Location = new System.Drawing.Point(122, 25);
            this.indOpReclockOff.Name = "indOpReclockOff";
            this.indOpReclockOff.Size = new System.Drawing.Size(12, 23);
            this.indOpReclockOff.TabIndex = 0;
            // 
            // btnOpReclockOn
            // 
            this.btnOpReclockOn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOpReclockOn.ForeColor = System.Drawing.Color.Black;
            this.btnOpReclockOn.Location = new System.Drawing.Point(40, 23);
            this.btnOpReclockOn.Name = "btnOpReclockOn";
            this.btnOpReclockOn.Size = new System.Drawing.Size(44, 27);
            this.btnOpReclockOn.TabIndex = 0;
            this.btnOpReclockOn.Text = "On";
            this.btnOpReclockOn.UseVisualStyleBackColor = true;
            this.btnOpReclockOn.Click += new System.EventHandler(this.btnOpReclockOn_Click);
            // 
            // indOpReclockOn
            // 
            this.indOpReclockOn.BackColor = System.Drawing.Color.Maroon;
            this.indOpReclockOn.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.indOpReclockOn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.indOpReclockOn.Location = new System.Drawing.Point(24, 25);
            this.indOpReclockOn.Name = "indOpReclockOn";
            this.indOpReclockOn.Size = new System.Drawing.Size(12, 23);
            this.indOpReclockOn.TabIndex = 0;
            // 
            // gbDisplayAndMetering
            // 
            this.gbDisplayAndMetering.Controls.Add(this.groupBox3);
            this.gbDisplayAndMetering.Controls.Add(this.groupBox7);
            this.gbDisplayAndMetering.Location = new System.Drawing.Point(38, 7);
            this.gbDisplayAndMetering.Name = "gbDisplayAndMetering";
            this.gbDisplayAndMetering.Size = new System.Drawing.Size(461, 317);
            this.gbDisplayAndMetering.TabIndex = 0;
            this.gbDisplayAndMetering.TabStop = false;
            this.gbDisplayAndMetering.Text = "Display and Metering";
            // 
            // gbAudio
            // 
            this.gbAudio.Controls.Add(this.MadiOutputReclocking);
            this.gbAudio.Controls.Add(this.groupBox9);
            this.gbAudio.Controls.Add(this.groupBox6);
            this.gbAudio.Controls.Add(this.groupBox4);
            this.gbAudio.Controls.Add(this.groupBox2);
            this.gbAudio.Location = new System.Drawing.Point(540, 7);
            this.gbAudio.Name = "gbAudio";
            this.gbAudio.Size = new System.Drawing.Size(423, 433);
            this.gbAudio.TabIndex = 2;
            this.gbAudio.TabStop = false;
            this.gbAudio.Text = "Audio";
            // 
            // gbControl
            // 
            this.gbControl.Controls.Add(this.channelSelectGroupBox);
            this.gbControl.Controls.Add(this.groupBox1);
            this.gbControl.Controls.Add(this.groupBox5);
            this.gbControl.Location = new System.Drawing.Point(38, 344);
            this.gbControl.Name = "gbControl";
            this.gbControl.Size = new System.Drawing.Size(460, 150);
            this.gbControl.TabIndex = 1;
            this.gbControl.TabStop = false;
            this.gbControl.Text = "Control";
            // 
            // OptionsMADIe
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.gbControl);
            this.Controls.Add(this.gbAudio);
            this.Controls.Add(this.gbDisplayAndMetering);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "OptionsMADIe";
            this.Size = new System.Drawing.Size(1000, 545);
            this.Load += new System.EventHandler(this.Options_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ScreenRightBrightness)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ScreenLeftBrightness)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.groupBox7.ResumeLayout(false);
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.channelSelectGroupBox.ResumeLayout(false);
            this.MadiOutputReclocking.ResumeLayout(false);
            this.gbDisplayAndMetering.ResumeLayout(false);
            this.gbAudio.ResumeLayout(false);
            this.gbControl.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Button btnMutePhones;
        private System.Windows.Forms.Panel indMutePhones;
        private System.Windows.Forms.Button btnMuteAlways;
        private System.Windows.Forms.Panel indMuteAlways;
        private System.Windows.Forms.Button btnMuteNever;
        private System.Windows.Forms.Panel indMuteNever;
        private System.Windows.Forms.Button btnFixedLineAndMute;
        private System.Windows.Forms.Panel indFixedLineAndMute;
        private System.Windows.Forms.Button btnChannelVolumeControlled;
        private System.Windows.Forms.Panel indChannelVolumeControlled;
        private System.Windows.Forms.Label RightLabel;
        private System.Windows.Forms.Label LeftLabel;
        private System.Windows.Forms.Label ScreenLabel;
        private System.Windows.Forms.Label SaverLabel;
        private System.Windows.Forms.NumericUpDown ScreenLeftBrightness;
        private System.Windows.Forms.NumericUpDown ScreenRightBrightness;
        private System.Windows.Forms.DomainUpDown ScreenSaveTime;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.DomainUpDown AudioDelay;
        private System.Windows.Forms.Panel indDelay;
        private System.Windows.Forms.Button btnNoDelay;
        private System.Windows.Forms.Panel indNoDelay;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Button btnFnSelectPresetEnable;
        private System.Windows.Forms.Panel indFnSelectPresetEnable;
        private System.Windows.Forms.Button btnFnMenuLock;
        private System.Windows.Forms.Panel indFnMenuLock;
        private System.Windows.Forms.Button btnMasterVolumeControlled;
        private System.Windows.Forms.Panel indMasterVolumeControlled;
        private System.Windows.Forms.Button btnFnChannelAssignEnable;
        private System.Windows.Forms.Panel indFnChannelAssignEnable;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.Button btnInputMADIOptical;
        private System.Windows.Forms.Panel indInputMADIOptical;
        private System.Windows.Forms.Button btnInputMADIBNC;
        private System.Windows.Forms.Panel indInputMADIBNC;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.Button btnMeterModePostFade;
        private System.Windows.Forms.Panel indMeterModePostFade;
        private System.Windows.Forms.Button btnMeterModePreFade;
        private System.Windows.Forms.Panel indMeterModePreFade;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.DomainUpDown dmnUpDownToneBass;
        private System.Windows.Forms.Button btnToneFlat;
        private System.Windows.Forms.Panel indToneFlat;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.DomainUpDown dmnUpDownToneTreble;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label SpeakerResponseLabel;
        private System.Windows.Forms.GroupBox channelSelectGroupBox;
        private System.Windows.Forms.Button btnMultipleChanSelect;
        private System.Windows.Forms.Panel indMultipleChanSelect;
        private System.Windows.Forms.Button btnSingleChanSelect;
        private System.Windows.Forms.Panel indSingleChannelSelect;
        private System.Windows.Forms.Panel indQuickChanSelect;
        private System.Windows.Forms.Button btnQuickChanSelect;
        private System.Windows.Forms.GroupBox MadiOutputReclocking;
        private System.Windows.Forms.Button btnOpReclockOff;
        private System.Windows.Forms.Panel indOpReclockOff;
        private System.Windows.Forms.Button btnOpReclockOn;
        private System.Windows.Forms.Panel indOpReclockOn;
        private System.Windows.Forms.Button btnLowCut;
        private System.Windows.Forms.Panel indLowCut;
        private System.Windows.Forms.GroupBox gbDisplayAndMetering;
        private System.Windows.Forms.GroupBox gbAudio;
        private System.Windows.Forms.GroupBox gbControl;
    }
}
