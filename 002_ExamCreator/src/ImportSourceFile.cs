using ControaleSuper;

namespace ExamCreator
{
    public class ImportSourceFile : ControlBuf
    {
        public string sourceFile;

        public ImportSourceFile(ImportWizard wizard)
        {
        }
    }
}
