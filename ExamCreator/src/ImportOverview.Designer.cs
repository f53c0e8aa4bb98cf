namespace ExamCreator
{
	partial class ImportOverview
	{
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
			this.panouGradient1 = new ControaleSuper.PanouGradient();
			this.label3 = new ControaleSuper.LabelBuf();
			this.label4 = new ControaleSuper.LabelBuf();
			this.panouGradient1.SuspendLayout();
			this.SuspendLayout();
			// 
			// panouGradient1
			// 
			this.panouGradient1.BackColor = System.Drawing.SystemColors.Control;
			this.panouGradient1.BackColor2 = System.Drawing.SystemColors.Control;
			this.panouGradient1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panouGradient1.Controls.Add(this.label4);
			this.panouGradient1.Controls.Add(this.label3);
			this.panouGradient1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panouGradient1.Location = new System.Drawing.Point(0, 0);
			this.panouGradient1.Name = "panouGradient1";
			this.panouGradient1.Size = new System.Drawing.Size(390, 281);
			this.panouGradient1.TabIndex = 0;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(15, 19);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(349, 13);
			this.label3.TabIndex = 1;
			this.label3.Text = "This wizard will help you import questions from formatted text or RTF files.";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(15, 45);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(112, 13);
			this.label4.TabIndex = 2;
			this.label4.Text = "Click next to continue.";
			// 
			// ImportOverview
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.panouGradient1);
			this.Name = "ImportOverview";
			this.Size = new System.Drawing.Size(390, 281);
			this.panouGradient1.ResumeLayout(false);
			this.panouGradient1.PerformLayout();
			this.ResumeLayout(false);

		}
		
		#endregion

		private System.ComponentModel.IContainer components = null;
		private ControaleSuper.PanouGradient panouGradient1;
		private ControaleSuper.LabelBuf label4;
		private ControaleSuper.LabelBuf label3;
    }
}
