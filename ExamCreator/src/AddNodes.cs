/*
 * A modal dialog for entering a node's text, shape and accept flag. It hands results back through
 * the static CHOICE, INDEX and ALLOW fields, which callers read after it closes. The constructor
 * clears those fields, adds seven shape entries at positions 0–6 and preselects the caller's
 * values. OK checks the text and stores the results before closing, while Cancel clears them
 * again.
 */
using System;
using System.Windows.Forms;
using ControaleSuper;

namespace ExamCreator
{
    public partial class AddNodes : Form
    {
        /// <summary>
        /// Results are handed back through static fields. Each new dialog resets them, so a dialog
        /// closed without OK gives no choice.
        /// </summary>
        public static int INDEX = -1;
        public static bool ALLOW = false;
        public AddNodes(string text, int picture, bool allow)
        {
            CHOICE = string.Empty;
            INDEX = -1;
            ALLOW = false;
            InitializeComponent();
            textBoxBuf1.Text = text;
            this.shapesComboBoxEx.Items.Add(new ComboBoxExItem("Root", 0));
            this.shapesComboBoxEx.Items.Add(new ComboBoxExItem("Root", 1));
            this.shapesComboBoxEx.Items.Add(new ComboBoxExItem("Category", 2));
            this.shapesComboBoxEx.Items.Add(new ComboBoxExItem("Category", 3));
            this.shapesComboBoxEx.Items.Add(new ComboBoxExItem("Child", 4));
            this.shapesComboBoxEx.Items.Add(new ComboBoxExItem("Child", 5));
            this.shapesComboBoxEx.Items.Add(new ComboBoxExItem("Folder", 6));
            // A picture of -1 means no shape yet and falls back to the first entry. Any other
            // value is used directly as the position, so it must lie within 0–6.
            if (picture == -1)
                this.shapesComboBoxEx.SelectedIndex = 0;
            else
                this.shapesComboBoxEx.SelectedIndex = picture;
           

            // Selecting by string relies on "false" being item 0 and "true" item 1, the order
            // button1_Click decodes.
            if (allow)
                this.acceptComboBox.SelectedItem = "true";
            else
                this.acceptComboBox.SelectedItem = "false";
           
        }

        #region screens_stuff

        public static string CHOICE;
        #endregion
        private void button2_Click(object sender, EventArgs e)
        {
            CHOICE = string.Empty;
            INDEX = -1;
            ALLOW = false;
            this.Close();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Text made only of whitespace counts as empty, and the dialog stays open for another
            // try.
            if (this.textBoxBuf1.Text.Trim().Equals(string.Empty))
                MessageBox.Show("You must enter text.", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            else
            {
                #region for_screens
                string trimmedText=string.Empty;
                // Trimmed text is capped at 255 characters; a 300-character entry keeps its first
                // 255.
                if (this.textBoxBuf1.Text.Trim().Length > 255)
                    trimmedText = this.textBoxBuf1.Text.Trim().Substring(0, 255);
                else
                    trimmedText = this.textBoxBuf1.Text.Trim();
                CHOICE = trimmedText;
                #endregion
                INDEX = this.shapesComboBoxEx.SelectedIndex;
                // Index 0 is "false" and any other index means "true".
                if (this.acceptComboBox.SelectedIndex == 0)
                    ALLOW = false;
                else
                    ALLOW = true;
                this.Close();
            }
        }
    }
}
