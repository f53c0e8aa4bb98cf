using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using ExamCreator;
using ObnoRix;
using Xunit;

namespace Tests
{
    public class ScoreReportTests
    {
        static List<Exam> exams = new List<Exam>();
        static ArrayList examInfo = new ArrayList { true, false };
        static ArrayList examProperties = new ArrayList { "B", "A, C" };
        static ArrayList[] settingsList = { new ArrayList { "", 1, "Complete", "B" }, new ArrayList { "M", 2, "Complete", "A" } };

        static ScoreReportTests()
        {
            QuestionMultipleChoiceSingleSelect q1 = new QuestionMultipleChoiceSingleSelect();
            q1.TheQuestion = "Which mask is /24?";
            q1.Explanation = "A /24 leaves 8 host bits.";
            QuestionMultipleChoiceMultipleSelect q2 = new QuestionMultipleChoiceMultipleSelect();
            q2.TheQuestion = "Which are private ranges?";
            q2.Explanation = @"{\rtf1\ansi RFC 1918 names them.\par}";
            Exam exam = new Exam();
            exam.Questions.Add(q1);
            exam.Questions.Add(q2);
            exams.Add(exam);
        }

        /// <summary>
        /// A report as TestEngine builds it at End Exam.
        /// </summary>
        internal static ScoreReport NewReport(Form1 form, double score, bool hideBar = false)
        {
            ArrayList infoList = new ArrayList { "Addressing", 1, 100, "Routing", 1, 0 };
            return new ScoreReport(form, "Networks", 700, score, infoList, "5/4/2025", "10:30", "N-1", "00:12:40", "Ann Lee", hideBar, exams, examInfo, examProperties, settingsList);
        }

        static Control Find(Control parent, string name)
        {
            return parent.Controls.Find(name, true)[0];
        }

        static T Opened<T>() where T : Form
        {
            foreach (Form f in Application.OpenForms)
                if (f is T)
                    return (T)f;
            return null;
        }

        [Fact]
        public void ReportShowsScoresGradeBarsAndSections()
        {
            Form1 form = Form1Tests.NewForm1();
            form.Show();
            ScoreReport report = NewReport(form, 812.4);
            form.ShowScoreReport(report);
            Application.DoEvents();
            Assert.Equal("Networks", Find(report, "examNameLabelBuf").Text);
            Assert.Equal("Ann Lee", Find(report, "labelBuf20").Text);
            Assert.Equal("00:12:40", Find(report, "lblExamElapsed").Text);
            Assert.Equal("Passing Score 700/1000", Find(report, "lblPassingScore").Text);
            Assert.Equal("Your Score 812/1000", Find(report, "lblYourScore").Text);
            Assert.Equal("Pass", Find(report, "gradeLabelBuf").Text);
            Assert.Equal(Color.Green, Find(report, "gradeLabelBuf").ForeColor);
            int width = Find(report, "lblYourScoreEmpty").Width;
            Assert.Equal((int)(812.4 * width / 1000), Find(report, "lblYourScoreFill").Width);
            Assert.Equal(700 * Find(report, "lblPassingScoreEmpty").Width / 1000, Find(report, "lblPassingScoreFill").Width);
            ListView sections = (ListView)Find(report, "listViewBuf1");
            Assert.Equal(2, sections.Items.Count);
            Assert.Equal("Routing", sections.Items[1].SubItems[0].Text);
            Assert.Equal("0", sections.Items[1].SubItems[2].Text);

            // The unrounded score is graded: 699.6 shows as 700 and fails.
            ScoreReport failed = NewReport(form, 699.6);
            Assert.Equal("Your Score 700/1000", Find(failed, "lblYourScore").Text);
            Assert.Equal("Fail", Find(failed, "gradeLabelBuf").Text);
            Assert.Equal(Color.Red, Find(failed, "gradeLabelBuf").ForeColor);
            form.Close();
        }

        [Fact]
        public void ViewAnswersListsEachQuestion()
        {
            Form1 form = Form1Tests.NewForm1();
            form.Show();
            ScoreReport report = NewReport(form, 500);
            form.ShowScoreReport(report);
            report.btnViewAns.PerformClick();
            ReviewAnswers review = Opened<ReviewAnswers>();
            ListView list = (ListView)Find(review, "answersListViewBuf");
            Assert.Equal(2, list.Items.Count);
            Assert.Equal(new[] { "1", "B", "B", "Right" }, RowOf(list.Items[0]));
            Assert.Equal(new[] { "2", "A", "A, C", "Wrong" }, RowOf(list.Items[1]));
            Assert.Equal("A /24 leaves 8 host bits.", Find(review, "explanationRichTextBox").Text.Trim());
            list.Items[1].Selected = true;
            Assert.Equal("Which are private ranges?", Find(review, "questionRichTextBox").Text.Trim());
            Assert.Equal("RFC 1918 names them.", Find(review, "explanationRichTextBox").Text.Trim());
            review.Close();
            form.Close();
        }

        static string[] RowOf(ListViewItem item)
        {
            string[] row = new string[item.SubItems.Count];
            for (int i = 0; i < row.Length; i++)
                row[i] = item.SubItems[i].Text;
            return row;
        }

        [Fact]
        public void ExitClosesForm1()
        {
            Form1 form = Form1Tests.NewForm1();
            form.Show();
            ScoreReport report = NewReport(form, 500);
            form.ShowScoreReport(report);
            report.btnExit.PerformClick();
            Assert.True(form.IsDisposed);
        }
    }
}
