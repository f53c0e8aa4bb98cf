using ControaleSuper;

namespace ExamCreator
{
    public class ImportPreview : ControlBuf
    {
        public ImportPreview(ImportWizard wizard)
        {
        }
    }
}
