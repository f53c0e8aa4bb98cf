/*
 * Control offering a text-or-RTF choice for question import, with text preselected.
 */
using System.Windows.Forms;

using ControaleSuper;

namespace ExamCreator
{
	public partial class ImportSource : ControlBuf
	{
		public ImportSource()
		{
			InitializeComponent();
		}
	}
}
