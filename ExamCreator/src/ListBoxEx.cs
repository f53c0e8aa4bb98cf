/*
 * After each resize of an owner-drawn variable-height list, asks the measure handler for every
 * item's height again, pushes it to the native list box, and repaints at once.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Runtime.InteropServices;

namespace ExamCreator
{
	/// <summary>
	/// ListBox that re-measures its variable-height items when resized
	/// </summary>
	class ListBoxEx: ListBox
	{
		const int LB_SETITEMHEIGHT = 416;
		[DllImport("user32.dll")]
		private static extern int SendMessage(IntPtr hWnd, int msg, int wParam, int lParam);

		protected override void OnResize(EventArgs e)
		{
			base.OnResize(e);
			if( DrawMode == DrawMode.OwnerDrawVariable )
			{
				using (Graphics g = CreateGraphics())
				{
					for (int i = 0; i < Items.Count; i++)
					{
						// ItemHeight is only the starting value, which the MeasureItem handler may
						// change.
						MeasureItemEventArgs mi = new MeasureItemEventArgs(g, i, ItemHeight);
						OnMeasureItem(mi);   
						// Sets row i's native height to the measured value.
						SendMessage(this.Handle, LB_SETITEMHEIGHT, i, mi.ItemHeight);
					}
				}
				Invalidate();
				Update();
			}
		}
	}
}
