/*
 * A two-line text entry control whose lines can be edited in text boxes or shown as fixed labels
 * in the same spot, with ReadOnly choosing which pair is visible. Each line is checked by
 * InputValidation whenever it is set, typed into or left, and every check raises InputValidated.
 * The event's sender is the text box concerned, so a handler can tell the lines apart and read
 * isTextValid for the overall result.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace MADIe.Controls
{
    public class PairLabel : UserControl
    {
        private IContainer components = null;
        private TextBox txtInput2Label;
        private TextBox txtInput1Label;
        private Label Input1Label;
        private Label Input2Label;

        /// <summary>
        /// Shared by both lines; each check returns the valid flag for the text box it is given.
        /// </summary>
        private InputValidation IV = new InputValidation();
        private Boolean _readOnly = false;

        public event EventHandler InputValidated;

        /// <summary>
        /// Both flags start false, so isTextValid stays false until each line has been checked at
        /// least once.
        /// </summary>
        private Boolean _isText1Valid = false;
        private Boolean _isText2Valid = false;

        public PairLabel()
        {
            InitializeComponent();
            // Applies the default of false, which shows the text boxes and hides the labels.
            ReadOnly = _readOnly;
        }

        public String InputText1
        {
            get { return txtInput1Label.Text; }
            set 
            { 
                // If the text actually changes, this assignment also fires TextChanged, so
                // subscribers can get InputValidated twice for one set.
                txtInput1Label.Text = value;
                // Only this setter copies text into the label, so edits typed into the box are not
                // shown in read-only mode until the property is set again.
                Input1Label.Text = value;
                _isText1Valid = IV.PairLabelValidate(txtInput1Label);
                InputValidated?.Invoke(txtInput1Label, EventArgs.Empty);
            }
        }

        public String InputText2
        {
            get { return txtInput2Label.Text; }
            set
            {
                txtInput2Label.Text = value;
                Input2Label.Text = value;
                _isText2Valid = IV.PairLabelValidate(txtInput2Label);
                InputValidated?.Invoke(txtInput2Label, EventArgs.Empty);
            }
        }

        public Boolean ReadOnly
        {
            get { return _readOnly; }
            set 
            { 
                _readOnly = value;
                // Each label sits where its text box is, so exactly one control of each pair is
                // visible.
                if (_readOnly)
                {
                    Input1Label.Visible = true;
                    Input2Label.Visible = true;
                    txtInput1Label.Visible = false;
                    txtInput2Label.Visible = false;
                }
                else
                {
                    txtInput1Label.Visible = true;
                    txtInput2Label.Visible = true;
                    Input1Label.Visible = false;
                    Input2Label.Visible = false;
                }
            }
        }

        public Boolean isTextValid
        {
            // True only when both lines passed their last check.
            get { return _isText1Valid && _isText2Valid; }
        }

        private void PairLabel_Load(object sender, EventArgs e)
        {
            ToolTip tt = new ToolTip();
            tt.SetToolTip(txtInput1Label, "Channel name: 8 characters \r\n max. in each of 2 lines");
            tt.SetToolTip(txtInput2Label, "Channel name: 8 characters \r\n max. in each of 2 lines");
        }

        private void txtInput1Label_Leave(object sender, EventArgs e)
        {
            // Checking again on Leave refreshes the flag and the event when focus moves away, even
            // if no text changed.
            _isText1Valid = IV.PairLabelValidate((TextBox)sender);
            InputValidated?.Invoke(txtInput1Label, EventArgs.Empty);
       }

        private void txtInput2Label_Leave(object sender, EventArgs e)
        {
            _isText2Valid = IV.PairLabelValidate((TextBox)sender);
            InputValidated?.Invoke(txtInput2Label, EventArgs.Empty);
        }

        private void txtInput1Label_TextChanged(object sender, EventArgs e)
        {
            _isText1Valid = IV.PairLabelValidate((TextBox)sender);
            InputValidated?.Invoke(txtInput1Label, EventArgs.Empty);
        }

        private void txtInput2Label_TextChanged(object sender, EventArgs e)
        {
            _isText2Valid = IV.PairLabelValidate((TextBox)sender);
            InputValidated?.Invoke(txtInput2Label, EventArgs.Empty);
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
            this.txtInput2Label = new TextBox();
            this.txtInput1Label = new TextBox();
            this.Input1Label = new Label();
            this.Input2Label = new Label();
            this.SuspendLayout();
            // 
            // txtInput2Label
            // 
            this.txtInput2Label.Font = new Font("Microsoft Sans Serif", 9.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtInput2Label.ForeColor = Color.Black;
            this.txtInput2Label.Location = new Point(0, 27);
            this.txtInput2Label.Margin = new Padding(0);
            this.txtInput2Label.MaxLength = 8;
            this.txtInput2Label.Name = "txtInput2Label";
            this.txtInput2Label.Size = new Size(105, 21);
            this.txtInput2Label.TabIndex = 66;
            this.txtInput2Label.TextAlign = HorizontalAlignment.Center;
            this.txtInput2Label.TextChanged += new EventHandler(this.txtInput2Label_TextChanged);
            this.txtInput2Label.Leave += new EventHandler(this.txtInput2Label_Leave);
            // 
            // txtInput1Label
            // 
            this.txtInput1Label.Font = new Font("Microsoft Sans Serif", 9.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtInput1Label.ForeColor = Color.Black;
            this.txtInput1Label.Location = new Point(0, 0);
            this.txtInput1Label.Margin = new Padding(0);
            this.txtInput1Label.MaxLength = 8;
            this.txtInput1Label.Name = "txtInput1Label";
            this.txtInput1Label.Size = new Size(105, 21);
            this.txtInput1Label.TabIndex = 65;
            this.txtInput1Label.TextAlign = HorizontalAlignment.Center;
            this.txtInput1Label.TextChanged += new EventHandler(this.txtInput1Label_TextChanged);
            this.txtInput1Label.Leave += new EventHandler(this.txtInput1Label_Leave);
            // 
            // Input1Label
            // 
            this.Input1Label.Location = new Point(0, 0);
            this.Input1Label.Name = "Input1Label";
            this.Input1Label.Size = new Size(105, 25);
            this.Input1Label.TabIndex = 67;
            this.Input1Label.Text = "label1";
            this.Input1Label.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Input2Label
            // 
            this.Input2Label.Location = new Point(0, 25);
            this.Input2Label.Name = "Input2Label";
            this.Input2Label.Size = new Size(105, 25);
            this.Input2Label.TabIndex = 68;
            this.Input2Label.Text = "label2";
            this.Input2Label.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // PairLabel
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.Input2Label);
            this.Controls.Add(this.Input1Label);
            this.Controls.Add(this.txtInput2Label);
            this.Controls.Add(this.txtInput1Label);
            this.Margin = new Padding(0);
            this.Name = "PairLabel";
            this.Size = new Size(105, 50);
            this.Load += new EventHandler(this.PairLabel_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
