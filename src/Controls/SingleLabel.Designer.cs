namespace MADIe.Controls
{
    partial class SingleLabel
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.txtInputLabel = new System.Windows.Forms.TextBox();
            this.lblInput = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // txtInputLabel
            // 
            this.txtInputLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtInputLabel.ForeColor = System.Drawing.Color.Black;
            this.txtInputLabel.Location = new System.Drawing.Point(0, 0);
            this.txtInputLabel.Margin = new System.Windows.Forms.Padding(0);
            this.txtInputLabel.MaxLength = 18;
            this.txtInputLabel.Name = "txtInputLabel";
            this.txtInputLabel.Size = new System.Drawing.Size(240, 21);
            this.txtInputLabel.TabIndex = 65;
            this.txtInputLabel.Text = "WWWWWWWWWWWWWWWWWW";
            this.txtInputLabel.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtInputLabel.TextChanged += new System.EventHandler(this.txtInputLabel_TextChanged);
            this.txtInputLabel.Leave += new System.EventHandler(this.txtInputLabel_Leave);
            // 
            // lblInput
            // 
            this.lblInput.Location = new System.Drawing.Point(0, -1);
            this.lblInput.Name = "lblInput";
            this.lblInput.Size = new System.Drawing.Size(240, 25);
            this.lblInput.TabIndex = 67;
            this.lblInput.Text = "Alex";
            this.lblInput.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // SingleLabel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.txtInputLabel);
            this.Controls.Add(this.lblInput);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "SingleLabel";
            this.Size = new System.Drawing.Size(240, 25);
            this.Load += new System.EventHandler(this.SingleLabel_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox txtInputLabel;
        private System.Windows.Forms.Label lblInput;
    }
}
