/*
 * Supplies a fixed two-entry drop-down of answer types for a string property in a property grid.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace ExamCreator
{
    /// <summary>
    /// Used to create a custom drop-down list for AnswerType element.
    /// </summary>
    class AnswerTypeConverter : System.ComponentModel.StringConverter
    {
        /// <summary>
        /// Returning true makes the grid offer the values below as a list.
        /// </summary>
        public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
        {
            return true;
        }

        public override TypeConverter.StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            string[] validValues = new string[2];
            validValues[0] = "Single select";
            validValues[1] = "Multiple Select";
            return new TypeConverter.StandardValuesCollection(validValues);
        }
    }
}
