using System.Drawing;
using System.Windows.Forms;
using ControaleSuper;

namespace ExamCreator
{
    /// <summary>
    /// L&D Exam Creator - Import questions - Ready to Import wizard page
    /// </summary>
    public class ImportReady : ControlBuf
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

        /// <summary>
        /// label1 is anchored left and right, so its text rewraps when the page width changes.
        /// </summary>
        private LabelBuf label1;
        private LabelBuf label2;

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new ControaleSuper.LabelBuf();
            this.label2 = new ControaleSuper.LabelBuf();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.Location = new System.Drawing.Point(3, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(321, 45);
            this.label1.TabIndex = 0;
            this.label1.Text = "The Import Wizard has enough information to start importing the questions. If you" +
                " want to review or change any settings, click Back.";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(3, 77);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(199, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "To begin importing questions, clik Import.";
            // 
            // ImportReady
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Name = "ImportReady";
            this.Size = new System.Drawing.Size(327, 268);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        /// <summary>
        /// The page holds no state. It only shows fixed text before the import starts.
        /// </summary>
        public ImportReady()
        {
            InitializeComponent();
        }
    }
}
