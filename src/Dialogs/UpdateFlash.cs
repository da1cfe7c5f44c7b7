using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MADIe.Dialogs
{
    /// <summary>
    /// Progress while flash is read or written and while the unit reconnects; shown modeless.
    /// </summary>
    public class UpdateFlash : Form
    {
        private IContainer components = null;
        private Label lblTitle;
        private ProgressBar pbProgress;

        public UpdateFlash()
        {
            InitializeComponent();
        }

        public string Title
        {
            get { return this.lblTitle.Text; }
            set { this.lblTitle.Text = value; }
        }

        /// <summary>
        /// Percent 0 to 100; values outside are clamped.
        /// </summary>
        public void UpdateProgress(float percent)
        {
            this.pbProgress.Value = (int)Math.Max(0, Math.Min(100, percent));
            this.Refresh();
        }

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
            this.lblTitle = new Label();
            this.pbProgress = new ProgressBar();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.Location = new Point(12, 12);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new Size(360, 20);
            this.lblTitle.TabIndex = 0;
            // 
            // pbProgress
            // 
            this.pbProgress.Location = new Point(12, 40);
            this.pbProgress.Name = "pbProgress";
            this.pbProgress.Size = new Size(360, 23);
            this.pbProgress.TabIndex = 1;
            // 
            // UpdateFlash
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Text = "Updating Unit";
            this.ClientSize = new Size(384, 76);
            this.ControlBox = false;
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.pbProgress);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "UpdateFlash";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }
    }
}
