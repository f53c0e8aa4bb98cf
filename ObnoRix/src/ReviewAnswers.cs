/*
 * Lists each question of a finished exam with the answer given, the correct answer and a green
 * Right or red Wrong. The rows come from lists passed in by the grading code. Selecting a row puts
 * that question's text and explanation into the two read-only boxes below. The constructor selects
 * the first row, so both boxes are already filled when the form opens.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ControaleSuper;
using ExamCreator;

namespace ObnoRix
{
    /// <summary>
    /// One row per question of the exam taken: the answer given, the correct answer and whether it
    /// was right. The selected row's question and explanation show below the list.
    /// </summary>
    public class ReviewAnswers : Form
    {
        private Form1 main;
        private List<Exam> arrayWithExams;
        private ListViewBuf answersListViewBuf;
        private ColumnHeader itemColumnHeader;
        private ColumnHeader givenColumnHeader;
        private ColumnHeader correctColumnHeader;
        private ColumnHeader resultColumnHeader;
        private LabelBuf questionLabelBuf;
        private RichTextBox questionRichTextBox;
        private LabelBuf explanationLabelBuf;
        private RichTextBox explanationRichTextBox;
        private PanouBuf buttonsPanouBuf;
        private ButtonBuf btnClose;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Entry i of examInfo, examProperties and settingsList belongs to question i of
        /// arrayWithExams[0]. examInfo[i] must be a bool, settingsList[i][1] is the item number and
        /// settingsList[i][3] the answer given. Each list needs at least as many entries as the
        /// exam has questions, or the loop throws.
        /// </summary>
        public ReviewAnswers(Form1 main, List<Exam> arrayWithExams, ArrayList examInfo, ArrayList examProperties, ArrayList[] settingsList)
        {
            InitializeComponent();
            this.main = main;
            this.arrayWithExams = arrayWithExams;
            this.Icon = new Icon(@"images\icon.ico");
            for (int i = 0; i < arrayWithExams[0].Questions.Count; i++)
            {
                bool right = (bool)examInfo[i];
                ListViewItem item = new ListViewItem(new string[] { settingsList[i][1].ToString(), settingsList[i][3].ToString(), examProperties[i].ToString(), right ? "Right" : "Wrong" });
                // Without this the item's own style overrides sub-item colours, and the Result
                // cell would not turn green or red.
                item.UseItemStyleForSubItems = false;
                item.SubItems[3].ForeColor = right ? Color.Green : Color.Red;
                answersListViewBuf.Items.Add(item);
            }
            // Selecting the first row raises SelectedIndexChanged, which fills both boxes. An exam
            // with no questions leaves them empty.
            if (answersListViewBuf.Items.Count > 0)
                answersListViewBuf.Items[0].Selected = true;
        }

        private void answersListViewBuf_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The event also fires while the old row is being deselected and nothing is selected
            // yet, so that call does nothing.
            if (answersListViewBuf.SelectedIndices.Count == 0)
                return;
            // Row index equals question index because the constructor adds rows in question order.
            Question question = arrayWithExams[0].Questions[answersListViewBuf.SelectedIndices[0]];
            // Both texts are read by reflection from properties named TheQuestion and Explanation
            // on the question's runtime type.
            RichText.SetText(questionRichTextBox, (string)question.GetType().GetProperty("TheQuestion").GetValue(question, null));
            RichText.SetText(explanationRichTextBox, (string)question.GetType().GetProperty("Explanation").GetValue(question, null));
        }

        private void btnClose_Click(object sender, EventArgs e)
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
            this.answersListViewBuf = new ControaleSuper.ListViewBuf();
            this.itemColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.givenColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.correctColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.resultColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.questionLabelBuf = new ControaleSuper.LabelBuf();
            this.questionRichTextBox = new System.Windows.Forms.RichTextBox();
            this.explanationLabelBuf = new ControaleSuper.LabelBuf();
            this.explanationRichTextBox = new System.Windows.Forms.RichTextBox();
            this.buttonsPanouBuf = new ControaleSuper.PanouBuf();
            this.btnClose = new ControaleSuper.ButtonBuf();
            this.buttonsPanouBuf.SuspendLayout();
            this.SuspendLayout();
            // 
            // answersListViewBuf
            // 
            this.answersListViewBuf.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.itemColumnHeader,
            this.givenColumnHeader,
            this.correctColumnHeader,
            this.resultColumnHeader});
            this.answersListViewBuf.Dock = System.Windows.Forms.DockStyle.Top;
            this.answersListViewBuf.FullRowSelect = true;
            this.answersListViewBuf.HideSelection = false;
            this.answersListViewBuf.Location = new System.Drawing.Point(0, 0);
            this.answersListViewBuf.MultiSelect = false;
            this.answersListViewBuf.Name = "answersListViewBuf";
            this.answersListViewBuf.Size = new System.Drawing.Size(692, 200);
            this.answersListViewBuf.TabIndex = 0;
            this.answersListViewBuf.UseCompatibleStateImageBehavior = false;
            this.answersListViewBuf.View = System.Windows.Forms.View.Details;
            this.answersListViewBuf.SelectedIndexChanged += new System.EventHandler(this.answersListViewBuf_SelectedIndexChanged);
            // 
            // itemColumnHeader
            // 
            this.itemColumnHeader.Text = "Item";
            this.itemColumnHeader.Width = 60;
            // 
            // givenColumnHeader
            // 
            this.givenColumnHeader.Text = "Your Answer";
            this.givenColumnHeader.Width = 250;
            // 
            // correctColumnHeader
            // 
            this.correctColumnHeader.Text = "Correct Answer";
            this.correctColumnHeader.Width = 250;
            // 
            // resultColumnHeader
            // 
            this.resultColumnHeader.Text = "Result";
            this.resultColumnHeader.Width = 100;
            // 
            // questionLabelBuf
            // 
            this.questionLabelBuf.Dock = System.Windows.Forms.DockStyle.Top;
            this.questionLabelBuf.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.questionLabelBuf.Location = new System.Drawing.Point(0, 200);
            this.questionLabelBuf.Name = "questionLabelBuf";
            this.questionLabelBuf.Size = new System.Drawing.Size(692, 22);
            this.questionLabelBuf.TabIndex = 1;
            this.questionLabelBuf.Text = "Question";
            this.questionLabelBuf.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // questionRichTextBox
            // 
            this.questionRichTextBox.BackColor = System.Drawing.Color.White;
            this.questionRichTextBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.questionRichTextBox.Location = new System.Drawing.Point(0, 222);
            this.questionRichTextBox.Name = "questionRichTextBox";
            this.questionRichTextBox.ReadOnly = true;
            this.questionRichTextBox.Size = new System.Drawing.Size(692, 120);
            this.questionRichTextBox.TabIndex = 2;
            this.questionRichTextBox.Text = "";
            // 
            // explanationLabelBuf
            // 
            this.explanationLabelBuf.Dock = System.Windows.Forms.DockStyle.Top;
            this.explanationLabelBuf.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.explanationLabelBuf.Location = new System.Drawing.Point(0, 342);
            this.explanationLabelBuf.Name = "explanationLabelBuf";
            this.explanationLabelBuf.Size = new System.Drawing.Size(692, 22);
            this.explanationLabelBuf.TabIndex = 3;
            this.explanationLabelBuf.Text = "Explanation";
            this.explanationLabelBuf.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // explanationRichTextBox
            // 
            this.explanationRichTextBox.BackColor = System.Drawing.Color.White;
            this.explanationRichTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.explanationRichTextBox.Location = new System.Drawing.Point(0, 364);
            this.explanationRichTextBox.Name = "explanationRichTextBox";
            this.explanationRichTextBox.ReadOnly = true;
            this.explanationRichTextBox.Size = new System.Drawing.Size(692, 132);
            this.explanationRichTextBox.TabIndex = 4;
            this.explanationRichTextBox.Text = "";
            // 
            // buttonsPanouBuf
            // 
            this.buttonsPanouBuf.Controls.Add(this.btnClose);
            this.buttonsPanouBuf.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.buttonsPanouBuf.Location = new System.Drawing.Point(0, 496);
            this.buttonsPanouBuf.Name = "buttonsPanouBuf";
            this.buttonsPanouBuf.Size = new System.Drawing.Size(692, 34);
            this.buttonsPanouBuf.TabIndex = 5;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(605, 6);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 0;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // ReviewAnswers
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(692, 530);
            this.Controls.Add(this.explanationRichTextBox);
            this.Controls.Add(this.explanationLabelBuf);
            this.Controls.Add(this.questionRichTextBox);
            this.Controls.Add(this.questionLabelBuf);
            this.Controls.Add(this.answersListViewBuf);
            this.Controls.Add(this.buttonsPanouBuf);
            this.Name = "ReviewAnswers";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Review Answers";
            this.buttonsPanouBuf.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
