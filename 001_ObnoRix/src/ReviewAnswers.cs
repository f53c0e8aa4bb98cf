using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using ExamCreator;

namespace ObnoRix
{
    public class ReviewAnswers : Form
    {
        public ReviewAnswers(Form1 main, List<Exam> arrayWithExams, ArrayList examInfo, ArrayList examProperties, ArrayList[] settingsList)
        {
        }
    }
}
