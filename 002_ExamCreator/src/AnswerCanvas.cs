using System.Drawing;
using System.Windows.Forms;
using ControaleSuper;

namespace ExamCreator
{
    /// <summary>
    /// The answer canvas of select-and-place, point-and-shoot and hot-area questions: it shows the
    /// selected question's background image (point-and-shoot also its zone and handles).
    /// </summary>
    public class AnswerCanvas : PanouBuf
    {
        public void RepaintAnswer()
        {
            Invalidate();
        }
    }
}
