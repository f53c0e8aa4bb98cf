/*
 * Prints the score report by taking a screenshot of the form and printing that image. The hosted
 * ScoreReport control fills a buffered panel. The Print button captures the form's client area
 * with GDI BitBlt and saves it as a JPEG under a "history" folder beside the working directory.
 * The PrintPage handler then reloads that file, trims its border and draws it onto the page.
 * DrawForm must therefore run before Print, because DrawAll reads only the saved file. View
 * Answers opens a ReviewAnswers window built from the WholeExam data.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using ExamCreator;
using System.Runtime.InteropServices;
using ControaleSuper;
using System.Drawing.Printing;
using System.IO;



namespace ObnoRix
{
    /// <summary>
    /// Summary description for FormScoreReport.
    /// </summary>
    public class FormScoreReport : System.Windows.Forms.Form
    {
        private ControaleSuper.PanouBuf panouBuf1;
        private System.Windows.Forms.Button btnClose;
        /// <summary>
        /// Number built into the capture file name, so each value writes and reads its own
        /// Captured&lt;poz&gt;.jpg.
        /// </summary>
        private int poz;

        private System.Windows.Forms.Button btnPrint;
        private PrintDocument printDocument1;
        /// <summary>
        /// Report control shown in the panel; its formMain is passed on to ReviewAnswers.
        /// </summary>
        private ScoreReport sr;
        private PrintDialog printDialog1;
        private System.Windows.Forms.Button btnViewAns;
        /// <summary>
        /// Source of the exams, exam info, properties and per-question settings that View Answers
        /// hands to ReviewAnswers.
        /// </summary>
        private WholeExam wholeExam;

        /// <summary>
        /// Raw GDI block copy used by DrawForm to copy the form's on-screen pixels into a bitmap.
        /// </summary>
        [DllImport("gdi32.dll", EntryPoint = "BitBlt")]
        static extern bool BitBlt(IntPtr hdcDest, int nXDest, int nYDest, int nWidth, int nHeight, IntPtr hdcSrc, int nXSrc, int nYSrc, int dwRop);

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public FormScoreReport(ScoreReport sr, int poz, WholeExam wholeExam)
        {
            InitializeComponent();
            this.poz = poz;
            this.sr = sr;
            this.wholeExam = wholeExam;
            // Docking to Fill makes the report take the whole panel, and AutoScroll on the panel
            // handles any overflow.
            sr.Dock = DockStyle.Fill;
            panouBuf1.Controls.Add(sr);

            // Runs after InitializeComponent, so this file icon replaces the resource icon set
            // there; the path is relative to the current working directory.
            this.Icon = new Icon(@"images\icon.ico");
        }

        /// <summary>
        /// HasMorePages is never set, so each print job is exactly one page.
        /// </summary>
        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            DrawAll(e.Graphics);



        }

        private void btnPrint_Click(object sender, System.EventArgs e)
        {
            // The capture has to be written first, because the PrintPage handler loads the image
            // from disk and never from the form itself.
            DrawForm();
            printDialog1 = new PrintDialog();
            printDialog1.Document = printDocument1;
            if (printDialog1.ShowDialog() == DialogResult.OK)
            {
                printDocument1.Print();
            }

        }
        /// <summary>
        /// Draws the saved capture onto a printer page with a 12-pixel border removed from the
        /// left, top and right and 48 pixels from the bottom.
        /// </summary>
        private void DrawAll(Graphics g1)
        {
            Image picture1;
            RectangleF sourceRectangle;
            RectangleF destRectangle;

            // If the working directory is X\bin and poz is 3, this reads X\history\Captured3.jpg,
            // the same path DrawForm writes.
            picture1 = System.Drawing.Image.FromFile(Path.Combine(System.IO.Directory.GetParent(System.IO.Directory.GetCurrentDirectory()).FullName, "history", "Captured" + poz + ".jpg"));
            // For a 647x505 capture the source is (12, 12, 623, 445), since width-24 and height-60
            // skip 12 pixels on the left and top.
            sourceRectangle = new Rectangle(12, 12, picture1.Width - 24, picture1.Height - 60);
            // PaperSize is in hundredths of an inch, so a Letter sheet gives 850 by 1100.
            int width = printDocument1.PrinterSettings.DefaultPageSettings.PaperSize.Width;
            int height = printDocument1.PrinterSettings.DefaultPageSettings.PaperSize.Height;
            // The capture is stretched to the full paper width and half its height, for example
            // 850x550 on Letter, so the aspect ratio is not kept.
            destRectangle = new Rectangle(0, 0, width, height / 2);
            // The part is cut out first: libgdiplus scales a source rectangle wrongly on a
            // printer page, which pushed the right side of the report off the paper.
            using (Image part = ((Bitmap)picture1).Clone(sourceRectangle, picture1.PixelFormat))
                g1.DrawImage(part, destRectangle);
            // Image.FromFile holds the file open until disposal, and the next DrawForm overwrites
            // this same file.
            picture1.Dispose();
        }

        /// <summary>
        /// Screenshots the form's client area into a bitmap and saves it as the JPEG that DrawAll
        /// prints.
        /// </summary>
        private void DrawForm()
        {
            Graphics formGraphics;
            Image myImage;
            Graphics memoryGraphics;
            formGraphics = this.CreateGraphics();
            // The bitmap matches the client size and is created from the form's Graphics so its
            // resolution matches the screen.
            myImage = new Bitmap(this.ClientRectangle.Width, this.ClientRectangle.Height, formGraphics);
            memoryGraphics = Graphics.FromImage(myImage);
            IntPtr dc1 = formGraphics.GetHdc();
            IntPtr dc2 = memoryGraphics.GetHdc();
            // Raw value of the GDI raster operation named SRCCOPY, which copies source pixels
            // unchanged.
            int SRCCOPY = 13369376;
            BitBlt(dc2, 0, 0, this.ClientRectangle.Width, this.ClientRectangle.Height, dc1, 0, 0, SRCCOPY);
            // Both HDCs are released before Save and Dispose, because a GDI+ Graphics cannot be
            // used again while its HDC is held.
            formGraphics.ReleaseHdc(dc1);
            memoryGraphics.ReleaseHdc(dc2);
            myImage.Save(Path.Combine(System.IO.Directory.GetParent(System.IO.Directory.GetCurrentDirectory()).FullName, "history", "Captured" + poz + ".jpg"), System.Drawing.Imaging.ImageFormat.Jpeg);                
            memoryGraphics.Dispose();
            formGraphics.Dispose();
            myImage.Dispose();
        }
        private void btnViewAns_Click(object sender, EventArgs e)
        {
            // Opens a separate window, not a modal one, so this report stays open beside the
            // answers.
            ReviewAnswers reviewAnswers = new ReviewAnswers(sr.formMain,
                                                     wholeExam.arrayWithExams,
                                                     wholeExam.examInfo,
                                                     wholeExam.examProperties,
                                                     wholeExam.settingsList);
            reviewAnswers.Show();
            reviewAnswers.WindowState = FormWindowState.Maximized;
        }

        private void btnClose_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormScoreReport));
            this.panouBuf1 = new ControaleSuper.PanouBuf();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnPrint = new System.Windows.Forms.Button();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.btnViewAns = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // panouBuf1
            // 
            this.panouBuf1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panouBuf1.AutoScroll = true;
            this.panouBuf1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panouBuf1.Location = new System.Drawing.Point(13, 13);
            this.panouBuf1.Name = "panouBuf1";
            this.panouBuf1.Size = new System.Drawing.Size(621, 460);
            this.panouBuf1.TabIndex = 0;
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(559, 476);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnPrint.Location = new System.Drawing.Point(13, 476);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(75, 23);
            this.btnPrint.TabIndex = 2;
            this.btnPrint.Text = "Print";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // printDocument1
            // 
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // btnViewAns
            // 
            this.btnViewAns.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnViewAns.Location = new System.Drawing.Point(94, 476);
            this.btnViewAns.Name = "btnViewAns";
            this.btnViewAns.Size = new System.Drawing.Size(87, 23);
            this.btnViewAns.TabIndex = 3;
            this.btnViewAns.Text = "View Answers";
            this.btnViewAns.UseVisualStyleBackColor = true;
            this.btnViewAns.Click += new System.EventHandler(this.btnViewAns_Click);
            // 
            // FormScoreReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(647, 505);
            this.Controls.Add(this.btnViewAns);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.panouBuf1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormScoreReport";
            this.Padding = new System.Windows.Forms.Padding(10, 10, 10, 0);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Score Report Viewer";
            this.ResumeLayout(false);

        }
        #endregion


    }
}
