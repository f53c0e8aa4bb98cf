using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace ControaleSuper
{
	// "Buf" means buffered: each control is the Windows Forms control of the same role with
	// double buffering on.
	public class PanouBuf : Panel { public PanouBuf() { DoubleBuffered = true; } }
	public class LabelBuf : Label { public LabelBuf() { DoubleBuffered = true; } }
	public class ButtonBuf : Button { public ButtonBuf() { DoubleBuffered = true; } }
	public class CheckBoxBuf : CheckBox { public CheckBoxBuf() { DoubleBuffered = true; } }
	public class RadioButtonBuf : RadioButton { public RadioButtonBuf() { DoubleBuffered = true; } }
	public class GroupBoxBuf : GroupBox { public GroupBoxBuf() { DoubleBuffered = true; } }
	public class ComboBoxBuf : ComboBox { public ComboBoxBuf() { DoubleBuffered = true; } }
	public class TextBoxBuf : TextBox { public TextBoxBuf() { DoubleBuffered = true; } }
	public class TabControlBuf : TabControl { public TabControlBuf() { DoubleBuffered = true; } }
	public class TabPageBuf : TabPage { public TabPageBuf() { DoubleBuffered = true; } }
	public class ListViewBuf : ListView { public ListViewBuf() { DoubleBuffered = true; } }
	public class ControlBuf : UserControl { public ControlBuf() { DoubleBuffered = true; } }

	/// <summary>
	/// Shows a stored text in a rich text box: as RTF when it starts with {\rtf, else as plain
	/// text. Gives the plain text shown.
	/// </summary>
	public static class RichText
	{
		public static string SetText(RichTextBox box, string text)
		{
			if (text.StartsWith(@"{\rtf"))
				box.Rtf = text;
			else
				box.Text = text;
			return box.Text;
		}
	}

	/// <summary>
	/// A buffered panel whose background is a vertical gradient from BackColor to BackColor2.
	/// </summary>
	public class PanouGradient : PanouBuf
	{
		private Color backColor2 = SystemColors.Control;

		public Color BackColor2
		{
			get { return backColor2; }
			set { backColor2 = value; Invalidate(); }
		}

		protected override void OnPaintBackground(PaintEventArgs e)
		{
			if (Width <= 0 || Height <= 0)
				return;
			using (LinearGradientBrush brush = new LinearGradientBrush(ClientRectangle, BackColor, backColor2, LinearGradientMode.Vertical))
				e.Graphics.FillRectangle(brush, ClientRectangle);
		}
	}

	/// <summary>
	/// A label on a gradient from StartColor to EndColor at Angle, with a border and a shadow under
	/// its text.
	/// </summary>
	public class ShadowLabel : LabelBuf
	{
		private float angle;
		private Color startColor = Color.SteelBlue, endColor = Color.SkyBlue, borderColor = Color.DimGray, shadowColor = Color.Black;

		public ShadowLabel(IContainer container)
		{
			container.Add(this);
		}

		public float Angle { get { return angle; } set { angle = value; Invalidate(); } }
		public Color StartColor { get { return startColor; } set { startColor = value; Invalidate(); } }
		public Color EndColor { get { return endColor; } set { endColor = value; Invalidate(); } }
		public Color BorderColor { get { return borderColor; } set { borderColor = value; Invalidate(); } }
		public Color ShadowColor { get { return shadowColor; } set { shadowColor = value; Invalidate(); } }

		protected override void OnPaint(PaintEventArgs e)
		{
			Rectangle r = ClientRectangle;
			if (r.Width <= 0 || r.Height <= 0)
				return;
			using (LinearGradientBrush brush = new LinearGradientBrush(r, startColor, endColor, angle))
				e.Graphics.FillRectangle(brush, r);
			using (Pen pen = new Pen(borderColor))
				e.Graphics.DrawRectangle(pen, 0, 0, r.Width - 1, r.Height - 1);
			TextFormatFlags flags = TextFormatFlags.VerticalCenter | TextFormatFlags.Left;
			r.Inflate(-4, 0);
			r.Offset(1, 1);
			TextRenderer.DrawText(e.Graphics, Text, Font, r, shadowColor, flags);
			r.Offset(-1, -1);
			TextRenderer.DrawText(e.Graphics, Text, Font, r, ForeColor, flags);
		}
	}
}
