/*
 * A modal dialog that asks for an IP address and mask and enables Find only while IPCheck accepts
 * the pair. Find returns DialogResult.OK, after which the caller reads IP and IPMask. The most
 * recent valid pair is kept in static fields and loaded into the boxes the next time the dialog
 * opens.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MADIe.Class;

namespace MADIe.Dialogs
{
    public class UnitLocateIP : Form
    {
        private IContainer components = null;
        private Button btnCancel;
        private Label LocateIpAddressLabel;
        private Label LocateIpMaskLabel;
        private TextBox txtIPAddress;
        private TextBox txtIPMask;
        private Button btnFind;

        /// <summary>
        /// Static, so the last valid values carry over between instances for the life of the
        /// process.
        /// </summary>
        private static String LastValidIp = "0.0.0.0";
        private static String LastValidMask = "0.0.0.0";

        public UnitLocateIP()
        {
            InitializeComponent();
        }

        private void txtIPAddress_TextChanged(object sender, EventArgs e)
        {
            ValidateAddress();
        }

        private void txtIPMask_TextChanged(object sender, EventArgs e)
        {
            ValidateAddress();
        }

        void ValidateAddress()
        {
            // Runs on every keystroke in either box, so the button tracks the current pair and
            // only accepted pairs are remembered.
            btnFind.Enabled = IPCheck.isValidPair(IP, IPMask, false, null);
            if (btnFind.Enabled)
            {
                LastValidIp = IP;
                LastValidMask = IPMask;
            }
        }

        private void UnitLocateIP_Load(object sender, EventArgs e)
        {
            if (components == null)
            {
                // The ToolTip is registered with components so that Dispose releases it together
                // with the form.
                components = new Container();
            }
            ToolTip tt = new ToolTip(components);
            // Assigning these texts raises TextChanged when they differ from the boxes' current
            // text, which runs validation and sets Find's state.
            txtIPAddress.Text = LastValidIp;
            txtIPMask.Text = LastValidMask;
            tt.SetToolTip(txtIPAddress, "Enter an internet protocol address in this field \nto locate a unit on a different sub-network.");
            tt.SetToolTip(txtIPMask, "Enter an internet protocol mask in this field \nto locate a unit on a different sub-network.");
        }

        public String IP
        {
            get { return txtIPAddress.Text; }
        }

        public String IPMask
        {
            get { return txtIPMask.Text; }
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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(UnitLocateIP));
            this.btnCancel = new Button();
            this.LocateIpAddressLabel = new Label();
            this.LocateIpMaskLabel = new Label();
            this.txtIPAddress = new TextBox();
            this.txtIPMask = new TextBox();
            this.btnFind = new Button();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(159, 79);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 22);
            this.btnCancel.TabIndex = 11;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // LocateIpAddressLabel
            // 
            this.LocateIpAddressLabel.AutoSize = true;
            this.LocateIpAddressLabel.Location = new Point(51, 17);
            this.LocateIpAddressLabel.Name = "LocateIpAddressLabel";
            this.LocateIpAddressLabel.Size = new Size(58, 13);
            this.LocateIpAddressLabel.TabIndex = 6;
            this.LocateIpAddressLabel.Text = "IP Address";
            this.LocateIpAddressLabel.TextAlign = ContentAlignment.TopRight;
            // 
            // LocateIpMaskLabel
            // 
            this.LocateIpMaskLabel.AutoSize = true;
            this.LocateIpMaskLabel.Location = new Point(63, 44);
            this.LocateIpMaskLabel.Name = "LocateIpMaskLabel";
            this.LocateIpMaskLabel.Size = new Size(46, 13);
            this.LocateIpMaskLabel.TabIndex = 7;
            this.LocateIpMaskLabel.Text = "IP Mask";
            this.LocateIpMaskLabel.TextAlign = ContentAlignment.TopRight;
            // 
            // txtIPAddress
            // 
            this.txtIPAddress.Location = new Point(121, 13);
            this.txtIPAddress.Name = "txtIPAddress";
            this.txtIPAddress.Size = new Size(91, 20);
            this.txtIPAddress.TabIndex = 8;
            this.txtIPAddress.Text = "0.0.0.0";
            this.txtIPAddress.TextChanged += new EventHandler(this.txtIPAddress_TextChanged);
            // 
            // txtIPMask
            // 
            this.txtIPMask.Location = new Point(121, 40);
            this.txtIPMask.Name = "txtIPMask";
            this.txtIPMask.Size = new Size(91, 20);
            this.txtIPMask.TabIndex = 9;
            this.txtIPMask.Text = "0.0.0.0";
            this.txtIPMask.TextChanged += new EventHandler(this.txtIPMask_TextChanged);
            // 
            // btnFind
            // 
            this.btnFind.DialogResult = DialogResult.OK;
            this.btnFind.Enabled = false;
            this.btnFind.Location = new Point(52, 79);
            this.btnFind.Name = "btnFind";
            this.btnFind.Size = new Size(75, 22);
            this.btnFind.TabIndex = 10;
            this.btnFind.Text = "Find";
            this.btnFind.UseVisualStyleBackColor = true;
            // 
            // UnitLocateIP
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(284, 126);
            this.ControlBox = false;
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnFind);
            this.Controls.Add(this.LocateIpAddressLabel);
            this.Controls.Add(this.txtIPMask);
            this.Controls.Add(this.LocateIpMaskLabel);
            this.Controls.Add(this.txtIPAddress);
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UnitLocateIP";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = SizeGripStyle.Hide;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Enter AMP1-MADIe IP Address";
            this.TopMost = true;
            this.Load += new EventHandler(this.UnitLocateIP_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
