using System;
using System.Windows.Forms;

namespace MADIe.Dialogs {
    public partial class USBFileName : Form {
        MADIe.Controls.InputValidation  IV = new MADIe.Controls.InputValidation();
        string OriginalFilename = "";

        public USBFileName(bool InitForceRename)
        {
            InitializeComponent();
            ForceRename = InitForceRename;
        }

        #region Accessors
        public string Number
        {
            get
            {
                return lblFileNumber.Text;
            }
            set
            {
                lblFileNumber.Text = value;
            }
        }

        public string FileNameText
        {
            get
            {
                return txtName.Text.Trim();
            }
            // value must not be null; Trim on null throws NullReferenceException.
            set
            {
                txtName.Text = value.Trim();
            }
        }

        /// <summary>
        /// Example: number "3" and name " Live " give "3 Live.wmad"; the name is trimmed, the
        /// number is not.
        /// </summary>
        public string FileName
        {
            get
            {
                return lblFileNumber.Text + " " + FileNameText + ".wmad";   //Use .wmad extension to identify a file as a simple file that we can load into the unit
            }
        }
        #endregion

        /// <summary>
        /// force the user to rename the current filename
        /// </summary>
        public bool ForceRename;
        #region Events

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void txtName_Leave(object sender, EventArgs e)
        {
            txtNameValidate(((TextBox)sender)); //don't show errors in the leave events
        }

        private void txtName_TextChanged(object sender, EventArgs e)
        {
            txtNameValidate(((TextBox)sender));
        }

        /// <summary>
        /// Save is enabled only for non-blank text that passes FileNameValidate and, under
        /// ForceRename, differs, once trimmed as it is saved, from the text captured at Load.
        /// </summary>
        private void txtNameValidate(TextBox tb)
        {
            string txt = tb.Text;
            bool validate = true;
            if (String.IsNullOrWhiteSpace(txt))
            {
                validate = false;
            }
            if (validate && this.ForceRename && OriginalFilename == txt.Trim())
            {
                validate = false;
            }
            if (validate)
            {
                validate = IV.FileNameValidate(tb);
            }
            btnEnter.Enabled = validate;
        }

        /// <summary>
        /// ForceRename and the starting name must be set before the form loads, since the text
        /// present at Load is the one that must be changed.
        /// </summary>
        private void USBFileName_Load(object sender, EventArgs e)
        {
            if (ForceRename)
            {
                this.btnEnter.Enabled = false;
                OriginalFilename = this.txtName.Text;
            }
        }

        #endregion
    }
}
