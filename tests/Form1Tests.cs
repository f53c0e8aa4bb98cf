/*
 * Drives the exam-taking window Form1 through its File menu: the start-up splash, opening an exam
 * file, the options dialog and exit. SaveExam writes a one-question exam with BinaryFormatter.
 * OpenThroughMenu answers the open dialog, closes any message box, and returns the texts that
 * Dialogs collected. Every test builds its window through NewForm1 so that managertext.xml is in
 * place first.
 */
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using ExamCreator;
using ObnoRix;
using Xunit;

namespace Tests
{
    public class Form1Tests
    {
        /// <summary>
        /// Form1 reads managertext.xml beside the exe; under the test host that is the host's own
        /// folder, so the file built beside the tests is put there first.
        /// </summary>
        internal static Form1 NewForm1()
        {
            string xml = Path.Combine(Application.StartupPath, "managertext.xml");
            // The file is copied only when it is missing, so later tests reuse the first copy.
            if (!File.Exists(xml))
                File.Copy("managertext.xml", xml);
            return new Form1();
        }

        internal static ToolStripMenuItem FileMenu(Form1 form, string name)
        {
            // Items are looked up by name, so a renamed item makes this throw instead of clicking
            // something else.
            ToolStripMenuItem file = (ToolStripMenuItem)form.MainMenuStrip.Items["fileToolStripMenuItem"];
            return (ToolStripMenuItem)file.DropDownItems[name];
        }

        /// <summary>
        /// An exam file as ExamCreator's Save As writes it: one exam of one question.
        /// </summary>
        static string SaveExam()
        {
            QuestionMultipleChoiceSingleSelect q = new QuestionMultipleChoiceSingleSelect();
            q.TheQuestion = "Which mask is /24?";
            q.Answers.Add(new MultipleChoiceAnswer("255.255.0.0", false));
            q.Answers.Add(new MultipleChoiceAnswer("255.255.255.0", true));
            Exam exam = new Exam();
            exam.Questions.Add(q);
            WholeExam whole = new WholeExam();
            whole.arrayWithExams = new List<Exam> { exam };
            whole.sections = new List<Section>();
            whole.fileName = "Exam1.bwe";
            whole.title = "Networks";
            whole.number = "N-1";
            whole.passingScore = 70;
            // Every call writes the same path, and FileMode.Create overwrites any file left there.
            string path = Path.Combine(Path.GetTempPath(), "Exam1.bwe");
            using (FileStream fs = new FileStream(path, FileMode.Create))
                new BinaryFormatter().Serialize(fs, whole);
            return path;
        }

        static List<string> OpenThroughMenu(Form1 form, string path)
        {
            return Dialogs.Answer(() => FileMenu(form, "openExamToolStripMenuItem").PerformClick(), f =>
            {
                // Only the file dialog has an AcceptButton, so a form without one is treated as a
                // message box and closed.
                if (f.AcceptButton == null)
                {
                    f.Close();
                    return;
                }
                // AllOf searches nested controls as well; the editable DropDown combo gets the
                // path before the accept button is clicked.
                foreach (ComboBox combo in AllOf<ComboBox>(f))
                    if (combo.DropDownStyle == ComboBoxStyle.DropDown)
                        combo.Text = path;
                ((Button)f.AcceptButton).PerformClick();
            });
        }

        /// <summary>
        /// Collects every descendant of type T depth first, each parent before its children; the
        /// parent passed in is never included.
        /// </summary>
        static List<T> AllOf<T>(Control parent) where T : Control
        {
            List<T> found = new List<T>();
            foreach (Control c in parent.Controls)
            {
                if (c is T)
                    found.Add((T)c);
                found.AddRange(AllOf<T>(c));
            }
            return found;
        }

        [Fact]
        public void StartShowsSplashThenMainWindow()
        {
            // Building Form1 already shows a visible Splash with a picture; Show and one DoEvents
            // pass then dispose the splash and show the main window.
            Form1 form = NewForm1();
            Splash splash = null;
            foreach (Form f in Application.OpenForms)
                if (f is Splash && f.Visible)
                    splash = (Splash)f;
            Assert.NotNull(splash);
            Assert.NotNull(splash.BackgroundImage);
            form.Show();
            Application.DoEvents();
            Assert.True(splash.IsDisposed);
            Assert.True(form.Visible);
            Assert.Equal("ObnoRix", form.Text);
            form.Close();
        }

        [Fact]
        public void OpenExamStartsItAndRefusesOtherFiles()
        {
            Form1 form = NewForm1();
            form.Show();
            // contentsPanouBuf is the panel that receives the loaded exam.
            Control contents = form.Controls["contentsPanouBuf"];
            OpenThroughMenu(form, SaveExam());
            // A valid file puts a TestEngine in the panel, docked to fill it.
            Assert.IsType<TestEngine>(contents.Controls[0]);
            Assert.Equal(DockStyle.Fill, contents.Controls[0].Dock);
            Control engine = contents.Controls[0];

            string text = Path.Combine(Path.GetTempPath(), "notes.bwe");
            // The file has a .bwe name but holds plain text. The refusal message names it as not
            // an exam, and the engine already loaded stays in place as the same instance.
            File.WriteAllText(text, "not an exam");
            List<string> seen = OpenThroughMenu(form, text);
            Assert.Contains(seen, s => s.Contains("is not an exam"));
            Assert.Same(engine, contents.Controls[0]);
            form.Close();
        }

        [Fact]
        public void OptionsWriteEachFieldAndViewAnswersHasItsOwn()
        {
            Form1 form = NewForm1();
            form.Show();
            // Only the calculator and view-answers boxes are unchecked. The asserts show the rest
            // keep their values: the answer, pause and review buttons stay on, and both randomize
            // options stay off.
            Dialogs.Answer(() => FileMenu(form, "optionsToolStripMenuItem").PerformClick(), f =>
            {
                ((CheckBox)f.Controls.Find("chkEnableCalcu", true)[0]).Checked = false;
                ((CheckBox)f.Controls.Find("chkEnableViewAns", true)[0]).Checked = false;
                ((Button)f.AcceptButton).PerformClick();
            });
            Assert.False(form.showCalculator);
            Assert.False(form.showViewAnswersButton);
            Assert.True(form.showAnswerButton && form.showPauseButton && form.showPreviousReviewButtons);
            Assert.False(form.randomizeQuestions || form.randomizeChoices);

            // The option reaches the score report: its view-answers button is hidden, while print,
            // restart and exit stay visible.
            ScoreReport report = ScoreReportTests.NewReport(form, 800);
            form.ShowScoreReport(report);
            Application.DoEvents();
            Assert.False(report.btnViewAns.Visible);
            Assert.True(report.btnPrintReport.Visible && report.btnRestart.Visible && report.btnExit.Visible);
            form.Close();
        }

        [Fact]
        public void ExitClosesTheWindow()
        {
            Form1 form = NewForm1();
            form.Show();
            // Exit disposes the window rather than only hiding it.
            FileMenu(form, "exitToolStripMenuItem").PerformClick();
            Assert.True(form.IsDisposed);
        }
    }
}
