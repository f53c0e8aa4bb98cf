// Stand-in for the Khendys.Controls ExRichTextBox library, which cannot be had here. Only the
// members the project sets are added; loading, finding and selecting RTF come from RichTextBox.
namespace Khendys.Controls
{
	public enum RtfColor { Black, White }

	public enum StampActions { EditedBy }

	public class ExRichTextBox : System.Windows.Forms.RichTextBox
	{
		private RtfColor textColor = RtfColor.Black;
		private RtfColor highlightColor = RtfColor.White;
		private StampActions stampAction = StampActions.EditedBy;

		public RtfColor TextColor { get { return textColor; } set { textColor = value; } }

		public RtfColor HiglightColor { get { return highlightColor; } set { highlightColor = value; } }

		public StampActions StampAction { get { return stampAction; } set { stampAction = value; } }

		/// <summary>
		/// Mono's RichTextBox sometimes leaves the selection empty when a new one overlaps the
		/// last; clearing it first makes every selection take.
		/// </summary>
		public new void Select(int start, int length)
		{
			SelectionLength = 0;
			base.Select(start, length);
		}
	}
}
