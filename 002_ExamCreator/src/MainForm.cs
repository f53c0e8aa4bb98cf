using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ControaleSuper;
using Simplicit.Net.Lzo;

namespace ExamCreator
{
    /// <summary>
    /// The main window of the exam creator: the exam tree, the question list, the property grid
    /// and the question editors.
    /// </summary>
    public class MainForm : Form
    {
        public static MainForm main;
        public static LZOCompressor Lzo = new LZOCompressor();
        public static List<Section> Sections = new List<Section>();
        public static Question SelectedQuestion;
        public static AnswerCanvas sapc = new AnswerCanvas();
        public static AnswerCanvas pas = new AnswerCanvas();
        public static AnswerCanvas hac = new AnswerCanvas();

        public TreeView examTreeView;
        public ListView examsListView;
        public PropertyGrid propertyGrid1;
        public PanouBuf contentsPanouBuf;
        public List<Exam> arrayWithExams = new List<Exam>();
        public int fileNumber;
        public string fileName;
        public int examType;
        public string[] examLetters = { "A", "B", "C", "D", "E", "F", "G", "H", "I", "J", "K", "L", "M", "N", "O", "P", "Q", "R", "S", "T", "U", "V", "W", "X", "Y", "Z" };
        public ContextMenuStrip rootContextMenuStrip;
        public ContextMenuStrip examContextMenuStrip;
        public ContextMenuStrip questionContextMenuStrip;

        public MainForm()
        {
            main = this;
            examTreeView = new TreeView();
            examsListView = new ListView();
            propertyGrid1 = new PropertyGrid();
            contentsPanouBuf = new PanouBuf();
            rootContextMenuStrip = new ContextMenuStrip();
            examContextMenuStrip = new ContextMenuStrip();
            questionContextMenuStrip = new ContextMenuStrip();
        }

        public void EnableDisableButtons(bool enable)
        {
        }

        public void resetExamProperties()
        {
            arrayWithExams.Clear();
            Sections.Clear();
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
                case Question.CREATE_A_TREE: return new QuestionCreateATree();
                case Question.BUILD_LIST_AND_REORDER: return new QuestionBuildListAndReorder();
            }
            return null;
        }

        public void RenameQuestions()
        {
        }

        public void RenameListQuestions()
        {
        }
    }
}
