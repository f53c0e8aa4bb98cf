/*
 * Keeps one exam file in memory as a list of exams, each holding a list of questions, and mirrors
 * it in a tree: the root node is the file, its children are the exams and their children are the
 * questions. A node's index is also the index of its exam or question in the lists, so every
 * lookup depends on the tree and the lists staying in the same order. Selecting a node fills the
 * question list and the property grid, and it shows at most one of the editors stacked in
 * contentsPanouBuf. The static fields give other windows access to the form, the sections and the
 * selected question. Save As writes everything as one WholeExam through BinaryFormatter.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using ControaleSuper;
using Simplicit.Net.Lzo;

namespace ExamCreator
{
    /// <summary>
    /// The main window of the exam creator: the exam tree, the question list, the property grid
    /// and the question editors.
    /// </summary>
    public partial class MainForm : Form
    {
        /// <summary>
        /// Set to this in the constructor, so it always refers to the most recently built form.
        /// </summary>
        public static MainForm main;
        public static LZOCompressor Lzo = new LZOCompressor();
        /// <summary>
        /// Cleared by resetExamProperties and written to the saved file next to the exams.
        /// </summary>
        public static List<Section> Sections = new List<Section>();
        /// <summary>
        /// The question of the selected question node; AfterSelect sets it to null for the root and
        /// exam nodes.
        /// </summary>
        public static Question SelectedQuestion;
        /// <summary>
        /// The three answer canvases are built once and reused for every select-and-place,
        /// point-and-shoot and hot-area question. AfterSelect only makes one visible and repaints
        /// it.
        /// </summary>
        public static AnswerCanvas sapc = new AnswerCanvas();
        public static AnswerCanvas pas = new AnswerCanvas();
        public static AnswerCanvas hac = new AnswerCanvas();

        /// <summary>
        /// Entry i belongs to the i-th child of the root node; AfterSelect and the menu handlers
        /// index this list with node indices.
        /// </summary>
        public List<Exam> arrayWithExams = new List<Exam>();
        /// <summary>
        /// Incremented before use, so the first file gets key Exam1 and the default file name
        /// Exam1.bwe.
        /// </summary>
        public int fileNumber;
        public string fileName;
        /// <summary>
        /// Never assigned in this form; Save As writes whatever value it holds.
        /// </summary>
        public int examType;
        /// <summary>
        /// Twenty-six letters, so addExam refuses a 27th exam.
        /// </summary>
        public string[] examLetters = { "A", "B", "C", "D", "E", "F", "G", "H", "I", "J", "K", "L", "M", "N", "O", "P", "Q", "R", "S", "T", "U", "V", "W", "X", "Y", "Z" };

        //title, number and passing score of the exam file, shown in the grid for the root node
        private ExamProperties examProperties = new ExamProperties();
        //editor of build list and reorder questions
        private BuildListAndReorder buildListAndReorder = new BuildListAndReorder();
        //true while MoveToList is open: it keeps examsListView itself
        private bool movingQuestion;

        public MainForm()
        {
            InitializeComponent();
            main = this;

            // The images are added in this order because the node calls use image 0 for the root,
            // 1 for exams and 2 for questions.
            treeImageList.Images.Add(PlaceholderImage(Color.SteelBlue));
            treeImageList.Images.Add(PlaceholderImage(Color.Goldenrod));
            treeImageList.Images.Add(PlaceholderImage(Color.SeaGreen));

            buildListAndReorder.Dock = DockStyle.Fill;
            sapc.Dock = DockStyle.Fill;
            pas.Dock = DockStyle.Fill;
            hac.Dock = DockStyle.Fill;
            contentsPanouBuf.Controls.Add(buildListAndReorder);
            contentsPanouBuf.Controls.Add(sapc);
            contentsPanouBuf.Controls.Add(pas);
            contentsPanouBuf.Controls.Add(hac);
            // Every editor starts hidden; AfterSelect shows the one for the selected question.
            foreach (Control c in contentsPanouBuf.Controls)
            {
                c.Visible = false;
            }

            //a new, empty exam file
            resetExamProperties();
            // The prefix ++ makes the key Exam1 on the first run, which matches the default file
            // name built next.
            examTreeView.Nodes.Add("Exam" + ++fileNumber, "Exam1", 0, 0);
            fileName = "Exam" + fileNumber + ".bwe";
            examTreeView.Nodes[0].ContextMenuStrip = rootContextMenuStrip;
            examTreeView.SelectedNode = examTreeView.Nodes[0];
            // Save As stays disabled until addExam creates the first exam.
            EnableDisableButtons(false);
        }

        //plain square used as the image of a tree node
        private static Image PlaceholderImage(Color color)
        {
            // On the 16 by 16 bitmap the fill covers pixels 2 through 13. DrawRectangle with width
            // 11 also outlines pixels 2 through 13, because GDI+ draws the outline to x plus
            // width.
            Bitmap bitmap = new Bitmap(16, 16);
            using (Graphics g = Graphics.FromImage(bitmap))
            {
                g.Clear(Color.Transparent);
                using (SolidBrush brush = new SolidBrush(color))
                    g.FillRectangle(brush, 2, 2, 12, 12);
                g.DrawRectangle(Pens.Black, 2, 2, 11, 11);
            }
            // Not disposed here, because the caller adds it to the image list.
            return bitmap;
        }

        public void EnableDisableButtons(bool enable)
        {
            saveAsToolStripMenuItem.Enabled = enable;
        }

        /// <summary>
        /// Only the data is cleared; the tree nodes and fileNumber keep their state.
        /// </summary>
        public void resetExamProperties()
        {
            arrayWithExams.Clear();
            Sections.Clear();
            examProperties = new ExamProperties();
        }

        /// <summary>
        /// A new question of the class of the given type, or null for a type that has no class.
        /// </summary>
        public Question CreateQuestion(int type)
        {
            switch (type)
            {
                case Question.MULTIPLE_CHOICE_SINGLE_SELECT: return new QuestionMultipleChoiceSingleSelect();
                case Question.MULTIPLE_CHOICE_MULTIPLE_SELECT: return new QuestionMultipleChoiceMultipleSelect();
                case Question.FILL_IN_THE_BLANK: return new QuestionFillInTheBlank();
                case Question.SELECT_AND_PLACE: return new QuestionSelectAndPlace();
                case Question.POINT_AND_SHOOT: return new QuestionPointAndShoot();
                case Question.HOT_AREA: return new QuestionHotArea();
                case Question.CREATE_A_TREE: return new QuestionCreateATree() { Type = Question.CREATE_A_TREE };
                case Question.BUILD_LIST_AND_REORDER: return new QuestionBuildListAndReorder() { Type = Question.BUILD_LIST_AND_REORDER };
            }
            return null;
        }

        //renumbers the question nodes of every exam
        public void RenameQuestions()
        {
            foreach (TreeNode examNode in examTreeView.Nodes[0].Nodes)
            {
                for (int i = 0; i < examNode.Nodes.Count; i++)
                {
                    examNode.Nodes[i].Name = "Question " + (i + 1);
                    examNode.Nodes[i].Text = "Question " + (i + 1);
                }
            }
        }

        //renumbers the questions shown in the list
        public void RenameListQuestions()
        {
            for (int i = 0; i < examsListView.Items.Count; i++)
            {
                examsListView.Items[i].Text = "Question " + (i + 1);
            }
        }

        //shows the questions of an exam in the list
        private void ShowExamQuestions(int examIndex)
        {
            examsListView.Items.Clear();
            for (int i = 0; i < arrayWithExams[examIndex].Questions.Count; i++)
            {
                Question question = arrayWithExams[examIndex].Questions[i];
                ListViewItem item = new ListViewItem("Question " + (i + 1));
                item.SubItems.Add(question.stringType());
                item.SubItems.Add(question.Section);
                examsListView.Items.Add(item);
            }
        }

        private void examTreeView_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            //the context menu works on the node it was opened on
            if (e.Button == MouseButtons.Right)
                examTreeView.SelectedNode = e.Node;
        }

        /// <summary>
        /// Hides all editors and clears SelectedQuestion first, so nothing from the previous node
        /// stays on screen. Level 0 shows the file properties. Level 1 shows the exam's questions
        /// with an empty grid. Level 2 finds its question through the parent index and its own
        /// index. Multiple choice, fill-in-the-blank and create-a-tree questions show only the
        /// grid.
        /// </summary>
        private void examTreeView_AfterSelect(object sender, TreeViewEventArgs e)
        {
            foreach (Control c in contentsPanouBuf.Controls)
            {
                c.Visible = false;
            }
            SelectedQuestion = null;
            if (e.Node.Level == 0)
            {
                examsListView.Items.Clear();
                propertyGrid1.SelectedObject = examProperties;
            }
            else if (e.Node.Level == 1)
            {
                // While MoveToList is open, the dialog manages the list, so it is not rebuilt
                // here.
                if (!movingQuestion)
                    ShowExamQuestions(e.Node.Index);
                propertyGrid1.SelectedObject = null;
            }
            else
            {
                if (!movingQuestion)
                    ShowExamQuestions(e.Node.Parent.Index);
                SelectedQuestion = arrayWithExams[e.Node.Parent.Index].Questions[e.Node.Index];
                propertyGrid1.SelectedObject = SelectedQuestion;
                switch (SelectedQuestion.Type)
                {
                    case Question.BUILD_LIST_AND_REORDER:
                        buildListAndReorder.LoadQuestion((QuestionBuildListAndReorder)SelectedQuestion);
                        buildListAndReorder.Visible = true;
                        break;
                    case Question.SELECT_AND_PLACE:
                        sapc.Visible = true;
                        sapc.RepaintAnswer();
                        break;
                    case Question.POINT_AND_SHOOT:
                        pas.Visible = true;
                        pas.RepaintAnswer();
                        break;
                    case Question.HOT_AREA:
                        hac.Visible = true;
                        hac.RepaintAnswer();
                        break;
                }
            }
        }

        /// <summary>
        /// Rebuilds the list because the edited property may be the Section shown there.
        /// SelectedQuestion is non-null only for a question node, so SelectedNode.Parent is its
        /// exam.
        /// </summary>
        private void propertyGrid1_PropertyValueChanged(object s, PropertyValueChangedEventArgs e)
        {
            //the list shows the section of each question
            if (SelectedQuestion != null)
                ShowExamQuestions(examTreeView.SelectedNode.Parent.Index);
            //the build list editor shows the titles
            if (SelectedQuestion is QuestionBuildListAndReorder)
                buildListAndReorder.LoadQuestion((QuestionBuildListAndReorder)SelectedQuestion);
        }

        /// <summary>
        /// The name uses the letter for the new count, so the third exam becomes Exam C. The key
        /// equals the text, which is why Nodes[name] finds the new node.
        /// </summary>
        private void addExamToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (arrayWithExams.Count == examLetters.Length)
                return;
            arrayWithExams.Add(new Exam());
            string name = "Exam " + examLetters[arrayWithExams.Count - 1];
            examTreeView.Nodes[0].Nodes.Add(name, name, 1, 1);
            examTreeView.Nodes[0].Nodes[name].ContextMenuStrip = examContextMenuStrip;
            examTreeView.ExpandAll();
            EnableDisableButtons(true);
        }

        private void goToToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new ListMoveTo(this).ShowDialog();
        }

        /// <summary>
        /// Must run on an exam node, because SelectedNode is treated as the exam. The sender's Tag
        /// has to hold a boxed int type code. The name uses the count after the add, so a third
        /// question becomes Question 3.
        /// </summary>
        private void addQuestionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            TreeNode examNode = examTreeView.SelectedNode;
            Question question = CreateQuestion((int)((ToolStripMenuItem)sender).Tag);
            arrayWithExams[examNode.Index].Questions.Add(question);
            string name = "Question " + arrayWithExams[examNode.Index].Questions.Count;
            examNode.Nodes.Add(name, name, 2, 2);
            examNode.Nodes[examNode.Nodes.Count - 1].ContextMenuStrip = questionContextMenuStrip;
            examNode.Expand();
            ShowExamQuestions(examNode.Index);
        }

        private void moveToToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The node references are kept so that, after the dialog, the code can tell whether
            // the question left this exam.
            TreeNode questionNode = examTreeView.SelectedNode;
            TreeNode examNode = questionNode.Parent;
            //taking the selected node out of the tree selects another one
            movingQuestion = true;
            new MoveToList(questionNode.Index, examNode.Index, this).ShowDialog();
            movingQuestion = false;
            // If the node no longer sits under the same exam node, the exam node is selected
            // instead.
            if (questionNode.Parent != examNode)
                examTreeView.SelectedNode = examNode;
        }

        private void importToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new ImportWizard().ShowDialog();
        }

        private void saveAsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The dialog opens on the current name. Afterwards only the file part, without the
            // folder, is kept in fileName and saved.
            saveFileDialog1.FileName = fileName;
            if (saveFileDialog1.ShowDialog() != DialogResult.OK)
                return;
            fileName = Path.GetFileName(saveFileDialog1.FileName);
            WholeExam wholeExam = new WholeExam();
            // The live lists are assigned by reference, not copied, before serializing.
            wholeExam.arrayWithExams = arrayWithExams;
            wholeExam.sections = Sections;
            wholeExam.fileName = fileName;
            wholeExam.title = examProperties.Title;
            wholeExam.number = examProperties.Number;
            wholeExam.passingScore = examProperties.PassingScore;
            wholeExam.examType = examType;
            // FileMode.Create overwrites a file that already exists.
            using (FileStream stream = new FileStream(saveFileDialog1.FileName, FileMode.Create))
            {
                new BinaryFormatter().Serialize(stream, wholeExam);
            }
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }
    }

    /// <summary>
    /// The properties of the exam file shown in the grid when the root node is selected.
    /// </summary>
    public class ExamProperties
    {
        private string title = "";
        private string number = "";
        /// <summary>
        /// Defaults to 70, and the setter accepts any int.
        /// </summary>
        private int passingScore = 70;

        [Category("Exam"), DisplayName("Title"), Description("The title of the exam.")]
        public string Title { set { title = value; } get { return title; } }

        [Category("Exam"), DisplayName("Number"), Description("The number of the exam.")]
        public string Number { set { number = value; } get { return number; } }

        [Category("Exam"), DisplayName("Passing Score"), Description("The score, in percent, a candidate needs to pass the exam.")]
        public int PassingScore { set { passingScore = value; } get { return passingScore; } }
    }
}
