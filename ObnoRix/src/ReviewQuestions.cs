/*
 * Lets the test taker choose which questions the TestEngine shows next. The constructor fills a
 * three-column list from testEngine.settingsList, colours "M" cells yellow and "Incomplete" cells
 * red, and enables each filter button only when matching rows exist. Review Marked and Review
 * Incomplete copy the matching questions of the first exam into a new Exam. They record the source
 * indices on the engine, set its review code and question list, and reset it to item 0. Review All
 * restores the full list. The window is hidden, not closed, so the same instance can be shown
 * again.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using ControaleSuper;
using System.Collections.Generic;
using ExamCreator;


namespace ObnoRix
{
    /// <summary>
    /// Summary description for ReviewQuestions.
    /// </summary>
    public class ReviewQuestions : System.Windows.Forms.Form
    {
        private ControaleSuper.ListViewBuf listViewBuf1;
        private System.Windows.Forms.Button btnReviewMarked;
        private System.Windows.Forms.Button btnReviewIncomplete;
        private System.Windows.Forms.Button btnReviewAll;
        private System.Windows.Forms.Button btnClose;
        /// <summary>
        /// One ArrayList per question, shared with the engine; a non-empty entry needs at least
        /// three elements: marker, number, answer state.
        /// </summary>
        private ArrayList[] settingsList;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private TestEngine testEngine;
        /// <summary>
        /// Full exam list taken from the engine; it is given back unchanged by Review All.
        /// </summary>
        public List<Exam> arrayWithExamsAll = new List<Exam>();
        public List<Exam> arrayWithExamsMarked = new List<Exam>();
        public List<Exam> arrayWithExamsIncomplete = new List<Exam>();

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public ReviewQuestions(TestEngine testEngine)
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
            this.Icon = new Icon(@"images\icon.ico");

            bool incomplete = false;
            this.testEngine = testEngine;
            settingsList = testEngine.settingsList;
            arrayWithExamsAll = testEngine.arrayWithExamsAll;

            // Rows are coloured by settingsList index i, and the review buttons map row i to
            // question i, so list rows line up with questions only while no earlier entry is
            // empty.
            for (int i = 0; i < settingsList.Length; i++)
            {
                if (settingsList[i].Count > 0)
                {
                    listViewBuf1.Items.Add(new ListViewItem(new string[] { settingsList[i][0].ToString(), settingsList[i][1].ToString(), settingsList[i][2].ToString() }));
                    if (settingsList[i][0].ToString().Equals("M"))
                        SetCellColor(listViewBuf1, i, 0, Color.Yellow);
                    if (settingsList[i][2].ToString().Equals("Incomplete"))
                    {
                        SetCellColor(listViewBuf1, i, 2, Color.Red);
                        incomplete = true;
                    }
                }
            }
            // Review Incomplete starts enabled in the designer and is switched off here when no
            // row was incomplete.
            if (!incomplete)
                btnReviewIncomplete.Enabled = false;
            // Review Marked starts disabled in the designer and is turned on by the first row
            // whose first column is "M".
            for (int i = 0; i < listViewBuf1.Items.Count; i++)
            {
                if (listViewBuf1.Items[i].SubItems[0].Text.Equals("M"))
                {
                    btnReviewMarked.Enabled = true;
                    break;
                }
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.listViewBuf1 = new ControaleSuper.ListViewBuf();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.btnReviewMarked = new System.Windows.Forms.Button();
            this.btnReviewIncomplete = new System.Windows.Forms.Button();
            this.btnReviewAll = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // listViewBuf1
            // 
            this.listViewBuf1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.listViewBuf1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3});
            this.listViewBuf1.Dock = System.Windows.Forms.DockStyle.Top;
            this.listViewBuf1.FullRowSelect = true;
            this.listViewBuf1.HideSelection = false;
            this.listViewBuf1.Location = new System.Drawing.Point(10, 10);
            this.listViewBuf1.MultiSelect = false;
            this.listViewBuf1.Name = "listViewBuf1";
            this.listViewBuf1.Size = new System.Drawing.Size(532, 368);
            this.listViewBuf1.TabIndex = 0;
            this.listViewBuf1.UseCompatibleStateImageBehavior = false;
            this.listViewBuf1.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Marked Questions";
            this.columnHeader1.Width = 144;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Question Number";
            this.columnHeader2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader2.Width = 107;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Answer ";
            this.columnHeader3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader3.Width = 215;
            // 
            // btnReviewMarked
            // 
            this.btnReviewMarked.Enabled = false;
            this.btnReviewMarked.Location = new System.Drawing.Point(9, 380);
            this.btnReviewMarked.Name = "btnReviewMarked";
            this.btnReviewMarked.Size = new System.Drawing.Size(98, 23);
            this.btnReviewMarked.TabIndex = 1;
            this.btnReviewMarked.Text = "Review Marked";
            this.btnReviewMarked.UseVisualStyleBackColor = true;
            this.btnReviewMarked.Click += new System.EventHandler(this.btnReviewMarked_Click);
            // 
            // btnReviewIncomplete
            // 
            this.btnReviewIncomplete.Location = new System.Drawing.Point(113, 380);
            this.btnReviewIncomplete.Name = "btnReviewIncomplete";
            this.btnReviewIncomplete.Size = new System.Drawing.Size(109, 23);
            this.btnReviewIncomplete.TabIndex = 2;
            this.btnReviewIncomplete.Text = "Review Incomplete";
            this.btnReviewIncomplete.UseVisualStyleBackColor = true;
            this.btnReviewIncomplete.Click += new System.EventHandler(this.btnReviewIncomplete_Click);
            // 
            // btnReviewAll
            // 
            this.btnReviewAll.Location = new System.Drawing.Point(228, 380);
            this.btnReviewAll.Name = "btnReviewAll";
            this.btnReviewAll.Size = new System.Drawing.Size(75, 23);
            this.btnReviewAll.TabIndex = 3;
            this.btnReviewAll.Text = "Review All";
            this.btnReviewAll.UseVisualStyleBackColor = true;
            this.btnReviewAll.Click += new System.EventHandler(this.btnReviewAll_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(468, 380);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 4;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // ReviewQuestions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(552, 407);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnReviewAll);
            this.Controls.Add(this.btnReviewIncomplete);
            this.Controls.Add(this.btnReviewMarked);
            this.Controls.Add(this.listViewBuf1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "ReviewQuestions";
            this.Padding = new System.Windows.Forms.Padding(10, 10, 10, 0);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Review";
            this.TopMost = true;
            this.ResumeLayout(false);

        }
        #endregion

        private void btnClose_Click(object sender, System.EventArgs e)
        {
            // Hiding keeps the list and the filtered exam lists alive for the next time the form
            // is shown.
            this.Hide();
        }

        /// <summary>
        /// Sets  cell color on listview
        /// </summary>
        private void SetCellColor(ListView lv, int rowNum, int colNum, System.Drawing.Color aColor)
        {
            ListViewItem lv_item = lv.Items[rowNum];
            // Without this, the row's own style overrides sub-item colours, and the cell colour
            // would not appear.
            lv_item.UseItemStyleForSubItems = false;
            ListViewItem.ListViewSubItem lv_subitem = lv_item.SubItems[colNum];
            lv_subitem.BackColor = aColor;
        }

        private void SetCellTextColor(ListView lv, int rowNum, int colNum, System.Drawing.Color aColor)
        {
            ListViewItem lv_item = lv.Items[rowNum];
            lv_item.UseItemStyleForSubItems = false;
            ListViewItem.ListViewSubItem lv_subitem = lv_item.SubItems[colNum];
            lv_subitem.ForeColor = aColor;
        }

        private void SetCellTextFont(ListView lv, int rowNum, int colNum)
        {
            ListViewItem lv_item = lv.Items[rowNum];
            lv_item.UseItemStyleForSubItems = false;
            ListViewItem.ListViewSubItem lv_subitem = lv_item.SubItems[colNum];
            // Bold copy of the list's own font name and size, so only the weight changes.
            lv_subitem.Font = new Font(lv.Font.Name, lv.Font.SizeInPoints, FontStyle.Bold);
        }




        private void btnReviewMarked_Click(object sender, EventArgs e)
        {
            // Cleared before refilling, so the engine's marked indices match only this selection.
            testEngine.markedQuestions.Clear();
            Exam exam = new Exam();
            for (int i = 0; i < listViewBuf1.Items.Count; i++)
            {
                if (listViewBuf1.Items[i].SubItems[0].Text.Equals("M"))
                {
                    // Questions come from the first exam only; row i is taken to be question i of
                    // that exam.
                    exam.Questions.Add(arrayWithExamsAll[0].Questions[i]);
                    // The original question index is kept so the engine can map a position in the
                    // filtered exam back to the full exam.
                    testEngine.markedQuestions.Add(i);

                }
            }
            // The review code ("rm", "ri" or "all") tells the engine which filtered list is
            // active.
            testEngine.review = "rm";
            arrayWithExamsMarked.Add(exam);
            testEngine.arrayWithExams = arrayWithExamsMarked;

            // Resetting to 0 and redrawing panel 0 starts the review at the first filtered
            // question; the label reads "Item 1 of n".
            testEngine.currentIndex = 0;
            testEngine.itemsLabelBuf.Text = "Item " + (testEngine.currentIndex + 1) + " of " + arrayWithExamsMarked[0].Questions.Count;
            testEngine.SetRtfOnPanels(0);
            this.Hide();
        }

        private void btnReviewIncomplete_Click(object sender, EventArgs e)
        {
            // Mirrors the marked path but tests the third column for "Incomplete" and fills
            // incompleteQuestions.
            testEngine.incompleteQuestions.Clear();
            Exam exam = new Exam();
            for (int i = 0; i < listViewBuf1.Items.Count; i++)
            {
                if (listViewBuf1.Items[i].SubItems[2].Text.Equals("Incomplete"))
                {
                    exam.Questions.Add(arrayWithExamsAll[0].Questions[i]);
                    testEngine.incompleteQuestions.Add(i);
                }
            }
            testEngine.review = "ri";
            arrayWithExamsIncomplete.Add(exam);
            testEngine.arrayWithExams = arrayWithExamsIncomplete;

            testEngine.currentIndex = 0;
            testEngine.itemsLabelBuf.Text = "Item " + (testEngine.currentIndex + 1) + " of " + arrayWithExamsIncomplete[0].Questions.Count;
            testEngine.SetRtfOnPanels(0);
            this.Hide();
        }
        private void btnReviewAll_Click(object sender, EventArgs e)
        {
            // Both index lists are cleared because the full exam needs no mapping back to original
            // positions.
            testEngine.markedQuestions.Clear();
            testEngine.incompleteQuestions.Clear();
            testEngine.review = "all";
            testEngine.arrayWithExams = arrayWithExamsAll;

            testEngine.currentIndex = 0;
            // Redraws the first question before updating the label; together these two steps leave
            // the engine on item 1 of the full exam.
            testEngine.SetRtfOnPanels(0);
            testEngine.itemsLabelBuf.Text = "Item " + (testEngine.currentIndex + 1) + " of " + arrayWithExamsAll[0].Questions.Count;
            this.Hide();
        }


    }
}
