namespace MADIe.Controls
{
    partial class PresetLockBar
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
            this.gbPresetLockBar = new System.Windows.Forms.GroupBox();
            this.channelLockControl8 = new MADIe.Controls.ChannelLockControl();
            this.channelLockControl7 = new MADIe.Controls.ChannelLockControl();
            this.channelLockControl6 = new MADIe.Controls.ChannelLockControl();
            this.channelLockControl5 = new MADIe.Controls.ChannelLockControl();
            this.channelLockControl4 = new MADIe.Controls.ChannelLockControl();
            this.channelLockControl3 = new MADIe.Controls.ChannelLockControl();
            this.channelLockControl2 = new MADIe.Controls.ChannelLockControl();
            this.channelLockControl1 = new MADIe.Controls.ChannelLockControl();
            this.gbPresetLockBar.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbPresetLockBar
            // 
            this.gbPresetLockBar.Controls.Add(this.channelLockControl8);
            this.gbPresetLockBar.Controls.Add(this.channelLockControl7);
            this.gbPresetLockBar.Controls.Add(this.channelLockControl6);
            this.gbPresetLockBar.Controls.Add(this.channelLockControl5);
            this.gbPresetLockBar.Controls.Add(this.channelLockControl4);
            this.gbPresetLockBar.Controls.Add(this.channelLockControl3);
            this.gbPresetLockBar.Controls.Add(this.channelLockControl2);
            this.gbPresetLockBar.Controls.Add(this.channelLockControl1);
            this.gbPresetLockBar.Location = new System.Drawing.Point(3, 4);
            this.gbPresetLockBar.Name = "gbPresetLockBar";
            this.gbPresetLockBar.Size = new System.Drawing.Size(1000, 80);
            this.gbPresetLockBar.TabIndex = 0;
            this.gbPresetLockBar.TabStop = false;
            this.gbPresetLockBar.Text = "Channel Postition Locks";
            // 
            // channelLockControl8
            // 
            this.channelLockControl8.ChannelLock = MADIe.teChannelLock.CHANNEL_UNLOCKED;
            this.channelLockControl8.Location = new System.Drawing.Point(878, 29);
            this.channelLockControl8.Name = "channelLockControl8";
            this.channelLockControl8.Size = new System.Drawing.Size(96, 36);
            this.channelLockControl8.TabIndex = 7;
            // 
            // channelLockControl7
            // 
            this.channelLockControl7.ChannelLock = MADIe.teChannelLock.CHANNEL_UNLOCKED;
            this.channelLockControl7.Location = new System.Drawing.Point(758, 29);
            this.channelLockControl7.Name = "channelLockControl7";
            this.channelLockControl7.Size = new System.Drawing.Size(96, 36);
            this.channelLockControl7.TabIndex = 6;
            // 
            // channelLockControl6
            // 
            this.channelLockControl6.ChannelLock = MADIe.teChannelLock.CHANNEL_UNLOCKED;
            this.channelLockControl6.Location = new System.Drawing.Point(636, 29);
            this.channelLockControl6.Name = "channelLockControl6";
            this.channelLockControl6.Size = new System.Drawing.Size(96, 36);
            this.channelLockControl6.TabIndex = 5;
            // 
            // channelLockControl5
            // 
            this.channelLockControl5.ChannelLock = MADIe.teChannelLock.CHANNEL_UNLOCKED;
            this.channelLockControl5.Location = new System.Drawing.Point(514, 29);
            this.channelLockControl5.Name = "channelLockControl5";
            this.channelLockControl5.Size = new System.Drawing.Size(96, 36);
            this.channelLockControl5.TabIndex = 4;
            // 
            // channelLockControl4
            // 
            this.channelLockControl4.ChannelLock = MADIe.teChannelLock.CHANNEL_UNLOCKED;
            this.channelLockControl4.Location = new System.Drawing.Point(392, 29);
            this.channelLockControl4.Name = "channelLockControl4";
            this.channelLockControl4.Size = new System.Drawing.Size(96, 36);
            this.channelLockControl4.TabIndex = 3;
            // 
            // channelLockControl3
            // 
            this.channelLockControl3.ChannelLock = MADIe.teChannelLock.CHANNEL_UNLOCKED;
            this.channelLockControl3.Location = new System.Drawing.Point(270, 29);
            this.channelLockControl3.Name = "channelLockControl3";
            this.channelLockControl3.Size = new System.Drawing.Size(96, 36);
            this.channelLockControl3.TabIndex = 2;
            // 
            // channelLockControl2
            // 
            this.channelLockControl2.ChannelLock = MADIe.teChannelLock.CHANNEL_UNLOCKED;
            this.channelLockControl2.Location = new System.Drawing.Point(147, 29);
            this.channelLockControl2.Name = "channelLockControl2";
            this.channelLockControl2.Size = new System.Drawing.Size(96, 36);
            this.channelLockControl2.TabIndex = 1;
            // 
            // channelLockControl1
            // 
            this.channelLockControl1.ChannelLock = MADIe.teChannelLock.CHANNEL_UNLOCKED;
            this.channelLockControl1.Location = new System.Drawing.Point(27, 29);
            this.channelLockControl1.Name = "channelLockControl1";
            this.channelLockControl1.Size = new System.Drawing.Size(96, 36);
            this.channelLockControl1.TabIndex = 0;
            // 
            // PresetLockBar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gbPresetLockBar);
            this.Name = "PresetLockBar";
            this.Size = new System.Drawing.Size(1006, 89);
            this.gbPresetLockBar.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox gbPresetLockBar;
        private ChannelLockControl channelLockControl3;
        private ChannelLockControl channelLockControl2;
        private ChannelLockControl channelLockControl1;
        private ChannelLockControl channelLockControl8;
        private ChannelLockControl channelLockControl7;
        private ChannelLockControl channelLockControl6;
        private ChannelLockControl channelLockControl5;
        private ChannelLockControl channelLockControl4;
    }
}
