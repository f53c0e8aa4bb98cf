using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing.Design;

namespace ExamCreator
{
    /// <summary>
    /// This class is the base Exhibit Editor.
    /// As display we have a button that will start the form with the exhibits.
    /// </summary>
    public class ExhibitsEditor : UITypeEditor
    {
        /// <summary>
        /// Is overrided to find out what kind of WindowsControl
        /// we want to use for editing the Value.
        /// Here, this is a Dialog (Form)
        /// </summary>
        /// <param name="context">Provides contextual infomration</param>
        /// <returns>The UITypeEditorEditStyle to display</returns>
        public override UITypeEditorEditStyle GetEditStyle( ITypeDescriptorContext context )
        {
            return UITypeEditorEditStyle.Modal;
        }

        /// <summary>
        /// Update a user interface object.
        /// </summary>
        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            // The form edits MainForm.SelectedQuestion directly, so the previous exhibits must be
            // captured before it is shown.
            ExhibitsForm form = new ExhibitsForm(MainForm.SelectedQuestion);
            List<Exhibit> list = new List<Exhibit>();
            // A new list is built rather than keeping the reference, so Cancel can restore the old
            // membership even if the form changed the question's list.
            foreach (Exhibit ex in MainForm.SelectedQuestion.RealExhibits)
            {
                list.Add(ex);
            }
            // Only Cancel restores the snapshot; any other result keeps the form's changes.
            if (form.ShowDialog() == DialogResult.Cancel)
            {
                MainForm.SelectedQuestion.RealExhibits = list;
            }
            form.Dispose();
            // The returned text is what the property grid displays, not the exhibits themselves.
            if (MainForm.SelectedQuestion.RealExhibits.Count == 0)
                return "(empty)";
            return "(collection)";
        }
    }
}
