using ControaleSuper;

namespace ExamCreator
{
    partial class MainForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public SerializableTreeView examTreeView;
        public ListViewBuf examsListView;
        public System.Windows.Forms.PropertyGrid propertyGrid1;
        public PanouBuf contentsPanouBuf;
        public System.Windows.Forms.ContextMenuStrip rootContextMenuStrip;
        public System.Windows.Forms.ContextMenuStrip examContextMenuStrip;
        public System.Windows.Forms.ContextMenuStrip questionContextMenuStrip;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem importToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveAsToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addExamToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem goToToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addQuestionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem singleSelectToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem multipleSelectToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fillInTheBlankToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem selectAndPlaceToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pointAndShootToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem hotAreaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem createATreeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem buildListAndReorderToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem moveToToolStripMenuItem;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.ImageList treeImageList;
        private System.Windows.Forms.ColumnHeader questionColumnHeader;
        private System.Windows.Forms.ColumnHeader typeColumnHeader;
        private System.Windows.Forms.ColumnHeader sectionColumnHeader;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;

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
            //the answer canvases are static and outlive the window
            if (disposing)
            {
                contentsPanouBuf.Controls.Remove(sapc);
                contentsPanouBuf.Controls.Remove(pas);
                contentsPanouBuf.Controls.Remove(hac);
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.importToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveAsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rootContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.addExamToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.goToToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.examContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.addQuestionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.singleSelectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.multipleSelectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fillInTheBlankToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.selectAndPlaceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pointAndShootToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.hotAreaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.createATreeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.buildListAndReorderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.questionContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.moveToToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.examTreeView = new ControaleSuper.SerializableTreeView();
            this.treeImageList = new System.Windows.Forms.ImageList(this.components);
            this.propertyGrid1 = new System.Windows.Forms.PropertyGrid();
            this.contentsPanouBuf = new ControaleSuper.PanouBuf();
            this.examsListView = new ControaleSuper.ListViewBuf();
            this.questionColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.typeColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.sectionColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.menuStrip1.SuspendLayout();
            this.rootContextMenuStrip.SuspendLayout();
            this.examContextMenuStrip.SuspendLayout();
            this.questionContextMenuStrip.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(984, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.importToolStripMenuItem,
            this.saveAsToolStripMenuItem,
            this.toolStripSeparator1,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "&File";
            // 
            // importToolStripMenuItem
            // 
            this.importToolStripMenuItem.Name = "importToolStripMenuItem";
            this.importToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.importToolStripMenuItem.Text = "&Import...";
            this.importToolStripMenuItem.Click += new System.EventHandler(this.importToolStripMenuItem_Click);
            // 
            // saveAsToolStripMenuItem
            // 
            this.saveAsToolStripMenuItem.Name = "saveAsToolStripMenuItem";
            this.saveAsToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.saveAsToolStripMenuItem.Text = "Save &As...";
            this.saveAsToolStripMenuItem.Click += new System.EventHandler(this.saveAsToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(149, 6);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.exitToolStripMenuItem.Text = "E&xit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // rootContextMenuStrip
            // 
            this.rootContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addExamToolStripMenuItem,
            this.goToToolStripMenuItem});
            this.rootContextMenuStrip.Name = "rootContextMenuStrip";
            this.rootContextMenuStrip.Size = new System.Drawing.Size(153, 48);
            // 
            // addExamToolStripMenuItem
            // 
            this.addExamToolStripMenuItem.Name = "addExamToolStripMenuItem";
            this.addExamToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.addExamToolStripMenuItem.Text = "Add Exam";
            this.addExamToolStripMenuItem.Click += new System.EventHandler(this.addExamToolStripMenuItem_Click);
            // 
            // goToToolStripMenuItem
            // 
            this.goToToolStripMenuItem.Name = "goToToolStripMenuItem";
            this.goToToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.goToToolStripMenuItem.Text = "Go To...";
            this.goToToolStripMenuItem.Click += new System.EventHandler(this.goToToolStripMenuItem_Click);
            // 
            // examContextMenuStrip
            // 
            this.examContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addQuestionToolStripMenuItem});
            this.examContextMenuStrip.Name = "examContextMenuStrip";
            this.examContextMenuStrip.Size = new System.Drawing.Size(153, 26);
            // 
            // addQuestionToolStripMenuItem
            // 
            this.addQuestionToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.singleSelectToolStripMenuItem,
            this.multipleSelectToolStripMenuItem,
            this.fillInTheBlankToolStripMenuItem,
            this.selectAndPlaceToolStripMenuItem,
            this.pointAndShootToolStripMenuItem,
            this.hotAreaToolStripMenuItem,
            this.createATreeToolStripMenuItem,
            this.buildListAndReorderToolStripMenuItem});
            this.addQuestionToolStripMenuItem.Name = "addQuestionToolStripMenuItem";
            this.addQuestionToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.addQuestionToolStripMenuItem.Text = "Add Question";
            // 
            // singleSelectToolStripMenuItem
            // 
            this.singleSelectToolStripMenuItem.Name = "singleSelectToolStripMenuItem";
            this.singleSelectToolStripMenuItem.Size = new System.Drawing.Size(250, 22);
            this.singleSelectToolStripMenuItem.Tag = 1;
            this.singleSelectToolStripMenuItem.Text = "Multiple choice single select";
            this.singleSelectToolStripMenuItem.Click += new System.EventHandler(this.addQuestionToolStripMenuItem_Click);
            // 
            // multipleSelectToolStripMenuItem
            // 
            this.multipleSelectToolStripMenuItem.Name = "multipleSelectToolStripMenuItem";
            this.multipleSelectToolStripMenuItem.Size = new System.Drawing.Size(250, 22);
            this.multipleSelectToolStripMenuItem.Tag = 2;
            this.multipleSelectToolStripMenuItem.Text = "Multiple choice multiple select";
            this.multipleSelectToolStripMenuItem.Click += new System.EventHandler(this.addQuestionToolStripMenuItem_Click);
            // 
            // fillInTheBlankToolStripMenuItem
            // 
            this.fillInTheBlankToolStripMenuItem.Name = "fillInTheBlankToolStripMenuItem";
            this.fillInTheBlankToolStripMenuItem.Size = new System.Drawing.Size(250, 22);
            this.fillInTheBlankToolStripMenuItem.Tag = 5;
            this.fillInTheBlankToolStripMenuItem.Text = "Fill in the blank";
            this.fillInTheBlankToolStripMenuItem.Click += new System.EventHandler(this.addQuestionToolStripMenuItem_Click);
            // 
            // selectAndPlaceToolStripMenuItem
            // 
            this.selectAndPlaceToolStripMenuItem.Name = "selectAndPlaceToolStripMenuItem";
            this.selectAndPlaceToolStripMenuItem.Size = new System.Drawing.Size(250, 22);
            this.selectAndPlaceToolStripMenuItem.Tag = 6;
            this.selectAndPlaceToolStripMenuItem.Text = "Select and place";
            this.selectAndPlaceToolStripMenuItem.Click += new System.EventHandler(this.addQuestionToolStripMenuItem_Click);
            // 
            // pointAndShootToolStripMenuItem
            // 
            this.pointAndShootToolStripMenuItem.Name = "pointAndShootToolStripMenuItem";
            this.pointAndShootToolStripMenuItem.Size = new System.Drawing.Size(250, 22);
            this.pointAndShootToolStripMenuItem.Tag = 7;
            this.pointAndShootToolStripMenuItem.Text = "Point and shoot";
            this.pointAndShootToolStripMenuItem.Click += new System.EventHandler(this.addQuestionToolStripMenuItem_Click);
            // 
            // hotAreaToolStripMenuItem
            // 
            this.hotAreaToolStripMenuItem.Name = "hotAreaToolStripMenuItem";
            this.hotAreaToolStripMenuItem.Size = new System.Drawing.Size(250, 22);
            this.hotAreaToolStripMenuItem.Tag = 8;
            this.hotAreaToolStripMenuItem.Text = "Hot area";
            this.hotAreaToolStripMenuItem.Click += new System.EventHandler(this.addQuestionToolStripMenuItem_Click);
            // 
            // createATreeToolStripMenuItem
            // 
            this.createATreeToolStripMenuItem.Name = "createATreeToolStripMenuItem";
            this.createATreeToolStripMenuItem.Size = new System.Drawing.Size(250, 22);
            this.createATreeToolStripMenuItem.Tag = 9;
            this.createATreeToolStripMenuItem.Text = "Create a tree";
            this.createATreeToolStripMenuItem.Click += new System.EventHandler(this.addQuestionToolStripMenuItem_Click);
            // 
            // buildListAndReorderToolStripMenuItem
            // 
            this.buildListAndReorderToolStripMenuItem.Name = "buildListAndReorderToolStripMenuItem";
            this.buildListAndReorderToolStripMenuItem.Size = new System.Drawing.Size(250, 22);
            this.buildListAndReorderToolStripMenuItem.Tag = 10;
            this.buildListAndReorderToolStripMenuItem.Text = "Build list and reorder";
            this.buildListAndReorderToolStripMenuItem.Click += new System.EventHandler(this.addQuestionToolStripMenuItem_Click);
            // 
            // questionContextMenuStrip
            // 
            this.questionContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.moveToToolStripMenuItem});
            this.questionContextMenuStrip.Name = "questionContextMenuStrip";
            this.questionContextMenuStrip.Size = new System.Drawing.Size(153, 26);
            // 
            // moveToToolStripMenuItem
            // 
            this.moveToToolStripMenuItem.Name = "moveToToolStripMenuItem";
            this.moveToToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.moveToToolStripMenuItem.Text = "Move To...";
            this.moveToToolStripMenuItem.Click += new System.EventHandler(this.moveToToolStripMenuItem_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 24);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.splitContainer2);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.contentsPanouBuf);
            this.splitContainer1.Panel2.Controls.Add(this.examsListView);
            this.splitContainer1.Size = new System.Drawing.Size(984, 638);
            this.splitContainer1.SplitterDistance = 300;
            this.splitContainer1.TabIndex = 1;
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.examTreeView);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.propertyGrid1);
            this.splitContainer2.Size = new System.Drawing.Size(300, 638);
            this.splitContainer2.SplitterDistance = 300;
            this.splitContainer2.TabIndex = 0;
            // 
            // examTreeView
            // 
            this.examTreeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.examTreeView.HideSelection = false;
            this.examTreeView.ImageIndex = 0;
            this.examTreeView.ImageList = this.treeImageList;
            this.examTreeView.Location = new System.Drawing.Point(0, 0);
            this.examTreeView.Name = "examTreeView";
            this.examTreeView.SelectedImageIndex = 0;
            this.examTreeView.Size = new System.Drawing.Size(300, 300);
            this.examTreeView.TabIndex = 0;
            this.examTreeView.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.examTreeView_AfterSelect);
            this.examTreeView.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.examTreeView_NodeMouseClick);
            // 
            // treeImageList
            // 
            this.treeImageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.treeImageList.ImageSize = new System.Drawing.Size(16, 16);
            this.treeImageList.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // propertyGrid1
            // 
            this.propertyGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.propertyGrid1.Location = new System.Drawing.Point(0, 0);
            this.propertyGrid1.Name = "propertyGrid1";
            this.propertyGrid1.Size = new System.Drawing.Size(300, 334);
            this.propertyGrid1.TabIndex = 0;
            this.propertyGrid1.PropertyValueChanged += new System.Windows.Forms.PropertyValueChangedEventHandler(this.propertyGrid1_PropertyValueChanged);
            // 
            // contentsPanouBuf
            // 
            this.contentsPanouBuf.Dock = System.Windows.Forms.DockStyle.Fill;
            this.contentsPanouBuf.Location = new System.Drawing.Point(0, 150);
            this.contentsPanouBuf.Name = "contentsPanouBuf";
            this.contentsPanouBuf.Size = new System.Drawing.Size(680, 488);
            this.contentsPanouBuf.TabIndex = 1;
            // 
            // examsListView
            // 
            this.examsListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.questionColumnHeader,
            this.typeColumnHeader,
            this.sectionColumnHeader});
            this.examsListView.Dock = System.Windows.Forms.DockStyle.Top;
            this.examsListView.FullRowSelect = true;
            this.examsListView.HideSelection = false;
            this.examsListView.Location = new System.Drawing.Point(0, 0);
            this.examsListView.MultiSelect = false;
            this.examsListView.Name = "examsListView";
            this.examsListView.Size = new System.Drawing.Size(680, 150);
            this.examsListView.TabIndex = 0;
            this.examsListView.UseCompatibleStateImageBehavior = false;
            this.examsListView.View = System.Windows.Forms.View.Details;
            // 
            // questionColumnHeader
            // 
            this.questionColumnHeader.Text = "Question";
            this.questionColumnHeader.Width = 120;
            // 
            // typeColumnHeader
            // 
            this.typeColumnHeader.Text = "Type";
            this.typeColumnHeader.Width = 280;
            // 
            // sectionColumnHeader
            // 
            this.sectionColumnHeader.Text = "Section";
            this.sectionColumnHeader.Width = 200;
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.DefaultExt = "bwe";
            this.saveFileDialog1.Filter = "Exam files (*.bwe)|*.bwe";
            this.saveFileDialog1.Title = "Save Exam As";
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 662);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "MainForm";
            this.Text = "Exam Creator";
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.rootContextMenuStrip.ResumeLayout(false);
            this.examContextMenuStrip.ResumeLayout(false);
            this.questionContextMenuStrip.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
