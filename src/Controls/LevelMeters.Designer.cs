namespace MADIe.Controls
{
    partial class LevelMeters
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
            this.selMeterScale = new System.Windows.Forms.ComboBox();
            this.selMeterFloat = new System.Windows.Forms.ComboBox();
            this.selMeterBar = new System.Windows.Forms.ComboBox();
            this.ScaleLabel = new System.Windows.Forms.Label();
            this.FloatLabel = new System.Windows.Forms.Label();
            this.BarLabel = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.udTopMidLimit = new System.Windows.Forms.DomainUpDown();
            this.ReferenceLabel = new System.Windows.Forms.Label();
            this.MeterSegmentsLabel = new System.Windows.Forms.Label();
            this.upMeterReference = new System.Windows.Forms.DomainUpDown();
            this.udMeterBottom = new System.Windows.Forms.DomainUpDown();
            this.udMeterMiddle = new System.Windows.Forms.DomainUpDown();
            this.udBotMidLimit = new System.Windows.Forms.DomainUpDown();
            this.udMeterTop = new System.Windows.Forms.DomainUpDown();
            this.pnlMeterTop = new System.Windows.Forms.Panel();
            this.pnlMeterMiddle = new System.Windows.Forms.Panel();
            this.pnlMeterBottom = new System.Windows.Forms.Panel();
            this.btnDefault = new System.Windows.Forms.Button();
            this.dsLM = new MADIe.Class.LevelMeters();
            this.groupBox1.SuspendLayout();
            this.pnlMeterTop.SuspendLayout();
            this.pnlMeterMiddle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsLM)).BeginInit();
            this.SuspendLayout();
            // 
            // selMeterScale
            // 
            this.selMeterScale.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.selMeterScale.Items.AddRange(new object[] {
            "AES",
            "DIN",
            "BBC",
            "EBU",
            "STD VU",
            "EXTD VU",
            "NORDIC"});
            this.selMeterScale.Location = new System.Drawing.Point(148, 23);
            this.selMeterScale.Name = "selMeterScale";
            this.selMeterScale.Size = new System.Drawing.Size(89, 21);
            this.selMeterScale.TabIndex = 1;
            this.selMeterScale.Text = "AES";
            this.selMeterScale.SelectedIndexChanged += new System.EventHandler(this.selMeterScale_SelectedIndexChanged);
            // 
            // selMeterFloat
            // 
            this.selMeterFloat.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.selMeterFloat.FormattingEnabled = true;
            this.selMeterFloat.Location = new System.Drawing.Point(148, 49);
            this.selMeterFloat.Name = "selMeterFloat";
            this.selMeterFloat.Size = new System.Drawing.Size(89, 21);
            this.selMeterFloat.TabIndex = 2;
            this.selMeterFloat.SelectedIndexChanged += new System.EventHandler(this.selMeterFloat_SelectedIndexChanged);
            // 
            // selMeterBar
            // 
            this.selMeterBar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.selMeterBar.FormattingEnabled = true;
            this.selMeterBar.Location = new System.Drawing.Point(148, 75);
            this.selMeterBar.Name = "selMeterBar";
            this.selMeterBar.Size = new System.Drawing.Size(89, 21);
            this.selMeterBar.TabIndex = 3;
            this.selMeterBar.SelectedIndexChanged += new System.EventHandler(this.selMeterBar_SelectedIndexChanged);
            // 
            // ScaleLabel
            // 
            this.ScaleLabel.AllowDrop = true;
            this.ScaleLabel.AutoSize = true;
            this.ScaleLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.ScaleLabel.Location = new System.Drawing.Point(108, 26);
            this.ScaleLabel.Name = "ScaleLabel";
            this.ScaleLabel.Size = new System.Drawing.Size(34, 13);
            this.ScaleLabel.TabIndex = 3;
            this.ScaleLabel.Text = "Scale";
            this.ScaleLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // FloatLabel
            // 
            this.FloatLabel.AllowDrop = true;
            this.FloatLabel.AutoSize = true;
            this.FloatLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.FloatLabel.Location = new System.Drawing.Point(112, 52);
            this.FloatLabel.Name = "FloatLabel";
            this.FloatLabel.Size = new System.Drawing.Size(30, 13);
            this.FloatLabel.TabIndex = 4;
            this.FloatLabel.Text = "Float";
            this.FloatLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // BarLabel
            // 
            this.BarLabel.AllowDrop = true;
            this.BarLabel.AutoSize = true;
            this.BarLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.BarLabel.Location = new System.Drawing.Point(119, 78);
            this.BarLabel.Name = "BarLabel";
            this.BarLabel.Size = new System.Drawing.Size(23, 13);
            this.BarLabel.TabIndex = 5;
            this.BarLabel.Text = "Bar";
            this.BarLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.udTopMidLimit);
            this.groupBox1.Controls.Add(this.ReferenceLabel);
            this.groupBox1.Controls.Add(this.MeterSegmentsLabel);
            this.groupBox1.Controls.Add(this.upMeterReference);
            this.groupBox1.Controls.Add(this.udMeterBottom);
            this.groupBox1.Controls.Add(this.udMeterMiddle);
            this.groupBox1.Controls.Add(this.udBotMidLimit);
            this.groupBox1.Controls.Add(this.udMeterTop);
            this.groupBox1.Controls.Add(this.pnlMeterTop);
            this.groupBox1.Controls.Add(this.btnDefault);
            this.groupBox1.Controls.Add(this.selMeterFloat);
            this.groupBox1.Controls.Add(this.BarLabel);
            this.groupBox1.Controls.Add(this.selMeterScale);
            this.groupBox1.Controls.Add(this.FloatLabel);
            this.groupBox1.Controls.Add(this.selMeterBar);
            this.groupBox1.Controls.Add(this.ScaleLabel);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F);
            this.groupBox1.ForeColor = System.Drawing.Color.Black;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(0);
            this.groupBox1.Size = new System.Drawing.Size(262, 280);
            this.groupBox1.TabIndex = 6;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Level Meters";
            // 
            // udTopMidLimit
            // 
            this.udTopMidLimit.BackColor = System.Drawing.Color.White;
            this.udTopMidLimit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.udTopMidLimit.Location = new System.Drawing.Point(12, 168);
            this.udTopMidLimit.Name = "udTopMidLimit";
            this.udTopMidLimit.ReadOnly = true;
            this.udTopMidLimit.Size = new System.Drawing.Size(75, 20);
            this.udTopMidLimit.TabIndex = 5;
            this.udTopMidLimit.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.udTopMidLimit.SelectedItemChanged += new System.EventHandler(this.udTopMidLimit_SelectedItemChanged);
            // 
            // ReferenceLabel
            // 
            this.ReferenceLabel.AutoSize = true;
            this.ReferenceLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.ReferenceLabel.Location = new System.Drawing.Point(47, 108);
            this.ReferenceLabel.Name = "ReferenceLabel";
            this.ReferenceLabel.Size = new System.Drawing.Size(57, 13);
            this.ReferenceLabel.TabIndex = 15;
            this.ReferenceLabel.Text = "Reference";
            // 
            // MeterSegmentsLabel
            // 
            this.MeterSegmentsLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.MeterSegmentsLabel.Location = new System.Drawing.Point(14, 130);
            this.MeterSegmentsLabel.Name = "MeterSegmentsLabel";
            this.MeterSegmentsLabel.Size = new System.Drawing.Size(71, 31);
            this.MeterSegmentsLabel.TabIndex = 14;
            this.MeterSegmentsLabel.Text = "Meter Segments";
            this.MeterSegmentsLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // upMeterReference
            // 
            this.upMeterReference.BackColor = System.Drawing.SystemColors.Control;
            this.upMeterReference.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.upMeterReference.Location = new System.Drawing.Point(109, 105);
            this.upMeterReference.Name = "upMeterReference";
            this.upMeterReference.ReadOnly = true;
            this.upMeterReference.Size = new System.Drawing.Size(128, 20);
            this.upMeterReference.TabIndex = 4;
            this.upMeterReference.Text = "0 dBFS = 0 dBFS";
            this.upMeterReference.SelectedItemChanged += new System.EventHandler(this.upMeterReference_SelectedItemChanged);
            // 
            // udMeterBottom
            // 
            this.udMeterBottom.BackColor = System.Drawing.Color.Green;
            this.udMeterBottom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.udMeterBottom.Location = new System.Drawing.Point(143, 232);
            this.udMeterBottom.Name = "udMeterBottom";
            this.udMeterBottom.ReadOnly = true;
            this.udMeterBottom.Size = new System.Drawing.Size(93, 20);
            this.udMeterBottom.TabIndex = 9;
            this.udMeterBottom.Text = "13";
            this.udMeterBottom.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.udMeterBottom.SelectedItemChanged += new System.EventHandler(this.udMeterBottom_SelectedItemChanged);
            // 
            // udMeterMiddle
            // 
            this.udMeterMiddle.BackColor = System.Drawing.Color.Yellow;
            this.udMeterMiddle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.udMeterMiddle.Location = new System.Drawing.Point(143, 192);
            this.udMeterMiddle.Name = "udMeterMiddle";
            this.udMeterMiddle.ReadOnly = true;
            this.udMeterMiddle.Size = new System.Drawing.Size(93, 20);
            this.udMeterMiddle.TabIndex = 8;
            this.udMeterMiddle.Text = "19";
            this.udMeterMiddle.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.udMeterMiddle.SelectedItemChanged += new System.EventHandler(this.udMeterMiddle_SelectedItemChanged);
            // 
            // udBotMidLimit
            // 
            this.udBotMidLimit.BackColor = System.Drawing.Color.White;
            this.udBotMidLimit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.udBotMidLimit.Location = new System.Drawing.Point(12, 208);
            this.udBotMidLimit.Name = "udBotMidLimit";
            this.udBotMidLimit.ReadOnly = true;
            this.udBotMidLimit.Size = new System.Drawing.Size(75, 20);
            this.udBotMidLimit.TabIndex = 6;
            this.udBotMidLimit.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.udBotMidLimit.SelectedItemChanged += new System.EventHandler(this.udBotMidLimit_SelectedItemChanged);
            // 
            // udMeterTop
            // 
            this.udMeterTop.BackColor = System.Drawing.Color.Red;
            this.udMeterTop.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.udMeterTop.Location = new System.Drawing.Point(143, 152);
            this.udMeterTop.Name = "udMeterTop";
            this.udMeterTop.ReadOnly = true;
            this.udMeterTop.Size = new System.Drawing.Size(93, 20);
            this.udMeterTop.TabIndex = 7;
            this.udMeterTop.Text = "23";
            this.udMeterTop.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.udMeterTop.SelectedItemChanged += new System.EventHandler(this.udMeterTop_SelectedItemChanged);
            // 
            // pnlMeterTop
            // 
            this.pnlMeterTop.BackColor = System.Drawing.Color.Red;
            this.pnlMeterTop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlMeterTop.Controls.Add(this.pnlMeterMiddle);
            this.pnlMeterTop.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.pnlMeterTop.Location = new System.Drawing.Point(102, 143);
            this.pnlMeterTop.Name = "pnlMeterTop";
            this.pnlMeterTop.Size = new System.Drawing.Size(25, 118);
            this.pnlMeterTop.TabIndex = 7;
            // 
            // pnlMeterMiddle
            // 
            this.pnlMeterMiddle.BackColor = System.Drawing.Color.Yellow;
            this.pnlMeterMiddle.Controls.Add(this.pnlMeterBottom);
            this.pnlMeterMiddle.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlMeterMiddle.Location = new System.Drawing.Point(0, 32);
            this.pnlMeterMiddle.Name = "pnlMeterMiddle";
            this.pnlMeterMiddle.Size = new System.Drawing.Size(23, 84);
            this.pnlMeterMiddle.TabIndex = 1;
            // 
            // pnlMeterBottom
            // 
            this.pnlMeterBottom.BackColor = System.Drawing.Color.Green;
            this.pnlMeterBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlMeterBottom.Location = new System.Drawing.Point(0, 42);
            this.pnlMeterBottom.Name = "pnlMeterBottom";
            this.pnlMeterBottom.Size = new System.Drawing.Size(23, 42);
            this.pnlMeterBottom.TabIndex = 0;
            // 
            // btnDefault
            // 
            this.btnDefault.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnDefault.ForeColor = System.Drawing.Color.Black;
            this.btnDefault.Location = new System.Drawing.Point(17, 27);
            this.btnDefault.Name = "btnDefault";
            this.btnDefault.Size = new System.Drawing.Size(69, 50);
            this.btnDefault.TabIndex = 0;
            this.btnDefault.Text = "Meter Scale Default";
            this.btnDefault.UseVisualStyleBackColor = true;
            this.btnDefault.Click += new System.EventHandler(this.btnDefault_Click);
            // 
            // dsLM
            // 
            this.dsLM.DataSetName = "LevelMeters";
            this.dsLM.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // LevelMeters
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.groupBox1);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "LevelMeters";
            this.Size = new System.Drawing.Size(279, 309);
            this.Load += new System.EventHandler(this.LevelMeters_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.pnlMeterTop.ResumeLayout(false);
            this.pnlMeterMiddle.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dsLM)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.ComboBox selMeterScale;
        private System.Windows.Forms.ComboBox selMeterFloat;
        private System.Windows.Forms.ComboBox selMeterBar;
        private System.Windows.Forms.Label ScaleLabel;
        private System.Windows.Forms.Label FloatLabel;
        private System.Windows.Forms.Label BarLabel;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btnDefault;
        private System.Windows.Forms.Panel pnlMeterTop;
        private System.Windows.Forms.Panel pnlMeterBottom;
        private System.Windows.Forms.Panel pnlMeterMiddle;
        private System.Windows.Forms.DomainUpDown udMeterTop;
        private System.Windows.Forms.DomainUpDown udMeterMiddle;
        private System.Windows.Forms.DomainUpDown udMeterBottom;
        private System.Windows.Forms.DomainUpDown upMeterReference;
        private System.Windows.Forms.Label MeterSegmentsLabel;
        private System.Windows.Forms.Label ReferenceLabel;
        protected System.Windows.Forms.DomainUpDown udTopMidLimit;
        protected System.Windows.Forms.DomainUpDown udBotMidLimit;
    }
}
