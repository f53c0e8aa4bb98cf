using System.Windows.Forms;

namespace ExamCreator
{
    public class ExhibitsForm : Form
    {
        public ExhibitsForm(Question question)
        {
        }
    }
}
