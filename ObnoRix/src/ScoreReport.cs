/*
 * Shows the result of one exam as a report and lets the user print it, review answers, restart or
 * exit. The constructor fills the labels with the exam name, candidate, passing and user scores
 * out of 1000, a Pass/Fail grade, and a table of per-section rows. The panel's resize handler
 * scales two bars to those scores. Print Report first copies the control's on-screen pixels into a
 * JPEG file, and the print page handler then reads that file back and draws it on the page. View
 * Answers opens ReviewAnswers with the exam lists and settings kept from the constructor.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using ControaleSuper;
using ActivationSW;
using ExamCreator;
using System.Drawing.Printing;
using System.Drawing.Imaging;

namespace ObnoRix
{
    public class ScoreReport : UserControl
    {
        private PrintDocument printDocument1;
        private PrintDialog printDialog1;
        private ControaleSuper.PanouBuf panouBuf1;
        private System.Windows.Forms.Label examNameLabelBuf;
        private System.Windows.Forms.Label lblExamScore;
        private ControaleSuper.PanouBuf panouBuf6;
        private ControaleSuper.PanouBuf panouBuf4;
        private Label lblViewAnsCaption;
        private ControaleSuper.PanouBuf panouBuf3;
        private System.Windows.Forms.Label gradeLabelBuf;
        private System.Windows.Forms.Label lblGradeCaption;
        private System.Windows.Forms.Label lblYourScore;
        private System.Windows.Forms.Label lblPassingScore;
        private System.Windows.Forms.Label lblYourScoreFill;
        private System.Windows.Forms.Label lblYourScoreEmpty;
        private System.Windows.Forms.Label labelBuf5;
        private System.Windows.Forms.Label labelBuf4;
        private System.Windows.Forms.Label lblPassingScoreFill;
        private System.Windows.Forms.Label lblPassingScoreEmpty;
        private System.Windows.Forms.Label lblYourScoreCaption;
        private System.Windows.Forms.Label lblReqScoreCaption;
        private System.Windows.Forms.Panel panouBuf2;
        private ControaleSuper.ListViewBuf listViewBuf1;
        private System.Windows.Forms.ColumnHeader Section;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.Panel panouBuf5;
        private System.Windows.Forms.Label labelBuf20;
        private System.Windows.Forms.Label lblCandidateCaption;
        private System.Windows.Forms.Label lblExamElapsed;
        private System.Windows.Forms.Label lblExamTime;
        private System.Windows.Forms.Label lblExamNumber;
        private System.Windows.Forms.Label lblExamDate;
        private System.Windows.Forms.Label lblTimeCaption;
        private System.Windows.Forms.Label lblElapseTimeCaption;
        private System.Windows.Forms.Label lblExamNumberCaption;
        private System.Windows.Forms.Label lblDateCaption;
        /// <summary>
        /// Unrounded score out of 1000. The labels show it rounded, but the grade and the fill bar
        /// use this exact value.
        /// </summary>
        private double userScore;
        /// <summary>
        /// Integer, so the passing bar width is computed with integer division.
        /// </summary>
        private int passingScore;
        public System.Windows.Forms.Button btnRestart;
        public System.Windows.Forms.Button btnExit;
        public Button btnViewAns;
        public Button btnPrintReport;
        /// <summary>
        /// Exit closes this form, and View Answers passes it on to ReviewAnswers.
        /// </summary>
        public Form1 formMain;
        public List<Exam> arrayWithExams;
        public ArrayList examInfo;
        public ArrayList examProperties;
        public ArrayList[] settingsList;

        /// <summary>
        /// The exam lists and settings are kept only so they can be passed on to ReviewAnswers.
        /// </summary>
        public ScoreReport(Form1 formMain, string examName, int passingScore, double userScore, ArrayList infoList, string examDate, string examTime, string examNumber, string examElapsed, string candidate, bool hideBar, List<Exam> arrayWithExams, ArrayList examInfo, ArrayList examProperties, ArrayList[] settingsList)
        {
            // Must run first, because every statement below uses controls it creates.
            InitializeComponent();
            // Hides both the answer-review caption and the whole button row, including Print, View
            // Answers, Restart and Exit.
            if (hideBar)
            {
                panouBuf4.Visible = false;
                panouBuf3.Visible = false;	
            }
            this.settingsList = settingsList;
            this.arrayWithExams = arrayWithExams;
            this.examInfo = examInfo;
            this.examProperties = examProperties;
            this.formMain = formMain;
            // The first column takes whatever width the other two columns leave.
            listViewBuf1.Columns[0].Width = listViewBuf1.Width - listViewBuf1.Columns[1].Width - listViewBuf1.Columns[2].Width ;
            this.userScore = userScore;
            this.passingScore = passingScore;
            examNameLabelBuf.Text = examName;
            labelBuf20.Text = candidate;
            labelBuf4.Text = passingScore.ToString() + "/1000";
            // Math.Round on a double rounds halves to even by default, so 698.5 shows as 698 and
            // 699.5 shows as 700.
            labelBuf5.Text = Math.Round(userScore,0).ToString() + "/1000";
            lblPassingScore.Text = "Passing Score " + passingScore.ToString() + "/1000";
            lblYourScore.Text = "Your Score " + Math.Round(userScore, 0).ToString() + "/1000";
            // Compares the unrounded score. For example, 699.6 against 700 shows "700/1000" but
            // grades Fail.
            gradeLabelBuf.Text = userScore < passingScore ? "Fail" : "Pass";
            // Branches on the text set just above, so both strings must stay in step.
            if (gradeLabelBuf.Text.Equals("Fail"))
            {
                // The designer already starts both in red, but setting them here keeps the colors
                // tied to the grade.
                gradeLabelBuf.ForeColor = System.Drawing.Color.Red;
                this.lblYourScoreFill.BackColor = System.Drawing.Color.Red;
            }
            else
            {
                gradeLabelBuf.ForeColor = System.Drawing.Color.Green;
                this.lblYourScoreFill.BackColor = System.Drawing.Color.Green;
            }
            // infoList is a flat list of triples: section, items, percent correct. Any leftover
            // one or two entries are dropped by the integer division, and an empty list adds no
            // rows.
            for (int i = 0; i < infoList.Count / 3; i++)
            {
                // Each cell is the entry's ToString, so a null entry throws here.
                listViewBuf1.Items.Add(new ListViewItem(new string[] { infoList[i * 3].ToString(), infoList[i * 3 + 1].ToString(), infoList[i * 3 + 2].ToString() }));
            }
            // These strings are shown exactly as passed, with no formatting.
            lblExamDate.Text = examDate;
            lblExamNumber.Text = examNumber;
            lblExamTime.Text = examTime;
            lblExamElapsed.Text = examElapsed;
        }

        /// <summary>
        /// InitializeComponent never assigns this, so it stays null and Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// GDI pixel copy between two device contexts, used by DrawForm to capture the control.
        /// </summary>
        [DllImport("gdi32.dll")]
        static extern bool BitBlt(IntPtr hdcDest, int nXDest, int nYDest, int nWidth, int nHeight, IntPtr hdcSrc, int nXSrc, int nYSrc, int dwRop);

        /// <summary>
        /// Releases the designer container, if one was created, before the base control cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {

            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
 
        /// <summary>
        /// Top-docked controls stack in reverse order of Controls.Add, the last one added going
        /// highest. For example, lblExamScore lands at y 0, examNameLabelBuf at 28, panouBuf5 at
        /// 84, panouBuf2 at 269 and panouBuf6 at 366, matching their Locations.
        /// </summary>
        private void InitializeComponent()
        {
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.panouBuf1 = new ControaleSuper.PanouBuf();
            this.panouBuf6 = new ControaleSuper.PanouBuf();
            this.panouBuf4 = new ControaleSuper.PanouBuf();
            this.lblViewAnsCaption = new System.Windows.Forms.Label();
            this.panouBuf3 = new ControaleSuper.PanouBuf();
            this.btnRestart = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnViewAns = new System.Windows.Forms.Button();
            this.btnPrintReport = new System.Windows.Forms.Button();
            this.panouBuf2 = new System.Windows.Forms.Panel();
            this.listViewBuf1 = new ControaleSuper.ListViewBuf();
            this.Section = new System.Windows.Forms.ColumnHeader();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.panouBuf5 = new System.Windows.Forms.Panel();
            this.labelBuf20 = new System.Windows.Forms.Label();
            this.lblCandidateCaption = new System.Windows.Forms.Label();
            this.lblExamElapsed = new System.Windows.Forms.Label();
            this.lblExamTime = new System.Windows.Forms.Label();
            this.lblExamNumber = new System.Windows.Forms.Label();
            this.lblExamDate = new System.Windows.Forms.Label();
            this.lblTimeCaption = new System.Windows.Forms.Label();
            this.lblElapseTimeCaption = new System.Windows.Forms.Label();
            this.lblExamNumberCaption = new System.Windows.Forms.Label();
            this.lblDateCaption = new System.Windows.Forms.Label();
            this.gradeLabelBuf = new System.Windows.Forms.Label();
            this.lblGradeCaption = new System.Windows.Forms.Label();
            this.lblYourScore = new System.Windows.Forms.Label();
            this.lblPassingScore = new System.Windows.Forms.Label();
            this.lblYourScoreFill = new System.Windows.Forms.Label();
            this.lblYourScoreEmpty = new System.Windows.Forms.Label();
            this.labelBuf5 = new System.Windows.Forms.Label();
            this.labelBuf4 = new System.Windows.Forms.Label();
            this.lblPassingScoreFill = new System.Windows.Forms.Label();
            this.lblPassingScoreEmpty = new System.Windows.Forms.Label();
            this.lblYourScoreCaption = new System.Windows.Forms.Label();
            this.lblReqScoreCaption = new System.Windows.Forms.Label();
            this.examNameLabelBuf = new System.Windows.Forms.Label();
            this.lblExamScore = new System.Windows.Forms.Label();
            this.panouBuf1.SuspendLayout();
            this.panouBuf6.SuspendLayout();
            this.panouBuf4.SuspendLayout();
            this.panouBuf3.SuspendLayout();
            this.panouBuf2.SuspendLayout();
            this.panouBuf5.SuspendLayout();
            this.SuspendLayout();
            // 
            // printDocument1
            // 
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // panouBuf1
            // 
            this.panouBuf1.AutoScroll = true;
            this.panouBuf1.Controls.Add(this.panouBuf6);
            this.panouBuf1.Controls.Add(this.panouBuf2);
            this.panouBuf1.Controls.Add(this.panouBuf5);
            this.panouBuf1.Controls.Add(this.examNameLabelBuf);
            this.panouBuf1.Controls.Add(this.lblExamScore);
            this.panouBuf1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panouBuf1.Location = new System.Drawing.Point(0, 0);
            this.panouBuf1.Name = "panouBuf1";
            this.panouBuf1.Size = new System.Drawing.Size(550, 467);
            this.panouBuf1.TabIndex = 6;
            // 
            // panouBuf6
            // 
            this.panouBuf6.AutoSize = true;
            this.panouBuf6.BackColor = System.Drawing.Color.Transparent;
            this.panouBuf6.Controls.Add(this.panouBuf4);
            this.panouBuf6.Controls.Add(this.panouBuf3);
            this.panouBuf6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panouBuf6.Location = new System.Drawing.Point(0, 366);
            this.panouBuf6.Name = "panouBuf6";
            this.panouBuf6.Size = new System.Drawing.Size(550, 54);
            this.panouBuf6.TabIndex = 8;
            // 
            // panouBuf4
            // 
            this.panouBuf4.BackColor = System.Drawing.Color.Transparent;
            this.panouBuf4.Controls.Add(this.lblViewAnsCaption);
            this.panouBuf4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panouBuf4.Location = new System.Drawing.Point(0, 0);
            this.panouBuf4.Name = "panouBuf4";
            this.panouBuf4.Size = new System.Drawing.Size(550, 23);
            this.panouBuf4.TabIndex = 7;
            // 
            // lblViewAnsCaption
            // 
            this.lblViewAnsCaption.AutoSize = true;
            this.lblViewAnsCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblViewAnsCaption.Location = new System.Drawing.Point(4, 3);
            this.lblViewAnsCaption.Name = "lblViewAnsCaption";
            this.lblViewAnsCaption.Size = new System.Drawing.Size(325, 15);
            this.lblViewAnsCaption.TabIndex = 0;
            this.lblViewAnsCaption.Text = "To view the correct answers, click the View Answers button.";
            // 
            // panouBuf3
            // 
            this.panouBuf3.AutoSize = true;
            this.panouBuf3.BackColor = System.Drawing.Color.Transparent;
            this.panouBuf3.Controls.Add(this.btnRestart);
            this.panouBuf3.Controls.Add(this.btnExit);
            this.panouBuf3.Controls.Add(this.btnViewAns);
            this.panouBuf3.Controls.Add(this.btnPrintReport);
            this.panouBuf3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panouBuf3.Location = new System.Drawing.Point(0, 23);
            this.panouBuf3.Name = "panouBuf3";
            this.panouBuf3.Size = new System.Drawing.Size(550, 31);
            this.panouBuf3.TabIndex = 6;
            // 
            // btnRestart
            // 
            this.btnRestart.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRestart.Location = new System.Drawing.Point(391, 5);
            this.btnRestart.Name = "btnRestart";
            this.btnRestart.Size = new System.Drawing.Size(75, 23);
            this.btnRestart.TabIndex = 3;
            this.btnRestart.Text = "Restart";
            this.btnRestart.UseVisualStyleBackColor = true;
            this.btnRestart.Click += new System.EventHandler(this.btnRestart_Click);
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.Location = new System.Drawing.Point(472, 5);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(75, 23);
            this.btnExit.TabIndex = 2;
            this.btnExit.Text = "Exit";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnViewAns
            // 
            this.btnViewAns.Location = new System.Drawing.Point(86, 5);
            this.btnViewAns.Name = "btnViewAns";
            this.btnViewAns.Size = new System.Drawing.Size(88, 23);
            this.btnViewAns.TabIndex = 1;
            this.btnViewAns.Text = "View Answers";
            this.btnViewAns.UseVisualStyleBackColor = true;
            this.btnViewAns.Click += new System.EventHandler(this.btnViewAns_Click);
            // 
            // btnPrintReport
            // 
            this.btnPrintReport.Location = new System.Drawing.Point(5, 5);
            this.btnPrintReport.Name = "btnPrintReport";
            this.btnPrintReport.Size = new System.Drawing.Size(75, 23);
            this.btnPrintReport.TabIndex = 0;
            this.btnPrintReport.Text = "Print Report";
            this.btnPrintReport.UseVisualStyleBackColor = true;
            this.btnPrintReport.Click += new System.EventHandler(this.btnPrintReport_Click);
            // 
            // panouBuf2
            // 
            this.panouBuf2.AutoSize = true;
            this.panouBuf2.Controls.Add(this.listViewBuf1);
            this.panouBuf2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panouBuf2.Location = new System.Drawing.Point(0, 269);
            this.panouBuf2.Name = "panouBuf2";
            this.panouBuf2.Padding = new System.Windows.Forms.Padding(40, 0, 40, 0);
            this.panouBuf2.Size = new System.Drawing.Size(550, 97);
            this.panouBuf2.TabIndex = 7;
            // 
            // listViewBuf1
            // 
            this.listViewBuf1.BackColor = System.Drawing.SystemColors.Info;
            this.listViewBuf1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.Section,
            this.columnHeader1,
            this.columnHeader2});
            this.listViewBuf1.Dock = System.Windows.Forms.DockStyle.Top;
            this.listViewBuf1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listViewBuf1.FullRowSelect = true;
            this.listViewBuf1.Location = new System.Drawing.Point(40, 0);
            this.listViewBuf1.MultiSelect = false;
            this.listViewBuf1.Name = "listViewBuf1";
            this.listViewBuf1.Size = new System.Drawing.Size(470, 97);
            this.listViewBuf1.TabIndex = 4;
            this.listViewBuf1.UseCompatibleStateImageBehavior = false;
            this.listViewBuf1.View = System.Windows.Forms.View.Details;
            // 
            // Section
            // 
            this.Section.Text = "Section";
            this.Section.Width = 288;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Items";
            this.columnHeader1.Width = 62;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Percent Correct";
            this.columnHeader2.Width = 116;
            // 
            // panouBuf5
            // 
            this.panouBuf5.Controls.Add(this.labelBuf20);
            this.panouBuf5.Controls.Add(this.lblCandidateCaption);
            this.panouBuf5.Controls.Add(this.lblExamElapsed);
            this.panouBuf5.Controls.Add(this.lblExamTime);
            this.panouBuf5.Controls.Add(this.lblExamNumber);
            this.panouBuf5.Controls.Add(this.lblExamDate);
            this.panouBuf5.Controls.Add(this.lblTimeCaption);
            this.panouBuf5.Controls.Add(this.lblElapseTimeCaption);
            this.panouBuf5.Controls.Add(this.lblExamNumberCaption);
            this.panouBuf5.Controls.Add(this.lblDateCaption);
            this.panouBuf5.Controls.Add(this.gradeLabelBuf);
            this.panouBuf5.Controls.Add(this.lblGradeCaption);
            this.panouBuf5.Controls.Add(this.lblYourScore);
            this.panouBuf5.Controls.Add(this.lblPassingScore);
            this.panouBuf5.Controls.Add(this.lblYourScoreFill);
            this.panouBuf5.Controls.Add(this.lblYourScoreEmpty);
            this.panouBuf5.Controls.Add(this.labelBuf5);
            this.panouBuf5.Controls.Add(this.labelBuf4);
            this.panouBuf5.Controls.Add(this.lblPassingScoreFill);
            this.panouBuf5.Controls.Add(this.lblPassingScoreEmpty);
            this.panouBuf5.Controls.Add(this.lblYourScoreCaption);
            this.panouBuf5.Controls.Add(this.lblReqScoreCaption);
            this.panouBuf5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panouBuf5.Location = new System.Drawing.Point(0, 84);
            this.panouBuf5.Name = "panouBuf5";
            this.panouBuf5.Size = new System.Drawing.Size(550, 185);
            this.panouBuf5.TabIndex = 6;
            this.panouBuf5.Resize += new System.EventHandler(this.panouBuf5_Resize);
            // 
            // labelBuf20
            // 
            this.labelBuf20.AutoSize = true;
            this.labelBuf20.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelBuf20.Location = new System.Drawing.Point(129, 21);
            this.labelBuf20.Name = "labelBuf20";
            this.labelBuf20.Size = new System.Drawing.Size(0, 14);
            this.labelBuf20.TabIndex = 22;
            // 
            // lblCandidateCaption
            // 
            this.lblCandidateCaption.AutoSize = true;
            this.lblCandidateCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCandidateCaption.Location = new System.Drawing.Point(41, 21);
            this.lblCandidateCaption.Name = "lblCandidateCaption";
            this.lblCandidateCaption.Size = new System.Drawing.Size(82, 14);
            this.lblCandidateCaption.TabIndex = 21;
            this.lblCandidateCaption.Text = "CANDIDATE:";
            // 
            // lblExamElapsed
            // 
            this.lblExamElapsed.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblExamElapsed.AutoSize = true;
            this.lblExamElapsed.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblExamElapsed.Location = new System.Drawing.Point(431, 72);
            this.lblExamElapsed.Name = "lblExamElapsed";
            this.lblExamElapsed.Size = new System.Drawing.Size(0, 14);
            this.lblExamElapsed.TabIndex = 20;
            // 
            // lblExamTime
            // 
            this.lblExamTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblExamTime.AutoSize = true;
            this.lblExamTime.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblExamTime.Location = new System.Drawing.Point(371, 48);
            this.lblExamTime.Name = "lblExamTime";
            this.lblExamTime.Size = new System.Drawing.Size(0, 14);
            this.lblExamTime.TabIndex = 19;
            // 
            // lblExamNumber
            // 
            this.lblExamNumber.AutoSize = true;
            this.lblExamNumber.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblExamNumber.Location = new System.Drawing.Point(148, 72);
            this.lblExamNumber.Name = "lblExamNumber";
            this.lblExamNumber.Size = new System.Drawing.Size(0, 14);
            this.lblExamNumber.TabIndex = 18;
            // 
            // lblExamDate
            // 
            this.lblExamDate.AutoSize = true;
            this.lblExamDate.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblExamDate.Location = new System.Drawing.Point(90, 48);
            this.lblExamDate.Name = "lblExamDate";
            this.lblExamDate.Size = new System.Drawing.Size(0, 14);
            this.lblExamDate.TabIndex = 17;
            // 
            // lblTimeCaption
            // 
            this.lblTimeCaption.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTimeCaption.AutoSize = true;
            this.lblTimeCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTimeCaption.Location = new System.Drawing.Point(332, 48);
            this.lblTimeCaption.Name = "lblTimeCaption";
            this.lblTimeCaption.Size = new System.Drawing.Size(41, 14);
            this.lblTimeCaption.TabIndex = 16;
            this.lblTimeCaption.Text = "TIME:";
            // 
            // lblElapseTimeCaption
            // 
            this.lblElapseTimeCaption.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblElapseTimeCaption.AutoSize = true;
            this.lblElapseTimeCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblElapseTimeCaption.Location = new System.Drawing.Point(332, 72);
            this.lblElapseTimeCaption.Name = "lblElapseTimeCaption";
            this.lblElapseTimeCaption.Size = new System.Drawing.Size(100, 14);
            this.lblElapseTimeCaption.TabIndex = 15;
            this.lblElapseTimeCaption.Text = "ELAPSED TIME:";
            // 
            // lblExamNumberCaption
            // 
            this.lblExamNumberCaption.AutoSize = true;
            this.lblExamNumberCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblExamNumberCaption.Location = new System.Drawing.Point(41, 72);
            this.lblExamNumberCaption.Name = "lblExamNumberCaption";
            this.lblExamNumberCaption.Size = new System.Drawing.Size(101, 14);
            this.lblExamNumberCaption.TabIndex = 14;
            this.lblExamNumberCaption.Text = "EXAM NUMBER:";
            // 
            // lblDateCaption
            // 
            this.lblDateCaption.AutoSize = true;
            this.lblDateCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDateCaption.Location = new System.Drawing.Point(41, 48);
            this.lblDateCaption.Name = "lblDateCaption";
            this.lblDateCaption.Size = new System.Drawing.Size(43, 14);
            this.lblDateCaption.TabIndex = 13;
            this.lblDateCaption.Text = "DATE:";
            // 
            // gradeLabelBuf
            // 
            this.gradeLabelBuf.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.gradeLabelBuf.AutoSize = true;
            this.gradeLabelBuf.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gradeLabelBuf.ForeColor = System.Drawing.Color.Red;
            this.gradeLabelBuf.Location = new System.Drawing.Point(441, 156);
            this.gradeLabelBuf.Name = "gradeLabelBuf";
            this.gradeLabelBuf.Size = new System.Drawing.Size(0, 14);
            this.gradeLabelBuf.TabIndex = 12;
            // 
            // lblGradeCaption
            // 
            this.lblGradeCaption.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblGradeCaption.AutoSize = true;
            this.lblGradeCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGradeCaption.Location = new System.Drawing.Point(396, 156);
            this.lblGradeCaption.Name = "lblGradeCaption";
            this.lblGradeCaption.Size = new System.Drawing.Size(46, 14);
            this.lblGradeCaption.TabIndex = 11;
            this.lblGradeCaption.Text = "Grade:";
            // 
            // lblYourScore
            // 
            this.lblYourScore.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblYourScore.AutoSize = true;
            this.lblYourScore.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblYourScore.Location = new System.Drawing.Point(247, 156);
            this.lblYourScore.Name = "lblYourScore";
            this.lblYourScore.Size = new System.Drawing.Size(77, 14);
            this.lblYourScore.TabIndex = 10;
            this.lblYourScore.Text = "Your Score:";
            // 
            // lblPassingScore
            // 
            this.lblPassingScore.AutoSize = true;
            this.lblPassingScore.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPassingScore.Location = new System.Drawing.Point(33, 156);
            this.lblPassingScore.Name = "lblPassingScore";
            this.lblPassingScore.Size = new System.Drawing.Size(95, 14);
            this.lblPassingScore.TabIndex = 9;
            this.lblPassingScore.Text = "Passing Score:";
            // 
            // lblYourScoreFill
            // 
            this.lblYourScoreFill.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblYourScoreFill.BackColor = System.Drawing.Color.Red;
            this.lblYourScoreFill.Location = new System.Drawing.Point(153, 127);
            this.lblYourScoreFill.Name = "lblYourScoreFill";
            this.lblYourScoreFill.Size = new System.Drawing.Size(100, 23);
            this.lblYourScoreFill.TabIndex = 8;
            // 
            // lblYourScoreEmpty
            // 
            this.lblYourScoreEmpty.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblYourScoreEmpty.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblYourScoreEmpty.Location = new System.Drawing.Point(153, 127);
            this.lblYourScoreEmpty.Name = "lblYourScoreEmpty";
            this.lblYourScoreEmpty.Size = new System.Drawing.Size(320, 23);
            this.lblYourScoreEmpty.TabIndex = 7;
            // 
            // labelBuf5
            // 
            this.labelBuf5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelBuf5.AutoSize = true;
            this.labelBuf5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelBuf5.Location = new System.Drawing.Point(479, 132);
            this.labelBuf5.Name = "labelBuf5";
            this.labelBuf5.Size = new System.Drawing.Size(60, 13);
            this.labelBuf5.TabIndex = 6;
            this.labelBuf5.Text = "labelBuf5";
            // 
            // labelBuf4
            // 
            this.labelBuf4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelBuf4.AutoSize = true;
            this.labelBuf4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelBuf4.Location = new System.Drawing.Point(479, 100);
            this.labelBuf4.Name = "labelBuf4";
            this.labelBuf4.Size = new System.Drawing.Size(60, 13);
            this.labelBuf4.TabIndex = 5;
            this.labelBuf4.Text = "labelBuf4";
            // 
            // lblPassingScoreFill
            // 
            this.lblPassingScoreFill.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPassingScoreFill.BackColor = System.Drawing.Color.Blue;
            this.lblPassingScoreFill.Location = new System.Drawing.Point(153, 95);
            this.lblPassingScoreFill.Name = "lblPassingScoreFill";
            this.lblPassingScoreFill.Size = new System.Drawing.Size(100, 23);
            this.lblPassingScoreFill.TabIndex = 4;
            // 
            // lblPassingScoreEmpty
            // 
            this.lblPassingScoreEmpty.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPassingScoreEmpty.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblPassingScoreEmpty.Location = new System.Drawing.Point(153, 95);
            this.lblPassingScoreEmpty.Name = "lblPassingScoreEmpty";
            this.lblPassingScoreEmpty.Size = new System.Drawing.Size(320, 23);
            this.lblPassingScoreEmpty.TabIndex = 2;
            // 
            // lblYourScoreCaption
            // 
            this.lblYourScoreCaption.AutoSize = true;
            this.lblYourScoreCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblYourScoreCaption.Location = new System.Drawing.Point(61, 130);
            this.lblYourScoreCaption.Name = "lblYourScoreCaption";
            this.lblYourScoreCaption.Size = new System.Drawing.Size(75, 16);
            this.lblYourScoreCaption.TabIndex = 1;
            this.lblYourScoreCaption.Text = "Your Score";
            // 
            // lblReqScoreCaption
            // 
            this.lblReqScoreCaption.AutoSize = true;
            this.lblReqScoreCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReqScoreCaption.Location = new System.Drawing.Point(33, 99);
            this.lblReqScoreCaption.Name = "lblReqScoreCaption";
            this.lblReqScoreCaption.Size = new System.Drawing.Size(103, 16);
            this.lblReqScoreCaption.TabIndex = 0;
            this.lblReqScoreCaption.Text = "Required Score";
            // 
            // examNameLabelBuf
            // 
            this.examNameLabelBuf.Dock = System.Windows.Forms.DockStyle.Top;
            this.examNameLabelBuf.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.examNameLabelBuf.Location = new System.Drawing.Point(0, 28);
            this.examNameLabelBuf.Name = "examNameLabelBuf";
            this.examNameLabelBuf.Size = new System.Drawing.Size(550, 56);
            this.examNameLabelBuf.TabIndex = 5;
            this.examNameLabelBuf.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // lblExamScore
            // 
            this.lblExamScore.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblExamScore.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblExamScore.Location = new System.Drawing.Point(0, 0);
            this.lblExamScore.Name = "lblExamScore";
            this.lblExamScore.Size = new System.Drawing.Size(550, 28);
            this.lblExamScore.TabIndex = 4;
            this.lblExamScore.Text = "Examination Score Report";
            this.lblExamScore.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // ScoreReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.panouBuf1);
            this.Name = "ScoreReport";
            this.Size = new System.Drawing.Size(550, 467);
            this.Resize += new System.EventHandler(this.ScoreReport_Resize);
            this.panouBuf1.ResumeLayout(false);
            this.panouBuf1.PerformLayout();
            this.panouBuf6.ResumeLayout(false);
            this.panouBuf6.PerformLayout();
            this.panouBuf4.ResumeLayout(false);
            this.panouBuf4.PerformLayout();
            this.panouBuf3.ResumeLayout(false);
            this.panouBuf2.ResumeLayout(false);
            this.panouBuf5.ResumeLayout(false);
            this.panouBuf5.PerformLayout();
            this.ResumeLayout(false);

        }

        private void labelBuf6_Resize(object sender, EventArgs e)
        {
            lblYourScoreFill.Width = (int) (userScore * lblYourScoreEmpty.Width / 1000.0d);
        }
 
        private void passingScoreLabelBuf_Resize(object sender, EventArgs e)
        {
            lblPassingScoreFill.Width = passingScore * lblPassingScoreEmpty.Width / 1000;
        }
 
        private void listViewBuf1_Resize(object sender, EventArgs e)
        {
               listViewBuf1.Columns[0].Width =  listViewBuf1.Width - listViewBuf1.Columns[1].Width - listViewBuf1.Columns[2].Width - 20;
		}

        /// <summary>
        /// Colors the background of one cell. colNum 0 is the item's own text, and higher numbers
        /// are its sub-items.
        /// </summary>
        private void SetCellColor(System.Windows.Forms.ListView lv, int rowNum, int colNum, System.Drawing.Color aColor)
        {
            ListViewItem lvi = lv.Items[rowNum];
            // Sub-item colors and fonts are ignored unless the item stops applying its own style
            // to sub-items.
            lvi.UseItemStyleForSubItems = false;
            ListViewItem.ListViewSubItem lsi = lvi.SubItems[colNum];
            lsi.BackColor = aColor;
        }
		
        /// <summary>
        /// Same as SetCellColor, but changes the text color instead of the background.
        /// </summary>
        private void SetCellTextColor(System.Windows.Forms.ListView lv, int rowNum, int colNum, System.Drawing.Color aColor)
        {
            ListViewItem lvi = lv.Items[rowNum];
            lvi.UseItemStyleForSubItems = false;
            ListViewItem.ListViewSubItem lsi = lvi.SubItems[colNum];
            lsi.ForeColor = aColor;
        }
		
        /// <summary>
        /// Makes one cell bold, keeping the list view's font name and point size.
        /// </summary>
        private void SetCellTextFont(System.Windows.Forms.ListView lv, int rowNum, int colNum)
        {
            ListViewItem lvi = lv.Items[rowNum];
            lvi.UseItemStyleForSubItems = false;
            ListViewItem.ListViewSubItem lsi = lvi.SubItems[colNum];
            // Allocates a new Font on every call.
            lsi.Font = new Font(lv.Font.Name, lv.Font.SizeInPoints, System.Drawing.FontStyle.Bold);
        }
		
        private void labelBuf7_Resize(object sender, EventArgs e)
        {
            lblYourScoreFill.Width = (int)(userScore * lblYourScoreEmpty.Width / 1000.0d);
        }
 
        private void passingScoreLabelBuf1_Click(object sender, EventArgs e)
        {
            lblPassingScoreFill.Width = passingScore * lblPassingScoreEmpty.Width / 1000;
        }
 
        private void panouBuf1_Resize(object sender, EventArgs e)
        {
            lblPassingScoreFill.Width = passingScore * lblPassingScoreEmpty.Width / 1000;
            lblYourScoreFill.Width = (int)(userScore * lblYourScoreEmpty.Width / 1000.0d);
        }
 
        /// <summary>
        /// Closes the main form rather than only this control.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            formMain.Close();
        }

        private void btnRestart_Click(object sender, EventArgs e)
        {
            // Shuts this instance down and starts a new one.
            System.Windows.Forms.Application.Restart();
        }

        private void btnPrintReport_Click(object sender, EventArgs e)
        {
            // The capture is taken before the dialog opens, so the dialog does not cover the
            // report in the saved image.
            DrawForm();
            // A new dialog is created on each click, replacing the one built by the designer.
            printDialog1 = new PrintDialog();
            printDialog1.Document = printDocument1;
            // The document prints only on OK. On Cancel, the JPEG from DrawForm is left on disk.
            if (printDialog1.ShowDialog() == DialogResult.OK)
            {
                printDocument1.Print();
            }
        }

        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            PrinterResolution res = e.PageSettings.PrinterResolution;
            // HasMorePages is never set, so it stays false and the job ends after this one page.
            DrawAll(e.Graphics);
        }

        private void DrawAll(Graphics g1)
        {
            // The capture from DrawForm must already exist. Without it, printing the page throws.
            using (Image captImage = Image.FromFile(@"Captured.jpg"))
            {
                // Leaves out the bottom 60 pixels of the captured image.
                RectangleF rSelect = new Rectangle(0, 0, captImage.Width, captImage.Height - 60);
                // The size comes from the printer's default page settings, not from
                // e.PageSettings. For Letter paper (850 by 1100) the report fills 850 by 550, the
                // top half of the page.
                int nPaperWidth = printDocument1.PrinterSettings.DefaultPageSettings.PaperSize.Width;
                int nPaperHeight = printDocument1.PrinterSettings.DefaultPageSettings.PaperSize.Height;

                // Stretches the capture to the full paper width and half the paper height, so its
                // aspect ratio is not kept. PaperSize is in hundredths of an inch, which matches
                // the printer Graphics' default unit.
                RectangleF rDest = new Rectangle(0, 0, nPaperWidth, nPaperHeight / 2);
                // The part is cut out first: libgdiplus scales a source rectangle wrongly on a
                // printer page, which pushed the right side of the report off the paper.
                using (Image part = ((Bitmap)captImage).Clone(rSelect, captImage.PixelFormat))
                    g1.DrawImage(part, rDest);
            }
        }

        private void DrawForm()
        {
            // Draws onto the control's surface as it appears on screen.
            Graphics myGraphics = this.CreateGraphics();
            // The bitmap matches the client area size and takes its resolution from the screen
            // Graphics.
            Image myImage = new Bitmap(this.ClientRectangle.Width, this.ClientRectangle.Height, myGraphics);
            Graphics memoryGraphics = Graphics.FromImage(myImage);
            // BitBlt needs raw device-context handles, so one is taken from each Graphics.
            IntPtr dc1 = myGraphics.GetHdc();
            IntPtr dc2 = memoryGraphics.GetHdc();
            // Copies the control's client area from its on-screen device context into the bitmap's
            // context. Anything covering the control at that moment is captured too.
            BitBlt(dc2, 0, 0, this.ClientRectangle.Width, this.ClientRectangle.Height, dc1, 0, 0, 13369376);
            // Both handles are released before the bitmap is saved, because GDI+ calls on a
            // Graphics fail while its HDC is held.
            myGraphics.ReleaseHdc(dc1);
            memoryGraphics.ReleaseHdc(dc2);
            // Writes to a relative path in the working directory. DrawAll reads back this same
            // file, so DrawForm must run before printing starts.
            myImage.Save("Captured.jpg", ImageFormat.Jpeg);
            // Disposed in reverse order of creation. The image goes last, after the Graphics drawn
            // on it.
            memoryGraphics.Dispose();
            myGraphics.Dispose();
            myImage.Dispose();
        }

        private void panouBuf5_Resize(object sender, EventArgs e)
        {
            // Scales the fill to the score out of 1000. For example, 700 with a 320-pixel bar
            // gives 224 pixels.
            lblYourScoreFill.Width = (int)(userScore * lblYourScoreEmpty.Width / 1000.0d);
            // Both empty bars stretch with the panel because they are anchored left and right, so
            // the fills are rescaled on every resize. Integer math truncates: 650 * 320 / 1000 =
            // 208 pixels.
            lblPassingScoreFill.Width = passingScore * lblPassingScoreEmpty.Width / 1000;
        }

        private void btnViewAns_Click(object sender, EventArgs e)
        {
            // Each click opens a new ReviewAnswers window. Show is modeless, so this report stays
            // usable while the review is open.
            ReviewAnswers reviewAnswers;
            reviewAnswers = new ReviewAnswers(formMain, arrayWithExams, examInfo, examProperties, settingsList);
            reviewAnswers.Show();
        }

        private void ScoreReport_Resize(object sender, EventArgs e)
        {
        }
    }
}
