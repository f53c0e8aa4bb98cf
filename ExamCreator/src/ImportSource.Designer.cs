namespace ExamCreator
{
	partial class ImportSource
	{
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{	if(!disposing||components==null)
			{
				base.Dispose(disposing);
			}
			else
			{
				components.Dispose();
				base.Dispose(disposing);
			}
		}
		
		void InitializeComponent()
		{
		    this.label1 = new global::ControaleSuper.LabelBuf();
		    this.textRadioButton = new global::ControaleSuper.RadioButtonBuf();
		    this.rtfRadioButton = new global::ControaleSuper.RadioButtonBuf();
		    this.SuspendLayout();
		    // 
		    // label1
		    // 
		    this.label1.AutoSize = true;
		    this.label1.Location = new System.Drawing.Point(16, 30);
		    this.label1.Name = "label1";
		    this.label1.Size = new System.Drawing.Size(110, 13);
		    this.label1.TabIndex = 0;
		    this.label1.Text = "Import questions from:";
		    // 
		    // textRadioButton
		    // 
		    this.textRadioButton.AutoSize = true;
		    this.textRadioButton.Checked = true;
		    this.textRadioButton.Location = new System.Drawing.Point(31, 58);
		    this.textRadioButton.Name = "textRadioButton";
		    this.textRadioButton.Size = new System.Drawing.Size(89, 17);
		    this.textRadioButton.TabIndex = 1;
		    this.textRadioButton.TabStop = true;
		    this.textRadioButton.Text = "&Text file (*.txt)";
		    this.textRadioButton.UseVisualStyleBackColor = true;
		    // 
		    // rtfRadioButton
		    // 
		    this.rtfRadioButton.AutoSize = true;
		    this.rtfRadioButton.Location = new System.Drawing.Point(31, 81);
		    this.rtfRadioButton.Name = "rtfRadioButton";
		    this.rtfRadioButton.Size = new System.Drawing.Size(147, 17);
		    this.rtfRadioButton.TabIndex = 2;
		    this.rtfRadioButton.Text = "Rich Text Format file (*.rtf)";
		    this.rtfRadioButton.UseVisualStyleBackColor = true;
		    // 
		    // ImportSource
		    // 
		    this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
		    this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		    this.Controls.Add(this.rtfRadioButton);
		    this.Controls.Add(this.textRadioButton);
		    this.Controls.Add(this.label1);
		    this.Name = "ImportSource";
		    this.Size = new System.Drawing.Size(343, 294);
		    this.ResumeLayout(false);
		    this.PerformLayout();
		}
		
		#region Declaraciones de controles
		
		public global::ControaleSuper.RadioButtonBuf rtfRadioButton;
		public global::ControaleSuper.RadioButtonBuf textRadioButton;
        private global::ControaleSuper.LabelBuf label1;
		
		#endregion
		
		/// <summary>
		/// Designer variable used to keep track of non-visual components.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
	}
}
