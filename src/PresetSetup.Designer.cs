namespace MADIe
{
    partial class PresetSetup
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

        private void InitializeComponent()
        {
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.singleLabelCopySettingsFromPreset = new MADIe.Controls.SingleLabel();
            this.singleLabelPreset = new MADIe.Controls.SingleLabel();
            this.nmUpDownCopySettingsFromPresetNum = new System.Windows.Forms.NumericUpDown();
            this.btnCopySettingsFromPreset1 = new System.Windows.Forms.Button();
            this.presetLockBar = new MADIe.Controls.PresetLockBar();
            this.presetTrimBar = new MADIe.Controls.PresetTrimBar();
            this.presetMonitorBar = new MADIe.Controls.PresetMonitorBar();
            this.groupBox12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nmUpDownCopySettingsFromPresetNum)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.singleLabelCopySettingsFromPreset);
            this.groupBox12.Controls.Add(this.singleLabelPreset);
            this.groupBox12.Controls.Add(this.nmUpDownCopySettingsFromPresetNum);
            this.groupBox12.Controls.Add(this.btnCopySettingsFromPreset1);
            this.groupBox12.Location = new System.Drawing.Point(2, 11);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(1000, 78);
            this.groupBox12.TabIndex = 0;
            this.groupBox12.TabStop = false;
            this.groupBox12.Text = "Preset Name && Control";
            // 
            // singleLabelCopySettingsFromPreset
            // 
            this.singleLabelCopySettingsFromPreset.InputText = "";
            this.singleLabelCopySettingsFromPreset.Location = new System.Drawing.Point(676, 27);
            this.singleLabelCopySettingsFromPreset.Margin = new System.Windows.Forms.Padding(0);
            this.singleLabelCopySettingsFromPreset.Name = "singleLabelCopySettingsFromPreset";
            this.singleLabelCopySettingsFromPreset.ReadOnly = true;
            this.singleLabelCopySettingsFromPreset.Size = new System.Drawing.Size(240, 25);
            this.singleLabelCopySettingsFromPreset.TabIndex = 72;
            this.singleLabelCopySettingsFromPreset.TabStop = false;
            // 
            // singleLabelPreset
            // 
            this.singleLabelPreset.InputText = "";
            this.singleLabelPreset.Location = new System.Drawing.Point(14, 27);
            this.singleLabelPreset.Margin = new System.Windows.Forms.Padding(0);
            this.singleLabelPreset.Name = "singleLabelPreset";
            this.singleLabelPreset.ReadOnly = false;
            this.singleLabelPreset.Size = new System.Drawing.Size(240, 25);
            this.singleLabelPreset.TabIndex = 0;
            this.singleLabelPreset.InputValidated += new System.EventHandler(this.singleLabelPreset_InputValidated);
            // 
            // nmUpDownCopySettingsFromPresetNum
            // 
            this.nmUpDownCopySettingsFromPresetNum.BackColor = System.Drawing.SystemColors.Window;
            this.nmUpDownCopySettingsFromPresetNum.ForeColor = System.Drawing.SystemColors.WindowText;
            this.nmUpDownCopySettingsFromPresetNum.Location = new System.Drawing.Point(614, 29);
            this.nmUpDownCopySettingsFromPresetNum.Maximum = new decimal(new int[] {
            9,
            0,
            0,
            0});
            this.nmUpDownCopySettingsFromPresetNum.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nmUpDownCopySettingsFromPresetNum.Name = "nmUpDownCopySettingsFromPresetNum";
            this.nmUpDownCopySettingsFromPresetNum.ReadOnly = true;
            this.nmUpDownCopySettingsFromPresetNum.Size = new System.Drawing.Size(41, 20);
            this.nmUpDownCopySettingsFromPresetNum.TabIndex = 2;
            this.nmUpDownCopySettingsFromPresetNum.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nmUpDownCopySettingsFromPresetNum.ValueChanged += new System.EventHandler(this.nmUpDownCopySettingsFromPresetNum_ValueChanged);
            // 
            // btnCopySettingsFromPreset1
            // 
            this.btnCopySettingsFromPreset1.AutoSize = true;
            this.btnCopySettingsFromPreset1.Location = new System.Drawing.Point(448, 27);
            this.btnCopySettingsFromPreset1.Name = "btnCopySettingsFromPreset1";
            this.btnCopySettingsFromPreset1.Size = new System.Drawing.Size(141, 25);
            this.btnCopySettingsFromPreset1.TabIndex = 1;
            this.btnCopySettingsFromPreset1.Text = "Copy Settings From Preset";
            this.btnCopySettingsFromPreset1.UseVisualStyleBackColor = true;
            this.btnCopySettingsFromPreset1.Click += new System.EventHandler(this.btnCopySettingsFromPreset_Click);
            // 
            // presetLockBar
            // 
            this.presetLockBar.Location = new System.Drawing.Point(0, 327);
            this.presetLockBar.Name = "presetLockBar";
            this.presetLockBar.Size = new System.Drawing.Size(1004, 92);
            this.presetLockBar.TabIndex = 2;
            // 
            // presetTrimBar
            // 
            this.presetTrimBar.Location = new System.Drawing.Point(-1, 412);
            this.presetTrimBar.Name = "presetTrimBar";
            this.presetTrimBar.Size = new System.Drawing.Size(1006, 90);
            this.presetTrimBar.TabIndex = 3;
            // 
            // presetMonitorBar
            // 
            this.presetMonitorBar.Location = new System.Drawing.Point(-1, 89);
            this.presetMonitorBar.Name = "presetMonitorBar";
            this.presetMonitorBar.Size = new System.Drawing.Size(1006, 250);
            this.presetMonitorBar.TabIndex = 1;
            // 
            // PresetSetup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.presetTrimBar);
            this.Controls.Add(this.presetLockBar);
            this.Controls.Add(this.presetMonitorBar);
            this.Controls.Add(this.groupBox12);
            this.Name = "PresetSetup";
            this.Size = new System.Drawing.Size(1004, 507);
            this.Load += new System.EventHandler(this.PresetSetup_Load);
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nmUpDownCopySettingsFromPresetNum)).EndInit();
            this.ResumeLayout(false);
        }

        public MADIe.Controls.PresetTrimBar presetTrimBar;
        private MADIe.Controls.PresetMonitorBar presetMonitorBar;
        private System.Windows.Forms.GroupBox groupBox12;
        private MADIe.Controls.SingleLabel singleLabelCopySettingsFromPreset;
        private MADIe.Controls.SingleLabel singleLabelPreset;
        private System.Windows.Forms.NumericUpDown nmUpDownCopySettingsFromPresetNum;
        private System.Windows.Forms.Button btnCopySettingsFromPreset1;
        private MADIe.Controls.PresetLockBar presetLockBar;
    }
}
