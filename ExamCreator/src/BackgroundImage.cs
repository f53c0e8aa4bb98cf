/*
 * Dialog that shows a question's current background picture and lets the user load another from an
 * image file. The constructor shows the picture of a select-and-place, point-and-shoot or hot-area
 * question, and Browse replaces it. The caller reads Image after OK; the question itself is not
 * changed here.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using ControaleSuper;

namespace ExamCreator
{
    /// <summary>
    /// Picks the background picture of a select-and-place, point-and-shoot or hot-area question.
    /// OK is enabled only once there is a picture.
    /// </summary>
    public class BackgroundImage : Form
    {
        /// <summary>
        /// Stays null for other question types or when the question has no picture, which keeps OK
        /// disabled.
        /// </summary>
        private Image image;
        private PanouBuf panouBuf1;
        private PanouBuf imagePanouBuf;
        private LabelBuf fileLabelBuf;
        private ButtonBuf browseButton;
        private LabelBuf labelBuf1;
        private ButtonBuf okButton;
        private ButtonBuf cancelButton;
        private OpenFileDialog openFileDialog1;

        public BackgroundImage(Question question)
        {
            InitializeComponent();

            if (question is QuestionSelectAndPlace)
                ShowImage(((QuestionSelectAndPlace)question).RealBackgroundImage);
            else if (question is QuestionPointAndShoot)
                ShowImage(((QuestionPointAndShoot)question).RealBackgroundImage);
            else if (question is QuestionHotArea)
                ShowImage(((QuestionHotArea)question).RealBackgroundImage);
        }

        public Image Image
        {
            get { return image; }
        }

        private void ShowImage(Image picture)
        {
            image = picture;
            // OK follows whether a picture exists; with none, the early return leaves the panel as
            // it was.
            this.okButton.Enabled = image != null;
            if (image == null)
                return;
            this.imagePanouBuf.BackgroundImage = image;
            // Sizing the inner panel to the picture lets the outer auto-scroll panel scroll over
            // pictures larger than its 496x330 area.
            this.imagePanouBuf.Size = image.Size;
        }

        private void browseButton_Click(object sender, EventArgs e)
        {
            if (this.openFileDialog1.ShowDialog() != DialogResult.OK)
                return;
            // The picture is read from memory, so the file is not kept locked.
            ShowImage(Image.FromStream(new MemoryStream(File.ReadAllBytes(this.openFileDialog1.FileName))));
            // If the file cannot be read or decoded, the exception leaves before this line, so the
            // picture and label keep their earlier values.
            this.fileLabelBuf.Text = this.openFileDialog1.FileName;
        }

        private void InitializeComponent()
        {
            this.panouBuf1 = new PanouBuf();
            this.imagePanouBuf = new PanouBuf();
            this.fileLabelBuf = new LabelBuf();
            this.browseButton = new ButtonBuf();
            this.labelBuf1 = new LabelBuf();
            this.okButton = new ButtonBuf();
            this.cancelButton = new ButtonBuf();
            this.openFileDialog1 = new OpenFileDialog();
            this.panouBuf1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panouBuf1
            // 
            this.panouBuf1.AutoScroll = true;
            this.panouBuf1.BackColor = Color.DarkGray;
            this.panouBuf1.BorderStyle = BorderStyle.Fixed3D;
            this.panouBuf1.Controls.Add(this.imagePanouBuf);
            this.panouBuf1.Location = new Point(12, 12);
            this.panouBuf1.Name = "panouBuf1";
            this.panouBuf1.Size = new Size(496, 330);
            this.panouBuf1.TabIndex = 0;
            // 
            // imagePanouBuf
            // 
            this.imagePanouBuf.BackgroundImageLayout = ImageLayout.None;
            this.imagePanouBuf.Location = new Point(0, 0);
            this.imagePanouBuf.Name = "imagePanouBuf";
            this.imagePanouBuf.Size = new Size(0, 0);
            this.imagePanouBuf.TabIndex = 0;
            // 
            // fileLabelBuf
            // 
            this.fileLabelBuf.AutoEllipsis = true;
            this.fileLabelBuf.Location = new Point(93, 355);
            this.fileLabelBuf.Name = "fileLabelBuf";
            this.fileLabelBuf.Size = new Size(415, 16);
            this.fileLabelBuf.TabIndex = 2;
            // 
            // browseButton
            // 
            this.browseButton.Location = new Point(12, 351);
            this.browseButton.Name = "browseButton";
            this.browseButton.Size = new Size(75, 23);
            this.browseButton.TabIndex = 1;
            this.browseButton.Text = "&Browse...";
            this.browseButton.UseVisualStyleBackColor = true;
            this.browseButton.Click += new System.EventHandler(this.browseButton_Click);
            // 
            // labelBuf1
            // 
            this.labelBuf1.BorderStyle = BorderStyle.Fixed3D;
            this.labelBuf1.Location = new Point(12, 383);
            this.labelBuf1.Name = "labelBuf1";
            this.labelBuf1.Size = new Size(496, 2);
            this.labelBuf1.TabIndex = 3;
            // 
            // okButton
            // 
            this.okButton.DialogResult = DialogResult.OK;
            this.okButton.Enabled = false;
            this.okButton.Location = new Point(352, 391);
            this.okButton.Name = "okButton";
            this.okButton.Size = new Size(75, 23);
            this.okButton.TabIndex = 4;
            this.okButton.Text = "OK";
            this.okButton.UseVisualStyleBackColor = true;
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = DialogResult.Cancel;
            this.cancelButton.Location = new Point(433, 391);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new Size(75, 23);
            this.cancelButton.TabIndex = 5;
            this.cancelButton.Text = "Cancel";
            this.cancelButton.UseVisualStyleBackColor = true;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Filter = "Image files (*.bmp;*.gif;*.jpg;*.jpeg;*.png)|*.bmp;*.gif;*.jpg;*.jpeg;*.png";
            // 
            // BackgroundImage
            // 
            this.AcceptButton = this.okButton;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new Size(520, 424);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.labelBuf1);
            this.Controls.Add(this.browseButton);
            this.Controls.Add(this.fileLabelBuf);
            this.Controls.Add(this.panouBuf1);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BackgroundImage";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Background Image";
            this.panouBuf1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
