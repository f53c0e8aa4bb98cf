/*
 * Runs a multi-page wizard that imports questions from a text or RTF file into a new exam on the
 * main form. The content panel holds one page control at a time, at Controls[0]. The Next and Back
 * handlers test that page's type, swap it for the neighbouring page and update the header labels.
 * On the settings page, Next starts a background worker that calls ParseRtf.GetExamFromRtf, and
 * its completion handler shows the preview page. The final Import click turns the parsed entries
 * into question objects, assigns sections by question number, rebuilds the main form's exam tree
 * and closes the wizard.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Data;
using System.Runtime.InteropServices;
using ControaleSuper;


namespace ExamCreator
{
	public class ImportWizard : System.Windows.Forms.Form
	{
		private ControaleSuper.PanouGradient panouGradient3;
		private ControaleSuper.ButtonBuf cancelButton;
		private ControaleSuper.ButtonBuf nextButton;
		private ControaleSuper.ButtonBuf backButton;
		private ControaleSuper.LabelBuf label5;
		private ControaleSuper.PanouGradient panouGradient2;
		private ControaleSuper.LabelBuf detailLabel;
		private ControaleSuper.LabelBuf titleLabel;
		private ControaleSuper.PanouGradient continutPanouGradient;
		/// <summary>
		/// These are the Win32 system-menu command for Close and the flag that greys out a menu
		/// item; ImportWizard_Load uses them together.
		/// </summary>
		private const int SC_CLOSE = 0xF060;
        private const int MF_GRAYED = 0x00000001;

		/// <summary>
		/// Page controls stay in fields for the wizard's lifetime, so whatever the user set on a
		/// page is still there after stepping back and forward again.
		/// </summary>
		private ImportSourceFile importSourceFile;
		private ImportPreview	 importPreview;
		/// <summary>
		/// A new instance is created for each parse in nextButton_Click and closed in the
		/// completion handler; the progress handler writes to its bar through this field.
		/// </summary>
		private ImportProgress   importProgress;

		private ImportOverview	 importOverview = new ImportOverview();
		private ImportSource	 importSource   = new ImportSource();
		private ImportSettings   importSettings = new ImportSettings();
		private ImportReady		 importReady    = new ImportReady();

		
		private System.Windows.Forms.OpenFileDialog openFileDialog1;
		private System.ComponentModel.BackgroundWorker backgroundWorker1;

		/// <summary>
		/// Holds the parser output. Index 2 holds question data as flat groups of five entries per
		/// question, and index 3 holds Section objects; the Import step reads both.
		/// </summary>
		private System.Collections.ArrayList results = new ArrayList();
		private Exam examTemp = new Exam();
		public String fileType = string.Empty;

		/// <summary>
		/// Answer letters are matched by position: the answer at index j is correct when the answer
		/// key names alfabet[j]. This ties recognised answers to the 26 letters listed here.
		/// </summary>
		private String[] alfabet = new string[]{"A","B","C","D","E","F","G","H","I","J","K","L","M","N","O","P","Q","R","S","T","U","V","W","X","Y","Z"};

		private System.ComponentModel.IContainer components = null;

		[DllImport("user32.dll")]
        private static extern IntPtr GetSystemMenu(IntPtr hWnd, bool bRevert);
        [DllImport("user32.dll")]
        private static extern int EnableMenuItem(IntPtr hMenu, int wIDEnableItem, int wEnable);
		

		/// <summary>
		/// Only the overview page is placed in the content panel here. The source-file and preview
		/// pages receive this form as an argument, and the other pages come from the field
		/// initializers.
		/// </summary>
		public ImportWizard()
		{
			//
			// Required for Windows Form Designer support
			//
			this.InitializeComponent();
     
			importOverview.Dock = DockStyle.Fill;
			this.continutPanouGradient.Controls.Add(importOverview);
 
            importSourceFile  = new ImportSourceFile(this);
			importPreview     = new ImportPreview(this);

			// The worker events are wired here; InitializeComponent only sets
			// WorkerReportsProgress, which the parser needs in order to report progress.
			this.backgroundWorker1.DoWork += new DoWorkEventHandler(backgroundWorker1_DoWork);
			this.backgroundWorker1.RunWorkerCompleted += new RunWorkerCompletedEventHandler(backgroundWorker1_RunWorkerCompleted);
			this.backgroundWorker1.ProgressChanged += new ProgressChangedEventHandler(backgroundWorker1_ProgressChanged);
		}

		private void backgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
		{
		
			// This runs on the UI thread. The percentage comes from progress reports made through
			// the worker that DoWork passes to the parser.
			importProgress.progressBar1.Value = e.ProgressPercentage;
		}
		private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
		{
			BackgroundWorker worker = sender as BackgroundWorker;

			String qNumberFormat = string.Empty;
			// Each of the three named radio buttons picks a numbering format; when none of them is
			// checked, the prefix-with-dot format is used.
			if (importSettings.numberWithDotRadioButton.Checked == true)
			{
				qNumberFormat = ParseRtf.NUMBER_WITH_DOT;
			}
			else if (importSettings.qprefixedNumberWithDotRadioButton.Checked == true)
			{
				qNumberFormat = ParseRtf.QPREFIXED_NUMBER_WITH_DOT;
			}
			else if (importSettings.qprefixedNumberWithoutDotRadioButton.Checked == true )
			{
				qNumberFormat = ParseRtf.QPREFIXED_NUMBER_WITHOUT_DOT;
			}
			else
			{
				qNumberFormat = ParseRtf.QPREFIX_WITH_DOT;
			}

			// The worker, event args and progress window are passed so the parser can report
			// progress. The result is also kept in results, so the completion handler and the
			// Import step can read it after the worker finishes.
			e.Result = ParseRtf.GetExamFromRtf(importSourceFile.sourceFile, qNumberFormat, importSettings.descriptionCheckBox.Checked,worker,e,importProgress, fileType);
			results = (System.Collections.ArrayList)e.Result;
		}

		/// <summary>
		/// This runs on the UI thread once parsing ends. The progress window is closed and the
		/// buttons, which were disabled during the parse, are re-enabled; on a failure the wizard
		/// stays on the settings page.
		/// </summary>
		private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			importProgress.Close();
			cancelButton.Enabled = true;
			nextButton.Enabled   = true;
			backButton.Enabled   = true;
			if(e.Error != null)
			{
                MessageBox.Show(e.Error.Message);
				return;
			}
			// The parser has shown its own error when it returns fewer than four entries.
			if(results.Count < 4)
				return;

			titleLabel.Text  = "Import Preview";
			detailLabel.Text = "Preview allows you to view the questions that will be imported.";
			// The settings page is swapped for the preview page; the next click leads on to the
			// ready page, whose button, labelled Import, performs the import.
			continutPanouGradient.Controls.RemoveAt(0);
			importPreview.Dock = DockStyle.Fill;
			
			this.continutPanouGradient.Controls.Add(importPreview);
		}

		private void cancelButton_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}
		/// <summary>
		/// Decides what to do from the type of the page currently shown. Each branch removes that
		/// page, docks the next one to fill the panel and sets the header text. The settings step
		/// instead starts the parse and waits for the completion handler.
		/// </summary>
		private void nextButton_Click(object sender, System.EventArgs e)
		{
			
			if( continutPanouGradient.Controls[0] is ImportOverview)
			{
				backButton.Enabled = true;
				titleLabel.Text     = "Select Source File Type";
				detailLabel.Text    =  "Select the type of file you want to import.";
				continutPanouGradient.Controls.RemoveAt(0);
                importSource.Dock = DockStyle.Fill;
				panouGradient2.BringToFront();
				this.continutPanouGradient.Controls.Add(importSource);
			}
			else if (continutPanouGradient.Controls[0] is ImportSource )
			{
				titleLabel.Text = "Select Source File";
				detailLabel.Text = "Select the source file for import.";
				continutPanouGradient.Controls.RemoveAt(0);
				importSourceFile.Dock = DockStyle.Fill;
				this.continutPanouGradient.Controls.Add(importSourceFile);
				// fileType changes only when one of these two radio buttons is checked; otherwise
				// it keeps its earlier value. The settings step starts a parse only for "txt" or
				// "rtf".
				if (importSource.textRadioButton.Checked == true)
					fileType = "txt";
				else if (importSource.rtfRadioButton.Checked == true)
					fileType = "rtf";
				
			}
			else if ( continutPanouGradient.Controls[0] is ImportSourceFile)
			{
				// A null, empty or whitespace-only path keeps the wizard on this page and shows a
				// warning.
				if (importSourceFile.sourceFile != null && !importSourceFile.sourceFile.Trim().Equals(string.Empty))
				{
					titleLabel.Text  =  "Import Settings";
					detailLabel.Text =  "Select the settings you want to use.";
					continutPanouGradient.Controls.RemoveAt(0);
					importSettings.Dock = DockStyle.Fill;
					this.continutPanouGradient.Controls.Add(importSettings);
				}
				else
				{
					MessageBox.Show("Please select a file to import", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
			}
			else if (continutPanouGradient.Controls[0] is ImportSettings)
			{
                if (fileType.Equals("txt"))
                {
                    // All three buttons stay disabled until the completion handler runs, so no
                    // page change can happen while the parse is in progress.
                    importProgress = new ImportProgress();                    
                    importProgress.Show(this);
                    cancelButton.Enabled = false;
                    nextButton.Enabled = false;
                    backButton.Enabled = false;

                    backgroundWorker1.RunWorkerAsync();
                }
                else if (fileType.Equals("rtf"))
                {
                    importProgress = new ImportProgress();
                    importProgress.Show(this);
                    cancelButton.Enabled = false;
                    nextButton.Enabled = false;
                    backButton.Enabled = false;

                    backgroundWorker1.RunWorkerAsync();
                }
			}
			else if ( continutPanouGradient.Controls[0] is ImportPreview)
			{
				titleLabel.Text  = "Ready to Import";
				detailLabel.Text = "Wizard is ready to begin import.";
				continutPanouGradient.Controls.RemoveAt(0);
				importReady.Dock = DockStyle.Fill;	
				this.continutPanouGradient.Controls.Add(importReady);
				nextButton.Text = "Import";

			}
			else if ( nextButton.Text.Equals("Import"))
			{
				// The main form's current exam state, tree, property grid and content controls are
				// cleared before the imported exam is built.
				MainForm.main.EnableDisableButtons(true);
				
				
				MainForm.main.resetExamProperties();
				MainForm.main.examTreeView.Nodes.Clear();
				
				foreach(Control c in MainForm.main.contentsPanouBuf.Controls)
				{
					c.Visible = false;
				}

				MainForm.main.examType = 1;
				
				MainForm.main.propertyGrid1.SelectedObject = null;
				Exam exam = new Exam();
				
				// Copying the sections into an array lets each Section's question count grow as
				// questions are assigned to it.
				Section[] sections = new Section[((ArrayList)results[3]).Count];
				for(int i = 0; i < ((ArrayList)results[3]).Count; i++)
				{
					sections[i] = ((Section)((ArrayList)results[3])[i]);
				}
				// Each question uses five consecutive entries in results[2]: 0 is the question
				// bytes, 1 a list of answer bytes, 2 the explanation bytes and 3 the answer key,
				// passed through MainForm.Lzo.Decompress and decoded with the default encoding.
				// Entry 4 is not read. With 15 entries the loop builds three questions.
				for(int i=0; i< ((ArrayList)results[2]).Count/5;i++)
				{
					//single multiple choice
					if(System.Text.Encoding.Default.GetString(MainForm.Lzo.Decompress((byte[])((ArrayList)results[2])[(i*5)+3])).Length == 1)
					{
						Question question;
						if(((ArrayList)((ArrayList)results[2])[(i*5)+1]).Count == 0)
						{
							question = MainForm.main.CreateQuestion((int)QuestionTypes.FillInTheBlank);
							String answr   = System.Text.Encoding.Default.GetString(MainForm.Lzo.Decompress((byte[])((ArrayList)results[2])[(i*5)+3]));
							((QuestionFillInTheBlank)question).theQuestion = (byte[])((ArrayList)results[2])[(i*5)+0]; 
							((QuestionFillInTheBlank)question).Answer      = answr;
							((QuestionFillInTheBlank)question).explanation = (byte[])((ArrayList)results[2])[(i*5)+2];
							// A question's number is its 1-based position in the exam. Every
							// section whose start and end numbers include it counts the question,
							// and the last matching section gives it its name. For example,
							// question 7 with sections 1-5 and 6-10 joins the second.
							int fillInQuestionNumber = exam.Questions.Count+1;
							for(int j=0; j< ((ArrayList)results[3]).Count;j++)
							{
								if(fillInQuestionNumber <= sections[j].iEndQueNo && fillInQuestionNumber >= sections[j].iStartQueNo)
								{
									question.Section = sections[j].Name;
									sections[j].Questions++;
								}
							}
							
							exam.Questions.Add(question);
							continue;
						}
						question = MainForm.main.CreateQuestion((int)QuestionTypes.MultipleChoiceSingleSelection);
						String ans = System.Text.Encoding.Default.GetString(MainForm.Lzo.Decompress((byte[])((ArrayList)results[2])[(i*5)+3]));
						((QuestionMultipleChoiceSingleSelect)question).theQuestion = (byte[])((ArrayList)results[2])[(i*5)+0];
						((QuestionMultipleChoiceSingleSelect)question).Answers.Clear();
						for(int j=0;j< ((ArrayList)((ArrayList)results[2])[(i*5)+1]).Count;j++)
						{
							bool correct = false;
							// Key "B" marks only the second answer correct; a key beyond the
							// answer count marks none.
							if(alfabet[j].Equals(ans))
								correct=true;
							else
								correct=false;
							((QuestionMultipleChoiceSingleSelect)question).Answers.Add(new MultipleChoiceAnswer((byte[])((ArrayList)((ArrayList)results[2])[(i*5)+1])[j],
								correct));
						}
						((QuestionMultipleChoiceSingleSelect)question).explanation = (byte[])((ArrayList)results[2])[(i*5)+2];
						int questionNumber = exam.Questions.Count+1;
						for(int j=0; j< ((ArrayList)results[3]).Count;j++)
						{
							if(questionNumber <= sections[j].iEndQueNo && questionNumber >= sections[j].iStartQueNo)
							{
								question.Section = sections[j].Name;
								sections[j].Questions++;
							}
						}
						exam.Questions.Add(question);
					}
						//multiple selection choice
					else
					{
						Question question;
						// A longer key with no answers also becomes fill-in-the-blank, and the
						// whole decoded key is stored as its answer.
						if(((ArrayList)((ArrayList)results[2])[(i*5)+1]).Count == 0)
						{
							question = MainForm.main.CreateQuestion((int)QuestionTypes.FillInTheBlank);
							String answr   = System.Text.Encoding.Default.GetString(MainForm.Lzo.Decompress((byte[])((ArrayList)results[2])[(i*5)+3]));
							((QuestionFillInTheBlank)question).theQuestion = (byte[])((ArrayList)results[2])[(i*5)+0];
							((QuestionFillInTheBlank)question).Answer      = answr;
							((QuestionFillInTheBlank)question).explanation = (byte[])((ArrayList)results[2])[(i*5)+2];
							int fillInQuestionNumber = exam.Questions.Count+1;
							for(int j=0; j< ((ArrayList)results[3]).Count;j++)
							{
								if(fillInQuestionNumber <= sections[j].iEndQueNo && fillInQuestionNumber >= sections[j].iStartQueNo)
								{
									question.Section = sections[j].Name;
									sections[j].Questions++;
								}
							}
							exam.Questions.Add(question);
							continue;
						}
						string ans = System.Text.Encoding.Default.GetString(MainForm.Lzo.Decompress((byte[])((ArrayList)results[2])[(i*5)+3]));
						// Key "A, C" splits into "A" and " C". After trimming, the first and third
						// answers are marked correct.
						string[] data = ans.Split(',');
						question = MainForm.main.CreateQuestion((int)QuestionTypes.MultipleChoiceMultipleSelection);
						((QuestionMultipleChoiceMultipleSelect)question).theQuestion = (byte[])((ArrayList)results[2])[(i*5)+0];
						((QuestionMultipleChoiceMultipleSelect)question).Answers.Clear();
						for(int j=0;j< ((ArrayList)((ArrayList)results[2])[(i*5)+1]).Count;j++)
						{
							bool correct = false;
							for(int k=0;k<data.Length;k++)
							{
								if(data[k].Trim().Equals(alfabet[j]))
								{
									correct=true;
									break;
								}
								
							}
							((QuestionMultipleChoiceMultipleSelect)question).Answers.Add(new MultipleChoiceAnswer((byte[])((ArrayList)((ArrayList)results[2])[(i*5)+1])[j],
								correct));
						}
						((QuestionMultipleChoiceMultipleSelect)question).explanation = (byte[])((ArrayList)results[2])[(i*5)+2];
						int questionNumber = exam.Questions.Count+1;
						for(int j=0; j< ((ArrayList)results[3]).Count;j++)
						{
							if(questionNumber <= sections[j].iEndQueNo && questionNumber >= sections[j].iStartQueNo)
							{
								question.Section = sections[j].Name;
								sections[j].Questions++;
							}
						}
						exam.Questions.Add(question);
					}
				}
				// Every section from the parser is added to the main form's collection, including
				// sections that no question fell inside.
				for(int k=0; k<sections.Length;k++)
				{
					MainForm.Sections.Add(sections[k]);
				}
				examTemp=exam;
				MainForm.main.arrayWithExams.Add(exam);
				// fileNumber is incremented before use, so the root node's key, text and the file
				// name all take the new number. The root node created here is the one that Nodes[0]
				// refers to below.
				MainForm.main.examTreeView.Nodes.Add("Exam" + ++MainForm.main.fileNumber, "Exam" + MainForm.main.fileNumber, 0, 0);
				MainForm.main.fileName = "Exam" + MainForm.main.fileNumber + ".bwe";
				this.Text = MainForm.main.fileName;
				MainForm.main.examTreeView.Nodes[0].ContextMenuStrip = MainForm.main.rootContextMenuStrip;
				// The tree is rebuilt for every exam in arrayWithExams. Each exam gets a child
				// named from examLetters[i] and one node per question, numbered from 1, each
				// carrying its own context menu.
				for(int i =0;i<MainForm.main.arrayWithExams.Count;i++)
				{
					MainForm.main.examTreeView.Nodes[0].Nodes.Add("Exam " + MainForm.main.examLetters[i],
						"Exam " + MainForm.main.examLetters[i],
						1,1);
					MainForm.main.examTreeView.Nodes[0].Nodes[MainForm.main.examTreeView.Nodes[0].Nodes.Count-1].ContextMenuStrip = MainForm.main.examContextMenuStrip;
					for(int j=1;j<=MainForm.main.arrayWithExams[i].Questions.Count;j++)
					{
						MainForm.main.examTreeView.Nodes[0].Nodes["Exam " + MainForm.main.examLetters[i]].Nodes.Add("Question " + j,
							"Question " + j,
							2,2);
						MainForm.main.examTreeView.Nodes[0].Nodes["Exam " + MainForm.main.examLetters[i]].Nodes[MainForm.main.examTreeView.Nodes[0].Nodes["Exam " + MainForm.main.examLetters[i]].Nodes.Count-1].ContextMenuStrip = MainForm.main.questionContextMenuStrip;
					}
				}
				
				MainForm.main.examTreeView.ExpandAll();
				// Selecting the root node leaves the main form showing the newly imported exam
				// file before the wizard closes.
				MainForm.main.examTreeView.SelectedNode=MainForm.main.examTreeView.Nodes[0];
				this.Close();			
			}
		}

		private void ImportWizard_Load(object sender, System.EventArgs e)
		{
			
			// Greys out Close on the window's system menu, so the wizard is left through Cancel or
			// through the final Import.
			EnableMenuItem(GetSystemMenu(this.Handle, false),SC_CLOSE, MF_GRAYED);
		}

		/// <summary>
		/// Mirrors nextButton_Click in reverse. Stepping back to the overview disables Back again,
		/// because the overview is the first page.
		/// </summary>
		private void backButton_Click(object sender, System.EventArgs e)
		{
			if(continutPanouGradient.Controls[0] is ImportSource)
			{
				backButton.Enabled = false;
				titleLabel.Text     = "Overview";
				detailLabel.Text    =  "Import wizard allows you to import questions from text files.";
				continutPanouGradient.Controls.RemoveAt(0);
				importOverview.Dock = DockStyle.Fill;
				this.continutPanouGradient.Controls.Add(importOverview);
			}
			else if (continutPanouGradient.Controls[0] is ImportSourceFile)
			{
				titleLabel.Text     = "Select Source File Type";
				detailLabel.Text    =  "Select the type of file you want to import.";
				continutPanouGradient.Controls.RemoveAt(0);
				importSource.Dock = DockStyle.Fill;
				this.continutPanouGradient.Controls.Add(importSource);
			}
			else if (continutPanouGradient.Controls[0] is ImportSettings )
			{
				titleLabel.Text = "Select Source File";
				detailLabel.Text = "Select the source file for import.";
				continutPanouGradient.Controls.RemoveAt(0);
				importSourceFile.Dock = DockStyle.Fill;
				this.continutPanouGradient.Controls.Add(importSourceFile);
			}
			else if ( continutPanouGradient.Controls[0] is ImportPreview)
			{
				titleLabel.Text  =  "Import Settings";
				detailLabel.Text =  "Select the settings you want to use.";
				continutPanouGradient.Controls.RemoveAt(0);
				importSettings.Dock = DockStyle.Fill;
				this.continutPanouGradient.Controls.Add(importSettings);
			}
			else if ( continutPanouGradient.Controls[0] is ImportReady)
			{
				titleLabel.Text  =  "Import Settings";
				detailLabel.Text =  "Select the settings you want to use.";
				continutPanouGradient.Controls.RemoveAt(0);
				importSettings.Dock = DockStyle.Fill;
				this.continutPanouGradient.Controls.Add(importSettings);
			}
		}

		protected override void Dispose( bool disposing )
		{
			// The components container is only disposed when called from Dispose(); the page
			// controls are disposed through the form's control tree when they are placed in it.
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Lays out a header panel at the top, a button bar at the bottom and the content panel
		/// between them, into which the pages are docked. AcceptButton makes Enter act as Next.
		/// </summary>
		private void InitializeComponent()
		{
			this.panouGradient3 = new ControaleSuper.PanouGradient();
			this.cancelButton = new ControaleSuper.ButtonBuf();
			this.nextButton = new ControaleSuper.ButtonBuf();
			this.backButton = new ControaleSuper.ButtonBuf();
			this.label5 = new ControaleSuper.LabelBuf();
			this.panouGradient2 = new ControaleSuper.PanouGradient();
			this.detailLabel = new ControaleSuper.LabelBuf();
			this.titleLabel = new ControaleSuper.LabelBuf();
			this.continutPanouGradient = new ControaleSuper.PanouGradient();
			this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
			this.panouGradient3.SuspendLayout();
			this.panouGradient2.SuspendLayout();
			this.SuspendLayout();
			// 
			// panouGradient3
			// 
			this.panouGradient3.BackColor = System.Drawing.SystemColors.Control;
			this.panouGradient3.BackColor2 = System.Drawing.SystemColors.Control;
			this.panouGradient3.Controls.Add(this.cancelButton);
			this.panouGradient3.Controls.Add(this.nextButton);
			this.panouGradient3.Controls.Add(this.backButton);
			this.panouGradient3.Controls.Add(this.label5);
			this.panouGradient3.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panouGradient3.Location = new System.Drawing.Point(0, 324);
			this.panouGradient3.Name = "panouGradient3";
			this.panouGradient3.Size = new System.Drawing.Size(487, 46);
			this.panouGradient3.TabIndex = 4;
			// 
			// cancelButton
			// 
			this.cancelButton.Location = new System.Drawing.Point(402, 13);
			this.cancelButton.Name = "cancelButton";
			this.cancelButton.Size = new System.Drawing.Size(75, 23);
			this.cancelButton.TabIndex = 3;
			this.cancelButton.Text = "Cancel";
			this.cancelButton.UseVisualStyleBackColor = true;
			this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
			// 
			// nextButton
			// 
			this.nextButton.Location = new System.Drawing.Point(321, 13);
			this.nextButton.Name = "nextButton";
			this.nextButton.Size = new System.Drawing.Size(75, 23);
			this.nextButton.TabIndex = 2;
			this.nextButton.Text = "Next >";
			this.nextButton.UseVisualStyleBackColor = true;
			this.nextButton.Click += new System.EventHandler(this.nextButton_Click);
			// 
			// backButton
			// 
			this.backButton.Enabled = false;
			this.backButton.Location = new System.Drawing.Point(240, 13);
			this.backButton.Name = "backButton";
			this.backButton.Size = new System.Drawing.Size(75, 23);
			this.backButton.TabIndex = 1;
			this.backButton.Text = "< Back";
			this.backButton.UseVisualStyleBackColor = true;
			this.backButton.Click += new System.EventHandler(this.backButton_Click);
			// 
			// label5
			// 
			this.label5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label5.Dock = System.Windows.Forms.DockStyle.Top;
			this.label5.Location = new System.Drawing.Point(0, 0);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(487, 2);
			this.label5.TabIndex = 0;
			// 
			// panouGradient2
			// 
			this.panouGradient2.BackColor = System.Drawing.Color.White;
			this.panouGradient2.BackColor2 = System.Drawing.Color.White;
			this.panouGradient2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panouGradient2.Controls.Add(this.detailLabel);
			this.panouGradient2.Controls.Add(this.titleLabel);
			this.panouGradient2.Dock = System.Windows.Forms.DockStyle.Top;
			this.panouGradient2.Location = new System.Drawing.Point(0, 0);
			this.panouGradient2.Name = "panouGradient2";
			this.panouGradient2.Size = new System.Drawing.Size(487, 64);
			this.panouGradient2.TabIndex = 5;
			// 
			// detailLabel
			// 
			this.detailLabel.AutoSize = true;
			this.detailLabel.Location = new System.Drawing.Point(42, 37);
			this.detailLabel.Name = "detailLabel";
			this.detailLabel.Size = new System.Drawing.Size(279, 13);
			this.detailLabel.TabIndex = 1;
			this.detailLabel.Text = "Import wizard allows you to import questions from text files.";
			// 
			// titleLabel
			// 
			this.titleLabel.AutoSize = true;
			this.titleLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.titleLabel.Location = new System.Drawing.Point(13, 12);
			this.titleLabel.Name = "titleLabel";
			this.titleLabel.Size = new System.Drawing.Size(64, 15);
			this.titleLabel.TabIndex = 0;
			this.titleLabel.Text = "Overview";
			// 
			// continutPanouGradient
			// 
			this.continutPanouGradient.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.continutPanouGradient.BackColor = System.Drawing.SystemColors.Control;
			this.continutPanouGradient.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.continutPanouGradient.Location = new System.Drawing.Point(0, 64);
			this.continutPanouGradient.Name = "continutPanouGradient";
			this.continutPanouGradient.Size = new System.Drawing.Size(487, 260);
			this.continutPanouGradient.TabIndex = 6;
			// 
			// openFileDialog1
			// 
			this.openFileDialog1.FileName = "openFileDialog1";
			// 
			// backgroundWorker1
			// 
			this.backgroundWorker1.WorkerReportsProgress = true;
			// 
			// ImportWizard
			// 
			this.AcceptButton = this.nextButton;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(487, 370);
			this.Controls.Add(this.panouGradient2);
			this.Controls.Add(this.continutPanouGradient);
			this.Controls.Add(this.panouGradient3);
			this.DoubleBuffered = true;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ImportWizard";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Import Wizard";
			this.Load += new System.EventHandler(this.ImportWizard_Load);
			this.panouGradient3.ResumeLayout(false);
			this.panouGradient2.ResumeLayout(false);
			this.panouGradient2.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion

	}
}
