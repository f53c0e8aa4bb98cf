/*
 * A small dialog edits the text of one answer choice and returns it through the static CHOICE
 * field, not through a return value. OK turns down blank input, then stores the trimmed text, cut
 * to 255 characters, and closes. Cancel or Escape stores an empty string. Callers read CHOICE
 * after the form closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ControaleSuper;

namespace ExamCreator
{
	public class AddAnswerChoice : Form
	{
		/// <summary>
		/// Null until OK or Cancel first runs, then holds the last stored value, since nothing here
		/// resets it.
		/// </summary>
		public static string CHOICE = null;
		private LabelBuf labelBuf1;
		private TextBoxBuf textBoxBuf1;
		private LabelBuf labelBuf2;
		private Button button1;
		private Button button2;

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

		public AddAnswerChoice(string s)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// Pre-fills the box so an existing choice can be edited.
			this.textBoxBuf1.Text = s;
		}

		private void button2_Click(object sender, EventArgs e)
		{
			AddAnswerChoice.CHOICE = string.Empty;
			this.Close();
		}

		private void button1_Click(object sender, EventArgs e)
		{
			if (this.textBoxBuf1.Text.Trim().Equals(string.Empty) == true)
				MessageBox.Show("You must enter text.", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			else
			{
				string s = string.Empty;
				// Example: 300 characters after trimming keep only the first 255.
				if (this.textBoxBuf1.Text.Trim().Length > 255)
				    s = this.textBoxBuf1.Text.Trim().Substring(0, 255);
				else
					s = this.textBoxBuf1.Text.Trim();

				AddAnswerChoice.CHOICE = s;
				this.Close();
			}
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.labelBuf1 = new LabelBuf();
			this.textBoxBuf1 = new TextBoxBuf();
			this.labelBuf2 = new LabelBuf();
			this.button1 = new Button();
			this.button2 = new Button();
			this.SuspendLayout();
			// 
			// labelBuf1
			// 
			this.labelBuf1.AutoSize = true;
			this.labelBuf1.Font = new Font("Tahoma", 9.75F);
			this.labelBuf1.Location = new Point(12, 9);
			this.labelBuf1.Name = "labelBuf1";
			this.labelBuf1.Size = new Size(38, 16);
			this.labelBuf1.TabIndex = 0;
			this.labelBuf1.Text = "&Text:";
			// 
			// textBoxBuf1
			// 
			this.textBoxBuf1.Location = new Point(147, 9);
			this.textBoxBuf1.Multiline = true;
			this.textBoxBuf1.Name = "textBoxBuf1";
			this.textBoxBuf1.ScrollBars = ScrollBars.Vertical;
			this.textBoxBuf1.Size = new Size(262, 62);
			this.textBoxBuf1.TabIndex = 1;
			// 
			// labelBuf2
			// 
			this.labelBuf2.BorderStyle = BorderStyle.Fixed3D;
			this.labelBuf2.Location = new Point(9, 81);
			this.labelBuf2.Name = "labelBuf2";
			this.labelBuf2.Size = new Size(400, 2);
			this.labelBuf2.TabIndex = 2;
			// 
			// button1
			// 
			this.button1.Location = new Point(253, 86);
			this.button1.Name = "button1";
			this.button1.Size = new Size(75, 23);
			this.button1.TabIndex = 3;
			this.button1.Text = "OK";
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// button2
			// 
			this.button2.DialogResult = DialogResult.Cancel;
			this.button2.Location = new Point(334, 86);
			this.button2.Name = "button2";
			this.button2.Size = new Size(75, 23);
			this.button2.TabIndex = 4;
			this.button2.Text = "Cancel";
			this.button2.UseVisualStyleBackColor = true;
			this.button2.Click += new System.EventHandler(this.button2_Click);
			// 
			// AddAnswerChoice
			// 
			this.AcceptButton = this.button1;
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.CancelButton = this.button2;
			this.ClientSize = new Size(421, 117);
			this.Controls.Add(this.button2);
			this.Controls.Add(this.button1);
			this.Controls.Add(this.labelBuf2);
			this.Controls.Add(this.textBoxBuf1);
			this.Controls.Add(this.labelBuf1);
			this.FormBorderStyle = FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "AddAnswerChoice";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "AddAnswerChoice";
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
