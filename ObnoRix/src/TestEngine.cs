/*
 * Runs one sitting of an exam as a user control. The constructor picks one of the WholeExam's
 * exams at random, may shuffle its questions and their choices, and keeps clones in
 * arrayWithExamsAll[0]. For each question it builds a matching Item and a settingsList row.
 * SetRtfOnPanels shows one question and rebuilds its choice controls from the answer kept in
 * settingsList, and answer_Changed writes every edit back there. End Exam stops the clock and
 * passes the ScoreReport built by Grade to main.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using ControaleSuper;
using ExamCreator;

namespace ObnoRix
{
    public class TestEngine : UserControl
    {
        /// <summary>
        /// One row per question in shown order: [0] "M" when marked or "", [1] the item number
        /// starting at 1, [2] "Complete" or "Incomplete", and [3] the answer given, as letters
        /// joined by ", " or the typed text.
        /// </summary>
        public ArrayList[] settingsList;
        /// <summary>
        /// The constructor makes arrayWithExams the same list object as this one. SetRtfOnPanels
        /// counts questions from arrayWithExams, while Grade always reads arrayWithExamsAll.
        /// </summary>
        public List<Exam> arrayWithExamsAll = new List<Exam>();
        public List<Exam> arrayWithExams = new List<Exam>();
        /// <summary>
        /// Both lists hold question indexes as ints. SetRtfOnPanels reads them when review is "rm"
        /// or "ri".
        /// </summary>
        public ArrayList markedQuestions = new ArrayList();
        public ArrayList incompleteQuestions = new ArrayList();
        public string review = "all";
        /// <summary>
        /// Position within the list being walked, which Previous and Next step through. The real
        /// question index is kept in shown.
        /// </summary>
        public int currentIndex;
        public LabelBuf itemsLabelBuf = new LabelBuf();

        private System.ComponentModel.IContainer components = null;
        private PanouBuf topPanouBuf;
        private LabelBuf timeLabelBuf;
        private PanouBuf questionPanouBuf;
        private RichTextBox questionRichTextBox;
        private PanouBuf choicesPanouBuf;
        private PanouBuf buttonsPanouBuf;
        private ButtonBuf previousButtonBuf;
        private ButtonBuf nextButtonBuf;
        private ButtonBuf markButtonBuf;
        private ButtonBuf reviewButtonBuf;
        private ButtonBuf showAnswerButtonBuf;
        private ButtonBuf pauseButtonBuf;
        private ButtonBuf calculatorButtonBuf;
        private ButtonBuf endExamButtonBuf;
        private Timer clockTimer;

        /// <summary>
        /// One shared generator serves the exam pick and every shuffle.
        /// </summary>
        private static Random random = new Random();
        private Form1 main;
        private WholeExam wholeExam;
        /// <summary>
        /// Parallel to settingsList and arrayWithExamsAll[0].Questions: index i in each refers to
        /// the same question.
        /// </summary>
        private List<Item> items = new List<Item>();
        private int shown;
        private DateTime start = DateTime.Now;
        /// <summary>
        /// Runs only while the exam is not paused, so the elapsed time leaves out pauses. start
        /// keeps the wall-clock start for the report.
        /// </summary>
        private Stopwatch stopwatch = new Stopwatch();
        // Review hides itself rather than closing, so it is shown modeless and the last one is
        // disposed when Review opens again.
        private ReviewQuestions reviewQuestions;

        /// <summary>
        /// A question's texts, read once from its compressed fields, and its correct answer as the
        /// letters of the correct choices in the order shown ("A, C") or the fill-in answer.
        /// </summary>
        private class Item
        {
            public string text, explanation, correct = "";
            public string[] choices;
            /// <summary>
            /// Number of correct choices. It caps how many boxes may be checked when checkNumber is
            /// set.
            /// </summary>
            public int correctCount;
            public bool multiple, checkNumber;
            public QuestionFillInTheBlank blank;
        }

        public TestEngine(Form1 main, WholeExam wholeExam)
        {
            InitializeComponent();
            this.main = main;
            this.wholeExam = wholeExam;
            // The question list is copied so that shuffling reorders the copy and not the chosen
            // exam's own list.
            List<Question> order = new List<Question>(wholeExam.arrayWithExams[random.Next(wholeExam.arrayWithExams.Count)].Questions);
            if (main.randomizeQuestions)
                Shuffle(order);
            Exam exam = new Exam();
            settingsList = new ArrayList[order.Count];
            for (int i = 0; i < order.Count; i++)
            {
                Question q = order[i].Clone();
                Item item = new Item();
                item.text = (string)q.GetType().GetProperty("TheQuestion").GetValue(q, null);
                item.explanation = (string)q.GetType().GetProperty("Explanation").GetValue(q, null);
                QuestionMultipleChoiceSingleSelect s = q as QuestionMultipleChoiceSingleSelect;
                QuestionMultipleChoiceMultipleSelect m = q as QuestionMultipleChoiceMultipleSelect;
                List<MultipleChoiceAnswer> answers = null;
                bool shuffle = false;
                if (s != null)
                {
                    // The Answers list is replaced by a new list before any shuffle, so the
                    // shuffle reorders this new list and not the one it was copied from.
                    answers = s.Answers = new List<MultipleChoiceAnswer>(s.Answers);
                    // multiple decides between check boxes and radio buttons. It follows
                    // AnswerType, not which of the two question classes matched.
                    item.multiple = s.AnswerType == "Multiple Select";
                    item.checkNumber = s.CheckNumberOfSelected;
                    shuffle = s.AllowShufleChoices;
                }
                else if (m != null)
                {
                    answers = m.Answers = new List<MultipleChoiceAnswer>(m.Answers);
                    item.multiple = m.AnswerType == "Multiple Select";
                    item.checkNumber = m.CheckNumberOfSelected;
                    shuffle = m.AllowShufleChoices;
                }
                item.blank = q as QuestionFillInTheBlank;
                // A fill-in question keeps choices null; its correct answer is the stored text.
                if (item.blank != null)
                    item.correct = item.blank.Answer;
                if (answers != null)
                {
                    if (main.randomizeChoices && shuffle)
                        Shuffle(answers);
                    item.choices = new string[answers.Count];
                    // One scratch RichTextBox is reused for every choice and disposed afterwards.
                    // The value SetText returns becomes the choice text.
                    using (RichTextBox box = new RichTextBox())
                        for (int j = 0; j < answers.Count; j++)
                        {
                            item.choices[j] = RichText.SetText(box, answers[j].Answer);
                            if (answers[j].Corect)
                                item.correct += (item.correctCount++ == 0 ? "" : ", ") + (char)('A' + j);
                        }
                }
                items.Add(item);
                exam.Questions.Add(q);
                // Each question starts unmarked, with no answer, and its item number is i + 1.
                settingsList[i] = new ArrayList(new object[] { "", i + 1, "Incomplete", "" });
            }
            arrayWithExamsAll.Add(exam);
            arrayWithExams = arrayWithExamsAll;
            previousButtonBuf.Visible = reviewButtonBuf.Visible = main.showPreviousReviewButtons;
            showAnswerButtonBuf.Visible = main.showAnswerButton;
            pauseButtonBuf.Visible = main.showPauseButton;
            calculatorButtonBuf.Visible = main.showCalculator;
            stopwatch.Start();
            clockTimer.Start();
            SetRtfOnPanels(0);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.topPanouBuf = new ControaleSuper.PanouBuf();
            this.timeLabelBuf = new ControaleSuper.LabelBuf();
            this.questionPanouBuf = new ControaleSuper.PanouBuf();
            this.questionRichTextBox = new System.Windows.Forms.RichTextBox();
            this.choicesPanouBuf = new ControaleSuper.PanouBuf();
            this.buttonsPanouBuf = new ControaleSuper.PanouBuf();
            this.previousButtonBuf = new ControaleSuper.ButtonBuf();
            this.nextButtonBuf = new ControaleSuper.ButtonBuf();
            this.markButtonBuf = new ControaleSuper.ButtonBuf();
            this.reviewButtonBuf = new ControaleSuper.ButtonBuf();
            this.showAnswerButtonBuf = new ControaleSuper.ButtonBuf();
            this.pauseButtonBuf = new ControaleSuper.ButtonBuf();
            this.calculatorButtonBuf = new ControaleSuper.ButtonBuf();
            this.endExamButtonBuf = new ControaleSuper.ButtonBuf();
            this.clockTimer = new System.Windows.Forms.Timer(this.components);
            this.topPanouBuf.SuspendLayout();
            this.questionPanouBuf.SuspendLayout();
            this.buttonsPanouBuf.SuspendLayout();
            this.SuspendLayout();
            // 
            // topPanouBuf
            // 
            this.topPanouBuf.Controls.Add(this.itemsLabelBuf);
            this.topPanouBuf.Controls.Add(this.timeLabelBuf);
            this.topPanouBuf.Dock = System.Windows.Forms.DockStyle.Top;
            this.topPanouBuf.Name = "topPanouBuf";
            this.topPanouBuf.Size = new System.Drawing.Size(800, 30);
            // 
            // itemsLabelBuf
            // 
            this.itemsLabelBuf.Dock = System.Windows.Forms.DockStyle.Left;
            this.itemsLabelBuf.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.itemsLabelBuf.Name = "itemsLabelBuf";
            this.itemsLabelBuf.Size = new System.Drawing.Size(200, 30);
            this.itemsLabelBuf.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // timeLabelBuf
            // 
            this.timeLabelBuf.Dock = System.Windows.Forms.DockStyle.Right;
            this.timeLabelBuf.Name = "timeLabelBuf";
            this.timeLabelBuf.Size = new System.Drawing.Size(200, 30);
            this.timeLabelBuf.Text = "Elapsed 00:00:00";
            this.timeLabelBuf.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // questionPanouBuf
            // 
            this.questionPanouBuf.Controls.Add(this.choicesPanouBuf);
            this.questionPanouBuf.Controls.Add(this.questionRichTextBox);
            this.questionPanouBuf.Dock = System.Windows.Forms.DockStyle.Fill;
            this.questionPanouBuf.Name = "questionPanouBuf";
            // 
            // questionRichTextBox
            // 
            this.questionRichTextBox.BackColor = System.Drawing.Color.White;
            this.questionRichTextBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.questionRichTextBox.Name = "questionRichTextBox";
            this.questionRichTextBox.ReadOnly = true;
            this.questionRichTextBox.Size = new System.Drawing.Size(800, 220);
            // 
            // choicesPanouBuf
            // 
            this.choicesPanouBuf.AutoScroll = true;
            this.choicesPanouBuf.Dock = System.Windows.Forms.DockStyle.Fill;
            this.choicesPanouBuf.Name = "choicesPanouBuf";
            // 
            // buttonsPanouBuf
            // 
            this.buttonsPanouBuf.Controls.Add(this.endExamButtonBuf);
            this.buttonsPanouBuf.Controls.Add(this.calculatorButtonBuf);
            this.buttonsPanouBuf.Controls.Add(this.pauseButtonBuf);
            this.buttonsPanouBuf.Controls.Add(this.showAnswerButtonBuf);
            this.buttonsPanouBuf.Controls.Add(this.reviewButtonBuf);
            this.buttonsPanouBuf.Controls.Add(this.markButtonBuf);
            this.buttonsPanouBuf.Controls.Add(this.nextButtonBuf);
            this.buttonsPanouBuf.Controls.Add(this.previousButtonBuf);
            this.buttonsPanouBuf.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.buttonsPanouBuf.Name = "buttonsPanouBuf";
            this.buttonsPanouBuf.Padding = new System.Windows.Forms.Padding(5);
            this.buttonsPanouBuf.Size = new System.Drawing.Size(800, 36);
            // 
            // previousButtonBuf
            // 
            this.previousButtonBuf.Dock = System.Windows.Forms.DockStyle.Left;
            this.previousButtonBuf.Name = "previousButtonBuf";
            this.previousButtonBuf.Size = new System.Drawing.Size(90, 26);
            this.previousButtonBuf.Text = "Previous";
            this.previousButtonBuf.Click += new System.EventHandler(this.previousButtonBuf_Click);
            // 
            // nextButtonBuf
            // 
            this.nextButtonBuf.Dock = System.Windows.Forms.DockStyle.Left;
            this.nextButtonBuf.Name = "nextButtonBuf";
            this.nextButtonBuf.Size = new System.Drawing.Size(90, 26);
            this.nextButtonBuf.Text = "Next";
            this.nextButtonBuf.Click += new System.EventHandler(this.nextButtonBuf_Click);
            // 
            // markButtonBuf
            // 
            this.markButtonBuf.Dock = System.Windows.Forms.DockStyle.Left;
            this.markButtonBuf.Name = "markButtonBuf";
            this.markButtonBuf.Size = new System.Drawing.Size(90, 26);
            this.markButtonBuf.Text = "Mark";
            this.markButtonBuf.Click += new System.EventHandler(this.markButtonBuf_Click);
            // 
            // reviewButtonBuf
            // 
            this.reviewButtonBuf.Dock = System.Windows.Forms.DockStyle.Left;
            this.reviewButtonBuf.Name = "reviewButtonBuf";
            this.reviewButtonBuf.Size = new System.Drawing.Size(90, 26);
            this.reviewButtonBuf.Text = "Review";
            this.reviewButtonBuf.Click += new System.EventHandler(this.reviewButtonBuf_Click);
            // 
            // showAnswerButtonBuf
            // 
            this.showAnswerButtonBuf.Dock = System.Windows.Forms.DockStyle.Left;
            this.showAnswerButtonBuf.Name = "showAnswerButtonBuf";
            this.showAnswerButtonBuf.Size = new System.Drawing.Size(100, 26);
            this.showAnswerButtonBuf.Text = "Show Answer";
            this.showAnswerButtonBuf.Click += new System.EventHandler(this.showAnswerButtonBuf_Click);
            // 
            // pauseButtonBuf
            // 
            this.pauseButtonBuf.Dock = System.Windows.Forms.DockStyle.Left;
            this.pauseButtonBuf.Name = "pauseButtonBuf";
            this.pauseButtonBuf.Size = new System.Drawing.Size(90, 26);
            this.pauseButtonBuf.Text = "Pause";
            this.pauseButtonBuf.Click += new System.EventHandler(this.pauseButtonBuf_Click);
            // 
            // calculatorButtonBuf
            // 
            this.calculatorButtonBuf.Dock = System.Windows.Forms.DockStyle.Left;
            this.calculatorButtonBuf.Name = "calculatorButtonBuf";
            this.calculatorButtonBuf.Size = new System.Drawing.Size(90, 26);
            this.calculatorButtonBuf.Text = "Calculator";
            this.calculatorButtonBuf.Click += new System.EventHandler(this.calculatorButtonBuf_Click);
            // 
            // endExamButtonBuf
            // 
            this.endExamButtonBuf.Dock = System.Windows.Forms.DockStyle.Right;
            this.endExamButtonBuf.Name = "endExamButtonBuf";
            this.endExamButtonBuf.Size = new System.Drawing.Size(90, 26);
            this.endExamButtonBuf.Text = "End Exam";
            this.endExamButtonBuf.Click += new System.EventHandler(this.endExamButtonBuf_Click);
            // 
            // clockTimer
            // 
            this.clockTimer.Interval = 1000;
            this.clockTimer.Tick += new System.EventHandler(this.clockTimer_Tick);
            // 
            // TestEngine
            // 
            this.Controls.Add(this.questionPanouBuf);
            this.Controls.Add(this.buttonsPanouBuf);
            this.Controls.Add(this.topPanouBuf);
            this.Name = "TestEngine";
            this.Size = new System.Drawing.Size(800, 560);
            this.topPanouBuf.ResumeLayout(false);
            this.questionPanouBuf.ResumeLayout(false);
            this.buttonsPanouBuf.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Shows question index of arrayWithExams[0]; in a review its place in the whole exam is
        /// read from the review list. The answer kept for it checks its choices again.
        /// </summary>
        public void SetRtfOnPanels(int index)
        {
            currentIndex = index;
            // In a review the position maps to a question index. For example, with review "rm",
            // markedQuestions {4, 9} and index 1, shown becomes 9.
            shown = review == "rm" ? (int)markedQuestions[index] : review == "ri" ? (int)incompleteQuestions[index] : index;
            Item item = items[shown];
            int count = arrayWithExams[0].Questions.Count;
            itemsLabelBuf.Text = "Item " + (index + 1) + " of " + count;
            previousButtonBuf.Enabled = index > 0;
            nextButtonBuf.Enabled = index < count - 1;
            markButtonBuf.Text = settingsList[shown][0].Equals("M") ? "Unmark" : "Mark";
            RichText.SetText(questionRichTextBox, item.text);
            // Disposing a control also removes it from the panel, so the loop ends once every old
            // choice is gone.
            while (choicesPanouBuf.Controls.Count > 0)
                choicesPanouBuf.Controls[0].Dispose();
            string given = (string)settingsList[shown][3];
            if (item.blank != null)
            {
                TextBoxBuf box = new TextBoxBuf();
                box.Location = new Point(10, 10);
                box.Width = 300;
                box.Text = given;
                box.TextChanged += new EventHandler(answer_Changed);
                choicesPanouBuf.Controls.Add(box);
            }
            for (int j = 0; item.choices != null && j < item.choices.Length; j++)
            {
                string letter = ((char)('A' + j)).ToString();
                // The kept answer is split on ", " to decide which choices start checked. For
                // example, "A, C" checks A and C. Checked is set before the handler is attached,
                // so restoring a choice does not call answer_Changed.
                bool on = Array.IndexOf(given.Split(new string[] { ", " }, StringSplitOptions.None), letter) >= 0;
                ButtonBase choice;
                if (item.multiple)
                {
                    CheckBoxBuf box = new CheckBoxBuf();
                    box.Checked = on;
                    box.CheckedChanged += new EventHandler(answer_Changed);
                    choice = box;
                }
                else
                {
                    // All radio buttons sit in the same panel, so they form one group and only one
                    // can be on.
                    RadioButtonBuf radio = new RadioButtonBuf();
                    radio.Checked = on;
                    radio.CheckedChanged += new EventHandler(answer_Changed);
                    choice = radio;
                }
                choice.Name = letter;
                choice.Text = letter + ". " + item.choices[j];
                choice.AutoSize = true;
                // Choices are stacked 30 pixels apart, and the panel scrolls when they overflow.
                choice.Location = new Point(10, 10 + j * 30);
                choicesPanouBuf.Controls.Add(choice);
            }
        }

        private static void Shuffle<T>(List<T> list)
        {
            // Shuffles in place from the end, swapping each slot with a random one at or below it.
            // A list of zero or one element is left unchanged.
            for (int i = list.Count - 1; i > 0; i--)
            {
                int j = random.Next(i + 1);
                T t = list[i];
                list[i] = list[j];
                list[j] = t;
            }
        }

        /// <summary>
        /// Keeps the answer shown as the letters checked, in order, or the text typed. With Check
        /// Number of Select a box past the number of correct choices is unchecked again.
        /// </summary>
        private void answer_Changed(object sender, EventArgs e)
        {
            string given = "";
            int count = 0;
            // Controls are visited in the order they were added, so letters always come out as A,
            // B, C. A radio switch fires twice, but each call rebuilds the whole answer.
            foreach (Control c in choicesPanouBuf.Controls)
            {
                if (c is TextBox)
                    given = c.Text;
                else if (c is CheckBox ? ((CheckBox)c).Checked : ((RadioButton)c).Checked)
                    given += (count++ == 0 ? "" : ", ") + c.Name;
            }
            CheckBox changed = sender as CheckBox;
            // count already includes the box just checked. For example, with correctCount 2,
            // checking a third box gives count 3, so it is unchecked again. That raises this
            // handler once more, and the second call stores the two remaining letters; the return
            // keeps the over-limit answer from being stored.
            if (changed != null && changed.Checked && items[shown].checkNumber && count > items[shown].correctCount)
            {
                changed.Checked = false;
                return;
            }
            // Clearing every choice or the text marks the question Incomplete again.
            settingsList[shown][2] = given == "" ? "Incomplete" : "Complete";
            settingsList[shown][3] = given;
        }

        private bool AnsweredRight(int i)
        {
            string given = (string)settingsList[i][3];
            QuestionFillInTheBlank blank = items[i].blank;
            // An empty answer, or a question that is neither fill-in nor multiple choice, never
            // counts as right.
            if (given == "" || (blank == null && items[i].choices == null))
                return false;
            // Choice answers are compared as whole strings. This works because answer_Changed and
            // the constructor both list letters in order with ", ".
            if (blank == null)
                return given == items[i].correct;
            if (blank.TrimCandidatesResponse)
                given = given.Trim();
            string answer = items[i].correct;
            if (blank.IgnoreMultipleSpaces)
            {
                // Runs of spaces collapse to one space on both sides. For example, with trimming
                // on, "  New  York " becomes "New York".
                given = Regex.Replace(given, " +", " ");
                answer = Regex.Replace(answer, " +", " ");
            }
            return string.Equals(given, answer, blank.CaseSensitive ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// The score report of the run: Complexity weighs each question answered right, out of
        /// 1000; per section the number of items and the percent right.
        /// </summary>
        private ScoreReport Grade()
        {
            // The score weighs each question by its Complexity. For example, complexities 1, 2 and
            // 3 with the first and third answered right give 1000 × 4 / 6 ≈ 666.7.
            double right = 0, total = 0;
            ArrayList examInfo = new ArrayList(), examProperties = new ArrayList(), infoList = new ArrayList();
            List<string> sections = new List<string>();
            List<int> counts = new List<int>(), rights = new List<int>();
            for (int i = 0; i < items.Count; i++)
            {
                Question q = arrayWithExamsAll[0].Questions[i];
                bool ok = AnsweredRight(i);
                examInfo.Add(ok);
                examProperties.Add(items[i].correct);
                total += q.Complexity;
                // Sections are listed in the order they first appear, each with its item count and
                // right count.
                int k = sections.IndexOf(q.Section);
                if (k < 0)
                {
                    sections.Add(q.Section);
                    counts.Add(0);
                    rights.Add(0);
                    k = sections.Count - 1;
                }
                counts[k]++;
                if (ok)
                {
                    right += q.Complexity;
                    rights[k]++;
                }
            }
            for (int k = 0; k < sections.Count; k++)
                infoList.AddRange(new object[] { sections[k], counts[k], Math.Round(100.0 * rights[k] / counts[k]) + "%" });
            return new ScoreReport(main, wholeExam.title, wholeExam.passingScore * 10, 1000 * right / total, infoList,
                start.ToShortDateString(), start.ToShortTimeString(), wholeExam.number, stopwatch.Elapsed.ToString(@"hh\:mm\:ss"),
                main.CandidateName, false, arrayWithExamsAll, examInfo, examProperties, settingsList);
        }

        private void previousButtonBuf_Click(object sender, EventArgs e)
        {
            // Previous and Next are enabled only inside the bounds SetRtfOnPanels sets, so the
            // index stays in range.
            SetRtfOnPanels(currentIndex - 1);
        }

        private void nextButtonBuf_Click(object sender, EventArgs e)
        {
            SetRtfOnPanels(currentIndex + 1);
        }

        private void markButtonBuf_Click(object sender, EventArgs e)
        {
            // Only the shown question's flag changes, and the button label follows it.
            settingsList[shown][0] = settingsList[shown][0].Equals("M") ? "" : "M";
            markButtonBuf.Text = settingsList[shown][0].Equals("M") ? "Unmark" : "Mark";
        }

        private void reviewButtonBuf_Click(object sender, EventArgs e)
        {
            if (reviewQuestions != null)
                reviewQuestions.Dispose();
            reviewQuestions = new ReviewQuestions(this);
            reviewQuestions.Show();
        }

        private void showAnswerButtonBuf_Click(object sender, EventArgs e)
        {
            using (RichTextBox box = new RichTextBox())
                MessageBox.Show("Correct answer: " + items[shown].correct + "\n\n" + RichText.SetText(box, items[shown].explanation), "Show Answer");
        }

        private void pauseButtonBuf_Click(object sender, EventArgs e)
        {
            // Pausing stops both the stopwatch and the label updates, and hides the question panel
            // until Resume.
            bool pause = stopwatch.IsRunning;
            if (pause)
                stopwatch.Stop();
            else
                stopwatch.Start();
            clockTimer.Enabled = !pause;
            questionPanouBuf.Visible = !pause;
            pauseButtonBuf.Text = pause ? "Resume" : "Pause";
        }

        private void calculatorButtonBuf_Click(object sender, EventArgs e)
        {
            Process.Start("calc.exe");
        }

        private void clockTimer_Tick(object sender, EventArgs e)
        {
            // Fires every second while running and shows time without pauses in hh:mm:ss.
            timeLabelBuf.Text = "Elapsed " + stopwatch.Elapsed.ToString(@"hh\:mm\:ss");
        }

        private void endExamButtonBuf_Click(object sender, EventArgs e)
        {
            // The clock stops before grading, so the elapsed time in the report is fixed.
            clockTimer.Stop();
            stopwatch.Stop();
            main.ShowScoreReport(Grade());
        }
    }
}
