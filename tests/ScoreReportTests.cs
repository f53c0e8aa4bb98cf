/*
 * Checks the score report shown at the end of an exam: its labels, the pass or fail grade, the
 * score bars, the section list, the answer review, the screenshot written when printing, and the
 * close buttons. All tests share one static set of exam data, built once in the static
 * constructor, and NewReport turns that data into a ScoreReport. Reports are shown either on a
 * Form1 from Form1Tests.NewForm1 or inside a FormScoreReport with no Form1.
 */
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
        /// <summary>
        /// Per-question values in question order, as the review rows expect them. examInfo gives
        /// Right or Wrong, examProperties the third column, and the last entry of each settingsList
        /// row the second column.
        /// </summary>
        static ArrayList examInfo = new ArrayList { true, false };
        static ArrayList examProperties = new ArrayList { "B", "A, C" };
        static ArrayList[] settingsList = { new ArrayList { "", 1, "Complete", "B" }, new ArrayList { "M", 2, "Complete", "A" } };

        /// <summary>
        /// One exam with two questions. The second explanation is RTF, so the review has to render
        /// it, while the first is already plain text.
        /// </summary>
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
            // The values are read in groups of three, one group per section row. The third value
            // of each group shows in the row's third column, so Routing shows 0.
            ArrayList infoList = new ArrayList { "Addressing", 1, 100, "Routing", 1, 0 };
            // The passing score is 700 out of 1000, and score is passed unrounded.
            return new ScoreReport(form, "Networks", 700, score, infoList, "5/4/2025", "10:30", "N-1", "00:12:40", "Ann Lee", hideBar, exams, examInfo, examProperties, settingsList);
        }

        /// <summary>
        /// Returns the first open form of type T, or null. The tests use it to reach the review
        /// window that View Answers opens.
        /// </summary>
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
            // Lets pending layout and paint messages run before the sizes are read.
            Application.DoEvents();
            Assert.Equal("Networks", Dialogs.Find(report, "examNameLabelBuf").Text);
            Assert.Equal("Ann Lee", Dialogs.Find(report, "labelBuf20").Text);
            Assert.Equal("00:12:40", Dialogs.Find(report, "lblExamElapsed").Text);
            Assert.Equal("Passing Score 700/1000", Dialogs.Find(report, "lblPassingScore").Text);
            Assert.Equal("Your Score 812/1000", Dialogs.Find(report, "lblYourScore").Text);
            Assert.Equal("Pass", Dialogs.Find(report, "gradeLabelBuf").Text);
            Assert.Equal(Color.Green, Dialogs.Find(report, "gradeLabelBuf").ForeColor);
            int width = Dialogs.Find(report, "lblYourScoreEmpty").Width;
            // The fill bar scales the unrounded score to the empty bar's width. With a width of
            // 300, 812.4 * 300 / 1000 = 243.72, cast down to 243. The passing bar uses integer
            // arithmetic: 700 * 300 / 1000 = 210.
            Assert.Equal((int)(812.4 * width / 1000), Dialogs.Find(report, "lblYourScoreFill").Width);
            Assert.Equal(700 * Dialogs.Find(report, "lblPassingScoreEmpty").Width / 1000, Dialogs.Find(report, "lblPassingScoreFill").Width);
            ListView sections = (ListView)Dialogs.Find(report, "listViewBuf1");
            Assert.Equal(2, sections.Items.Count);
            Assert.Equal("Routing", sections.Items[1].SubItems[0].Text);
            Assert.Equal("0", sections.Items[1].SubItems[2].Text);

            // The unrounded score is graded: 699.6 shows as 700 and fails.
            ScoreReport failed = NewReport(form, 699.6);
            Assert.Equal("Your Score 700/1000", Dialogs.Find(failed, "lblYourScore").Text);
            Assert.Equal("Fail", Dialogs.Find(failed, "gradeLabelBuf").Text);
            Assert.Equal(Color.Red, Dialogs.Find(failed, "gradeLabelBuf").ForeColor);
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
            ListView list = (ListView)Dialogs.Find(review, "answersListViewBuf");
            Assert.Equal(2, list.Items.Count);
            // Each row holds the number, the settingsList letter, the examProperties text and
            // Right or Wrong from examInfo.
            Assert.Equal(new[] { "1", "B", "B", "Right" }, RowOf(list.Items[0]));
            Assert.Equal(new[] { "2", "A", "A, C", "Wrong" }, RowOf(list.Items[1]));
            // The first question's explanation is shown before any row is selected.
            Assert.Equal("A /24 leaves 8 host bits.", Dialogs.Find(review, "explanationRichTextBox").Text.Trim());
            list.Items[1].Selected = true;
            Assert.Equal("Which are private ranges?", Dialogs.Find(review, "questionRichTextBox").Text.Trim());
            // The rich text box renders the RTF explanation, so the text it holds carries no
            // control words.
            Assert.Equal("RFC 1918 names them.", Dialogs.Find(review, "explanationRichTextBox").Text.Trim());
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
            // Exit on the report disposes the Form1 that hosts it.
            report.btnExit.PerformClick();
            Assert.True(form.IsDisposed);
        }

        /// <summary>
        /// The color of the capture at the center of a control of the captured window.
        /// </summary>
        static Color CapturedAt(Bitmap capture, Control captured, Control control)
        {
            // The control's center is converted to screen coordinates and then into the captured
            // window's client coordinates. Those match the bitmap because the capture has the
            // client size. GetPixel throws if the point falls outside the bitmap.
            Point p = captured.PointToClient(control.PointToScreen(new Point(control.Width / 2, control.Height / 2)));
            return capture.GetPixel(p.X, p.Y);
        }

        [Fact]
        public void PrintReportCapturesTheReport()
        {
            Form1 form = Form1Tests.NewForm1();
            form.Show();
            ScoreReport report = NewReport(form, 812.4);
            form.ShowScoreReport(report);
            Application.DoEvents();
            // The capture lands in Captured.jpg in the current directory. It is deleted first so a
            // file left by an earlier run cannot pass the test.
            File.Delete("Captured.jpg");
            Dialogs.Answer(() => report.btnPrintReport.PerformClick(), f => f.Close());
            using (Bitmap captured = new Bitmap("Captured.jpg"))
            {
                Assert.Equal(report.ClientSize, captured.Size);
                Color fill = CapturedAt(captured, report, Dialogs.Find(report, "lblYourScoreFill"));
                // JPEG is lossy, so the green fill of a passing score is checked against ranges
                // rather than an exact color.
                Assert.True(fill.G > 90 && fill.R < 60 && fill.B < 60, fill.ToString());
            }
            form.Close();
        }

        [Fact]
        public void FormScoreReportShowsViewsPrintsAndCloses()
        {
            WholeExam whole = new WholeExam();
            whole.arrayWithExams = exams;
            whole.examInfo = examInfo;
            whole.examProperties = examProperties;
            whole.settingsList = settingsList;
            // With no Form1, FormScoreReport hosts the report, and hideBar is true.
            ScoreReport report = NewReport(null, 650, true);
            // The 7 appears in the capture's file name, Captured7.jpg.
            FormScoreReport viewer = new FormScoreReport(report, 7, whole);
            viewer.Show();
            Application.DoEvents();
            Assert.True(report.Visible);
            Assert.Equal(DockStyle.Fill, report.Dock);
            Assert.False(report.btnPrintReport.Visible);
            Assert.Equal("Fail", Dialogs.Find(report, "gradeLabelBuf").Text);

            ((Button)viewer.Controls["btnViewAns"]).PerformClick();
            ReviewAnswers review = Opened<ReviewAnswers>();
            Assert.Equal(2, ((ListView)Dialogs.Find(review, "answersListViewBuf")).Items.Count);
            review.Close();

            // The viewer writes its capture into a history folder next to the current directory.
            // The folder is created first so the save can succeed.
            string history = Path.Combine(Directory.GetParent(Directory.GetCurrentDirectory()).FullName, "history");
            Directory.CreateDirectory(history);
            string capture = Path.Combine(history, "Captured7.jpg");
            File.Delete(capture);
            Dialogs.Answer(() => ((Button)viewer.Controls["btnPrint"]).PerformClick(), f => f.Close());
            using (Bitmap captured = new Bitmap(capture))
            {
                Assert.Equal(viewer.ClientSize, captured.Size);
                Color fill = CapturedAt(captured, viewer, Dialogs.Find(report, "lblYourScoreFill"));
                // 650 fails against the passing score of 700, so the fill is checked as red.
                Assert.True(fill.R > 180 && fill.G < 60 && fill.B < 60, fill.ToString());
            }

            ((Button)viewer.Controls["btnClose"]).PerformClick();
            // Close disposes the viewer along with the report it hosts.
            Assert.True(viewer.IsDisposed);
        }
    }
}
