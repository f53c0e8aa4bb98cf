using System;
using System.Collections.Generic;

namespace ExamCreator
{
    /// <summary>
    /// One exam of an exam file (Exam A, Exam B...): its questions, in order.
    /// </summary>
    [Serializable]
    public class Exam
    {
        private List<Question> questions = new List<Question>();

        public List<Question> Questions
        {
            get { return questions; }
            set { questions = value; }
        }
    }

    /// <summary>
    /// A section of an exam file: its name, its number of questions, the range of question
    /// numbers it covers and its description.
    /// </summary>
    [Serializable]
    public class Section
    {
        public string Name;
        public int Questions;
        public int iStartQueNo;
        public int iEndQueNo;
        public string SectionDescription;
    }

    /// <summary>
    /// The question types that have a class, numbered as Question's type constants.
    /// </summary>
    public enum QuestionTypes
    {
        MultipleChoiceSingleSelection = Question.MULTIPLE_CHOICE_SINGLE_SELECT,
        MultipleChoiceMultipleSelection = Question.MULTIPLE_CHOICE_MULTIPLE_SELECT,
        FillInTheBlank = Question.FILL_IN_THE_BLANK,
        PointAndShoot = Question.POINT_AND_SHOOT,
        HotArea = Question.HOT_AREA
    }

    [Serializable]
    public class HotAreaZone
    {
    }

    [Serializable]
    public class SelectAndPlaceZone
    {
    }

    /// <summary>
    /// Used to create a custom drop-down list for the DragType element.
    /// </summary>
    class DragTypeConverter : System.ComponentModel.StringConverter
    {
        public override bool GetStandardValuesSupported(System.ComponentModel.ITypeDescriptorContext context)
        {
            return true;
        }

        public override StandardValuesCollection GetStandardValues(System.ComponentModel.ITypeDescriptorContext context)
        {
            return new StandardValuesCollection(new string[] { "Single Instance", "Multiple Instance" });
        }
    }
}
