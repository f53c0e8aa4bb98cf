/*
 * Edits a question whose answer is an ordered list built from a set of choices, on Question,
 * Answer and Preview tabs. LoadQuestion fills the controls and then keeps the question object.
 * From then on, each list-editing handler changes the question's ArrayLists first and then updates
 * the boxes to match. listBox1 matches AnswerChoicesList index for index, and listBox2 matches
 * OrderedList. FillAnswerLists redraws the Answer tab after any change, and changing or deleting a
 * choice goes through MendOrderedList.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ControaleSuper;
using Khendys.Controls;
using Simplicit.Net.Lzo;

namespace ExamCreator
{
    public class BuildListAndReorder : UserControl
    {
        private IContainer components;
        private TabControlBuf tabControl1;
        private TabPageBuf tabPage1;
        private PanouBuf panel1;
        private PanouBuf downPanel;
        public ExRichTextBox explanationTextBox;
        private ShadowLabel shadowLabel1;
        private PanouBuf upPanel;
        public ExRichTextBox questionTextBox;
        private ShadowLabel shadowLabel3;
        private TabPageBuf tabPage2;
        private PanouBuf previewPanel;
        private PanouBuf panel3;
        private PanouBuf explanationPanel;
        private ExRichTextBox exRichTextBox2;
        private LabelBuf explanationLabel;
        private PanouBuf panel2;
        private TextBoxBuf textBox1;
        private LabelBuf label2;
        private ExRichTextBox answersPanel;
        private PanouBuf questionPanel;
        private ExRichTextBox showAnswerPanel;
        private PanouBuf buttonsPanel;
        private LabelBuf labelPosition;
        private ButtonBuf calculatorButton;
        private ButtonBuf exhibitButton;
        private ButtonBuf showAnswerButton;
        private LabelBuf label1;
        private TabPage tabPage3;
        private PanouBuf panouBuf1;
        private Button deleteButton;
        private Button changeButton;
        private Button addButton;
        /// <summary>
        /// Holds the same items at the same indexes as question.AnswerChoicesList, so its
        /// SelectedIndex is used directly as an index into that list.
        /// </summary>
        private ListBox listBox1;
        private Button downButton;
        private Button upButton;
        private LabelBuf labelBuf1;
        private PanouBuf panouBuf2;
        private Button removeButton;
        private Button moveButton;
        /// <summary>
        /// Holds the choices not yet placed in the ordered list. FillAnswerLists rebuilds it on
        /// every call, so its indexes match no list.
        /// </summary>
        private ListBox listBox3;
        /// <summary>
        /// Holds the same items in the same order as question.OrderedList, which lets its
        /// SelectedIndex be used on that list.
        /// </summary>
        private ListBox listBox2;
        private LabelBuf labelBuf3;
        private LabelBuf labelBuf2;
        private Button button1;
        private Button button2;
        /// <summary>
        /// Null until LoadQuestion attaches it. The button handlers use it without a check, so a
        /// question must be loaded before they run.
        /// </summary>
        private QuestionBuildListAndReorder question;

        public BuildListAndReorder()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills the editor from the question; later edits go back into it.
        /// </summary>
        public void LoadQuestion(QuestionBuildListAndReorder question)
        {
            // Filling the text boxes raises their TextChanged, so the question is attached last.
            this.question = null;
            RichText.SetText(this.questionTextBox, question.TheQuestion);
            RichText.SetText(this.explanationTextBox, question.Explanation);
            // The choices title appears twice: above the choice editor and above the remaining
            // choices on the Answer tab.
            this.labelBuf1.Text = question.AnswerChoicesTitle;
            this.labelBuf3.Text = question.AnswerChoicesTitle;
            this.labelBuf2.Text = question.OrderedListTitle;
            this.listBox1.Items.Clear();
            foreach (string s in question.AnswerChoicesList)
                this.listBox1.Items.Add(s);
            this.question = question;
            FillAnswerLists();
        }

        /// <summary>
        /// The Answer tab shows the ordered list, and beside it the choices not yet in it.
        /// </summary>
        private void FillAnswerLists()
        {
            // The copy keeps the question's own list untouched. ArrayList.Remove drops only the
            // first equal item and ignores missing ones, so choices A, A, B with ordered list A
            // leave A, B remaining.
            ArrayList remaining = new ArrayList(question.AnswerChoicesList);
            this.listBox2.Items.Clear();
            foreach (string s in question.OrderedList)
            {
                this.listBox2.Items.Add(s);
                remaining.Remove(s);
            }
            this.listBox3.Items.Clear();
            foreach (string s in remaining)
                this.listBox3.Items.Add(s);
        }

        /// <summary>
        /// The ordered list holds only choices: when a changed or deleted choice is now more often
        /// in the ordered list than among the choices, one of its places takes the new text, or
        /// goes when there is none.
        /// </summary>
        private void MendOrderedList(string old, string replacement)
        {
            // The counts are taken after the caller has already changed or removed the choice. For
            // example, choices A, A changed to A, B with ordered list A, A give inChoices 1 and
            // inOrdered 2, so the first A becomes B.
            int inChoices = 0, inOrdered = 0;
            foreach (string s in question.AnswerChoicesList)
                if (s == old) inChoices++;
            foreach (string s in question.OrderedList)
                if (s == old) inOrdered++;
            if (inOrdered <= inChoices)
                return;
            // Only the first occurrence is touched, one place per call.
            int i = question.OrderedList.IndexOf(old);
            if (replacement == null)
                question.OrderedList.RemoveAt(i);
            else
                question.OrderedList[i] = replacement;
        }

        /// <summary>
        /// Moves the selected item by step places in both list and box, which must hold the same
        /// items in order. No selection, or a move past either end, returns early; index 0 with
        /// step -1 gives -1 and returns. The item stays selected, so repeated clicks keep moving
        /// it.
        /// </summary>
        private static void MoveItem(ListBox box, ArrayList list, int step)
        {
            int i = box.SelectedIndex;
            if (i < 0 || i + step < 0 || i + step >= list.Count)
                return;
            object item = list[i];
            list.RemoveAt(i);
            list.Insert(i + step, item);
            box.Items.RemoveAt(i);
            box.Items.Insert(i + step, item);
            box.SelectedIndex = i + step;
        }

        private void questionTextBox_TextChanged(object sender, EventArgs e)
        {
            if (question != null)
                question.TheQuestion = this.questionTextBox.Text;
        }

        private void explanationTextBox_TextChanged(object sender, EventArgs e)
        {
            if (question != null)
                question.Explanation = this.explanationTextBox.Text;
        }

        private void addButton_Click(object sender, EventArgs e)
        {
            // CHOICE is a static field read back after the dialog closes. It is cleared first so
            // that an empty value afterwards means nothing was entered.
            AddAnswerChoice.CHOICE = string.Empty;
            new AddAnswerChoice(string.Empty).ShowDialog();
            if (AddAnswerChoice.CHOICE == string.Empty)
                return;
            question.AnswerChoicesList.Add(AddAnswerChoice.CHOICE);
            this.listBox1.Items.Add(AddAnswerChoice.CHOICE);
            FillAnswerLists();
        }

        private void changeButton_Click(object sender, EventArgs e)
        {
            int i = this.listBox1.SelectedIndex;
            if (i < 0)
                return;
            // This is read before the overwrite because MendOrderedList needs the old text.
            string old = (string)question.AnswerChoicesList[i];
            AddAnswerChoice.CHOICE = string.Empty;
            new AddAnswerChoice(old).ShowDialog();
            if (AddAnswerChoice.CHOICE == string.Empty)
                return;
            question.AnswerChoicesList[i] = AddAnswerChoice.CHOICE;
            this.listBox1.Items[i] = AddAnswerChoice.CHOICE;
            // This must follow the list update so that its counts see the changed choices.
            MendOrderedList(old, AddAnswerChoice.CHOICE);
            FillAnswerLists();
        }

        private void deleteButton_Click(object sender, EventArgs e)
        {
            int i = this.listBox1.SelectedIndex;
            if (i < 0)
                return;
            string old = (string)question.AnswerChoicesList[i];
            question.AnswerChoicesList.RemoveAt(i);
            this.listBox1.Items.RemoveAt(i);
            // Null makes MendOrderedList drop a surplus copy instead of renaming it.
            MendOrderedList(old, null);
            FillAnswerLists();
        }

        private void upButton_Click(object sender, EventArgs e)
        {
            MoveItem(this.listBox1, question.AnswerChoicesList, -1);
            // The refill makes the remaining choices follow the new choice order.
            FillAnswerLists();
        }

        private void downButton_Click(object sender, EventArgs e)
        {
            MoveItem(this.listBox1, question.AnswerChoicesList, 1);
            FillAnswerLists();
        }

        private void moveButton_Click(object sender, EventArgs e)
        {
            if (this.listBox3.SelectedIndex < 0)
                return;
            // The item is appended at the end, and FillAnswerLists then takes one copy of it out
            // of the remaining box.
            question.OrderedList.Add(this.listBox3.SelectedItem);
            FillAnswerLists();
        }

        private void removeButton_Click(object sender, EventArgs e)
        {
            if (this.listBox2.SelectedIndex < 0)
                return;
            question.OrderedList.RemoveAt(this.listBox2.SelectedIndex);
            FillAnswerLists();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            // No refill is needed, since MoveItem updates listBox2 itself and the remaining
            // choices do not depend on this order.
            MoveItem(this.listBox2, question.OrderedList, -1);
        }

        private void button1_Click(object sender, EventArgs e)
        {
            MoveItem(this.listBox2, question.OrderedList, 1);
        }

        protected override void Dispose(bool disposing)
        {
            // When called from a finalizer (disposing false), other managed objects are left
            // untouched.
            if (disposing && components != null)
            {
                // The two ShadowLabels are created with this container, so disposing it releases
                // them too.
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Tabs are added as Question, Answer, Preview, so tabPage3 sits in the middle. Top-docked
        /// panels are added bottom-first, because the last control added docks first; swapping the
        /// Controls.Add calls flips how they stack.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.tabControl1 = new TabControlBuf();
            this.tabPage1 = new TabPageBuf();
            this.panouBuf1 = new PanouBuf();
            this.deleteButton = new Button();
            this.changeButton = new Button();
            this.addButton = new Button();
            this.listBox1 = new ListBox();
            this.downButton = new Button();
            this.upButton = new Button();
            this.labelBuf1 = new LabelBuf();
            this.panel1 = new PanouBuf();
            this.downPanel = new PanouBuf();
            this.explanationTextBox = new ExRichTextBox();
            this.shadowLabel1 = new ShadowLabel(this.components);
            this.upPanel = new PanouBuf();
            this.questionTextBox = new ExRichTextBox();
            this.shadowLabel3 = new ShadowLabel(this.components);
            this.tabPage3 = new TabPage();
            this.panouBuf2 = new PanouBuf();
            this.removeButton = new Button();
            this.moveButton = new Button();
            this.listBox3 = new ListBox();
            this.listBox2 = new ListBox();
            this.labelBuf3 = new LabelBuf();
            this.labelBuf2 = new LabelBuf();
            this.button1 = new Button();
            this.button2 = new Button();
            this.tabPage2 = new TabPageBuf();
            this.previewPanel = new PanouBuf();
            this.panel3 = new PanouBuf();
            this.explanationPanel = new PanouBuf();
            this.exRichTextBox2 = new ExRichTextBox();
            this.explanationLabel = new LabelBuf();
            this.panel2 = new PanouBuf();
            this.textBox1 = new TextBoxBuf();
            this.label2 = new LabelBuf();
            this.answersPanel = new ExRichTextBox();
            this.questionPanel = new PanouBuf();
            this.showAnswerPanel = new ExRichTextBox();
            this.buttonsPanel = new PanouBuf();
            this.labelPosition = new LabelBuf();
            this.calculatorButton = new ButtonBuf();
            this.exhibitButton = new ButtonBuf();
            this.showAnswerButton = new ButtonBuf();
            this.label1 = new LabelBuf();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.panouBuf1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.downPanel.SuspendLayout();
            this.upPanel.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.panouBuf2.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.previewPanel.SuspendLayout();
            this.panel3.SuspendLayout();
            this.explanationPanel.SuspendLayout();
            this.panel2.SuspendLayout();
            this.questionPanel.SuspendLayout();
            this.buttonsPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Dock = DockStyle.Fill;
            this.tabControl1.Location = new Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new Size(656, 493);
            this.tabControl1.TabIndex = 53;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.panouBuf1);
            this.tabPage1.Controls.Add(this.panel1);
            this.tabPage1.Location = new Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new Padding(3);
            this.tabPage1.Size = new Size(648, 467);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Question";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // panouBuf1
            // 
            this.panouBuf1.BackColor = SystemColors.Control;
            this.panouBuf1.Controls.Add(this.deleteButton);
            this.panouBuf1.Controls.Add(this.changeButton);
            this.panouBuf1.Controls.Add(this.addButton);
            this.panouBuf1.Controls.Add(this.listBox1);
            this.panouBuf1.Controls.Add(this.downButton);
            this.panouBuf1.Controls.Add(this.upButton);
            this.panouBuf1.Controls.Add(this.labelBuf1);
            this.panouBuf1.Dock = DockStyle.Fill;
            this.panouBuf1.Location = new Point(3, 145);
            this.panouBuf1.Name = "panouBuf1";
            this.panouBuf1.Size = new Size(642, 319);
            this.panouBuf1.TabIndex = 50;
            // 
            // deleteButton
            // 
            this.deleteButton.Location = new Point(564, 105);
            this.deleteButton.Name = "deleteButton";
            this.deleteButton.Size = new Size(75, 23);
            this.deleteButton.TabIndex = 6;
            this.deleteButton.Text = "Delete";
            this.deleteButton.UseVisualStyleBackColor = true;
            this.deleteButton.Click += new System.EventHandler(this.deleteButton_Click);
            // 
            // changeButton
            // 
            this.changeButton.Location = new Point(564, 76);
            this.changeButton.Name = "changeButton";
            this.changeButton.Size = new Size(75, 23);
            this.changeButton.TabIndex = 5;
            this.changeButton.Text = "Change";
            this.changeButton.UseVisualStyleBackColor = true;
            this.changeButton.Click += new System.EventHandler(this.changeButton_Click);
            // 
            // addButton
            // 
            this.addButton.Location = new Point(564, 47);
            this.addButton.Name = "addButton";
            this.addButton.Size = new Size(75, 23);
            this.addButton.TabIndex = 4;
            this.addButton.Text = "Add";
            this.addButton.UseVisualStyleBackColor = true;
            this.addButton.Click += new System.EventHandler(this.addButton_Click);
            // 
            // listBox1
            // 
            this.listBox1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.listBox1.FormattingEnabled = true;
            this.listBox1.Location = new Point(48, 47);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new Size(510, 264);
            this.listBox1.TabIndex = 3;
            // 
            // downButton
            // 
            this.downButton.BackgroundImage = ExamCreator.Properties.Resources.down;
            this.downButton.BackgroundImageLayout = ImageLayout.Center;
            this.downButton.Location = new Point(12, 76);
            this.downButton.Name = "downButton";
            this.downButton.Size = new Size(30, 30);
            this.downButton.TabIndex = 2;
            this.downButton.UseVisualStyleBackColor = true;
            this.downButton.Click += new System.EventHandler(this.downButton_Click);
            // 
            // upButton
            // 
            this.upButton.BackgroundImage = ExamCreator.Properties.Resources.up;
            this.upButton.BackgroundImageLayout = ImageLayout.Center;
            this.upButton.Location = new Point(12, 47);
            this.upButton.Name = "upButton";
            this.upButton.Size = new Size(30, 30);
            this.upButton.TabIndex = 1;
            this.upButton.UseVisualStyleBackColor = true;
            this.upButton.Click += new System.EventHandler(this.upButton_Click);
            // 
            // labelBuf1
            // 
            this.labelBuf1.AutoSize = true;
            this.labelBuf1.Font = new Font("Arial", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.labelBuf1.Location = new Point(14, 16);
            this.labelBuf1.Name = "labelBuf1";
            this.labelBuf1.Size = new Size(141, 16);
            this.labelBuf1.TabIndex = 0;
            this.labelBuf1.Text = "Answer Choices Title";
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.BackColor = Color.White;
            this.panel1.Controls.Add(this.downPanel);
            this.panel1.Controls.Add(this.upPanel);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(642, 142);
            this.panel1.TabIndex = 49;
            // 
            // downPanel
            // 
            this.downPanel.AutoSize = true;
            this.downPanel.Controls.Add(this.explanationTextBox);
            this.downPanel.Controls.Add(this.shadowLabel1);
            this.downPanel.Dock = DockStyle.Top;
            this.downPanel.Location = new Point(0, 52);
            this.downPanel.Name = "downPanel";
            this.downPanel.Padding = new Padding(0, 0, 0, 10);
            this.downPanel.Size = new Size(642, 59);
            this.downPanel.TabIndex = 52;
            // 
            // explanationTextBox
            // 
            this.explanationTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.explanationTextBox.BorderStyle = BorderStyle.None;
            this.explanationTextBox.HideSelection = false;
            this.explanationTextBox.HiglightColor = RtfColor.White;
            this.explanationTextBox.Location = new Point(3, 26);
            this.explanationTextBox.Name = "explanationTextBox";
            this.explanationTextBox.ScrollBars = RichTextBoxScrollBars.None;
            this.explanationTextBox.Size = new Size(636, 20);
            this.explanationTextBox.StampAction = StampActions.EditedBy;
            this.explanationTextBox.TabIndex = 50;
            this.explanationTextBox.Text = "";
            this.explanationTextBox.TextColor = RtfColor.Black;
            this.explanationTextBox.TextChanged += new System.EventHandler(this.explanationTextBox_TextChanged);
            // 
            // shadowLabel1
            // 
            this.shadowLabel1.Angle = 0f;
            this.shadowLabel1.BackColor = Color.White;
            this.shadowLabel1.BorderColor = Color.DimGray;
            this.shadowLabel1.Dock = DockStyle.Top;
            this.shadowLabel1.EndColor = Color.SkyBlue;
            this.shadowLabel1.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.shadowLabel1.ForeColor = Color.White;
            this.shadowLabel1.Location = new Point(0, 0);
            this.shadowLabel1.Name = "shadowLabel1";
            this.shadowLabel1.ShadowColor = Color.Black;
            this.shadowLabel1.Size = new Size(642, 23);
            this.shadowLabel1.StartColor = Color.SteelBlue;
            this.shadowLabel1.TabIndex = 48;
            this.shadowLabel1.Text = "Explanation/Reference";
            this.shadowLabel1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // upPanel
            // 
            this.upPanel.AutoSize = true;
            this.upPanel.Controls.Add(this.questionTextBox);
            this.upPanel.Controls.Add(this.shadowLabel3);
            this.upPanel.Dock = DockStyle.Top;
            this.upPanel.Location = new Point(0, 0);
            this.upPanel.Name = "upPanel";
            this.upPanel.Size = new Size(642, 52);
            this.upPanel.TabIndex = 50;
            // 
            // questionTextBox
            // 
            this.questionTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.questionTextBox.BorderStyle = BorderStyle.None;
            this.questionTextBox.HideSelection = false;
            this.questionTextBox.HiglightColor = RtfColor.White;
            this.questionTextBox.Location = new Point(3, 29);
            this.questionTextBox.Name = "questionTextBox";
            this.questionTextBox.ScrollBars = RichTextBoxScrollBars.None;
            this.questionTextBox.Size = new Size(636, 20);
            this.questionTextBox.StampAction = StampActions.EditedBy;
            this.questionTextBox.TabIndex = 53;
            this.questionTextBox.Text = "";
            this.questionTextBox.TextColor = RtfColor.Black;
            this.questionTextBox.TextChanged += new System.EventHandler(this.questionTextBox_TextChanged);
            // 
            // shadowLabel3
            // 
            this.shadowLabel3.Angle = 0f;
            this.shadowLabel3.BackColor = Color.White;
            this.shadowLabel3.BorderColor = Color.DimGray;
            this.shadowLabel3.Dock = DockStyle.Top;
            this.shadowLabel3.EndColor = Color.SkyBlue;
            this.shadowLabel3.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.shadowLabel3.ForeColor = Color.White;
            this.shadowLabel3.Location = new Point(0, 0);
            this.shadowLabel3.Name = "shadowLabel3";
            this.shadowLabel3.ShadowColor = Color.Black;
            this.shadowLabel3.Size = new Size(642, 23);
            this.shadowLabel3.StartColor = Color.SteelBlue;
            this.shadowLabel3.TabIndex = 45;
            this.shadowLabel3.Text = "Question";
            this.shadowLabel3.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.panouBuf2);
            this.tabPage3.Location = new Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new Padding(3);
            this.tabPage3.Size = new Size(648, 467);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Answer";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // panouBuf2
            // 
            this.panouBuf2.BackColor = SystemColors.Control;
            this.panouBuf2.Controls.Add(this.removeButton);
            this.panouBuf2.Controls.Add(this.moveButton);
            this.panouBuf2.Controls.Add(this.listBox3);
            this.panouBuf2.Controls.Add(this.listBox2);
            this.panouBuf2.Controls.Add(this.labelBuf3);
            this.panouBuf2.Controls.Add(this.labelBuf2);
            this.panouBuf2.Controls.Add(this.button1);
            this.panouBuf2.Controls.Add(this.button2);
            this.panouBuf2.Dock = DockStyle.Fill;
            this.panouBuf2.Location = new Point(3, 3);
            this.panouBuf2.Name = "panouBuf2";
            this.panouBuf2.Size = new Size(642, 461);
            this.panouBuf2.TabIndex = 0;
            // 
            // removeButton
            // 
            this.removeButton.Location = new Point(287, 182);
            this.removeButton.Name = "removeButton";
            this.removeButton.Size = new Size(75, 23);
            this.removeButton.TabIndex = 10;
            this.removeButton.Text = "Remove >>";
            this.removeButton.UseVisualStyleBackColor = true;
            this.removeButton.Click += new System.EventHandler(this.removeButton_Click);
            // 
            // moveButton
            // 
            this.moveButton.Location = new Point(287, 153);
            this.moveButton.Name = "moveButton";
            this.moveButton.Size = new Size(75, 23);
            this.moveButton.TabIndex = 9;
            this.moveButton.Text = "<< Move";
            this.moveButton.UseVisualStyleBackColor = true;
            this.moveButton.Click += new System.EventHandler(this.moveButton_Click);
            // 
            // listBox3
            // 
            this.listBox3.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.listBox3.FormattingEnabled = true;
            this.listBox3.Location = new Point(368, 47);
            this.listBox3.Name = "listBox3";
            this.listBox3.Size = new Size(271, 407);
            this.listBox3.TabIndex = 8;
            // 
            // listBox2
            // 
            this.listBox2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.listBox2.FormattingEnabled = true;
            this.listBox2.Location = new Point(43, 47);
            this.listBox2.Name = "listBox2";
            this.listBox2.Size = new Size(238, 407);
            this.listBox2.TabIndex = 7;
            // 
            // labelBuf3
            // 
            this.labelBuf3.AutoSize = true;
            this.labelBuf3.Font = new Font("Arial", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.labelBuf3.Location = new Point(377, 15);
            this.labelBuf3.Name = "labelBuf3";
            this.labelBuf3.Size = new Size(141, 16);
            this.labelBuf3.TabIndex = 6;
            this.labelBuf3.Text = "Answer Choices Title";
            // 
            // labelBuf2
            // 
            this.labelBuf2.AutoSize = true;
            this.labelBuf2.Font = new Font("Arial", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.labelBuf2.Location = new Point(40, 15);
            this.labelBuf2.Name = "labelBuf2";
            this.labelBuf2.Size = new Size(118, 16);
            this.labelBuf2.TabIndex = 5;
            this.labelBuf2.Text = "Ordered List Title";
            // 
            // button1
            // 
            this.button1.BackgroundImage = ExamCreator.Properties.Resources.down;
            this.button1.BackgroundImageLayout = ImageLayout.Center;
            this.button1.Location = new Point(7, 76);
            this.button1.Name = "button1";
            this.button1.Size = new Size(30, 30);
            this.button1.TabIndex = 4;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.BackgroundImage = ExamCreator.Properties.Resources.up;
            this.button2.BackgroundImageLayout = ImageLayout.Center;
            this.button2.Location = new Point(7, 47);
            this.button2.Name = "button2";
            this.button2.Size = new Size(30, 30);
            this.button2.TabIndex = 3;
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.previewPanel);
            this.tabPage2.Location = new Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new Padding(3);
            this.tabPage2.Size = new Size(648, 467);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Preview";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // previewPanel
            // 
            this.previewPanel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.previewPanel.AutoScroll = true;
            this.previewPanel.BackColor = Color.White;
            this.previewPanel.Controls.Add(this.panel3);
            this.previewPanel.Controls.Add(this.panel2);
            this.previewPanel.Controls.Add(this.questionPanel);
            this.previewPanel.Controls.Add(this.buttonsPanel);
            this.previewPanel.Location = new Point(0, 0);
            this.previewPanel.Name = "previewPanel";
            this.previewPanel.Size = new Size(648, 467);
            this.previewPanel.TabIndex = 1;
            // 
            // panel3
            // 
            this.panel3.AutoSize = true;
            this.panel3.Controls.Add(this.explanationPanel);
            this.panel3.Dock = DockStyle.Top;
            this.panel3.Location = new Point(0, 120);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(648, 28);
            this.panel3.TabIndex = 5;
            // 
            // explanationPanel
            // 
            this.explanationPanel.AutoSize = true;
            this.explanationPanel.BorderStyle = BorderStyle.FixedSingle;
            this.explanationPanel.Controls.Add(this.exRichTextBox2);
            this.explanationPanel.Controls.Add(this.explanationLabel);
            this.explanationPanel.Dock = DockStyle.Top;
            this.explanationPanel.Location = new Point(0, 0);
            this.explanationPanel.Name = "explanationPanel";
            this.explanationPanel.Size = new Size(648, 28);
            this.explanationPanel.TabIndex = 4;
            this.explanationPanel.Visible = false;
            // 
            // exRichTextBox2
            // 
            this.exRichTextBox2.BackColor = SystemColors.Info;
            this.exRichTextBox2.BorderStyle = BorderStyle.None;
            this.exRichTextBox2.Cursor = Cursors.Arrow;
            this.exRichTextBox2.Dock = DockStyle.Top;
            this.exRichTextBox2.HiglightColor = RtfColor.White;
            this.exRichTextBox2.Location = new Point(0, 13);
            this.exRichTextBox2.Name = "exRichTextBox2";
            this.exRichTextBox2.ReadOnly = true;
            this.exRichTextBox2.ScrollBars = RichTextBoxScrollBars.None;
            this.exRichTextBox2.Size = new Size(646, 13);
            this.exRichTextBox2.StampAction = StampActions.EditedBy;
            this.exRichTextBox2.TabIndex = 5;
            this.exRichTextBox2.Text = "";
            this.exRichTextBox2.TextColor = RtfColor.Black;
            // 
            // explanationLabel
            // 
            this.explanationLabel.BackColor = SystemColors.Info;
            this.explanationLabel.Dock = DockStyle.Top;
            this.explanationLabel.Font = new Font("Arial", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.explanationLabel.Location = new Point(0, 0);
            this.explanationLabel.Name = "explanationLabel";
            this.explanationLabel.Size = new Size(646, 13);
            this.explanationLabel.TabIndex = 4;
            // 
            // panel2
            // 
            this.panel2.AutoSize = true;
            this.panel2.Controls.Add(this.textBox1);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.answersPanel);
            this.panel2.Dock = DockStyle.Top;
            this.panel2.Location = new Point(0, 75);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(648, 45);
            this.panel2.TabIndex = 2;
            // 
            // textBox1
            // 
            this.textBox1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.textBox1.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.textBox1.Location = new Point(123, 10);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new Size(519, 22);
            this.textBox1.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.Font = new Font("Arial", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label2.Location = new Point(7, 12);
            this.label2.Name = "label2";
            this.label2.Size = new Size(108, 17);
            this.label2.TabIndex = 1;
            this.label2.Text = "Your Response:";
            // 
            // answersPanel
            // 
            this.answersPanel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.answersPanel.BackColor = Color.White;
            this.answersPanel.BorderStyle = BorderStyle.None;
            this.answersPanel.Cursor = Cursors.Arrow;
            this.answersPanel.HiglightColor = RtfColor.White;
            this.answersPanel.Location = new Point(5, 5);
            this.answersPanel.Name = "answersPanel";
            this.answersPanel.ReadOnly = true;
            this.answersPanel.ScrollBars = RichTextBoxScrollBars.None;
            this.answersPanel.Size = new Size(637, 34);
            this.answersPanel.StampAction = StampActions.EditedBy;
            this.answersPanel.TabIndex = 0;
            this.answersPanel.Text = "";
            this.answersPanel.TextColor = RtfColor.Black;
            // 
            // questionPanel
            // 
            this.questionPanel.AutoSize = true;
            this.questionPanel.Controls.Add(this.showAnswerPanel);
            this.questionPanel.Dock = DockStyle.Top;
            this.questionPanel.Location = new Point(0, 30);
            this.questionPanel.Name = "questionPanel";
            this.questionPanel.Size = new Size(648, 45);
            this.questionPanel.TabIndex = 4;
            // 
            // showAnswerPanel
            // 
            this.showAnswerPanel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.showAnswerPanel.BackColor = Color.White;
            this.showAnswerPanel.BorderStyle = BorderStyle.None;
            this.showAnswerPanel.Cursor = Cursors.Arrow;
            this.showAnswerPanel.HiglightColor = RtfColor.White;
            this.showAnswerPanel.Location = new Point(0, 0);
            this.showAnswerPanel.Name = "showAnswerPanel";
            this.showAnswerPanel.ReadOnly = true;
            this.showAnswerPanel.ScrollBars = RichTextBoxScrollBars.None;
            this.showAnswerPanel.Size = new Size(647, 11);
            this.showAnswerPanel.StampAction = StampActions.EditedBy;
            this.showAnswerPanel.TabIndex = 0;
            this.showAnswerPanel.Text = "";
            this.showAnswerPanel.TextColor = RtfColor.Black;
            // 
            // buttonsPanel
            // 
            this.buttonsPanel.AutoSize = true;
            this.buttonsPanel.Controls.Add(this.labelPosition);
            this.buttonsPanel.Controls.Add(this.calculatorButton);
            this.buttonsPanel.Controls.Add(this.exhibitButton);
            this.buttonsPanel.Controls.Add(this.showAnswerButton);
            this.buttonsPanel.Controls.Add(this.label1);
            this.buttonsPanel.Dock = DockStyle.Top;
            this.buttonsPanel.Location = new Point(0, 0);
            this.buttonsPanel.Name = "buttonsPanel";
            this.buttonsPanel.Size = new Size(648, 30);
            this.buttonsPanel.TabIndex = 0;
            // 
            // labelPosition
            // 
            this.labelPosition.AutoSize = true;
            this.labelPosition.Dock = DockStyle.Left;
            this.labelPosition.Font = new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.labelPosition.Location = new Point(0, 0);
            this.labelPosition.Name = "labelPosition";
            this.labelPosition.Size = new Size(0, 16);
            this.labelPosition.TabIndex = 4;
            // 
            // calculatorButton
            // 
            this.calculatorButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.calculatorButton.Location = new Point(567, 4);
            this.calculatorButton.Name = "calculatorButton";
            this.calculatorButton.Size = new Size(75, 23);
            this.calculatorButton.TabIndex = 3;
            this.calculatorButton.Text = "Calculator";
            this.calculatorButton.UseVisualStyleBackColor = true;
            // 
            // exhibitButton
            // 
            this.exhibitButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.exhibitButton.AutoSize = true;
            this.exhibitButton.Location = new Point(485, 4);
            this.exhibitButton.Name = "exhibitButton";
            this.exhibitButton.Size = new Size(75, 23);
            this.exhibitButton.TabIndex = 2;
            this.exhibitButton.Text = "Exhibit";
            this.exhibitButton.UseVisualStyleBackColor = true;
            // 
            // showAnswerButton
            // 
            this.showAnswerButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.showAnswerButton.AutoSize = true;
            this.showAnswerButton.Location = new Point(397, 4);
            this.showAnswerButton.Name = "showAnswerButton";
            this.showAnswerButton.Size = new Size(82, 23);
            this.showAnswerButton.TabIndex = 1;
            this.showAnswerButton.Text = "Show Answer";
            this.showAnswerButton.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.BorderStyle = BorderStyle.Fixed3D;
            this.label1.Dock = DockStyle.Bottom;
            this.label1.ForeColor = SystemColors.ControlLight;
            this.label1.Location = new Point(0, 28);
            this.label1.Name = "label1";
            this.label1.Size = new Size(648, 2);
            this.label1.TabIndex = 0;
            // 
            // BuildListAndReorder
            // 
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.tabControl1);
            this.Name = "BuildListAndReorder";
            this.Size = new Size(656, 493);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.panouBuf1.ResumeLayout(false);
            this.panouBuf1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.downPanel.ResumeLayout(false);
            this.upPanel.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.panouBuf2.ResumeLayout(false);
            this.panouBuf2.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.previewPanel.ResumeLayout(false);
            this.previewPanel.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.explanationPanel.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.questionPanel.ResumeLayout(false);
            this.buttonsPanel.ResumeLayout(false);
            this.buttonsPanel.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
