using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MADIe.Dialogs
{
    /// <summary>
    /// Progress while update files are fetched or copied to a flash drive: ToolBar is the
    /// window's title bar, DisplayText the step under way.
    /// </summary>
    public class UpdateAppFTP : Form
    {
        private IContainer components = null;
        private Label lblDisplay;
        private ProgressBar pbBusy;

        public UpdateAppFTP()
        {
            InitializeComponent();
        }

        public string ToolBar
        {
            get { return this.Text; }
            set { Size client = this.ClientSize; this.Text = value; this.ClientSize = client; }
        }

        public string DisplayText
        {
            get { return this.lblDisplay.Text; }
            set { this.lblDisplay.Text = value; }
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
            this.lblDisplay = new Label();
            this.pbBusy = new ProgressBar();
            this.SuspendLayout();
            // 
            // lblDisplay
            // 
            this.lblDisplay.Location = new Point(12, 12);
            this.lblDisplay.Name = "lblDisplay";
            this.lblDisplay.Size = new Size(360, 20);
            this.lblDisplay.TabIndex = 0;
            // 
            // pbBusy
            // 
            this.pbBusy.Location = new Point(12, 40);
            this.pbBusy.MarqueeAnimationSpeed = 50;
            this.pbBusy.Name = "pbBusy";
            this.pbBusy.Size = new Size(360, 23);
            this.pbBusy.Style = ProgressBarStyle.Marquee;
            this.pbBusy.TabIndex = 1;
            // 
            // UpdateAppFTP
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(384, 76);
            this.ControlBox = false;
            this.Controls.Add(this.lblDisplay);
            this.Controls.Add(this.pbBusy);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "UpdateAppFTP";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }
    }
}
