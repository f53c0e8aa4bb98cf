/*
 * Wizard page where the user names the file to import questions from, by typing it or by browsing.
 * Every edit of the text box is copied into the public sourceFile field; browsing writes into the
 * box, so a chosen file reaches sourceFile the same way. The browse filter depends on the wizard's
 * fileType, chosen earlier.
 */
using System;
using System.Windows.Forms;
using ControaleSuper;

namespace ExamCreator
{
    /// <summary>
    /// L&D Exam Creator - Import questions - Select Source File wizard page
    /// </summary>
    public class ImportSourceFile : ControlBuf
    {
        /// <summary>
        /// required designer variable.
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

        private LabelBuf label1;
        private TextBoxBuf sourceFileTextBox;
        private ButtonBuf browseButton;
        private OpenFileDialog openFileDialog1;

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new ControaleSuper.LabelBuf();
            this.sourceFileTextBox = new ControaleSuper.TextBoxBuf();
            this.browseButton = new ControaleSuper.ButtonBuf();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(16, 30);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(129, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Import questions from file:";
            // 
            // sourceFileTextBox
            // 
            this.sourceFileTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.sourceFileTextBox.Location = new System.Drawing.Point(19, 55);
            this.sourceFileTextBox.Name = "sourceFileTextBox";
            this.sourceFileTextBox.Size = new System.Drawing.Size(302, 20);
            this.sourceFileTextBox.TabIndex = 1;
            this.sourceFileTextBox.TextChanged += new System.EventHandler(this.sourceFileTextBox_TextChanged);
            // 
            // browseButton
            // 
            this.browseButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.browseButton.Location = new System.Drawing.Point(327, 53);
            this.browseButton.Name = "browseButton";
            this.browseButton.Size = new System.Drawing.Size(75, 23);
            this.browseButton.TabIndex = 2;
            this.browseButton.Text = "&Browse...";
            this.browseButton.UseVisualStyleBackColor = true;
            this.browseButton.Click += new System.EventHandler(this.browseButton_Click);
            // 
            // ImportSourceFile
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.browseButton);
            this.Controls.Add(this.sourceFileTextBox);
            this.Controls.Add(this.label1);
            this.Name = "ImportSourceFile";
            this.Size = new System.Drawing.Size(419, 268);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        /// <summary>
        /// Owning wizard; its fileType decides which files Browse offers.
        /// </summary>
        private ImportWizard wizard;

        /// <summary>
        /// The path in the box, read by the wizard when Next is clicked.
        /// </summary>
        public string sourceFile;

        /// <summary>
        /// sourceFile stays null until the box text first changes, since only TextChanged assigns
        /// it.
        /// </summary>
        public ImportSourceFile(ImportWizard wizard)
        {
            InitializeComponent();
            this.wizard = wizard;
        }

        private void sourceFileTextBox_TextChanged(object sender, EventArgs e)
        {
            sourceFile = sourceFileTextBox.Text;
        }

        /// <summary>
        /// Offers only files of the type chosen on the previous page.
        /// </summary>
        private void browseButton_Click(object sender, EventArgs e)
        {
            // fileType must be set before browsing, since Equals is called on it; any value other
            // than "rtf" gets the text-file filter.
            if (wizard.fileType.Equals("rtf"))
                openFileDialog1.Filter = "Rich Text Format files (*.rtf)|*.rtf";
            else
                openFileDialog1.Filter = "Text files (*.txt)|*.txt";
            // The dialog opens with an empty name box rather than the last choice.
            openFileDialog1.FileName = string.Empty;
            // Cancelling leaves the box and sourceFile unchanged.
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
                sourceFileTextBox.Text = openFileDialog1.FileName;
        }
    }
}
