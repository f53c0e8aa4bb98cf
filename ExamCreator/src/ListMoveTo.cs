/*
 * Lets the user jump to an exam, or to one of its questions, in the main form's exam tree. The
 * constructor lists the exams found under the tree's first root node. Choosing an exam refills the
 * question list. Move then sets the tree's selected node, and the dialog disposes itself.
 */
using System;
using System.Windows.Forms;

namespace ExamCreator
{
    public partial class ListMoveTo : Form
    {
        private MainForm principal = null;

        public ListMoveTo(MainForm principal)
        {
            InitializeComponent();
            this.principal = principal;

            examComboBox.Items.Clear();
            foreach (TreeNode examNode in principal.examTreeView.Nodes[0].Nodes)
            {
                examComboBox.Items.Add(examNode.Text);
            }

            // Setting index 0 raises SelectedIndexChanged, which fills the question list. Question
            // counts are read from arrayWithExams at the same index as the tree node, so both must
            // keep the same order.
            if(principal.arrayWithExams.Count!=0)
            {
                examComboBox.SelectedIndex = 0;
            }
        }

        private void examComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The question list holds the selected exam's questions. Entry 0 is blank and means
            // "exam only". Entry n selects question node n-1.
            questionNumberComboBox.Items.Clear();
            questionNumberComboBox.Items.Add("");

            for (int i = 1; i <= principal.arrayWithExams[examComboBox.SelectedIndex].Questions.Count; i++)
            {
                questionNumberComboBox.Items.Add(i);
            }
            questionNumberComboBox.SelectedIndex = 0;
        }

        private void closeButton_Click(object sender, EventArgs e)
        {
            this.Dispose();
        }

        private void moveButton_Click(object sender, EventArgs e)
        {
            if (questionNumberComboBox.SelectedIndex == 0 && examComboBox.Items.Count!=0)
                principal.examTreeView.SelectedNode = principal.examTreeView.Nodes[0].Nodes[examComboBox.SelectedIndex];
            else
            {
                // For example, question entry 3 selects child node 2 of the chosen exam. With no
                // exams, both indexes are -1 and the tree selection is left unchanged.
                if (questionNumberComboBox.SelectedIndex > 0)
                    principal.examTreeView.SelectedNode = principal.examTreeView.Nodes[0].Nodes[examComboBox.SelectedIndex].Nodes[questionNumberComboBox.SelectedIndex - 1];
            }
            this.Dispose();
        }
    }
}
