using System.Windows.Forms;

namespace ExamCreator
{
    partial class ImportSettings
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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new ControaleSuper.GroupBoxBuf();
            this.qprefixWithDotRadioButton = new ControaleSuper.RadioButtonBuf();
            this.qprefixedNumberWithoutDotRadioButton = new ControaleSuper.RadioButtonBuf();
            this.qprefixedNumberWithDotRadioButton = new ControaleSuper.RadioButtonBuf();
            this.numberWithDotRadioButton = new ControaleSuper.RadioButtonBuf();
            this.descriptionCheckBox = new ControaleSuper.CheckBoxBuf();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.qprefixWithDotRadioButton);
            this.groupBox1.Controls.Add(this.qprefixedNumberWithoutDotRadioButton);
            this.groupBox1.Controls.Add(this.qprefixedNumberWithDotRadioButton);
            this.groupBox1.Controls.Add(this.numberWithDotRadioButton);
            this.groupBox1.Location = new System.Drawing.Point(10, 8);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(398, 117);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Question Delimiter";
            // 
            // qprefixWithDotRadioButton
            // 
            this.qprefixWithDotRadioButton.AutoSize = true;
            this.qprefixWithDotRadioButton.Location = new System.Drawing.Point(6, 88);
            this.qprefixWithDotRadioButton.Name = "qprefixWithDotRadioButton";
            this.qprefixWithDotRadioButton.Size = new System.Drawing.Size(318, 17);
            this.qprefixWithDotRadioButton.TabIndex = 3;
            this.qprefixWithDotRadioButton.Text = "&Q-prefix with a dot (for example: \"Q. The text of the question.\")";
            this.qprefixWithDotRadioButton.UseVisualStyleBackColor = true;
            // 
            // qprefixedNumberWithoutDotRadioButton
            // 
            this.qprefixedNumberWithoutDotRadioButton.AutoSize = true;
            this.qprefixedNumberWithoutDotRadioButton.Location = new System.Drawing.Point(6, 65);
            this.qprefixedNumberWithoutDotRadioButton.Name = "qprefixedNumberWithoutDotRadioButton";
            this.qprefixedNumberWithoutDotRadioButton.Size = new System.Drawing.Size(385, 17);
            this.qprefixedNumberWithoutDotRadioButton.TabIndex = 2;
            this.qprefixedNumberWithoutDotRadioButton.Text = "Q-prefixed number without a dot on a &separate line (for example: \"Q1\", \"Q2\")";
            this.qprefixedNumberWithoutDotRadioButton.UseVisualStyleBackColor = true;
            // 
            // qprefixedNumberWithDotRadioButton
            // 
            this.qprefixedNumberWithDotRadioButton.AutoSize = true;
            this.qprefixedNumberWithDotRadioButton.Location = new System.Drawing.Point(6, 42);
            this.qprefixedNumberWithDotRadioButton.Name = "qprefixedNumberWithDotRadioButton";
            this.qprefixedNumberWithDotRadioButton.Size = new System.Drawing.Size(289, 17);
            this.qprefixedNumberWithDotRadioButton.TabIndex = 1;
            this.qprefixedNumberWithDotRadioButton.Text = "Q-prefixed number with a &dot (for example: \"Q1.\", \"Q2.\")";
            this.qprefixedNumberWithDotRadioButton.UseVisualStyleBackColor = true;
            // 
            // numberWithDotRadioButton
            // 
            this.numberWithDotRadioButton.AutoSize = true;
            this.numberWithDotRadioButton.Checked = true;
            this.numberWithDotRadioButton.Location = new System.Drawing.Point(6, 19);
            this.numberWithDotRadioButton.Name = "numberWithDotRadioButton";
            this.numberWithDotRadioButton.Size = new System.Drawing.Size(224, 17);
            this.numberWithDotRadioButton.TabIndex = 0;
            this.numberWithDotRadioButton.TabStop = true;
            this.numberWithDotRadioButton.Text = "&Number with a dot (for example: \"1.\", \"2.\")";
            this.numberWithDotRadioButton.UseVisualStyleBackColor = true;
            //
            // descriptionCheckBox
            // 
            this.descriptionCheckBox.AutoSize = true;
            this.descriptionCheckBox.Checked = true;
            this.descriptionCheckBox.CheckState = CheckState.Checked;
            this.descriptionCheckBox.Location = new System.Drawing.Point(16, 143);
            this.descriptionCheckBox.Name = "descriptionCheckBox";
            this.descriptionCheckBox.Size = new System.Drawing.Size(351, 17);
            this.descriptionCheckBox.TabIndex = 1;
            this.descriptionCheckBox.Text = "Parse text located above the first question as an exam file &description";
            this.descriptionCheckBox.UseVisualStyleBackColor = true;
            // 
            // ImportSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.descriptionCheckBox);
            this.Controls.Add(this.groupBox1);
            this.Name = "ImportSettings";
            this.Size = new System.Drawing.Size(419, 319);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private ControaleSuper.GroupBoxBuf groupBox1;
        public ControaleSuper.RadioButtonBuf qprefixWithDotRadioButton;
        public ControaleSuper.RadioButtonBuf qprefixedNumberWithoutDotRadioButton;
        public ControaleSuper.RadioButtonBuf qprefixedNumberWithDotRadioButton;
        public ControaleSuper.RadioButtonBuf numberWithDotRadioButton;
        public ControaleSuper.CheckBoxBuf descriptionCheckBox;
    }
}
