/*
 * Supplies the drop-down choices for the Section property: "(none)" plus the name of each section
 * in MainForm.Sections, sorted.
 */
using System;
using System.Collections.Generic;

namespace ExamCreator
{
    public class SectionsConverter : System.ComponentModel.StringConverter
    {
        public override bool GetStandardValuesSupported(System.ComponentModel.ITypeDescriptorContext context)
        {
            return true;
        }

        public override System.ComponentModel.TypeConverter.StandardValuesCollection GetStandardValues(System.ComponentModel.ITypeDescriptorContext context)
        {
            List<string> sectionsList = new List<string>();
            sectionsList.Add("(none)");
            foreach (Section section in MainForm.Sections)
                sectionsList.Add(section.Name);
            // Sort runs after "(none)" is added, so that entry is ordered along with the section
            // names rather than kept first.
            sectionsList.Sort();
            return new System.ComponentModel.TypeConverter.StandardValuesCollection(sectionsList);
        }
    }
}
