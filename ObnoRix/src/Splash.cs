using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace ObnoRix
{
	/// <summary>
	/// Summary description for Splash.
	/// </summary>
	public class Splash : System.Windows.Forms.Form
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public Splash()
		{
			InitializeComponent();
			// The form is borderless and has no taskbar button. It is centered on screen, and this
			// image is its only content, centered in the 550x299 client area.
			BackgroundImage = csZenlaLiaCommon.GetImages(@"images\splash.jpg");

		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            SuspendLayout();
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackgroundImageLayout = ImageLayout.Center;
            ClientSize = new System.Drawing.Size(550, 299);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            Name = "Splash";
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Splash";
            ResumeLayout(false);

		}
		#endregion
	}
}
