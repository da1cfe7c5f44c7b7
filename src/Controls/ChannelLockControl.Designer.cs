namespace MADIe.Controls
{
    partial class ChannelLockControl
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
            this.btnLock = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btnLock
            // 
            this.btnLock.BackColor = System.Drawing.Color.White;
            this.btnLock.Location = new System.Drawing.Point(3, 3);
            this.btnLock.Name = "btnLock";
            this.btnLock.Size = new System.Drawing.Size(90, 30);
            this.btnLock.TabIndex = 0;
            this.btnLock.Text = "Unlocked";
            this.btnLock.UseVisualStyleBackColor = false;
            this.btnLock.Click += new System.EventHandler(this.btnLock_Click);
            // 
            // ChannelLockControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnLock);
            this.Name = "ChannelLockControl";
            this.Size = new System.Drawing.Size(96, 36);
            this.Load += new System.EventHandler(this.ChannelLockControl_Load);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Button btnLock;
    }
}
