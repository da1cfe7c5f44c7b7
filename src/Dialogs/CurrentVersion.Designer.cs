namespace MADIe.Dialogs
{
    partial class CurrentVersion
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CurrentVersion));
            this.ApplicationLabel = new System.Windows.Forms.Label();
            this.lblApplicationVersion = new System.Windows.Forms.Label();
            this.lblNvRam = new System.Windows.Forms.Label();
            this.NvRamLabel = new System.Windows.Forms.Label();
            this.lblMainFPGA = new System.Windows.Forms.Label();
            this.MainFpgaSoftwareLabel = new System.Windows.Forms.Label();
            this.lblGraphicsFPGA = new System.Windows.Forms.Label();
            this.GraphicsFpgaSoftwareLabel = new System.Windows.Forms.Label();
            this.lblMainBoardRev = new System.Windows.Forms.Label();
            this.MainBoardRevisionLabel = new System.Windows.Forms.Label();
            this.lblFrontPnlBoardRev = new System.Windows.Forms.Label();
            this.FrontPanelBoardRevisionLabel = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.lblFrontPnlBoardRevLocal = new System.Windows.Forms.Label();
            this.lblMainBoardRevLocal = new System.Windows.Forms.Label();
            this.lblGraphicsFPGALocal = new System.Windows.Forms.Label();
            this.lblMainFPGALocal = new System.Windows.Forms.Label();
            this.lblNvRamLocal = new System.Windows.Forms.Label();
            this.lblApplicationVersionLocal = new System.Windows.Forms.Label();
            this.LocalUpdateLabel = new System.Windows.Forms.Label();
            this.RemoteUnitLabel = new System.Windows.Forms.Label();
            this.lblBootloaderVersionLocal = new System.Windows.Forms.Label();
            this.lblBootloaderVersion = new System.Windows.Forms.Label();
            this.BootloaderLabel = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // ApplicationLabel
            // 
            this.ApplicationLabel.AutoSize = true;
            this.ApplicationLabel.Location = new System.Drawing.Point(87, 37);
            this.ApplicationLabel.Name = "ApplicationLabel";
            this.ApplicationLabel.Size = new System.Drawing.Size(59, 13);
            this.ApplicationLabel.TabIndex = 0;
            this.ApplicationLabel.Text = "Application";
            // 
            // lblApplicationVersion
            // 
            this.lblApplicationVersion.AutoSize = true;
            this.lblApplicationVersion.Location = new System.Drawing.Point(179, 37);
            this.lblApplicationVersion.Name = "lblApplicationVersion";
            this.lblApplicationVersion.Size = new System.Drawing.Size(34, 13);
            this.lblApplicationVersion.TabIndex = 1;
            this.lblApplicationVersion.Text = "00.00";
            // 
            // lblNvRam
            // 
            this.lblNvRam.AutoSize = true;
            this.lblNvRam.Location = new System.Drawing.Point(179, 95);
            this.lblNvRam.Name = "lblNvRam";
            this.lblNvRam.Size = new System.Drawing.Size(34, 13);
            this.lblNvRam.TabIndex = 3;
            this.lblNvRam.Text = "00.00";
            // 
            // NvRamLabel
            // 
            this.NvRamLabel.AutoSize = true;
            this.NvRamLabel.Location = new System.Drawing.Point(100, 95);
            this.NvRamLabel.Name = "NvRamLabel";
            this.NvRamLabel.Size = new System.Drawing.Size(46, 13);
            this.NvRamLabel.TabIndex = 2;
            this.NvRamLabel.Text = "Nv Ram";
            // 
            // lblMainFPGA
            // 
            this.lblMainFPGA.AutoSize = true;
            this.lblMainFPGA.Location = new System.Drawing.Point(179, 124);
            this.lblMainFPGA.Name = "lblMainFPGA";
            this.lblMainFPGA.Size = new System.Drawing.Size(34, 13);
            this.lblMainFPGA.TabIndex = 5;
            this.lblMainFPGA.Text = "00.00";
            // 
            // MainFpgaSoftwareLabel
            // 
            this.MainFpgaSoftwareLabel.AutoSize = true;
            this.MainFpgaSoftwareLabel.Location = new System.Drawing.Point(40, 124);
            this.MainFpgaSoftwareLabel.Name = "MainFpgaSoftwareLabel";
            this.MainFpgaSoftwareLabel.Size = new System.Drawing.Size(106, 13);
            this.MainFpgaSoftwareLabel.TabIndex = 4;
            this.MainFpgaSoftwareLabel.Text = "Main FPGA Software";
            // 
            // lblGraphicsFPGA
            // 
            this.lblGraphicsFPGA.AutoSize = true;
            this.lblGraphicsFPGA.Location = new System.Drawing.Point(179, 153);
            this.lblGraphicsFPGA.Name = "lblGraphicsFPGA";
            this.lblGraphicsFPGA.Size = new System.Drawing.Size(34, 13);
            this.lblGraphicsFPGA.TabIndex = 7;
            this.lblGraphicsFPGA.Text = "00.00";
            // 
            // GraphicsFpgaSoftwareLabel
            // 
            this.GraphicsFpgaSoftwareLabel.AutoSize = true;
            this.GraphicsFpgaSoftwareLabel.Location = new System.Drawing.Point(21, 153);
            this.GraphicsFpgaSoftwareLabel.Name = "GraphicsFpgaSoftwareLabel";
            this.GraphicsFpgaSoftwareLabel.Size = new System.Drawing.Size(125, 13);
            this.GraphicsFpgaSoftwareLabel.TabIndex = 6;
            this.GraphicsFpgaSoftwareLabel.Text = "Graphics FPGA Software";
            // 
            // lblMainBoardRev
            // 
            this.lblMainBoardRev.AutoSize = true;
            this.lblMainBoardRev.Location = new System.Drawing.Point(179, 182);
            this.lblMainBoardRev.Name = "lblMainBoardRev";
            this.lblMainBoardRev.Size = new System.Drawing.Size(34, 13);
            this.lblMainBoardRev.TabIndex = 9;
            this.lblMainBoardRev.Text = "00.00";
            // 
            // MainBoardRevisionLabel
            // 
            this.MainBoardRevisionLabel.AutoSize = true;
            this.MainBoardRevisionLabel.Location = new System.Drawing.Point(41, 182);
            this.MainBoardRevisionLabel.Name = "MainBoardRevisionLabel";
            this.MainBoardRevisionLabel.Size = new System.Drawing.Size(105, 13);
            this.MainBoardRevisionLabel.TabIndex = 8;
            this.MainBoardRevisionLabel.Text = "Main Board Revision";
            // 
            // lblFrontPnlBoardRev
            // 
            this.lblFrontPnlBoardRev.AutoSize = true;
            this.lblFrontPnlBoardRev.Location = new System.Drawing.Point(179, 211);
            this.lblFrontPnlBoardRev.Name = "lblFrontPnlBoardRev";
            this.lblFrontPnlBoardRev.Size = new System.Drawing.Size(34, 13);
            this.lblFrontPnlBoardRev.TabIndex = 11;
            this.lblFrontPnlBoardRev.Text = "00.00";
            // 
            // FrontPanelBoardRevisionLabel
            // 
            this.FrontPanelBoardRevisionLabel.AutoSize = true;
            this.FrontPanelBoardRevisionLabel.Location = new System.Drawing.Point(10, 211);
            this.FrontPanelBoardRevisionLabel.Name = "FrontPanelBoardRevisionLabel";
            this.FrontPanelBoardRevisionLabel.Size = new System.Drawing.Size(136, 13);
            this.FrontPanelBoardRevisionLabel.TabIndex = 10;
            this.FrontPanelBoardRevisionLabel.Text = "Front Panel Board Revision";
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnOK.Location = new System.Drawing.Point(137, 252);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(62, 23);
            this.btnOK.TabIndex = 12;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // lblFrontPnlBoardRevLocal
            // 
            this.lblFrontPnlBoardRevLocal.AutoSize = true;
            this.lblFrontPnlBoardRevLocal.Location = new System.Drawing.Point(264, 211);
            this.lblFrontPnlBoardRevLocal.Name = "lblFrontPnlBoardRevLocal";
            this.lblFrontPnlBoardRevLocal.Size = new System.Drawing.Size(34, 13);
            this.lblFrontPnlBoardRevLocal.TabIndex = 18;
            this.lblFrontPnlBoardRevLocal.Text = "00.00";
            // 
            // lblMainBoardRevLocal
            // 
            this.lblMainBoardRevLocal.AutoSize = true;
            this.lblMainBoardRevLocal.Location = new System.Drawing.Point(264, 182);
            this.lblMainBoardRevLocal.Name = "lblMainBoardRevLocal";
            this.lblMainBoardRevLocal.Size = new System.Drawing.Size(34, 13);
            this.lblMainBoardRevLocal.TabIndex = 17;
            this.lblMainBoardRevLocal.Text = "00.00";
            // 
            // lblGraphicsFPGALocal
            // 
            this.lblGraphicsFPGALocal.AutoSize = true;
            this.lblGraphicsFPGALocal.Location = new System.Drawing.Point(264, 153);
            this.lblGraphicsFPGALocal.Name = "lblGraphicsFPGALocal";
            this.lblGraphicsFPGALocal.Size = new System.Drawing.Size(34, 13);
            this.lblGraphicsFPGALocal.TabIndex = 16;
            this.lblGraphicsFPGALocal.Text = "00.00";
            // 
            // lblMainFPGALocal
            // 
            this.lblMainFPGALocal.AutoSize = true;
            this.lblMainFPGALocal.Location = new System.Drawing.Point(264, 124);
            this.lblMainFPGALocal.Name = "lblMainFPGALocal";
            this.lblMainFPGALocal.Size = new System.Drawing.Size(34, 13);
            this.lblMainFPGALocal.TabIndex = 15;
            this.lblMainFPGALocal.Text = "00.00";
            // 
            // lblNvRamLocal
            // 
            this.lblNvRamLocal.AutoSize = true;
            this.lblNvRamLocal.Location = new System.Drawing.Point(264, 95);
            this.lblNvRamLocal.Name = "lblNvRamLocal";
            this.lblNvRamLocal.Size = new System.Drawing.Size(34, 13);
            this.lblNvRamLocal.TabIndex = 14;
            this.lblNvRamLocal.Text = "00.00";
            // 
            // lblApplicationVersionLocal
            // 
            this.lblApplicationVersionLocal.AutoSize = true;
            this.lblApplicationVersionLocal.Location = new System.Drawing.Point(264, 37);
            this.lblApplicationVersionLocal.Name = "lblApplicationVersionLocal";
            this.lblApplicationVersionLocal.Size = new System.Drawing.Size(34, 13);
            this.lblApplicationVersionLocal.TabIndex = 13;
            this.lblApplicationVersionLocal.Text = "00.00";
            // 
            // LocalUpdateLabel
            // 
            this.LocalUpdateLabel.AutoSize = true;
            this.LocalUpdateLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LocalUpdateLabel.Location = new System.Drawing.Point(237, 12);
            this.LocalUpdateLabel.Name = "LocalUpdateLabel";
            this.LocalUpdateLabel.Size = new System.Drawing.Size(89, 16);
            this.LocalUpdateLabel.TabIndex = 19;
            this.LocalUpdateLabel.Text = "Local Update";
            // 
            // RemoteUnitLabel
            // 
            this.RemoteUnitLabel.AutoSize = true;
            this.RemoteUnitLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RemoteUnitLabel.Location = new System.Drawing.Point(155, 12);
            this.RemoteUnitLabel.Name = "RemoteUnitLabel";
            this.RemoteUnitLabel.Size = new System.Drawing.Size(82, 16);
            this.RemoteUnitLabel.TabIndex = 20;
            this.RemoteUnitLabel.Text = "Remote Unit";
            // 
            // lblBootloaderVersionLocal
            // 
            this.lblBootloaderVersionLocal.AutoSize = true;
            this.lblBootloaderVersionLocal.Location = new System.Drawing.Point(264, 66);
            this.lblBootloaderVersionLocal.Name = "lblBootloaderVersionLocal";
            this.lblBootloaderVersionLocal.Size = new System.Drawing.Size(34, 13);
            this.lblBootloaderVersionLocal.TabIndex = 23;
            this.lblBootloaderVersionLocal.Text = "00.00";
            // 
            // lblBootloaderVersion
            // 
            this.lblBootloaderVersion.AutoSize = true;
            this.lblBootloaderVersion.Location = new System.Drawing.Point(179, 66);
            this.lblBootloaderVersion.Name = "lblBootloaderVersion";
            this.lblBootloaderVersion.Size = new System.Drawing.Size(34, 13);
            this.lblBootloaderVersion.TabIndex = 22;
            this.lblBootloaderVersion.Text = "00.00";
            // 
            // BootloaderLabel
            // 
            this.BootloaderLabel.AutoSize = true;
            this.BootloaderLabel.Location = new System.Drawing.Point(87, 66);
            this.BootloaderLabel.Name = "BootloaderLabel";
            this.BootloaderLabel.Size = new System.Drawing.Size(58, 13);
            this.BootloaderLabel.TabIndex = 21;
            this.BootloaderLabel.Text = "Bootloader";
            // 
            // CurrentVersion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(336, 286);
            this.Controls.Add(this.lblBootloaderVersionLocal);
            this.Controls.Add(this.lblBootloaderVersion);
            this.Controls.Add(this.BootloaderLabel);
            this.Controls.Add(this.RemoteUnitLabel);
            this.Controls.Add(this.LocalUpdateLabel);
            this.Controls.Add(this.lblFrontPnlBoardRevLocal);
            this.Controls.Add(this.lblMainBoardRevLocal);
            this.Controls.Add(this.lblGraphicsFPGALocal);
            this.Controls.Add(this.lblMainFPGALocal);
            this.Controls.Add(this.lblNvRamLocal);
            this.Controls.Add(this.lblApplicationVersionLocal);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lblFrontPnlBoardRev);
            this.Controls.Add(this.FrontPanelBoardRevisionLabel);
            this.Controls.Add(this.lblMainBoardRev);
            this.Controls.Add(this.MainBoardRevisionLabel);
            this.Controls.Add(this.lblGraphicsFPGA);
            this.Controls.Add(this.GraphicsFpgaSoftwareLabel);
            this.Controls.Add(this.lblMainFPGA);
            this.Controls.Add(this.MainFpgaSoftwareLabel);
            this.Controls.Add(this.lblNvRam);
            this.Controls.Add(this.NvRamLabel);
            this.Controls.Add(this.lblApplicationVersion);
            this.Controls.Add(this.ApplicationLabel);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CurrentVersion";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Current Unit Version";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.CurrentVersion_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label ApplicationLabel;
        private System.Windows.Forms.Label lblApplicationVersion;
        private System.Windows.Forms.Label lblNvRam;
        private System.Windows.Forms.Label NvRamLabel;
        private System.Windows.Forms.Label lblMainFPGA;
        private System.Windows.Forms.Label MainFpgaSoftwareLabel;
        private System.Windows.Forms.Label lblGraphicsFPGA;
        private System.Windows.Forms.Label GraphicsFpgaSoftwareLabel;
        private System.Windows.Forms.Label lblMainBoardRev;
        private System.Windows.Forms.Label MainBoardRevisionLabel;
        private System.Windows.Forms.Label lblFrontPnlBoardRev;
        private System.Windows.Forms.Label FrontPanelBoardRevisionLabel;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Label lblFrontPnlBoardRevLocal;
        private System.Windows.Forms.Label lblMainBoardRevLocal;
        private System.Windows.Forms.Label lblGraphicsFPGALocal;
        private System.Windows.Forms.Label lblMainFPGALocal;
        private System.Windows.Forms.Label lblNvRamLocal;
        private System.Windows.Forms.Label lblApplicationVersionLocal;
        private System.Windows.Forms.Label LocalUpdateLabel;
        private System.Windows.Forms.Label RemoteUnitLabel;
        private System.Windows.Forms.Label lblBootloaderVersionLocal;
        private System.Windows.Forms.Label lblBootloaderVersion;
        private System.Windows.Forms.Label BootloaderLabel;
    }
}
