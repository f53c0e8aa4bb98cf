/*
 * Drives the exam-taking window through its own buttons and choice controls and checks what it
 * records and reports. Sample builds a three-question exam (single select, multiple select, fill
 * in the blank) whose answers the tests give through Check, Click and the choices panel. Scenario,
 * Review and End chain those steps into a fixed session, a pass through the Review window and the
 * final score report. Each answer lands in settingsList as a row of mark, number, status and
 * answer, and End swaps a ScoreReport into the main window.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using ExamCreator;
using ObnoRix;
using Xunit;

namespace Tests
{
    public class TestEngineTests
    {
        /// <summary>
        /// Puts the questions into a single Exam inside a WholeExam whose title, number and passing
        /// score of 70 are the values EndExamReportsTheWeightedScore expects on the report.
        /// </summary>
        static WholeExam Exam(params Question[] questions)
        {
            Exam exam = new Exam();
            exam.Questions.AddRange(questions);
            return new WholeExam { arrayWithExams = new List<Exam> { exam }, title = "Networks", number = "N-100", passingScore = 70 };
        }

        /// <summary>
        /// Two questions share the "Addressing" section and one is in "Tools", which gives the
        /// report its two section rows; the fill-in-the-blank text is RTF, so the window is
        /// expected to show only its plain text.
        /// </summary>
        static WholeExam Sample()
        {
            QuestionMultipleChoiceSingleSelect q1 = new QuestionMultipleChoiceSingleSelect();
            q1.TheQuestion = "Which mask is /24?";
            q1.Explanation = "24 bits of ones.";
            q1.Answers = new List<MultipleChoiceAnswer> { new MultipleChoiceAnswer("255.0.0.0", false), new MultipleChoiceAnswer("255.255.255.0", true) };
            q1.Section = "Addressing";
            QuestionMultipleChoiceMultipleSelect q2 = new QuestionMultipleChoiceMultipleSelect();
            q2.TheQuestion = "Which ranges are private?";
            q2.Answers = new List<MultipleChoiceAnswer> { new MultipleChoiceAnswer("10.0.0.0/8", true), new MultipleChoiceAnswer("8.8.8.0/24", false), new MultipleChoiceAnswer("192.168.0.0/16", true) };
            q2.Section = "Addressing";
            QuestionFillInTheBlank q3 = new QuestionFillInTheBlank();
            q3.TheQuestion = @"{\rtf1\ansi Name the protocol that \b ping\b0  uses.}";
            q3.Answer = "ICMP";
            q3.Section = "Tools";
            q3.Complexity = 10;
            return Exam(q1, q2, q3);
        }

        static void Click(Control c, string name)
        {
            ((Button)Dialogs.Find(c, name)).PerformClick();
        }

        /// <summary>
        /// Single-select choices are RadioButtons, multiple-select ones are CheckBoxes, and a
        /// fill-in-the-blank question takes its answer from the text of the first control here.
        /// </summary>
        static Control.ControlCollection Choices(TestEngine e)
        {
            return Dialogs.Find(e, "choicesPanouBuf").Controls;
        }

        static void Check(TestEngine e, int choice, bool on)
        {
            // Indexes follow the order shown, so 0 is choice A and 1 is choice B.
            Control c = Choices(e)[choice];
            if (c is CheckBox)
                ((CheckBox)c).Checked = on;
            else
                ((RadioButton)c).Checked = on;
        }

        // Question 1 right, 2 unanswered and marked, 3 wrong.
        static TestEngine Scenario(Form1 main)
        {
            TestEngine e = new TestEngine(main, Sample());
            Check(e, 1, true);
            Click(e, "nextButtonBuf");
            Click(e, "markButtonBuf");
            Click(e, "nextButtonBuf");
            Choices(e)[0].Text = "UDP";
            return e;
        }

        // Opens Review, keeps its rows as "mark|number|status" and clicks the given button.
        static List<string> Review(TestEngine e, string button)
        {
            List<string> rows = null;
            // The Review window is modal, so its rows are read and its button clicked from the
            // callback that handles the opened form.
            Dialogs.Answer(() => Click(e, "reviewButtonBuf"), f =>
            {
                rows = ((ListView)f.Controls["listViewBuf1"]).Items.Cast<ListViewItem>()
                    .Select(i => string.Join("|", i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text))).ToList();
                ((Button)f.Controls[button]).PerformClick();
            });
            return rows;
        }

        // Ends the exam with its End Exam button and gives the report the window shows.
        static ScoreReport End(Form1 main, TestEngine e)
        {
            Click(e, "endExamButtonBuf");
            // Ending the exam puts the report as the first control of the main window's contents
            // panel, so the Form1 given must be the one the engine was built with.
            return (ScoreReport)Dialogs.Find(main, "contentsPanouBuf").Controls[0];
        }

        static string Label(ScoreReport r, string name)
        {
            return Dialogs.Find(r, name).Text;
        }

        [Fact]
        public void AnswersAreKeptAndShownOnReturn()
        {
            WholeExam w = Sample();
            // a choice imported from an RTF file is kept as RTF and shown as its text
            ((QuestionMultipleChoiceMultipleSelect)w.arrayWithExams[0].Questions[1]).Answers[1].Answer = @"{\rtf1\ansi 8.8.8.0/24\par}";
            TestEngine e = new TestEngine(Form1Tests.NewForm1(), w);
            Assert.Equal("Item 1 of 3", e.itemsLabelBuf.Text);
            Assert.Equal("Which mask is /24?", Dialogs.Find(e, "questionRichTextBox").Text);
            Check(e, 1, true);
            Click(e, "nextButtonBuf");
            Assert.Equal("Item 2 of 3", e.itemsLabelBuf.Text);
            Assert.Equal(3, Choices(e).OfType<CheckBox>().Count());
            Assert.Equal(new[] { "A. 10.0.0.0/8", "B. 8.8.8.0/24", "C. 192.168.0.0/16" }, Choices(e).Cast<Control>().Select(c => c.Text.Trim()));
            Click(e, "nextButtonBuf");
            Assert.Equal("Name the protocol that ping uses.", Dialogs.Find(e, "questionRichTextBox").Text.Trim());
            Choices(e)[0].Text = "ICMP";
            // Going back twice must restore the radio button chosen on question 1, which shows
            // that answers survive navigation.
            Click(e, "previousButtonBuf");
            Click(e, "previousButtonBuf");
            Assert.True(((RadioButton)Choices(e)[1]).Checked);
            // Rows hold mark, question number, status and answer letters; question 2 was only
            // viewed, so it stays Incomplete with no answer.
            Assert.Equal(new object[] { "", 1, "Complete", "B" }, e.settingsList[0].ToArray());
            Assert.Equal(new object[] { "", 2, "Incomplete", "" }, e.settingsList[1].ToArray());
            Assert.Equal("ICMP", e.settingsList[2][3]);
        }

        [Fact]
        public void MarkMarksAndUnmarks()
        {
            TestEngine e = new TestEngine(Form1Tests.NewForm1(), Sample());
            Click(e, "markButtonBuf");
            Assert.Equal("M", e.settingsList[0][0]);
            Click(e, "markButtonBuf");
            Assert.Equal("", e.settingsList[0][0]);
        }

        [Fact]
        public void ReviewWalksMarkedAndIncompleteQuestions()
        {
            TestEngine e = Scenario(Form1Tests.NewForm1());
            // Row 1 is question 2, marked and unanswered; the marked review then narrows
            // navigation to that single item.
            Assert.Equal("M|2|Incomplete", Review(e, "btnReviewMarked")[1]);
            Assert.Equal("Item 1 of 1", e.itemsLabelBuf.Text);
            Assert.Equal("Which ranges are private?", Dialogs.Find(e, "questionRichTextBox").Text);
            Review(e, "btnReviewAll");
            Assert.Equal("Item 1 of 3", e.itemsLabelBuf.Text);
            // Review all returned to item 1, question 1, so this marks it and the next marked
            // review lists two items.
            Click(e, "markButtonBuf");
            Review(e, "btnReviewMarked");
            Assert.Equal("Item 1 of 2", e.itemsLabelBuf.Text);
            // Unmarks question 1, so the next marked review holds only question 2 and must show
            // its text.
            Click(e, "markButtonBuf");
            // A second marked review must map to its own list, not to the one before it.
            Review(e, "btnReviewMarked");
            Assert.Equal("Which ranges are private?", Dialogs.Find(e, "questionRichTextBox").Text);
            // Question 3 holds "UDP" and counts as complete, so only question 2 is incomplete.
            Review(e, "btnReviewIncomplete");
            Assert.Equal("Item 1 of 1", e.itemsLabelBuf.Text);
            Check(e, 0, true);
            // Choice A on review item 1 must be stored in row 1, question 2, so review items map
            // back to their exam questions.
            Assert.Equal("A", e.settingsList[1][3]);
        }

        [Fact]
        public void OptionalButtonsPauseShowAnswerAndCalculator()
        {
            Form1 main = Form1Tests.NewForm1();
            // With all four options off, only Next, Mark and End Exam stay visible.
            main.showPreviousReviewButtons = main.showAnswerButton = main.showPauseButton = main.showCalculator = false;
            TestEngine off = new TestEngine(main, Sample());
            foreach (string name in new[] { "previousButtonBuf", "reviewButtonBuf", "showAnswerButtonBuf", "pauseButtonBuf", "calculatorButtonBuf" })
                Assert.False(Dialogs.Find(off, name).Visible, name);
            Assert.True(Dialogs.Find(off, "nextButtonBuf").Visible && Dialogs.Find(off, "markButtonBuf").Visible && Dialogs.Find(off, "endExamButtonBuf").Visible);

            // main is reassigned so that End later finds the report on the form this engine
            // belongs to.
            TestEngine e = new TestEngine(main = Form1Tests.NewForm1(), Sample());
            Assert.True(Dialogs.Find(e, "reviewButtonBuf").Visible && Dialogs.Find(e, "calculatorButtonBuf").Visible);
            // The answer dialog is expected to join the correct letter and the explanation with a
            // blank line.
            Assert.Equal("Correct answer: B\n\n24 bits of ones.", Dialogs.Answer(() => Click(e, "showAnswerButtonBuf"), f => f.Close()).Single());
            Click(e, "pauseButtonBuf");
            Assert.False(Dialogs.Find(e, "questionPanouBuf").Visible);
            // The 1.1 seconds spent paused must not count, so elapsed time still reads zero
            // seconds at the end.
            Thread.Sleep(1100);
            Click(e, "pauseButtonBuf");
            Assert.True(Dialogs.Find(e, "questionPanouBuf").Visible);
            Assert.Equal("00:00:00", Label(End(main, e), "lblExamElapsed"));
            // The calculator button is clicked only to show that it runs without throwing.
            Click(e, "calculatorButtonBuf");
        }

        [Fact]
        public void RandomizedOrderIsGradedAgainstTheRightChoices()
        {
            Form1 main = Form1Tests.NewForm1();
            main.randomizeQuestions = main.randomizeChoices = true;
            WholeExam w = Sample();
            ((QuestionMultipleChoiceSingleSelect)w.arrayWithExams[0].Questions[0]).AllowShufleChoices = true;
            // Shuffling is random, so up to 100 engines are built until one moves the
            // single-select question off position 0 and puts its correct choice first.
            for (int n = 0; n < 100; n++)
            {
                TestEngine e = new TestEngine(main, w);
                int pos = e.arrayWithExamsAll[0].Questions.FindIndex(q => q.Type == 1);
                if (pos == 0 || !((QuestionMultipleChoiceSingleSelect)e.arrayWithExamsAll[0].Questions[pos]).Answers[0].Corect)
                    continue;
                // Shows the shuffled question, whose correct choice is now A.
                e.SetRtfOnPanels(pos);
                ((RadioButton)Choices(e).Cast<Control>().Single(c => c.Text.EndsWith("255.255.255.0"))).Checked = true;
                ScoreReport r = End(main, e);
                // Grading and the recorded letter follow the shuffled order: "A" counts as right
                // here.
                Assert.Equal(true, r.examInfo[pos]);
                Assert.Equal("A", r.examProperties[pos]);
                // The WholeExam passed in keeps its order, so shuffling works on the engine's own
                // lists.
                Assert.True(((QuestionMultipleChoiceSingleSelect)w.arrayWithExams[0].Questions[0]).Answers[1].Corect);
                Assert.Equal(2, w.arrayWithExams[0].Questions[1].Type);
                return;
            }
            Assert.Fail("neither questions nor choices were shuffled");
        }

        [Fact]
        public void ChoicesAreRightOnlyWithExactlyTheCorrectOnes()
        {
            WholeExam w = Sample();
            ((QuestionMultipleChoiceMultipleSelect)w.arrayWithExams[0].Questions[1]).CheckNumberOfSelected = true;
            Form1 main = Form1Tests.NewForm1();
            TestEngine e = new TestEngine(main, w);
            Check(e, 0, true);
            Click(e, "nextButtonBuf");
            Check(e, 0, true);
            // One wrong choice on question 1 and only one of the two correct choices on question 2
            // leave every question wrong.
            Assert.Equal(new object[] { false, false, false }, End(main, e).examInfo.ToArray());
            Check(e, 1, true);
            Check(e, 2, true);
            // With CheckNumberOfSelected, a third box is not kept once two boxes, the number of
            // correct choices, are checked.
            Assert.Equal("A, B", e.settingsList[1][3]);
            Check(e, 1, false);
            Check(e, 2, true);
            // After choice B is unchecked, A and C are exactly the correct ones, and ending again
            // grades question 2 as right.
            Assert.Equal(new object[] { false, true, false }, End(main, e).examInfo.ToArray());
        }

        [Fact]
        public void FillInTheBlankFollowsItsComparisonOptions()
        {
            // Expected results: 0 fails on case, 1 matches without case, 2 ignores the extra
            // spaces, 3 keeps them and fails, 4 is trimmed, and 5 is not trimmed and fails.
            string[] typed = { "icmp", "icmp", "echo   reply", "echo   reply", "  ICMP ", " ICMP" };
            List<Question> questions = new List<Question>();
            for (int i = 0; i < typed.Length; i++)
            {
                QuestionFillInTheBlank q = new QuestionFillInTheBlank();
                q.Answer = i == 2 || i == 3 ? "echo reply" : "ICMP";
                q.CaseSensitive = i == 0;
                q.IgnoreMultipleSpaces = i != 3;
                q.TrimCandidatesResponse = i != 5;
                questions.Add(q);
            }
            Form1 main = Form1Tests.NewForm1();
            TestEngine e = new TestEngine(main, Exam(questions.ToArray()));
            for (int i = 0; i < typed.Length; i++)
            {
                // Shows question i so that the first control of the choices panel is its answer
                // box.
                e.SetRtfOnPanels(i);
                Choices(e)[0].Text = typed[i];
            }
            Assert.Equal(new object[] { false, true, true, false, true, false }, End(main, e).examInfo.ToArray());
        }

        [Fact]
        public void EndExamReportsTheWeightedScore()
        {
            Form1 main = Form1Tests.NewForm1();
            ScoreReport r = End(main, Scenario(main));
            // Only question 1 is right, and the weighting puts that at 250 of 1000; the passing
            // score of 70 appears as 700.
            Assert.Equal("Your Score 250/1000", Label(r, "lblYourScore"));
            Assert.Equal("Passing Score 700/1000", Label(r, "lblPassingScore"));
            Assert.Equal("Fail", Label(r, "gradeLabelBuf"));
            Assert.Equal("Networks", Label(r, "examNameLabelBuf"));
            Assert.Equal("N-100", Label(r, "lblExamNumber"));
            Assert.Equal(System.DateTime.Now.ToShortDateString(), Label(r, "lblExamDate"));
            // Addressing has one of its two questions right, which gives 50%, and Tools has none.
            Assert.Equal(new[] { "Addressing|2|50%", "Tools|1|0%" }, ((ListView)Dialogs.Find(r, "listViewBuf1")).Items.Cast<ListViewItem>()
                .Select(i => string.Join("|", i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text))));
            // examProperties holds the correct answers and settingsList the given ones, so
            // question 2 shows "A, C" against an empty answer.
            Assert.Equal(new object[] { "B", "A, C", "ICMP" }, r.examProperties.ToArray());
            Assert.Equal(new object[] { "B", "", "UDP" }, r.settingsList.Select(s => s[3]).ToArray());
        }
    }
}
