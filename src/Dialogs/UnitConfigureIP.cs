using System;
using System.ComponentModel;
using System.Drawing;
using System.Net;
using System.Text;
using System.Windows.Forms;
using MADIe.Class;

namespace MADIe.Dialogs
{
    /// <summary>
    /// Shows and edits a unit's network settings. The unit stores its addresses with their bytes
    /// reversed; IPBytes, MaskBytes and GatewayBytes give them in normal order. IpFlags bit 0x02
    /// is a fixed address (clear: DHCP), bit 0x01 direct connection.
    /// </summary>
    public class UnitConfigureIP : Form
    {
        private IContainer components = null;
        private Label lblIP;
        private Label lblMask;
        private Label lblGateway;
        private Label lblName;
        private TextBox txtIPAddress;
        private TextBox txtIPMask;
        private TextBox txtGateway;
        private TextBox txtUnitName;
        private CheckBox chkDHCP;
        private CheckBox chkDirectConnect;
        private Button btnOK;
        private Button btnCancel;
        private readonly string initialEntries;

        public UnitConfigureIP(tsEthernetConfig config)
        {
            InitializeComponent();
            this.txtIPAddress.Text = UnitConversion.getIPtoString(config.IpAddress);
            this.txtIPMask.Text = UnitConversion.getIPtoString(config.IpMask);
            this.txtGateway.Text = UnitConversion.getIPtoString(config.Gateway);
            this.txtUnitName.Text = Encoding.ASCII.GetString(config.UnitName).TrimEnd('\0');
            this.chkDHCP.Checked = 0 == (config.IpFlags & 0x02);
            this.chkDirectConnect.Checked = 0 != (config.IpFlags & 0x01);
            this.initialEntries = this.Entries();
            this.ValidateEntries(this, EventArgs.Empty);
        }

        public bool IpInfoChanged { get { return this.initialEntries != this.Entries(); } }
        public bool useDHCP { get { return this.chkDHCP.Checked; } }
        public bool DirectConnect { get { return this.chkDirectConnect.Checked; } }
        public byte[] IPBytes { get { return IPAddress.Parse(this.txtIPAddress.Text.Trim()).GetAddressBytes(); } }
        public byte[] MaskBytes { get { return IPAddress.Parse(this.txtIPMask.Text.Trim()).GetAddressBytes(); } }
        public byte[] GatewayBytes { get { return IPAddress.Parse(this.txtGateway.Text.Trim()).GetAddressBytes(); } }
        public string UnitName { get { return this.txtUnitName.Text.Trim(); } }

        private string Entries()
        {
            return String.Join("|", this.txtIPAddress.Text.Trim(), this.txtIPMask.Text.Trim(), this.txtGateway.Text.Trim(),
                this.UnitName, this.useDHCP, this.DirectConnect);
        }

        /// <summary>
        /// OK only while the address, mask and gateway make a usable set (or DHCP gives them) and
        /// the name is 1 to 15 printable characters; the addresses are kept for DHCP too, so they
        /// must still be addresses.
        /// </summary>
        private void ValidateEntries(object sender, EventArgs e)
        {
            IPAddress parsed;
            bool addresses = IPAddress.TryParse(this.txtIPAddress.Text.Trim(), out parsed)
                && IPAddress.TryParse(this.txtIPMask.Text.Trim(), out parsed)
                && IPAddress.TryParse(this.txtGateway.Text.Trim(), out parsed);
            bool name = this.UnitName.Length > 0 && this.UnitName.Length < NvRamConstants.UNIT_NAME_NUM_BYTES;
            foreach (char c in this.UnitName)
            {
                name &= c >= ' ' && c <= '~';
            }
            this.txtIPAddress.Enabled = this.txtIPMask.Enabled = this.txtGateway.Enabled = !this.useDHCP;
            this.btnOK.Enabled = addresses && name
                && IPCheck.isValidPair(this.txtIPAddress.Text, this.txtIPMask.Text, this.useDHCP, this.txtGateway.Text);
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
            this.lblIP = new Label();
            this.lblMask = new Label();
            this.lblGateway = new Label();
            this.lblName = new Label();
            this.txtIPAddress = new TextBox();
            this.txtIPMask = new TextBox();
            this.txtGateway = new TextBox();
            this.txtUnitName = new TextBox();
            this.chkDHCP = new CheckBox();
            this.chkDirectConnect = new CheckBox();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            Label[] labels = { this.lblName, this.lblIP, this.lblMask, this.lblGateway };
            TextBox[] boxes = { this.txtUnitName, this.txtIPAddress, this.txtIPMask, this.txtGateway };
            string[] texts = { "Unit Name", "IP Address", "IP Mask", "Gateway" };
            string[] names = { "txtUnitName", "txtIPAddress", "txtIPMask", "txtGateway" };
            for (int i = 0; i < labels.Length; i++)
            {
                labels[i].Location = new Point(12, 16 + i * 27);
                labels[i].Name = "lbl" + i;
                labels[i].Size = new Size(90, 13);
                labels[i].Text = texts[i];
                labels[i].TextAlign = ContentAlignment.TopRight;
                boxes[i].Location = new Point(110, 13 + i * 27);
                boxes[i].Name = names[i];
                boxes[i].Size = new Size(120, 20);
                boxes[i].TabIndex = i;
                boxes[i].TextChanged += new EventHandler(this.ValidateEntries);
                this.Controls.Add(labels[i]);
                this.Controls.Add(boxes[i]);
            }
            this.txtUnitName.MaxLength = NvRamConstants.UNIT_NAME_NUM_BYTES - 1;
            // 
            // chkDHCP
            // 
            this.chkDHCP.Location = new Point(110, 121);
            this.chkDHCP.Name = "chkDHCP";
            this.chkDHCP.Size = new Size(160, 20);
            this.chkDHCP.TabIndex = 4;
            this.chkDHCP.Text = "Use DHCP";
            this.chkDHCP.CheckedChanged += new EventHandler(this.ValidateEntries);
            // 
            // chkDirectConnect
            // 
            this.chkDirectConnect.Location = new Point(110, 145);
            this.chkDirectConnect.Name = "chkDirectConnect";
            this.chkDirectConnect.Size = new Size(160, 20);
            this.chkDirectConnect.TabIndex = 5;
            this.chkDirectConnect.Text = "Direct Connection";
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = DialogResult.OK;
            this.btnOK.Location = new Point(52, 178);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(75, 22);
            this.btnOK.TabIndex = 6;
            this.btnOK.Text = "OK";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(159, 178);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 22);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "Cancel";
            // 
            // UnitConfigureIP
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.Text = "Configure AMP1-MADIe IP Address";
            this.ClientSize = new Size(284, 214);
            this.ControlBox = false;
            this.Controls.Add(this.chkDHCP);
            this.Controls.Add(this.chkDirectConnect);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "UnitConfigureIP";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
