/*
 * A small tool window that moves one question from its exam to another exam picked from a
 * drop-down. The constructor lists the exams from the main form's tree, and the Move handler keeps
 * three views on that form in step: the exams' question lists, the tree and the list view.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ControaleSuper;

namespace ExamCreator
{
    /// <summary>
    /// Move to List
    /// </summary>
    public class MoveToList : Form
    {
        private GroupBoxBuf groupBox1;
        private ComboBoxBuf testletComboBox;
        private ComboBoxBuf examComboBox;
        private LabelBuf label2;
        private LabelBuf examLabel;
        private GroupBoxBuf groupBox2;
        private ButtonBuf closeButton;
        private ButtonBuf moveButton;

        //Variables and objects
        MainForm principal = null;
        int questionIndex = 0, examIndex = 0;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        //Constructor
        public MoveToList(int questionIndex, int examIndex, MainForm principal)
        {
            InitializeComponent();
            this.questionIndex = questionIndex;
            this.examIndex = examIndex;
            this.principal = principal;
            examComboBox.Items.Clear();
            // Combo entry i comes from tree node i, and the Move handler uses the same index into
            // arrayWithExams, so the tree's exam nodes must be in the same order as that array.
            foreach (System.Windows.Forms.TreeNode node in principal.examTreeView.Nodes[0].Nodes)
            {
                examComboBox.Items.Add(node.Text);
            }
            examComboBox.SelectedIndex = examIndex;
        }

        //Close button
        private void closeButton_Click(object sender, EventArgs e)
        {
            Dispose();
        }

        //Move button
        private void moveButton_Click(object sender, EventArgs e)
        {
            // Picking the exam the question is already in changes nothing and just closes the
            // window.
            if (examComboBox.SelectedIndex != examIndex)
            {
                Exam targetExam = principal.arrayWithExams[examComboBox.SelectedIndex];
                Exam sourceExam = principal.arrayWithExams[examIndex];
                Question movedQuestion = sourceExam.Questions[questionIndex];
                // The question is appended at the end of the target exam; moving question 2 of
                // exam 0 to exam 1 shifts exam 0's old questions 3, 4 and on down by one.
                sourceExam.Questions.RemoveAt(questionIndex);
                targetExam.Questions.Add(movedQuestion);

                // The node is taken before it is removed so the same node object can be added
                // under the target exam.
                System.Windows.Forms.TreeNode movedNode = principal.examTreeView.Nodes[0].Nodes[examIndex].Nodes[questionIndex];
                principal.examTreeView.Nodes[0].Nodes[examIndex].Nodes.RemoveAt(questionIndex);
                principal.examTreeView.Nodes[0].Nodes[examComboBox.SelectedIndex].Nodes.Add(movedNode);
                principal.RenameQuestions();

                // Removing by questionIndex relies on the list view rows matching the source
                // exam's questions in order.
                principal.examsListView.Items.RemoveAt(questionIndex);
                principal.examTreeView.ExpandAll();
                principal.RenameListQuestions();
            }

            Dispose();
        }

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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new ControaleSuper.GroupBoxBuf();
            this.testletComboBox = new ControaleSuper.ComboBoxBuf();
            this.examComboBox = new ControaleSuper.ComboBoxBuf();
            this.label2 = new ControaleSuper.LabelBuf();
            this.examLabel = new ControaleSuper.LabelBuf();
            this.groupBox2 = new ControaleSuper.GroupBoxBuf();
            this.closeButton = new ControaleSuper.ButtonBuf();
            this.moveButton = new ControaleSuper.ButtonBuf();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.testletComboBox);
            this.groupBox1.Controls.Add(this.examComboBox);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.examLabel);
            this.groupBox1.Location = new System.Drawing.Point(4, 1);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(271, 69);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Options";
            // 
            // testletComboBox
            // 
            this.testletComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.testletComboBox.Enabled = false;
            this.testletComboBox.FormattingEnabled = true;
            this.testletComboBox.Location = new System.Drawing.Point(120, 40);
            this.testletComboBox.Name = "testletComboBox";
            this.testletComboBox.Size = new System.Drawing.Size(141, 21);
            this.testletComboBox.TabIndex = 7;
            // 
            // examComboBox
            // 
            this.examComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.examComboBox.FormattingEnabled = true;
            this.examComboBox.Location = new System.Drawing.Point(120, 13);
            this.examComboBox.Name = "examComboBox";
            this.examComboBox.Size = new System.Drawing.Size(141, 21);
            this.examComboBox.TabIndex = 6;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Enabled = false;
            this.label2.Location = new System.Drawing.Point(8, 43);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(106, 13);
            this.label2.TabIndex = 5;
            this.label2.Text = "Testlet/Question set:";
            // 
            // examLabel
            // 
            this.examLabel.AutoSize = true;
            this.examLabel.Location = new System.Drawing.Point(8, 16);
            this.examLabel.Name = "examLabel";
            this.examLabel.Size = new System.Drawing.Size(36, 13);
            this.examLabel.TabIndex = 4;
            this.examLabel.Text = "Exam:";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.closeButton);
            this.groupBox2.Controls.Add(this.moveButton);
            this.groupBox2.Location = new System.Drawing.Point(124, 71);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(151, 48);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Actions";
            // 
            // closeButton
            // 
            this.closeButton.AutoSize = true;
            this.closeButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.closeButton.Location = new System.Drawing.Point(81, 19);
            this.closeButton.Name = "closeButton";
            this.closeButton.Size = new System.Drawing.Size(64, 23);
            this.closeButton.TabIndex = 1;
            this.closeButton.Text = "Close";
            this.closeButton.UseVisualStyleBackColor = true;
            this.closeButton.Click += new System.EventHandler(this.closeButton_Click);
            // 
            // moveButton
            // 
            this.moveButton.AutoSize = true;
            this.moveButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.moveButton.Location = new System.Drawing.Point(6, 19);
            this.moveButton.Name = "moveButton";
            this.moveButton.Size = new System.Drawing.Size(64, 23);
            this.moveButton.TabIndex = 0;
            this.moveButton.Text = "Move";
            this.moveButton.UseVisualStyleBackColor = true;
            this.moveButton.Click += new System.EventHandler(this.moveButton_Click);
            // 
            // MoveToList
            // 
            this.AcceptButton = this.moveButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.closeButton;
            this.ClientSize = new System.Drawing.Size(279, 123);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "MoveToList";
            this.ShowInTaskbar = false;
            this.Text = "Move To";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
