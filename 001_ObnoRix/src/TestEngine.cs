using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using ControaleSuper;
using ExamCreator;

namespace ObnoRix
{
    public class TestEngine : UserControl
    {
        public ArrayList[] settingsList;
        public List<Exam> arrayWithExamsAll = new List<Exam>();
        public List<Exam> arrayWithExams = new List<Exam>();
        public ArrayList markedQuestions = new ArrayList();
        public ArrayList incompleteQuestions = new ArrayList();
        public string review = "all";
        public int currentIndex;
        public LabelBuf itemsLabelBuf = new LabelBuf();

        public TestEngine(Form1 main, WholeExam wholeExam)
        {
        }

        public void SetRtfOnPanels(int index)
        {
        }
    }
}
