/*
 * Hosts the import wizard's introductory page: a panel with two labels.
 */
using System.Windows.Forms;

namespace ExamCreator
{
	public partial class ImportOverview : ControaleSuper.ControlBuf
	{
		
		public ImportOverview()
		{
			InitializeComponent();
		}
    }
}
