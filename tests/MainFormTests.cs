/*
 * Drives the exam editor's main window through its real menus and tree, the way a user would, and
 * checks the tree, the property grid, the question list and the saved file. Each test builds and
 * shows a fresh MainForm, clicks context menus through Item and Click, reads property grid rows
 * through GridEntry, and closes the form at the end. MainForm.main, Sections, SelectedQuestion and
 * hac are static, so state added in one test stays visible to later ones unless the form resets
 * it. Modal dialogs are handled by Dialogs.Answer, whose callback receives the opened form and
 * clicks its button.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using ExamCreator;
using Xunit;

namespace Tests
{
    public class MainFormTests
    {
        /// <summary>
        /// Searches a menu and all its drop-downs depth-first by Name and returns the first match,
        /// or null if none matches. Items that are not ToolStripMenuItem, such as separators, are
        /// skipped and not searched.
        /// </summary>
        static ToolStripMenuItem Item(ToolStripItemCollection items, string name)
        {
            foreach (ToolStripItem item in items)
            {
                ToolStripMenuItem menuItem = item as ToolStripMenuItem;
                if (menuItem == null)
                    continue;
                if (menuItem.Name == name)
                    return menuItem;
                // The recursion into sub-menus lets nested items, such as the question types under
                // addQuestionToolStripMenuItem, be found from the top-level collection.
                ToolStripMenuItem found = Item(menuItem.DropDownItems, name);
                if (found != null)
                    return found;
            }
            return null;
        }

        // right-clicks a node's menu: the node is selected, then the item is clicked
        static void Click(MainForm form, TreeNode node, string item)
        {
            form.examTreeView.SelectedNode = node;
            // Only the menu attached to this node is searched, so the name must be on the menu for
            // that kind of node. A name that is not there makes Item return null, and PerformClick
            // then throws.
            Item(node.ContextMenuStrip.Items, item).PerformClick();
        }

        static MainForm NewForm()
        {
            MainForm form = new MainForm();
            // The form is shown so its controls have handles and behave as they do on screen when
            // nodes are selected and items are clicked.
            form.Show();
            return form;
        }

        /// <summary>
        /// Collects the captions of one tree level only, in tree order, for comparison with
        /// expected arrays.
        /// </summary>
        static List<string> Texts(TreeNodeCollection nodes)
        {
            List<string> texts = new List<string>();
            foreach (TreeNode node in nodes)
                texts.Add(node.Text);
            return texts;
        }

        /// <summary>
        /// Finds a property grid row by its display label, such as "Passing Score" rather than the
        /// property name PassingScore. It climbs from the selected row to the root and then
        /// searches every row below it. It returns null when no row matches.
        /// </summary>
        static GridItem GridEntry(PropertyGrid grid, string label)
        {
            GridItem root = grid.SelectedGridItem;
            while (root.Parent != null)
                root = root.Parent;
            return FindEntry(root, label);
        }

        /// <summary>
        /// Searches depth-first, checking the item before its children, so the first row with the
        /// label wins.
        /// </summary>
        static GridItem FindEntry(GridItem item, string label)
        {
            if (item.Label == label)
                return item;
            foreach (GridItem child in item.GridItems)
            {
                GridItem found = FindEntry(child, label);
                if (found != null)
                    return found;
            }
            return null;
        }

        /// <summary>
        /// A new form holds one root node for the file and no exams. Save As stays disabled until
        /// the first exam is added through the root's menu.
        /// </summary>
        [Fact]
        public void StartsWithAnEmptyExamFileAndSaveAsOnlyOnceAnExamExists()
        {
            MainForm form = NewForm();
            ToolStripMenuItem saveAs = Item(form.MainMenuStrip.Items, "saveAsToolStripMenuItem");
            // The test requires the constructor to publish the new form as MainForm.main.
            Assert.Same(form, MainForm.main);
            Assert.Single(form.examTreeView.Nodes);
            Assert.Equal("Exam1", form.examTreeView.Nodes[0].Text);
            Assert.Empty(form.examTreeView.Nodes[0].Nodes);
            Assert.Equal("Exam1.bwe", form.fileName);
            Assert.False(saveAs.Enabled);

            Click(form, form.examTreeView.Nodes[0], "addExamToolStripMenuItem");
            Assert.True(saveAs.Enabled);
            form.Close();
        }

        /// <summary>
        /// Three questions of different types let one test cover each tree level. The root shows
        /// the file properties and an empty question list, the exam lists its questions, and a
        /// question node becomes SelectedQuestion in the grid.
        /// </summary>
        [Fact]
        public void TreeSelectionShowsFileExamAndQuestion()
        {
            MainForm form = NewForm();
            MainForm.Sections.Add(new Section { Name = "Routing" });
            TreeNode root = form.examTreeView.Nodes[0];
            Click(form, root, "addExamToolStripMenuItem");
            TreeNode examA = root.Nodes[0];
            Click(form, examA, "singleSelectToolStripMenuItem");
            Click(form, examA, "hotAreaToolStripMenuItem");
            Click(form, examA, "buildListAndReorderToolStripMenuItem");
            // Only the second question gets a section, so row 1 of the list is the one whose third
            // column reads Routing.
            form.arrayWithExams[0].Questions[1].Section = "Routing";

            form.examTreeView.SelectedNode = root;
            // 70 here and Complexity 5 below are the defaults of a new file and a new question.
            Assert.Equal(70, GridEntry(form.propertyGrid1, "Passing Score").Value);
            Assert.NotNull(GridEntry(form.propertyGrid1, "Title"));
            Assert.NotNull(GridEntry(form.propertyGrid1, "Number"));
            Assert.Empty(form.examsListView.Items);

            form.examTreeView.SelectedNode = examA;
            Assert.Equal(3, form.examsListView.Items.Count);
            ListViewItem second = form.examsListView.Items[1];
            Assert.Equal(new[] { "Question 2", "Hot area", "Routing" },
                new[] { second.SubItems[0].Text, second.SubItems[1].Text, second.SubItems[2].Text });

            form.examTreeView.SelectedNode = examA.Nodes[0];
            Assert.Same(form.arrayWithExams[0].Questions[0], MainForm.SelectedQuestion);
            Assert.Same(MainForm.SelectedQuestion, form.propertyGrid1.SelectedObject);
            Assert.NotNull(GridEntry(form.propertyGrid1, "Answer Type"));
            Assert.Equal(5, GridEntry(form.propertyGrid1, "Complexity").Value);
            GridItem section = GridEntry(form.propertyGrid1, "Section");
            // The Section drop-down lists "(none)" first, followed by the names in
            // MainForm.Sections.
            Assert.Equal(new object[] { "(none)", "Routing" },
                new List<object>(section.PropertyDescriptor.Converter.GetStandardValues().Cast<object>()).ToArray());
            Assert.False(MainForm.hac.Visible);

            form.examTreeView.SelectedNode = examA.Nodes[1];
            Assert.True(MainForm.hac.Visible);
            form.examTreeView.SelectedNode = examA.Nodes[2];
            Assert.False(MainForm.hac.Visible);
            Assert.True(form.contentsPanouBuf.Controls.OfType<BuildListAndReorder>().Single().Visible);
            form.Close();
        }

        /// <summary>
        /// Exams are named by letter in the order they are added. Go To moves the selection to the
        /// exam and question chosen in its dialog.
        /// </summary>
        [Fact]
        public void RootMenuAddsExamsByLetterAndGoToSelectsTheChosenQuestion()
        {
            MainForm form = NewForm();
            TreeNode root = form.examTreeView.Nodes[0];
            Click(form, root, "addExamToolStripMenuItem");
            Click(form, root, "addExamToolStripMenuItem");
            Assert.Equal(new[] { "Exam A", "Exam B" }, Texts(root.Nodes).ToArray());
            Assert.Equal(2, form.arrayWithExams.Count);
            Click(form, root.Nodes[1], "fillInTheBlankToolStripMenuItem");

            // Exam A has no questions: the question list must follow the exam chosen
            List<string> seen = Dialogs.Answer(() => Click(form, root, "goToToolStripMenuItem"), f =>
            {
                ((ComboBox)Dialogs.Find(f, "examComboBox")).SelectedIndex = 1;
                ((ComboBox)Dialogs.Find(f, "questionNumberComboBox")).SelectedIndex = 1;
                ((Button)Dialogs.Find(f, "moveButton")).PerformClick();
            });
            // Exactly one dialog, Move To, is expected. The selection then lands on Exam B's only
            // question, and the main form is enabled again afterwards.
            Assert.Equal(new[] { "Move To" }, seen.ToArray());
            Assert.Same(root.Nodes[1].Nodes[0], form.examTreeView.SelectedNode);
            Assert.Same(form.arrayWithExams[1].Questions[0], MainForm.SelectedQuestion);
            Assert.True(form.Enabled);
            form.Close();
        }

        /// <summary>
        /// Clicks every type under Add Question in turn, reselecting the exam before each click.
        /// For each new question it checks the type code (the item's Tag), the type name (the
        /// item's Text), the node caption and menu, and that the exam's list grows by one.
        /// </summary>
        [Fact]
        public void ExamMenuAddsEveryQuestionTypeThatHasAClass()
        {
            MainForm form = NewForm();
            TreeNode root = form.examTreeView.Nodes[0];
            Click(form, root, "addExamToolStripMenuItem");
            TreeNode examA = root.Nodes[0];
            ToolStripMenuItem add = Item(form.examContextMenuStrip.Items, "addQuestionToolStripMenuItem");
            int n = 0;
            foreach (ToolStripMenuItem type in add.DropDownItems)
            {
                form.examTreeView.SelectedNode = examA;
                type.PerformClick();
                n++;
                Question question = form.arrayWithExams[0].Questions[n - 1];
                Assert.Equal((int)type.Tag, question.Type);
                Assert.Equal(type.Text, question.stringType());
                Assert.Equal("Question " + n, examA.Nodes[n - 1].Text);
                Assert.Same(form.questionContextMenuStrip, examA.Nodes[n - 1].ContextMenuStrip);
                Assert.Equal(n, form.examsListView.Items.Count);
            }
            // There are eight items under Add Question, and each one adds exactly one question.
            Assert.Equal(8, n);
            form.Close();
        }

        [Fact]
        public void MoveToAppendsTheQuestionToTheOtherExamAndRenumbersBoth()
        {
            MainForm form = NewForm();
            TreeNode root = form.examTreeView.Nodes[0];
            Click(form, root, "addExamToolStripMenuItem");
            Click(form, root, "addExamToolStripMenuItem");
            TreeNode examA = root.Nodes[0], examB = root.Nodes[1];
            Click(form, examA, "singleSelectToolStripMenuItem");
            Click(form, examA, "fillInTheBlankToolStripMenuItem");
            Click(form, examA, "hotAreaToolStripMenuItem");
            Click(form, examB, "multipleSelectToolStripMenuItem");
            // Snapshot of Exam A's questions before any move: [single select, fill in the blank,
            // hot area]. The asserts use it to name questions after the live list has changed.
            List<Question> a = new List<Question>(form.arrayWithExams[0].Questions);
            Question b1 = form.arrayWithExams[1].Questions[0];
            // Each move reselects Exam A first, and index is the question's position in Exam A at
            // that moment.
            Action<int> moveToB = delegate (int index)
            {
                form.examTreeView.SelectedNode = examA;
                Dialogs.Answer(() => Click(form, examA.Nodes[index], "moveToToolStripMenuItem"), f =>
                {
                    ((ComboBox)Dialogs.Find(f, "examComboBox")).SelectedIndex = 1;
                    ((Button)Dialogs.Find(f, "moveButton")).PerformClick();
                });
            };

            // the last question: the move selects the next node, in the other exam
            moveToB(2);
            // Moved questions are appended, so B becomes [b1, a[2]]. The list then shows B's two
            // questions.
            Assert.Equal(new[] { b1, a[2] }, form.arrayWithExams[1].Questions.ToArray());
            Assert.Equal(2, form.examsListView.Items.Count);

            // Index 0 is now a[0]. A keeps only a[1], renumbered from Question 2 to Question 1,
            // and B's nodes run from 1 to 3.
            moveToB(0);
            Assert.Equal(new[] { a[1] }, form.arrayWithExams[0].Questions.ToArray());
            Assert.Equal(new[] { b1, a[2], a[0] }, form.arrayWithExams[1].Questions.ToArray());
            Assert.Equal(new[] { "Question 1" }, Texts(examA.Nodes).ToArray());
            Assert.Equal(new[] { "Question 1", "Question 2", "Question 3" }, Texts(examB.Nodes).ToArray());
            Assert.Single(form.examsListView.Items);
            Assert.Equal("Question 1", form.examsListView.Items[0].Text);
            Assert.Equal("Fill in the blank", form.examsListView.Items[0].SubItems[1].Text);
            Assert.True(form.Enabled);

            // the only question left
            moveToB(0);
            // With A emptied its list is empty, and B's fourth node is captioned Question 4.
            Assert.Empty(form.examsListView.Items);
            Assert.Equal("Question 4", examB.Nodes[3].Text);
            form.Close();
        }

        /// <summary>
        /// Builds a file with a section, two exams and three question types, then saves it through
        /// Save As to a unique temporary path. It reads the file back with BinaryFormatter and
        /// checks the file properties, the sections, the question fields and the tree of a
        /// create-a-tree question.
        /// </summary>
        [Fact]
        public void SaveAsWritesTheWholeExamThePlayerReads()
        {
            MainForm form = NewForm();
            TreeNode root = form.examTreeView.Nodes[0];
            MainForm.Sections.Add(new Section { Name = "Routing", Questions = 1, iStartQueNo = 1, iEndQueNo = 1 });
            Click(form, root, "addExamToolStripMenuItem");
            Click(form, root, "addExamToolStripMenuItem");
            Click(form, root.Nodes[0], "singleSelectToolStripMenuItem");
            Click(form, root.Nodes[0], "createATreeToolStripMenuItem");
            Click(form, root.Nodes[1], "selectAndPlaceToolStripMenuItem");
            QuestionMultipleChoiceSingleSelect q = (QuestionMultipleChoiceSingleSelect)form.arrayWithExams[0].Questions[0];
            q.TheQuestion = "Which mask is /24?";
            q.Section = "Routing";
            q.Complexity = 8;
            // two roots of the same text
            QuestionCreateATree tree = (QuestionCreateATree)form.arrayWithExams[0].Questions[1];
            tree.TreeStructure.Nodes.Add("Servers");
            tree.TreeStructure.Nodes.Add("Servers");
            // Selecting the root puts the file properties object in the grid. Its values are set
            // through TypeDescriptor using property names such as PassingScore, not the grid
            // labels.
            form.examTreeView.SelectedNode = root;
            object properties = form.propertyGrid1.SelectedObject;
            TypeDescriptor.GetProperties(properties)["Title"].SetValue(properties, "Networking");
            TypeDescriptor.GetProperties(properties)["Number"].SetValue(properties, "N-100");
            TypeDescriptor.GetProperties(properties)["PassingScore"].SetValue(properties, 75);
            // A Guid in the name keeps runs from clashing, and the file is deleted once it has
            // been read.
            string path = Path.Combine(Path.GetTempPath(), "MainFormTests" + Guid.NewGuid().ToString("N") + ".bwe");

            List<string> seen = Dialogs.Answer(() => Item(form.MainMenuStrip.Items, "saveAsToolStripMenuItem").PerformClick(), f =>
            {
                // The file name box is found by its default text, Exam1.bwe, and by exact type
                // ComboBox. The Save button is then clicked.
                foreach (Control c in f.Controls)
                    if (c.GetType() == typeof(ComboBox) && c.Text == "Exam1.bwe")
                        c.Text = path;
                foreach (Control c in f.Controls)
                    if (c is Button && c.Text == "Save")
                        ((Button)c).PerformClick();
            });
            Assert.Contains("Save Exam As", seen);

            WholeExam saved;
            using (FileStream stream = File.OpenRead(path))
                saved = (WholeExam)new BinaryFormatter().Deserialize(stream);
            File.Delete(path);
            // Only the file name is stored in the file, without its folder.
            Assert.Equal(Path.GetFileName(path), saved.fileName);
            Assert.Equal(new object[] { "Networking", "N-100", 75, 0 },
                new object[] { saved.title, saved.number, saved.passingScore, saved.examType });
            Assert.Equal("Routing", saved.sections[0].Name);
            Assert.Equal(2, saved.arrayWithExams.Count);
            QuestionMultipleChoiceSingleSelect read = (QuestionMultipleChoiceSingleSelect)saved.arrayWithExams[0].Questions[0];
            // The new single select question is read back with 4 answers.
            Assert.Equal(new object[] { "Which mask is /24?", "Routing", 8, 4 },
                new object[] { read.TheQuestion, read.Section, read.Complexity, read.Answers.Count });
            Assert.Equal(Question.CREATE_A_TREE, saved.arrayWithExams[0].Questions[1].Type);
            Assert.Equal(new[] { "Servers", "Servers" }, Texts(((QuestionCreateATree)saved.arrayWithExams[0].Questions[1]).TreeStructure.Nodes));
            Assert.IsType<QuestionSelectAndPlace>(saved.arrayWithExams[1].Questions[0]);
            form.Close();
        }

        /// <summary>
        /// Repeats what an import does: it resets the file properties, clears the tree and adds a
        /// new root. It then checks that exams, sections, title and passing score are back to their
        /// defaults.
        /// </summary>
        [Fact]
        public void ResetBringsBackANewEmptyExamFile()
        {
            MainForm form = NewForm();
            TreeNode root = form.examTreeView.Nodes[0];
            MainForm.Sections.Add(new Section { Name = "Routing" });
            Click(form, root, "addExamToolStripMenuItem");
            Click(form, root.Nodes[0], "pointAndShootToolStripMenuItem");
            form.examTreeView.SelectedNode = root;
            object properties = form.propertyGrid1.SelectedObject;
            TypeDescriptor.GetProperties(properties)["Title"].SetValue(properties, "Networking");
            form.examTreeView.SelectedNode = root.Nodes[0].Nodes[0];

            // as the import starts a new file
            form.resetExamProperties();
            form.examTreeView.Nodes.Clear();
            // The node gets the key Exam2 but the caption Exam1, because TreeNodeCollection.Add
            // takes the key before the text.
            form.examTreeView.Nodes.Add("Exam2", "Exam1", 0, 0);
            form.examTreeView.SelectedNode = form.examTreeView.Nodes[0];
            // Sections is static, so only the reset removes the section added above.
            Assert.Empty(form.arrayWithExams);
            Assert.Empty(MainForm.Sections);
            Assert.Equal("", GridEntry(form.propertyGrid1, "Title").Value);
            Assert.Equal(70, GridEntry(form.propertyGrid1, "Passing Score").Value);
            form.Close();
        }
    }
}
