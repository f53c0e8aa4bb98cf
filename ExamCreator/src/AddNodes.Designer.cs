namespace ExamCreator
{
    partial class AddNodes
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AddNodes));
            this.labelBuf1 = new ControaleSuper.LabelBuf();
            this.textBoxBuf1 = new ControaleSuper.TextBoxBuf();
            this.labelBuf2 = new ControaleSuper.LabelBuf();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.labelBuf3 = new ControaleSuper.LabelBuf();
            this.acceptComboBox = new System.Windows.Forms.ComboBox();
            this.labelBuf4 = new ControaleSuper.LabelBuf();
            this.nodesImageList = new System.Windows.Forms.ImageList(this.components);
            this.shapesComboBoxEx = new ComboBoxEx();
            this.SuspendLayout();
            // 
            // labelBuf1
            // 
            this.labelBuf1.AutoSize = true;
            this.labelBuf1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelBuf1.Location = new System.Drawing.Point(8, 9);
            this.labelBuf1.Name = "labelBuf1";
            this.labelBuf1.Size = new System.Drawing.Size(38, 16);
            this.labelBuf1.TabIndex = 0;
            this.labelBuf1.Text = "&Text:";
            // 
            // textBoxBuf1
            // 
            this.textBoxBuf1.Location = new System.Drawing.Point(142, 9);
            this.textBoxBuf1.Multiline = true;
            this.textBoxBuf1.Name = "textBoxBuf1";
            this.textBoxBuf1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxBuf1.Size = new System.Drawing.Size(279, 62);
            this.textBoxBuf1.TabIndex = 1;
            // 
            // labelBuf2
            // 
            this.labelBuf2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelBuf2.Location = new System.Drawing.Point(12, 139);
            this.labelBuf2.Name = "labelBuf2";
            this.labelBuf2.Size = new System.Drawing.Size(410, 2);
            this.labelBuf2.TabIndex = 2;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(264, 144);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 3;
            this.button1.Text = "OK";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button2.Location = new System.Drawing.Point(345, 144);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.TabIndex = 4;
            this.button2.Text = "Cancel";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // labelBuf3
            // 
            this.labelBuf3.AutoSize = true;
            this.labelBuf3.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelBuf3.Location = new System.Drawing.Point(8, 80);
            this.labelBuf3.Name = "labelBuf3";
            this.labelBuf3.Size = new System.Drawing.Size(131, 16);
            this.labelBuf3.TabIndex = 5;
            this.labelBuf3.Text = "&Allow accept choices:";
            // 
            // acceptComboBox
            // 
            this.acceptComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.acceptComboBox.FormattingEnabled = true;
            this.acceptComboBox.Items.AddRange(new object[] {
            "false",
            "true"});
            this.acceptComboBox.Location = new System.Drawing.Point(142, 78);
            this.acceptComboBox.Name = "acceptComboBox";
            this.acceptComboBox.Size = new System.Drawing.Size(121, 21);
            this.acceptComboBox.TabIndex = 6;
            // 
            // labelBuf4
            // 
            this.labelBuf4.AutoSize = true;
            this.labelBuf4.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelBuf4.Location = new System.Drawing.Point(12, 107);
            this.labelBuf4.Name = "labelBuf4";
            this.labelBuf4.Size = new System.Drawing.Size(49, 16);
            this.labelBuf4.TabIndex = 7;
            this.labelBuf4.Text = "&Shape:";
            // 
            // nodesImageList
            // 
            this.nodesImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("nodesImageList.ImageStream")));
            this.nodesImageList.TransparentColor = System.Drawing.Color.Transparent;
            this.nodesImageList.Images.SetKeyName(0, "redtriangle.ico");
            this.nodesImageList.Images.SetKeyName(1, "bluetriangle.ico");
            this.nodesImageList.Images.SetKeyName(2, "bluerectangle.ico");
            this.nodesImageList.Images.SetKeyName(3, "orangerectangle.ico");
            this.nodesImageList.Images.SetKeyName(4, "greencircle.ico");
            this.nodesImageList.Images.SetKeyName(5, "browncircle.ico");
            this.nodesImageList.Images.SetKeyName(6, "folder.ico");
            // 
            // shapesComboBoxEx
            // 
            this.shapesComboBoxEx.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.shapesComboBoxEx.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.shapesComboBoxEx.FormattingEnabled = true;
            this.shapesComboBoxEx.ImageList = this.nodesImageList;
            this.shapesComboBoxEx.Location = new System.Drawing.Point(142, 105);
            this.shapesComboBoxEx.Name = "shapesComboBoxEx";
            this.shapesComboBoxEx.Size = new System.Drawing.Size(121, 21);
            this.shapesComboBoxEx.TabIndex = 8;
            // 
            // AddNodes
            // 
            this.AcceptButton = this.button1;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button2;
            this.ClientSize = new System.Drawing.Size(433, 170);
            this.Controls.Add(this.shapesComboBoxEx);
            this.Controls.Add(this.labelBuf4);
            this.Controls.Add(this.acceptComboBox);
            this.Controls.Add(this.labelBuf3);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.labelBuf2);
            this.Controls.Add(this.textBoxBuf1);
            this.Controls.Add(this.labelBuf1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AddNodes";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Add Node";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ControaleSuper.LabelBuf labelBuf1;
        private ControaleSuper.TextBoxBuf textBoxBuf1;
        private ControaleSuper.LabelBuf labelBuf2;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private ControaleSuper.LabelBuf labelBuf3;
        private System.Windows.Forms.ComboBox acceptComboBox;
        private ControaleSuper.LabelBuf labelBuf4;
        private ComboBoxEx shapesComboBoxEx;
        private System.Windows.Forms.ImageList nodesImageList;
    }
}
