/*
 * Pairs an 18-character text box with a label in the same spot, so a name can be shown either
 * editable or read-only. Editing the box, leaving it, or setting InputText runs
 * InputValidation.PairLabelValidate on the box, caches the result for isTextValid and raises
 * InputValidated with the text box as sender. The ReadOnly setter chooses which of the two
 * controls is visible, and the label's text is set separately through LabelText and is not synced
 * with the box.
 */
using System;
using System.Windows.Forms;

namespace MADIe.Controls
{
    public partial class SingleLabel : UserControl
    {
        public SingleLabel()
        {
            InitializeComponent();
        }

        private InputValidation IV = new InputValidation();

        #region Events
        /// <summary>
        /// Raised after every validation, with the inner text box as sender rather than this
        /// control; subscribers read isTextValid for the outcome.
        /// </summary>
        public event EventHandler InputValidated;
 
        private void SingleLabel_Load(object sender, EventArgs e)
        {
            //int resources
            ToolTip tt = new ToolTip();
            tt.SetToolTip(this.txtInputLabel, "Preset name: 18 characters");
        }

        private void txtInputLabel_Leave(object sender, EventArgs e)
        {
            _isText1Valid = IV.PairLabelValidate(((TextBox)sender));
            if (this.InputValidated != null)
                this.InputValidated(this.txtInputLabel, EventArgs.Empty);
        }

        private void txtInputLabel_TextChanged(object sender, EventArgs e)
        {
            _isText1Valid = IV.PairLabelValidate(((TextBox)sender));
            if (this.InputValidated != null)
                this.InputValidated(this.txtInputLabel, EventArgs.Empty);
        }
        #endregion


        #region Accessors
        /// <summary>
        /// is the input ok?
        /// </summary>
        private bool _isText1Valid = false;


        public string InputText
        {
            get
            {
                return txtInputLabel.Text;
            }
            set
            {
                // Assigning Text raises TextChanged when the value differs, so validation and
                // InputValidated can run twice for one set.
                txtInputLabel.Text = value;
                _isText1Valid = IV.PairLabelValidate(this.txtInputLabel);
                if (InputValidated != null)
                {
                    InputValidated(this.txtInputLabel, EventArgs.Empty);
                }
            }
        }

        public string LabelText
        {
            set
            {
                this.lblInput.Text = value;
            }
        }

        /// <summary>
        /// goofy property to unfool the fooling of the textbox-label pair
        /// </summary>
        private bool _readOnly = false;
        public bool ReadOnly
        {
            get
            {
                return _readOnly;
            }
            set
            {
                _readOnly = value;
                if (_readOnly)
                {
                    this.lblInput.Visible = true;
                    this.txtInputLabel.Visible = false;
                }
                else
                {
                    this.txtInputLabel.Visible = true;
                    this.lblInput.Visible = false;
                }

            }
        }

        /// <summary>
        /// Stays false until one of the validating paths runs; reading it does not recompute
        /// anything.
        /// </summary>
        public bool isTextValid { get { return _isText1Valid; } }
        #endregion
    }

}
