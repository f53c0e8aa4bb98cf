/*
 * Shows a point-and-shoot question's picture in a scrolling panel and lets the user click on it to
 * try an answer. The constructor builds its own copy of the given question (image path, cloned
 * picture and zone rectangle), so disposing this window frees only the copy's picture. Each mouse
 * press stores the point and repaints the inner panel at once. The paint handler then draws the
 * picture and a marker at that point. OK closes the window.
 */
#region Using directives


using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using ControaleSuper;


#endregion






namespace ExamCreator
{
	/// <summary>
	/// Preview window for a point and shoot question
	/// </summary>
	public class PointAndShootPreview: Form
	{


		#region th components contained in this view


		PanouBuf panouBuf2;
		PanouBuf continutAnswerPanouBuf;
		ButtonBuf button2;

		#endregion



		/// <summary>
		/// Required designer variable.
		/// </summary>
		
	
	
		private System.ComponentModel.IContainer components = null;
		

		#region privat vars
		/// <summary>
		/// (-1, -1) means nothing has been clicked yet; drawAnswer skips any point with a negative
		/// coordinate.
		/// </summary>
		Point answer=new Point(-1, -1);

		QuestionPointAndShoot question;
		Pen drawingPen;
		
		#endregion


		#region constructor and dispose
		public PointAndShootPreview(QuestionPointAndShoot q)
		{
			

			InitializeComponent();

			drawingPen = new Pen(Color.OrangeRed, 1f);

			question=new QuestionPointAndShoot();
			question.BackgroundImage=(string)(q.BackgroundImage.Clone());
			
			if(q.RealBackgroundImage!=null)
			{
			    question.RealBackgroundImage=(Image)(q.RealBackgroundImage.Clone());
			    // The inner panel takes the picture's size, so the auto-scrolling outer panel
			    // shows scroll bars when the picture is larger than its visible area.
			    this.continutAnswerPanouBuf.Width=question.RealBackgroundImage.Width;
			    this.continutAnswerPanouBuf.Height=question.RealBackgroundImage.Height;
			}
			
			// A new Rectangle is built from the zone's fields, so the copy does not share the
			// caller's zone object.
			question.Zone=new PointAndShootZone( new Rectangle(	q.Zone.Zone.X, q.Zone.Zone.Y, q.Zone.Zone.Width, q.Zone.Zone.Height));
			
		}
		protected override void Dispose( bool disposing)
		{
			if( disposing && components != null)
				components.Dispose();
			// The pen and the cloned picture belong to this window alone.
			if( disposing)
			{
				drawingPen.Dispose();
				if(question.RealBackgroundImage!=null)
					question.RealBackgroundImage.Dispose();
			}
			base.Dispose( disposing);
		}
		#endregion

		#region Windows Form Designer generated code
		#region private void InitializeComponent()
		private void InitializeComponent()
		{
			this.panouBuf2 = new ControaleSuper.PanouBuf();
			this.continutAnswerPanouBuf = new ControaleSuper.PanouBuf();
			this.button2 = new ControaleSuper.ButtonBuf();
			this.panouBuf2.SuspendLayout();
			this.SuspendLayout();
			// 
			// panouBuf2
			// 
			this.panouBuf2.AutoScroll = true;
			this.panouBuf2.BackColor = System.Drawing.Color.DarkGray;
			this.panouBuf2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.panouBuf2.Controls.Add(this.continutAnswerPanouBuf);
			this.panouBuf2.Dock = System.Windows.Forms.DockStyle.Top;
			this.panouBuf2.Location = new System.Drawing.Point(0, 0);
			this.panouBuf2.Name = "panouBuf2";
			this.panouBuf2.Size = new System.Drawing.Size(779, 358);
			this.panouBuf2.TabIndex = 2;
			// 
			// continutAnswerPanouBuf
			// 
			this.continutAnswerPanouBuf.BackColor = System.Drawing.Color.Transparent;
			this.continutAnswerPanouBuf.Location = new System.Drawing.Point(0, 0);
			this.continutAnswerPanouBuf.Name = "continutAnswerPanouBuf";
			this.continutAnswerPanouBuf.Size = new System.Drawing.Size(106, 55);
			this.continutAnswerPanouBuf.TabIndex = 1;
			this.continutAnswerPanouBuf.MouseDown += new System.Windows.Forms.MouseEventHandler(this.continutAnswerPanouBuf_MouseDown);
			this.continutAnswerPanouBuf.Paint += new System.Windows.Forms.PaintEventHandler(this.continutAnswerPanouBuf_Paint);
			// 
			// button2
			// 
			this.button2.Location = new System.Drawing.Point(698, 364);
			this.button2.Name = "button2";
			this.button2.Size = new System.Drawing.Size(75, 23);
			this.button2.TabIndex = 4;
			this.button2.Text = "OK";
			this.button2.UseVisualStyleBackColor = true;
			this.button2.Click += new System.EventHandler(this.button2_Click);
			// 
			// PointAndShootPreview
			// 
			this.AcceptButton = this.button2;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(779, 391);
			this.Controls.Add(this.button2);
			this.Controls.Add(this.panouBuf2);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
			this.Name = "PointAndShootPreview";
			this.ShowInTaskbar = false;
			this.Text = "Select and Place";
			this.panouBuf2.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
		#endregion
		
		#region private void continutAnswerPanouBuf_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		private void continutAnswerPanouBuf_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			if(question.RealBackgroundImage!=null)
			{
				e.Graphics.DrawImage(question.RealBackgroundImage, 0, 0);
				// The marker is drawn after the picture so it lies on top; with no picture, no
				// marker shows even after a click.
				drawAnswer(e.Graphics);
			}
			else
			{
				e.Graphics.Clear(Color.Transparent);
			}
		}
		#endregion
		
		#region private void drawAnswer(Graphics g)
		private void drawAnswer(Graphics g)
		{
			if(answer.X<0 || answer.Y<0)
				return;

			// Example: a click at (20, 30) gives a cross from (12, 30) to (28, 30) and from (20,
			// 22) to (20, 38), a circle in the 16x16 box at (12, 22) and another in the 8x8 box at
			// (16, 26).
			g.DrawLine(	drawingPen, new Point(answer.X-8, answer.Y), new Point(answer.X+8, answer.Y));
			g.DrawLine(	drawingPen, new Point(answer.X, answer.Y-8), new Point(answer.X, answer.Y+8));
			g.DrawArc(	drawingPen, new Rectangle(new Point(answer.X-8, answer.Y-8), new Size(16, 16)), 0, 360);
			g.DrawArc(	drawingPen, new Rectangle(new Point(answer.X-4, answer.Y-4), new Size(8, 8)), 0, 360);
		}
		#endregion
		
		#region private void button2_Click(object sender, System.EventArgs e)
		private void button2_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}
		#endregion
		
		#region private void continutAnswerPanouBuf_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		private void continutAnswerPanouBuf_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			answer=e.Location;
			// Refresh repaints at once, so the marker moves to the new point.
			continutAnswerPanouBuf.Refresh();
		}
		#endregion

	}
}
