using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace MADIe.Dialogs
{
    /// <summary>
    /// Bulk programming on the Programming tab: one row a unit, with a program check box, its MAC
    /// and IP and the versions of its bootloader, application, graphics FPGA and main FPGA.
    /// A version cell older than its programming file is outdated; in-progress cells turn yellow,
    /// passed ones green and failed ones red.
    /// </summary>
    public class BulkProgramming : Form
    {
        private static readonly Color InProgressColor = Color.Yellow;
        private static readonly Color PassColor = Color.LightGreen;
        private static readonly Color FailColor = Color.Red;

        private IContainer components = null;
        public DataGridView dgvBulkItems;
        private DataGridViewCheckBoxColumn ProgramCol;
        private DataGridViewTextBoxColumn MacCol;
        private DataGridViewTextBoxColumn IpCol;
        private DataGridViewTextBoxColumn BootCol;
        private DataGridViewTextBoxColumn PicCol;
        private DataGridViewTextBoxColumn GrpxCol;
        private DataGridViewTextBoxColumn MainCol;
        private Button btnStart;
        private Button btnStop;
        private Label lblUnitCount;
        private readonly float graphicsVersion, mainVersion, picVersion, picBlVersion;
        private bool failures = false;

        /// <summary>
        /// Set by Start; cleared by Stop, or by the caller when no unit is left.
        /// </summary>
        public bool Running;
        public bool isClosed = false;
        public bool ProgrammingStoppedByUser = false;

        /// <summary>
        /// The versions of the four programming files, e.g. 3.06 for 03.06.
        /// </summary>
        public BulkProgramming(float graphicsPGV, float mainPGV, float picPGV, float picBlPGV)
        {
            InitializeComponent();
            this.graphicsVersion = graphicsPGV;
            this.mainVersion = mainPGV;
            this.picVersion = picPGV;
            this.picBlVersion = picBlPGV;
        }

        public void EnableBulkStartButton(bool enable) { this.btnStart.Enabled = enable; }

        public void EnableBulkStopButton(bool enable) { this.btnStop.Enabled = enable; }

        /// <summary>
        /// The first row from start on whose program box is checked, or -1.
        /// </summary>
        public int GetNextUnitIndex(int start)
        {
            for (int i = Math.Max(0, start); i < this.dgvBulkItems.Rows.Count; i++)
            {
                if (true.Equals(this.dgvBulkItems.Rows[i].Cells[this.ProgramCol.Index].Value))
                    return i;
            }
            return -1;
        }

        public void MakeProgramCheckboxReadOnly(int row)
        {
            this.dgvBulkItems.Rows[row].Cells[this.ProgramCol.Index].ReadOnly = true;
        }

        /// <summary>
        /// A unit that can't be programmed: not checked, its box locked and its row greyed.
        /// </summary>
        public void MakeUnitUnprogrammable(int row)
        {
            DataGridViewRow r = this.dgvBulkItems.Rows[row];
            r.Cells[this.ProgramCol.Index].Value = false;
            r.Cells[this.ProgramCol.Index].ReadOnly = true;
            r.DefaultCellStyle.BackColor = SystemColors.Control;
            r.DefaultCellStyle.ForeColor = SystemColors.GrayText;
        }

        /// <summary>
        /// Whether the version in a version cell is older than its programming file; a version
        /// that can't be read counts as outdated.
        /// </summary>
        public bool VersionOutdated(DataGridViewCell cell)
        {
            float version;
            if (!float.TryParse(Convert.ToString(cell.Value), NumberStyles.Float, CultureInfo.InvariantCulture, out version))
                return true;
            return version < this.FileVersion(cell);
        }

        public void SetCellInProgress(DataGridViewCell cell)
        {
            cell.Style.BackColor = InProgressColor;
            this.dgvBulkItems.Refresh();
        }

        public void SetCellResult(DataGridViewCell cell, bool failed)
        {
            cell.Style.BackColor = failed ? FailColor : PassColor;
            this.failures |= failed;
            this.dgvBulkItems.Refresh();
        }

        /// <summary>
        /// After programming, a version cell shows its programming file's version.
        /// </summary>
        public void UpdateCellVersion(DataGridViewCell cell)
        {
            cell.Value = this.FileVersion(cell).ToString("00.00", CultureInfo.InvariantCulture);
        }

        public void UpdateBulkUnitCount()
        {
            int count = 0;
            for (int i = this.GetNextUnitIndex(0); i >= 0; i = this.GetNextUnitIndex(i + 1))
                count++;
            this.lblUnitCount.Text = count + " of " + this.dgvBulkItems.Rows.Count + " units selected";
            this.btnStart.Enabled = !this.Running && count > 0;
        }

        /// <summary>
        /// Whether any unit or part failed.
        /// </summary>
        public bool CheckFailures()
        {
            return this.failures;
        }

        private float FileVersion(DataGridViewCell cell)
        {
            if (cell.ColumnIndex == this.BootCol.Index)
                return this.picBlVersion;
            if (cell.ColumnIndex == this.PicCol.Index)
                return this.picVersion;
            if (cell.ColumnIndex == this.GrpxCol.Index)
                return this.graphicsVersion;
            return this.mainVersion;
        }

        private void btnStart_Click(object sender, EventArgs e)
        {
            this.Running = true;
        }

        private void btnStop_Click(object sender, EventArgs e)
        {
            this.Running = false;
            this.ProgrammingStoppedByUser = true;
            this.btnStop.Enabled = false;
        }

        private void BulkProgramming_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.isClosed = true;
        }

        private void dgvBulkItems_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            // commits a click on a check box at once, so that the count follows it
            if (this.dgvBulkItems.IsCurrentCellDirty)
                this.dgvBulkItems.CommitEdit(DataGridViewDataErrorContexts.Commit);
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
            this.dgvBulkItems = new DataGridView();
            this.ProgramCol = new DataGridViewCheckBoxColumn();
            this.MacCol = new DataGridViewTextBoxColumn();
            this.IpCol = new DataGridViewTextBoxColumn();
            this.BootCol = new DataGridViewTextBoxColumn();
            this.PicCol = new DataGridViewTextBoxColumn();
            this.GrpxCol = new DataGridViewTextBoxColumn();
            this.MainCol = new DataGridViewTextBoxColumn();
            this.btnStart = new Button();
            this.btnStop = new Button();
            this.lblUnitCount = new Label();
            ((ISupportInitialize)(this.dgvBulkItems)).BeginInit();
            this.SuspendLayout();
            DataGridViewColumn[] columns = { this.ProgramCol, this.MacCol, this.IpCol, this.BootCol, this.PicCol, this.GrpxCol, this.MainCol };
            string[] names = { "ProgramCol", "MacCol", "IpCol", "BootCol", "PicCol", "GrpxCol", "MainCol" };
            string[] headers = { "Program", "MAC Address", "IP Address", "Bootloader", "Application", "Graphics FPGA", "Main FPGA" };
            for (int i = 0; i < columns.Length; i++)
            {
                columns[i].Name = names[i];
                columns[i].HeaderText = headers[i];
                columns[i].ReadOnly = i > 0;
                columns[i].Width = i == 0 ? 60 : (i < 3 ? 110 : 85);
            }
            // 
            // dgvBulkItems
            // 
            this.dgvBulkItems.AllowUserToAddRows = false;
            this.dgvBulkItems.AllowUserToDeleteRows = false;
            this.dgvBulkItems.Columns.AddRange(columns);
            this.dgvBulkItems.Location = new Point(12, 12);
            this.dgvBulkItems.Name = "dgvBulkItems";
            this.dgvBulkItems.RowHeadersVisible = false;
            this.dgvBulkItems.Size = new Size(640, 280);
            this.dgvBulkItems.TabIndex = 0;
            this.dgvBulkItems.CurrentCellDirtyStateChanged += new EventHandler(this.dgvBulkItems_CurrentCellDirtyStateChanged);
            // 
            // lblUnitCount
            // 
            this.lblUnitCount.Location = new Point(12, 305);
            this.lblUnitCount.Name = "lblUnitCount";
            this.lblUnitCount.Size = new Size(300, 20);
            this.lblUnitCount.TabIndex = 1;
            // 
            // btnStart
            // 
            this.btnStart.Location = new Point(496, 302);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new Size(75, 23);
            this.btnStart.TabIndex = 2;
            this.btnStart.Text = "Start";
            this.btnStart.Click += new EventHandler(this.btnStart_Click);
            // 
            // btnStop
            // 
            this.btnStop.Location = new Point(577, 302);
            this.btnStop.Name = "btnStop";
            this.btnStop.Size = new Size(75, 23);
            this.btnStop.TabIndex = 3;
            this.btnStop.Text = "Stop";
            this.btnStop.Click += new EventHandler(this.btnStop_Click);
            // 
            // BulkProgramming
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(664, 337);
            this.Controls.Add(this.dgvBulkItems);
            this.Controls.Add(this.lblUnitCount);
            this.Controls.Add(this.btnStart);
            this.Controls.Add(this.btnStop);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BulkProgramming";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Bulk Programming";
            this.FormClosed += new FormClosedEventHandler(this.BulkProgramming_FormClosed);
            ((ISupportInitialize)(this.dgvBulkItems)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
