/*
 * Holds the data that every question shares: a numeric type code, a complexity, a section name and
 * its exhibits. Its attributes control how a PropertyGrid shows these fields. Section offers its
 * choices through SectionsConverter, and Exhibits is edited with ExhibitsEditor. The class is
 * serializable, and its virtual Clone gives a shallow copy.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace ExamCreator
{
    [Serializable()]
    public class Question:ICloneable
    {
        /// <summary>
        /// These are the type codes stored in the type field, and stringType maps each of these
        /// eleven values to a display name.
        /// </summary>
        public const int MULTIPLE_CHOICE_SINGLE_SELECT = 1;
        public const int MULTIPLE_CHOICE_MULTIPLE_SELECT = 2;
        public const int MULTIPLE_CHOICE_SINGLE_SELECT_CASE_STUDY = 3;
        public const int MULTIPLE_CHOICE_MULTIPLE_SELECT_CASE_STUDY = 4;
        public const int FILL_IN_THE_BLANK = 5;
        public const int SELECT_AND_PLACE = 6;
        public const int POINT_AND_SHOOT = 7;
        public const int HOT_AREA = 8;
        public const int CREATE_A_TREE = 9;
        public const int BUILD_LIST_AND_REORDER = 10;
        public const int DROP_AND_CONNECT = 11;

        /// <summary>
        /// Holds the exhibit objects themselves and is hidden from the property grid. The grid
        /// shows only the separate Exhibits string.
        /// </summary>
        [Browsable(false)]
        public List<Exhibit> RealExhibits { set { realExhibits = value; } get { return realExhibits; } }

        [Browsable(true)]
        [DisplayName("Section")]
        [TypeConverter(typeof(SectionsConverter))]
        [Category("Question")]
        [Description("Defines the section of the question.")]
        public string Section { set { section = value; } get { return section; } }        

        [Editor(typeof(ExhibitsEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [Description("The collection of exhibits associated with the question.")]
        [DisplayName("Exhibits")]
        [Category("Question")]
        [Browsable(true)]
        public string Exhibits { set { exhibits = value; } get { return exhibits; } }

        [Description("Defines the complexity level of the question. the minimal complexity level is 1, the maximal complexity level is 10. This property is used to estimate the canditate's score.")]
        [DisplayName("Complexity")]
        [Browsable(true)]
        [Category("Question")]
        public int Complexity { set { complexity = value; } get { return complexity; } }

        /// <summary>
        /// A new question starts as single-select multiple choice with complexity 5. Its section is
        /// "(none)", the same value SectionsConverter puts in its list.
        /// </summary>
        private int type = MULTIPLE_CHOICE_SINGLE_SELECT;
        private int complexity = 5;
        private string exhibits = "(empty)";
        private List<Exhibit> realExhibits = new List<Exhibit>();
        private string section = "(none)";

        #region ICloneable Members

        [Browsable(false)]
        public int Type { set { type = value; } get { return type; } }

        object ICloneable.Clone()
        {
            return Clone();
        }

        /// <summary>
        /// MemberwiseClone copies fields one by one, so the clone and the original share one
        /// realExhibits list, and an exhibit added through either shows in both.
        /// </summary>
        public virtual Question Clone()
        {
            return this.MemberwiseClone() as Question;
        }

        #endregion

        public string stringType()
        {
            switch (type)
            {
                case MULTIPLE_CHOICE_SINGLE_SELECT: return "Multiple choice single select";
                case MULTIPLE_CHOICE_MULTIPLE_SELECT: return "Multiple choice multiple select";
                case MULTIPLE_CHOICE_SINGLE_SELECT_CASE_STUDY: return "Multiple choice single select case study";
                case MULTIPLE_CHOICE_MULTIPLE_SELECT_CASE_STUDY: return "Multiple choice multiple select case study";
                case FILL_IN_THE_BLANK: return "Fill in the blank";
                case SELECT_AND_PLACE: return "Select and place";
                case POINT_AND_SHOOT: return "Point and shoot";
                case HOT_AREA: return "Hot area";
                case CREATE_A_TREE: return "Create a tree";
                case BUILD_LIST_AND_REORDER: return "Build list and reorder";
                case DROP_AND_CONNECT: return "Drop and connect";
            }
            // Any code outside 1 to 11, such as 0, falls through to "(none)".
            return "(none)";
        }
    }
}
