/*
 * User control whose designer-built controls choose the import's question delimiter and
 * description parsing.
 */
using System.Windows.Forms;
using ControaleSuper;

namespace ExamCreator
{
    public partial class ImportSettings : ControlBuf
    {
        public ImportSettings()
        {
            InitializeComponent();
        }
    }
}
