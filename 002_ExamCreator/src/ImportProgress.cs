using System.Windows.Forms;

namespace ExamCreator
{
    public class ImportProgress : Form
    {
        public Label statusLabel = new Label();
        public ProgressBar progressBar1 = new ProgressBar();
    }
}
