/*
 * Runs exams for a candidate. The candidate types a name, opens an exam file, and the file is
 * deserialized into a WholeExam and handed to a TestEngine, which replaces the welcome controls.
 * ShowScoreReport later swaps in the report the same way. The public option fields hold display
 * choices; this form itself reads only showViewAnswersButton.
 */
using System;
using System.Drawing;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using ControaleSuper;
using ExamCreator;

namespace ObnoRix
{
    public class Form1 : Form
    {
        /// <summary>
        /// Default display options, public so that windows given this form, such as Options, can
        /// reach them.
        /// </summary>
        public bool showPreviousReviewButtons = true;
        public bool showAnswerButton = true;
        public bool showPauseButton = true;
        public bool showCalculator = true;
        public bool randomizeQuestions = false;
        public bool randomizeChoices = false;
        public bool showViewAnswersButton = true;

        private Splash splash;
        private System.ComponentModel.IContainer components = null;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem fileToolStripMenuItem;
        private ToolStripMenuItem openExamToolStripMenuItem;
        private ToolStripMenuItem optionsToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem exitToolStripMenuItem;
        private PanouBuf contentsPanouBuf;
        private LabelBuf welcomeLabelBuf;
        private LabelBuf candidateLabelBuf;
        private TextBoxBuf candidateTextBoxBuf;
        private OpenFileDialog openFileDialog1;

        /// <summary>
        /// The splash stays on screen until the main window is shown.
        /// </summary>
        public Form1()
        {
            // The splash is shown and refreshed before InitializeComponent, so it paints while the
            // window is being built; Form1_Shown closes it.
            splash = new Splash();
            splash.Show();
            splash.Refresh();
            InitializeComponent();
            csZenlaLiaCommon.PopulateCustomerData();
            // The caption is replaced only when the customer data gives a non-empty one.
            if (csZenlaLiaCommon.strFormCaption != "")
                this.Text = csZenlaLiaCommon.strFormCaption;
            // The path is relative to the working directory, and the Icon constructor throws if
            // the file is not there.
            this.Icon = new Icon(@"images\icon.ico");
        }

        /// <summary>
        /// The candidate's name as typed in the window.
        /// </summary>
        public string CandidateName
        {
            // The text box stays a field after the panel is cleared, so this still returns the
            // typed name during and after the exam.
            get { return candidateTextBoxBuf.Text; }
        }

        /// <summary>
        /// Replaces the exam in the window with its score report.
        /// </summary>
        public void ShowScoreReport(ScoreReport report)
        {
            report.btnViewAns.Visible = showViewAnswersButton;
            report.Dock = DockStyle.Fill;
            // Controls.Clear removes the current contents but does not dispose them.
            contentsPanouBuf.Controls.Clear();
            contentsPanouBuf.Controls.Add(report);
        }

        private void Form1_Shown(object sender, EventArgs e)
        {
            splash.Close();
        }

        private void openExamToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog() != DialogResult.OK)
                return;
            WholeExam wholeExam = null;
            try
            {
                using (FileStream fs = new FileStream(openFileDialog1.FileName, FileMode.Open, FileAccess.Read))
                {
                    BinaryFormatter bf = new BinaryFormatter();
                    // as returns null when the file holds some other type. Any exception in the
                    // catch below also leaves the result null, so both cases end in the same error
                    // message.
                    wholeExam = bf.Deserialize(fs) as WholeExam;
                }
            }
            catch (Exception)
            {
            }
            if (wholeExam == null)
            {
                MessageBox.Show("The file " + openFileDialog1.FileName + " is not an exam.", "Open Exam", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            TestEngine testEngine = new TestEngine(this, wholeExam);
            testEngine.Dock = DockStyle.Fill;
            // The welcome text and the name box are removed from view.
            contentsPanouBuf.Controls.Clear();
            contentsPanouBuf.Controls.Add(testEngine);
        }

        private void optionsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Options options = new Options(this);
            options.ShowDialog();
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openExamToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.optionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contentsPanouBuf = new ControaleSuper.PanouBuf();
            this.welcomeLabelBuf = new ControaleSuper.LabelBuf();
            this.candidateLabelBuf = new ControaleSuper.LabelBuf();
            this.candidateTextBoxBuf = new ControaleSuper.TextBoxBuf();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.menuStrip1.SuspendLayout();
            this.contentsPanouBuf.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(792, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openExamToolStripMenuItem,
            this.optionsToolStripMenuItem,
            this.toolStripSeparator1,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "&File";
            // 
            // openExamToolStripMenuItem
            // 
            this.openExamToolStripMenuItem.Name = "openExamToolStripMenuItem";
            this.openExamToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.openExamToolStripMenuItem.Text = "&Open Exam...";
            this.openExamToolStripMenuItem.Click += new System.EventHandler(this.openExamToolStripMenuItem_Click);
            // 
            // optionsToolStripMenuItem
            // 
            this.optionsToolStripMenuItem.Name = "optionsToolStripMenuItem";
            this.optionsToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.optionsToolStripMenuItem.Text = "O&ptions...";
            this.optionsToolStripMenuItem.Click += new System.EventHandler(this.optionsToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(149, 6);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.exitToolStripMenuItem.Text = "E&xit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // contentsPanouBuf
            // 
            this.contentsPanouBuf.Controls.Add(this.candidateTextBoxBuf);
            this.contentsPanouBuf.Controls.Add(this.candidateLabelBuf);
            this.contentsPanouBuf.Controls.Add(this.welcomeLabelBuf);
            this.contentsPanouBuf.Dock = System.Windows.Forms.DockStyle.Fill;
            this.contentsPanouBuf.Location = new System.Drawing.Point(0, 24);
            this.contentsPanouBuf.Name = "contentsPanouBuf";
            this.contentsPanouBuf.Size = new System.Drawing.Size(792, 542);
            this.contentsPanouBuf.TabIndex = 1;
            // 
            // welcomeLabelBuf
            // 
            this.welcomeLabelBuf.AutoSize = true;
            this.welcomeLabelBuf.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.welcomeLabelBuf.Location = new System.Drawing.Point(40, 40);
            this.welcomeLabelBuf.Name = "welcomeLabelBuf";
            this.welcomeLabelBuf.Size = new System.Drawing.Size(380, 16);
            this.welcomeLabelBuf.TabIndex = 0;
            this.welcomeLabelBuf.Text = "Type your name, then open an exam with File > Open Exam.";
            // 
            // candidateLabelBuf
            // 
            this.candidateLabelBuf.AutoSize = true;
            this.candidateLabelBuf.Location = new System.Drawing.Point(40, 80);
            this.candidateLabelBuf.Name = "candidateLabelBuf";
            this.candidateLabelBuf.Size = new System.Drawing.Size(88, 13);
            this.candidateLabelBuf.TabIndex = 1;
            this.candidateLabelBuf.Text = "Candidate name:";
            // 
            // candidateTextBoxBuf
            // 
            this.candidateTextBoxBuf.Location = new System.Drawing.Point(140, 77);
            this.candidateTextBoxBuf.Name = "candidateTextBoxBuf";
            this.candidateTextBoxBuf.Size = new System.Drawing.Size(260, 20);
            this.candidateTextBoxBuf.TabIndex = 2;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Filter = "Exam files (*.bwe)|*.bwe|All files (*.*)|*.*";
            this.openFileDialog1.Title = "Open Exam";
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.Controls.Add(this.contentsPanouBuf);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ObnoRix";
            this.Shown += new System.EventHandler(this.Form1_Shown);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.contentsPanouBuf.ResumeLayout(false);
            this.contentsPanouBuf.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
