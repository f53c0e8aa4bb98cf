using System.Drawing;
using System.Windows.Forms;

namespace ExamCreator
{
    public class BackgroundImage : Form
    {
        private Image image;

        public BackgroundImage(Question question)
        {
        }

        public Image Image
        {
            get { return image; }
        }
    }
}
