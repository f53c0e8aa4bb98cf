/*
 * Runs the exam import wizard end to end on sample text and RTF files from a data folder, and also
 * calls the text and RTF parsers directly. RunWizard opens a new MainForm and the wizard, steps to
 * the source file page and hands over; Import then takes the wizard through parsing to the Import
 * click. Results are read from the static MainForm.main, MainForm.Sections and the main window's
 * tree, so each test checks what its own import left there. A failure inside the modal wizard is
 * captured and thrown again, with its stack trace, once the wizard has closed.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using ExamCreator;
using Xunit;

namespace Tests
{
    public class ImportTests
    {
        /// <summary>
        /// CodeBase is a URI, so it goes through Uri.LocalPath to give the test assembly's folder
        /// as a file path.
        /// </summary>
        static readonly string binDir = Path.GetDirectoryName(new Uri(typeof(ImportTests).Assembly.CodeBase).LocalPath);

        static string Data(string name)
        {
            // The data folder lies three levels above the assembly's folder; GetFullPath resolves
            // the ".." parts.
            return Path.GetFullPath(Path.Combine(binDir, "..", "..", "..", "data", name));
        }

        /// <summary>
        /// Opens the import wizard on a new main window as File > Import does, clicks on to the
        /// source file page and hands it to drive; closes it if drive leaves it open.
        /// </summary>
        static void RunWizard(string fileTypeRadio, Action<ImportWizard> drive)
        {
            MainForm main = new MainForm();
            main.Show();
            ImportWizard wizard = new ImportWizard();
            ExceptionDispatchInfo failure = null;
            Dialogs.Answer(() => wizard.ShowDialog(main), form =>
            {
                // Other windows are left to the Dialogs.Answer calls that drive itself makes.
                if (form != wizard)
                    return;
                try
                {
                    Button next = (Button)Dialogs.Find(wizard, "nextButton");
                    next.PerformClick();
                    ((RadioButton)Dialogs.Find(wizard, fileTypeRadio)).Checked = true;
                    // The radio button picks the source file type, and this second Next moves on
                    // to the source file page.
                    next.PerformClick();
                    drive(wizard);
                }
                catch (Exception e)
                {
                    // The exception is caught here so the wizard below is still closed; RunWizard
                    // throws it again after the dialog has returned.
                    failure = ExceptionDispatchInfo.Capture(e);
                }
                // Import's last click only hides the wizard, so it is closed here unless it is
                // already disposed.
                if (!wizard.IsDisposed)
                    wizard.Close();
            });
            main.Hide();
            // Throw keeps the original stack trace.
            if (failure != null)
                failure.Throw();
        }

        /// <summary>
        /// From the source file page: Next, the delimiter, Next (the parse runs) to the Preview
        /// page, Next to the Ready page, then Import. Returns the progress window that was shown.
        /// </summary>
        static ImportProgress Import(ImportWizard wizard, string delimiterRadio)
        {
            Button next = (Button)Dialogs.Find(wizard, "nextButton");
            next.PerformClick();
            ((RadioButton)Dialogs.Find(wizard, delimiterRadio)).Checked = true;
            Parse(next);
            // The page shown is the one control inside continutPanouGradient, so its type tells
            // which page is current.
            Assert.True(Dialogs.Find(wizard, "continutPanouGradient").Controls[0] is ImportPreview);
            next.PerformClick();
            Assert.True(Dialogs.Find(wizard, "continutPanouGradient").Controls[0] is ImportReady);
            Assert.Equal("Import", next.Text);
            next.PerformClick();
            // The Import click hides the wizard and shows the progress window.
            Assert.False(wizard.Visible);
            return ProgressOf(wizard);
        }

        /// <summary>
        /// The progress window the wizard showed last.
        /// </summary>
        static ImportProgress ProgressOf(ImportWizard wizard)
        {
            // importProgress is private, so reflection reads it; if the field were renamed,
            // GetField would return null and this line would throw.
            return (ImportProgress)typeof(ImportWizard).GetField("importProgress", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(wizard);
        }

        /// <summary>
        /// Next on the settings page: waits until the parse has ended and the buttons are back.
        /// </summary>
        static void Parse(Button next)
        {
            next.PerformClick();
            // Next stays disabled while the parse runs. DoEvents keeps messages flowing until Next
            // is enabled again or 30 seconds pass; after that, the caller's asserts report the
            // failure.
            DateTime limit = DateTime.Now.AddSeconds(30);
            while (!next.Enabled && DateTime.Now < limit)
                Application.DoEvents();
        }

        /// <summary>
        /// Browse on the source file page, picking the file in Mono's open dialog; returns the
        /// file type filter the dialog offered.
        /// </summary>
        static string Browse(ImportWizard wizard, string path)
        {
            string filter = null;
            Dialogs.Answer(() => ((Button)Dialogs.Find(wizard, "browseButton")).PerformClick(), dialog =>
            {
                // Only exact ComboBox instances count. The one whose text holds "(*." is the
                // filter, which is returned; the other gets the path.
                ComboBox[] boxes = dialog.Controls.OfType<ComboBox>().Where(c => c.GetType() == typeof(ComboBox)).ToArray();
                filter = boxes.First(c => c.Text.Contains("(*.")).Text;
                boxes.First(c => !c.Text.Contains("(*.")).Text = path;
                dialog.Controls.OfType<Button>().First(b => b.Text == "Open").PerformClick();
            });
            return filter;
        }

        /// <summary>
        /// The sample's exam, whatever the format of its texts: plain reads a stored text.
        /// </summary>
        static void AssertSampleExam(Func<string, string> plain)
        {
            // Exactly one exam is expected, holding the three sample questions in file order.
            Exam exam = Assert.Single(MainForm.main.arrayWithExams);
            Assert.Equal(3, exam.Questions.Count);
            QuestionMultipleChoiceSingleSelect q1 = Assert.IsType<QuestionMultipleChoiceSingleSelect>(exam.Questions[0]);
            Assert.Equal("Which mask is /24?", plain(q1.TheQuestion));
            Assert.Equal(new[] { "255.0.0.0", "255.255.255.0" }, q1.Answers.Select(a => plain(a.Answer)));
            Assert.Equal(new[] { false, true }, q1.Answers.Select(a => a.Corect));
            Assert.Equal("A /24 mask has 24 one bits.", plain(q1.Explanation));
            QuestionMultipleChoiceMultipleSelect q2 = Assert.IsType<QuestionMultipleChoiceMultipleSelect>(exam.Questions[1]);
            Assert.Equal(new[] { "10.0.0.0/8", "8.8.8.0/24", "192.168.0.0/16" }, q2.Answers.Select(a => plain(a.Answer)));
            Assert.Equal(new[] { true, false, true }, q2.Answers.Select(a => a.Corect));
            Assert.Equal("Both are in RFC 1918.", plain(q2.Explanation));
            QuestionFillInTheBlank q3 = Assert.IsType<QuestionFillInTheBlank>(exam.Questions[2]);
            Assert.Equal("Name the protocol that ping uses.", plain(q3.TheQuestion));
            Assert.Equal("ICMP", q3.Answer);

            // The section headings become two sections with 2 and 1 questions, and each question
            // names its section.
            Assert.Equal(new[] { "Addressing", "Tools" }, MainForm.Sections.Select(s => s.Name));
            Assert.Equal(new[] { 2, 1 }, MainForm.Sections.Select(s => s.Questions));
            Assert.Equal(new[] { "Addressing", "Addressing", "Tools" }, exam.Questions.Select(q => q.Section));
            Assert.Equal("Ping sends echo requests.", plain(q3.Explanation));
            // SectionsConverter offers "(none)" ahead of the imported section names.
            Assert.Equal(new[] { "(none)", "Addressing", "Tools" }, new SectionsConverter().GetStandardValues(null).Cast<string>());

            // The tree holds one root, one exam node "Exam A", and one node for each question.
            TreeNode root = Assert.Single(MainForm.main.examTreeView.Nodes.Cast<TreeNode>());
            TreeNode examNode = Assert.Single(root.Nodes.Cast<TreeNode>());
            Assert.Equal("Exam A", examNode.Text);
            Assert.Equal(new[] { "Question 1", "Question 2", "Question 3" }, examNode.Nodes.Cast<TreeNode>().Select(n => n.Text));
        }

        [Fact]
        public void TextFileImportReplacesTheOpenExamFile()
        {
            ImportProgress progress = null;
            RunWizard("textRadioButton", wizard =>
            {
                // An exam and a section "Old" are added before the import; they are gone
                // afterwards, since AssertSampleExam expects exactly one exam and two sections.
                MainForm.main.arrayWithExams.Add(new Exam());
                MainForm.Sections.Add(new Section { Name = "Old" });
                // The filter the dialog offers follows the file type chosen on the earlier page.
                Assert.Equal("Text files (*.txt)", Browse(wizard, Data("sample.txt")));
                progress = Import(wizard, "numberWithDotRadioButton");
            });

            Assert.True(MainForm.main.Enabled);
            // The progress window ends at 100, on the last of the three questions.
            Assert.Equal(100, progress.progressBar1.Value);
            Assert.Equal("Importing question 3 of 3", progress.statusLabel.Text);
            // Texts from a text file come with whitespace around them, so Trim gives the plain
            // text.
            AssertSampleExam(text => text.Trim());
        }

        [Fact]
        public void RtfFileImportKeepsTheFormatting()
        {
            RunWizard("rtfRadioButton", wizard =>
            {
                Assert.Equal("Rich Text Format files (*.rtf)", Browse(wizard, Data("sample.rtf")));
                Import(wizard, "numberWithDotRadioButton");
            });

            // Texts from RTF are stored as RTF, and loading each into a RichTextBox gives the
            // plain text to compare.
            AssertSampleExam(rtf =>
            {
                Assert.StartsWith(@"{\rtf", rtf);
                RichTextBox box = new RichTextBox();
                box.Rtf = rtf;
                return box.Text.Trim();
            });
            // The bold /24 of the first question survives in its RTF.
            Assert.Contains(@"\b /24", ((QuestionMultipleChoiceSingleSelect)MainForm.main.arrayWithExams[0].Questions[0]).TheQuestion);
        }

        [Fact]
        public void NextWithNoFileWarnsAndStays()
        {
            RunWizard("textRadioButton", wizard =>
            {
                // Next with no source file shows exactly this one message, which is closed, and
                // the wizard stays on the source file page.
                Assert.Equal(new[] { "Please select a file to import" },
                    Dialogs.Answer(() => ((Button)Dialogs.Find(wizard, "nextButton")).PerformClick(), form => form.Close()));
                Assert.True(Dialogs.Find(wizard, "continutPanouGradient").Controls[0] is ImportSourceFile);
            });
        }

        [Fact]
        public void AFileTheParserCannotReadLeavesTheWizardOnItsSettings()
        {
            string path = Path.Combine(Path.GetTempPath(), "import-no-answer.txt");
            // Three lines: a numbered question and two lettered choices, with nothing after them.
            File.WriteAllText(path, "1. What is it?\nA. One\nB. Two\n");
            RunWizard("textRadioButton", wizard =>
            {
                ((TextBox)Dialogs.Find(wizard, "sourceFileTextBox")).Text = path;
                Button next = (Button)Dialogs.Find(wizard, "nextButton");
                // This Next reaches the settings page, and the delimiter is left as it is.
                next.PerformClick();
                // the progress window, then the parser's message
                Assert.Equal(2, Dialogs.Answer(() => Parse(next), form => { if (!(form is ImportProgress)) form.Close(); }).Count);
                Assert.True(Dialogs.Find(wizard, "continutPanouGradient").Controls[0] is ImportSettings);
                // The wizard stays on its settings page with Next, Back and Cancel usable again,
                // and the progress window is hidden.
                Assert.True(next.Enabled && Dialogs.Find(wizard, "backButton").Enabled && Dialogs.Find(wizard, "cancelButton").Enabled);
                Assert.False(ProgressOf(wizard).Visible);
            });
            File.Delete(path);
        }

        [Fact]
        public void SectionHeadingsGiveTheirNameRangeAndNumber()
        {
            string path = Path.Combine(Path.GetTempPath(), "import-sections.txt");
            // The second heading is renamed to a name with spaces, "Path to hosts", so the check
            // shows the whole name is read.
            File.WriteAllText(path, File.ReadAllText(Data("sample.txt")).Replace("Section 2: Tools", "Section 2: Path to hosts"));
            ArrayList result = null;
            // The parser is called directly, with a BackgroundWorker that reports progress and a
            // fresh ImportProgress; the empty list shows that no dialog came up.
            Assert.Empty(Dialogs.Answer(() => result = ParseRtf.GetExamFromRtf(path, ParseRtf.NUMBER_WITH_DOT, false,
                new BackgroundWorker { WorkerReportsProgress = true }, null, new ImportProgress(), "txt"), form => form.Close()));
            File.Delete(path);
            // result[3] holds the sections and result[2] a flat list of question entries.
            Section[] sections = ((ArrayList)result[3]).Cast<Section>().ToArray();
            Assert.Equal(new[] { "Addressing", "Path to hosts" }, sections.Select(s => s.Name));
            // The two sections cover questions 1 to 2 and 3 to 3.
            Assert.Equal(new[] { 1, 2, 3, 3 }, new[] { sections[0].iStartQueNo, sections[0].iEndQueNo, sections[1].iStartQueNo, sections[1].iEndQueNo });
            // each question's number of its section
            ArrayList questions = (ArrayList)result[2];
            // Entries 4, 9 and 14, five apart, hold 1, 1 and 2, which matches the ranges above:
            // questions 1 and 2 in section 1, question 3 in section 2.
            Assert.Equal(new object[] { 1, 1, 2 }, new[] { questions[4], questions[9], questions[14] });
        }

        [Fact]
        public void EveryDelimiterStyleFindsItsQuestions()
        {
            string sample = File.ReadAllText(Data("sample.txt"));
            string[][] styles =
            {
                new[] { "qprefixedNumberWithDotRadioButton", "Q$1. " },
                new[] { "qprefixedNumberWithoutDotRadioButton", "Q$1\n" },
                new[] { "qprefixWithDotRadioButton", "Q. " },
            };
            foreach (string[] style in styles)
            {
                string path = Path.Combine(Path.GetTempPath(), "import-" + style[0] + ".txt");
                // The multiline regex rewrites single-digit numbering at line starts. For example,
                // "1. Which" becomes "Q1. Which", or "Q1" with a line break before "Which", or "Q.
                // Which". Section headings start with a letter, so they never match.
                File.WriteAllText(path, Regex.Replace(sample, @"^(\d)\. ", style[1], RegexOptions.Multiline));
                // Each style runs a full wizard, which replaces the static main-window state; that
                // state is checked before the next style runs.
                RunWizard("textRadioButton", wizard =>
                {
                    ((TextBox)Dialogs.Find(wizard, "sourceFileTextBox")).Text = path;
                    Import(wizard, style[0]);
                });
                File.Delete(path);

                Exam exam = Assert.Single(MainForm.main.arrayWithExams);
                Assert.Equal(new[] { typeof(QuestionMultipleChoiceSingleSelect), typeof(QuestionMultipleChoiceMultipleSelect), typeof(QuestionFillInTheBlank) },
                    exam.Questions.Select(q => q.GetType()));
                Assert.Equal("Which mask is /24?", ((QuestionMultipleChoiceSingleSelect)exam.Questions[0]).TheQuestion.Trim());
                Assert.Equal("ICMP", ((QuestionFillInTheBlank)exam.Questions[2]).Answer);
                Assert.Equal(new[] { "Addressing", "Addressing", "Tools" }, exam.Questions.Select(q => q.Section));
            }
        }

        [Fact]
        public void ParseTxtAndTextFileReaderReadTheSample()
        {
            // With true, the result is the description followed by the list of question texts;
            // with false, it holds only the questions, as a one-element list.
            ArrayList withDescription = ParseTxt.GetExamFromTxt(Data("sample.txt"), ParseTxt.NUMBER_WITH_DOT, true);
            Assert.StartsWith("Networking practice exam.", (string)withDescription[0]);
            ArrayList questions = (ArrayList)withDescription[1];
            Assert.Equal(3, questions.Count);
            Assert.StartsWith("1. Which mask is /24?", (string)questions[0]);
            // A section heading stays at the end of the text of the question before it.
            Assert.EndsWith("Both are in RFC 1918." + Environment.NewLine + "Section 2: Tools (3 to 3) Details: Everyday commands." + Environment.NewLine, (string)questions[1]);
            Assert.EndsWith("Ping sends echo requests." + Environment.NewLine, (string)questions[2]);
            Assert.Single(ParseTxt.GetExamFromTxt(Data("sample.txt"), ParseTxt.NUMBER_WITH_DOT, false));

            // TextFileReader enumerates the same lines as File.ReadAllLines, without line ends.
            string[] lines = new TextFileReader(Data("sample.txt")).Cast<string>().ToArray();
            Assert.Equal(File.ReadAllLines(Data("sample.txt")), lines);
        }
    }
}
