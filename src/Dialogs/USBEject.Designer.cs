namespace MADIe.Dialogs
{
    partial class USBEject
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
            this.lblTextMessage = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblTextMessage
            // 
            this.lblTextMessage.Location = new System.Drawing.Point(12, 9);
            this.lblTextMessage.Name = "lblTextMessage";
            this.lblTextMessage.Size = new System.Drawing.Size(339, 23);
            this.lblTextMessage.TabIndex = 0;
            this.lblTextMessage.Text = "We are attempting to unload your device.";
            this.lblTextMessage.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // USBEject
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(363, 54);
            this.ControlBox = false;
            this.Controls.Add(this.lblTextMessage);
            this.Name = "USBEject";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Alert!";
            this.TopMost = true;
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblTextMessage;
    }
}
