/*
 * Dialog that lists a question's exhibits by title, resolution, type and size, and adds or removes
 * them. Each row keeps its Exhibit in Tag, so removal can find the same object in
 * question.RealExhibits. Every change goes straight into the question's list, so closing the
 * dialog undoes nothing here.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using ControaleSuper;

namespace ExamCreator
{
    /// <summary>
    /// Lists the exhibits of a question; Add and Remove change the question's list at once, and
    /// ExhibitsEditor puts the old list back after Cancel.
    /// </summary>
    public class ExhibitsForm : Form
    {
        /// <summary>
        /// The question whose RealExhibits list is edited in place.
        /// </summary>
        private Question question;
        private ListViewBuf exhibitsListViewBuf;
        private ColumnHeader titleColumnHeader;
        private ColumnHeader resolutionColumnHeader;
        private ColumnHeader typeColumnHeader;
        private ColumnHeader sizeColumnHeader;
        private ButtonBuf addButton;
        private ButtonBuf removeButton;
        private LabelBuf labelBuf1;
        private ButtonBuf okButton;
        private ButtonBuf cancelButton;
        private OpenFileDialog openFileDialog1;

        public ExhibitsForm(Question question)
        {
            InitializeComponent();

            this.question = question;
            foreach (Exhibit exhibit in question.RealExhibits)
                AddItem(exhibit);
        }

        private void AddItem(Exhibit exhibit)
        {
            // The four values must follow the column order: Title, Resolution, Type, Size.
            ListViewItem item = new ListViewItem(new string[] { exhibit.Title, exhibit.Resolution, exhibit.Type, exhibit.Size });
            item.Tag = exhibit;
            this.exhibitsListViewBuf.Items.Add(item);
        }

        private void addButton_Click(object sender, EventArgs e)
        {
            if (this.openFileDialog1.ShowDialog() != DialogResult.OK)
                return;
            string file = this.openFileDialog1.FileName;
            byte[] bytes = File.ReadAllBytes(file);
            // The bytes are kept to report the file size, and the picture is decoded from memory
            // so the file is not held open.
            Image image = Image.FromStream(new MemoryStream(bytes));
            // Picking Net.png of 640x480 pixels and 12345 bytes gives title "Net", resolution "640
            // x 480", type "PNG" and size "12345 bytes".
            Exhibit exhibit = new Exhibit(image, Path.GetFileNameWithoutExtension(file),
                image.Width + " x " + image.Height, Path.GetExtension(file).TrimStart('.').ToUpper(),
                bytes.Length + " bytes");
            // The question's list changes first, then the row is shown, so both hold the same
            // exhibits.
            question.RealExhibits.Add(exhibit);
            AddItem(exhibit);
        }

        private void removeButton_Click(object sender, EventArgs e)
        {
            // Nothing happens with no row selected; MultiSelect is off, so at most one row can be.
            if (this.exhibitsListViewBuf.SelectedItems.Count == 0)
                return;
            ListViewItem item = this.exhibitsListViewBuf.SelectedItems[0];
            // The Exhibit stored in Tag is removed from the question, then the row from the list.
            question.RealExhibits.Remove((Exhibit)item.Tag);
            item.Remove();
        }

        private void InitializeComponent()
        {
            this.exhibitsListViewBuf = new ListViewBuf();
            this.titleColumnHeader = new ColumnHeader();
            this.resolutionColumnHeader = new ColumnHeader();
            this.typeColumnHeader = new ColumnHeader();
            this.sizeColumnHeader = new ColumnHeader();
            this.addButton = new ButtonBuf();
            this.removeButton = new ButtonBuf();
            this.labelBuf1 = new LabelBuf();
            this.okButton = new ButtonBuf();
            this.cancelButton = new ButtonBuf();
            this.openFileDialog1 = new OpenFileDialog();
            this.SuspendLayout();
            // 
            // exhibitsListViewBuf
            // 
            this.exhibitsListViewBuf.Columns.AddRange(new ColumnHeader[] {
            this.titleColumnHeader,
            this.resolutionColumnHeader,
            this.typeColumnHeader,
            this.sizeColumnHeader});
            this.exhibitsListViewBuf.FullRowSelect = true;
            this.exhibitsListViewBuf.HideSelection = false;
            this.exhibitsListViewBuf.Location = new Point(12, 12);
            this.exhibitsListViewBuf.MultiSelect = false;
            this.exhibitsListViewBuf.Name = "exhibitsListViewBuf";
            this.exhibitsListViewBuf.Size = new Size(420, 230);
            this.exhibitsListViewBuf.TabIndex = 0;
            this.exhibitsListViewBuf.UseCompatibleStateImageBehavior = false;
            this.exhibitsListViewBuf.View = View.Details;
            // 
            // titleColumnHeader
            // 
            this.titleColumnHeader.Text = "Title";
            this.titleColumnHeader.Width = 150;
            // 
            // resolutionColumnHeader
            // 
            this.resolutionColumnHeader.Text = "Resolution";
            this.resolutionColumnHeader.Width = 90;
            // 
            // typeColumnHeader
            // 
            this.typeColumnHeader.Text = "Type";
            this.typeColumnHeader.Width = 60;
            // 
            // sizeColumnHeader
            // 
            this.sizeColumnHeader.Text = "Size";
            this.sizeColumnHeader.Width = 90;
            // 
            // addButton
            // 
            this.addButton.Location = new Point(438, 12);
            this.addButton.Name = "addButton";
            this.addButton.Size = new Size(75, 23);
            this.addButton.TabIndex = 1;
            this.addButton.Text = "&Add...";
            this.addButton.UseVisualStyleBackColor = true;
            this.addButton.Click += new System.EventHandler(this.addButton_Click);
            // 
            // removeButton
            // 
            this.removeButton.Location = new Point(438, 41);
            this.removeButton.Name = "removeButton";
            this.removeButton.Size = new Size(75, 23);
            this.removeButton.TabIndex = 2;
            this.removeButton.Text = "&Remove";
            this.removeButton.UseVisualStyleBackColor = true;
            this.removeButton.Click += new System.EventHandler(this.removeButton_Click);
            // 
            // labelBuf1
            // 
            this.labelBuf1.BorderStyle = BorderStyle.Fixed3D;
            this.labelBuf1.Location = new Point(12, 251);
            this.labelBuf1.Name = "labelBuf1";
            this.labelBuf1.Size = new Size(501, 2);
            this.labelBuf1.TabIndex = 3;
            // 
            // okButton
            // 
            this.okButton.DialogResult = DialogResult.OK;
            this.okButton.Location = new Point(357, 259);
            this.okButton.Name = "okButton";
            this.okButton.Size = new Size(75, 23);
            this.okButton.TabIndex = 4;
            this.okButton.Text = "OK";
            this.okButton.UseVisualStyleBackColor = true;
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = DialogResult.Cancel;
            this.cancelButton.Location = new Point(438, 259);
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
            // ExhibitsForm
            // 
            this.AcceptButton = this.okButton;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new Size(525, 294);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.labelBuf1);
            this.Controls.Add(this.removeButton);
            this.Controls.Add(this.addButton);
            this.Controls.Add(this.exhibitsListViewBuf);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ExhibitsForm";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Exhibits";
            this.ResumeLayout(false);
        }
    }
}
