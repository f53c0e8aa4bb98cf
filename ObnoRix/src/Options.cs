/*
 * Shows a fixed-size options dialog whose seven check boxes, in two groups, each set one boolean
 * flag on the Form1 passed to the constructor. Each CheckedChanged handler copies its box's
 * Checked value straight into main, so a setting takes effect at the click and OK only closes the
 * form. The boxes start from designer defaults, with the five button options checked and both
 * randomize options clear, rather than from main's flags.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace ObnoRix
{
	/// <summary>
	/// Summary description for Options.
	/// </summary>
	public class Options : System.Windows.Forms.Form
	{
		/// <summary>
		/// Every handler dereferences this, so it must be non-null before the user can toggle a
		/// box.
		/// </summary>
		private Form1 main;

		private ControaleSuper.TabControlBuf tabControlBuf1;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.Button btnOk;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.GroupBox gbxButtons;
		private ControaleSuper.CheckBoxBuf chkEnableCalcu;
		private ControaleSuper.CheckBoxBuf chkEnableViewAns;
		private ControaleSuper.CheckBoxBuf chkEnablePause;
		private ControaleSuper.CheckBoxBuf chknableShowAns;
		private ControaleSuper.CheckBoxBuf chkEnbPreReview;
		private System.Windows.Forms.GroupBox gbxItemOrder;
		private ControaleSuper.CheckBoxBuf chkRandomizeChoice;
		private ControaleSuper.CheckBoxBuf chkRandomizeQ;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Check states come from the designer, not from main's current flags. CheckedChanged is
		/// wired after Checked is set, so nothing is written to main during InitializeComponent.
		/// </summary>
		public Options(Form1 main)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// Must be set before the user can toggle a box, because every handler writes through
			// main.
			this.main = main;
			// Replaces the resource icon set in InitializeComponent. The relative path resolves
			// against the working directory, and the constructor throws if the file is missing.
			this.Icon = new System.Drawing.Icon("images\\icon.ico");

		}

		
		/// <summary>
		/// Each toggle writes to main immediately, so there is nothing to apply on close.
		/// </summary>
		private void chkEnbPreReview_CheckedChanged(object sender, System.EventArgs e)
		{
			if(chkEnbPreReview.Checked)
				main.showPreviousReviewButtons = true;
			else
				main.showPreviousReviewButtons = false;
		}

		/// <summary>
		/// The handler runs only when the state actually changes, so a box left untouched writes
		/// nothing and main keeps whatever value it already had.
		/// </summary>
		private void chknableShowAns_CheckedChanged(object sender, System.EventArgs e)
		{
			if(chknableShowAns.Checked)
				main.showAnswerButton = true;
			else
				main.showAnswerButton = false;
		}

		private void chkEnablePause_CheckedChanged(object sender, System.EventArgs e)
		{
			if(chkEnablePause.Checked)
				main.showPauseButton = true;
			else
				main.showPauseButton = false;
		}

		private void chkEnableViewAns_CheckedChanged(object sender, System.EventArgs e)
		{
			if(chkEnableViewAns.Checked)
				main.showViewAnswersButton = true;
			else
				main.showViewAnswersButton = false;
		}

		private void chkEnableCalcu_CheckedChanged(object sender, System.EventArgs e)
		{
			if(chkEnableCalcu.Checked)
				main.showCalculator = true;
			else
				main.showCalculator = false;
		}

		/// <summary>
		/// Only closes the dialog, because the handlers have already written every change.
		/// </summary>
		private void btnOk_Click(object sender, System.EventArgs e)
		{
			// AcceptButton is btnOk, so pressing Enter also reaches this close.
			this.Close();
		}



		/// <summary>
		/// This box starts unchecked, so the first click writes true and a second click writes
		/// false again.
		/// </summary>
		private void chkRandomizeQ_CheckedChanged(object sender, System.EventArgs e)
		{
			if(chkRandomizeQ.Checked)
				main.randomizeQuestions = true;
			else
				main.randomizeQuestions = false;
		}

		private void chkRandomizeChoice_CheckedChanged(object sender, System.EventArgs e)
		{
			if(chkRandomizeChoice.Checked)
				main.randomizeChoices = true;
			else
				main.randomizeChoices = false;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The components container exists only when the designer adds non-control components,
			// so it can be null here.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			// The base call disposes the form and its child controls, including both group boxes
			// and their check boxes.
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Options));
			this.tabControlBuf1 = new ControaleSuper.TabControlBuf();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.gbxButtons = new System.Windows.Forms.GroupBox();
			this.chkEnableCalcu = new ControaleSuper.CheckBoxBuf();
			this.chkEnableViewAns = new ControaleSuper.CheckBoxBuf();
			this.chkEnablePause = new ControaleSuper.CheckBoxBuf();
			this.chknableShowAns = new ControaleSuper.CheckBoxBuf();
			this.chkEnbPreReview = new ControaleSuper.CheckBoxBuf();
			this.gbxItemOrder = new System.Windows.Forms.GroupBox();
			this.chkRandomizeChoice = new ControaleSuper.CheckBoxBuf();
			this.chkRandomizeQ = new ControaleSuper.CheckBoxBuf();
			this.btnOk = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.tabControlBuf1.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.gbxButtons.SuspendLayout();
			this.gbxItemOrder.SuspendLayout();
			this.SuspendLayout();
			// 
			// tabControlBuf1
			// 
			this.tabControlBuf1.Controls.Add(this.tabPage1);
			this.tabControlBuf1.Dock = System.Windows.Forms.DockStyle.Top;
			this.tabControlBuf1.Location = new System.Drawing.Point(0, 0);
			this.tabControlBuf1.Name = "tabControlBuf1";
			this.tabControlBuf1.SelectedIndex = 0;
			this.tabControlBuf1.Size = new System.Drawing.Size(396, 375);
			this.tabControlBuf1.TabIndex = 0;
			// 
			// tabPage1
			// 
			this.tabPage1.Controls.Add(this.gbxButtons);
			this.tabPage1.Controls.Add(this.gbxItemOrder);
			this.tabPage1.Location = new System.Drawing.Point(4, 22);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage1.Size = new System.Drawing.Size(388, 349);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "General";
			this.tabPage1.UseVisualStyleBackColor = true;
			// 
			// gbxButtons
			// 
			this.gbxButtons.Controls.Add(this.chkEnableCalcu);
			this.gbxButtons.Controls.Add(this.chkEnableViewAns);
			this.gbxButtons.Controls.Add(this.chkEnablePause);
			this.gbxButtons.Controls.Add(this.chknableShowAns);
			this.gbxButtons.Controls.Add(this.chkEnbPreReview);
			this.gbxButtons.Location = new System.Drawing.Point(8, 113);
			this.gbxButtons.Name = "gbxButtons";
			this.gbxButtons.Size = new System.Drawing.Size(372, 151);
			this.gbxButtons.TabIndex = 1;
			this.gbxButtons.TabStop = false;
			this.gbxButtons.Text = "Buttons";
			// 
			// chkEnableCalcu
			// 
			this.chkEnableCalcu.AutoSize = true;
			this.chkEnableCalcu.Checked = true;
			this.chkEnableCalcu.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkEnableCalcu.Location = new System.Drawing.Point(16, 122);
			this.chkEnableCalcu.Name = "chkEnableCalcu";
			this.chkEnableCalcu.Size = new System.Drawing.Size(142, 17);
			this.chkEnableCalcu.TabIndex = 5;
			this.chkEnableCalcu.Text = "Enable Calculator button";
			this.chkEnableCalcu.UseVisualStyleBackColor = true;
			this.chkEnableCalcu.CheckedChanged += new System.EventHandler(this.chkEnableCalcu_CheckedChanged);
			// 
			// chkEnableViewAns
			// 
			this.chkEnableViewAns.AutoSize = true;
			this.chkEnableViewAns.Checked = true;
			this.chkEnableViewAns.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkEnableViewAns.Location = new System.Drawing.Point(16, 99);
			this.chkEnableViewAns.Name = "chkEnableViewAns";
			this.chkEnableViewAns.Size = new System.Drawing.Size(161, 17);
			this.chkEnableViewAns.TabIndex = 4;
			this.chkEnableViewAns.Text = "Enable View Answers button";
			this.chkEnableViewAns.UseVisualStyleBackColor = true;
			this.chkEnableViewAns.CheckedChanged += new System.EventHandler(this.chkEnableViewAns_CheckedChanged);
			// 
			// chkEnablePause
			// 
			this.chkEnablePause.AutoSize = true;
			this.chkEnablePause.Checked = true;
			this.chkEnablePause.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkEnablePause.Location = new System.Drawing.Point(16, 76);
			this.chkEnablePause.Name = "chkEnablePause";
			this.chkEnablePause.Size = new System.Drawing.Size(125, 17);
			this.chkEnablePause.TabIndex = 3;
			this.chkEnablePause.Text = "Enable Pause button";
			this.chkEnablePause.UseVisualStyleBackColor = true;
			this.chkEnablePause.CheckedChanged += new System.EventHandler(this.chkEnablePause_CheckedChanged);
			// 
			// chknableShowAns
			// 
			this.chknableShowAns.AutoSize = true;
			this.chknableShowAns.Checked = true;
			this.chknableShowAns.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chknableShowAns.Location = new System.Drawing.Point(16, 53);
			this.chknableShowAns.Name = "chknableShowAns";
			this.chknableShowAns.Size = new System.Drawing.Size(160, 17);
			this.chknableShowAns.TabIndex = 2;
			this.chknableShowAns.Text = "Enable Show Answer button";
			this.chknableShowAns.UseVisualStyleBackColor = true;
			this.chknableShowAns.CheckedChanged += new System.EventHandler(this.chknableShowAns_CheckedChanged);
			// 
			// chkEnbPreReview
			// 
			this.chkEnbPreReview.AutoSize = true;
			this.chkEnbPreReview.Checked = true;
			this.chkEnbPreReview.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkEnbPreReview.Location = new System.Drawing.Point(16, 30);
			this.chkEnbPreReview.Name = "chkEnbPreReview";
			this.chkEnbPreReview.Size = new System.Drawing.Size(321, 17);
			this.chkEnbPreReview.TabIndex = 1;
			this.chkEnbPreReview.Text = "Enable Previous and Review buttons (only for standard exams)";
			this.chkEnbPreReview.UseVisualStyleBackColor = true;
			this.chkEnbPreReview.CheckedChanged += new System.EventHandler(this.chkEnbPreReview_CheckedChanged);
			// 
			// gbxItemOrder
			// 
			this.gbxItemOrder.Controls.Add(this.chkRandomizeChoice);
			this.gbxItemOrder.Controls.Add(this.chkRandomizeQ);
			this.gbxItemOrder.Location = new System.Drawing.Point(8, 15);
			this.gbxItemOrder.Name = "gbxItemOrder";
			this.gbxItemOrder.Size = new System.Drawing.Size(372, 92);
			this.gbxItemOrder.TabIndex = 0;
			this.gbxItemOrder.TabStop = false;
			this.gbxItemOrder.Text = "Item Order";
			// 
			// chkRandomizeChoice
			// 
			this.chkRandomizeChoice.AutoSize = true;
			this.chkRandomizeChoice.Location = new System.Drawing.Point(16, 52);
			this.chkRandomizeChoice.Name = "chkRandomizeChoice";
			this.chkRandomizeChoice.Size = new System.Drawing.Size(195, 17);
			this.chkRandomizeChoice.TabIndex = 1;
			this.chkRandomizeChoice.Text = "Randomize choices where enabled ";
			this.chkRandomizeChoice.UseVisualStyleBackColor = true;
			this.chkRandomizeChoice.CheckedChanged += new System.EventHandler(this.chkRandomizeChoice_CheckedChanged);
			// 
			// chkRandomizeQ
			// 
			this.chkRandomizeQ.AutoSize = true;
			this.chkRandomizeQ.Location = new System.Drawing.Point(16, 29);
			this.chkRandomizeQ.Name = "chkRandomizeQ";
			this.chkRandomizeQ.Size = new System.Drawing.Size(127, 17);
			this.chkRandomizeQ.TabIndex = 0;
			this.chkRandomizeQ.Text = "Randomize questions";
			this.chkRandomizeQ.UseVisualStyleBackColor = true;
			this.chkRandomizeQ.CheckedChanged += new System.EventHandler(this.chkRandomizeQ_CheckedChanged);
			// 
			// btnOk
			// 
			this.btnOk.Location = new System.Drawing.Point(236, 381);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(75, 23);
			this.btnOk.TabIndex = 1;
			this.btnOk.Text = "OK";
			this.btnOk.UseVisualStyleBackColor = true;
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(317, 381);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.TabIndex = 2;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			// 
			// Options
			// 
			this.AcceptButton = this.btnOk;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(396, 418);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOk);
			this.Controls.Add(this.tabControlBuf1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.HelpButton = true;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Options";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Options";
			this.tabControlBuf1.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.gbxButtons.ResumeLayout(false);
			this.gbxButtons.PerformLayout();
			this.gbxItemOrder.ResumeLayout(false);
			this.gbxItemOrder.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
