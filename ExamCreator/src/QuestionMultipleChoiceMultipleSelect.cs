using System;
using System.Collections.Generic;
using System.Text;
using System.ComponentModel;
using System.Windows.Forms;

namespace ExamCreator
{
    // This class is used to store multiple choice, multiple select question and its associated properties

    [Serializable()]
    public class QuestionMultipleChoiceMultipleSelect : Question
    {
        /// <summary>
        /// This and numberOfChoices are separate fields that no setter keeps in step. The defaults
        /// agree only as given: 'A' counts as 1, so 'D' is the fourth letter, matching 4.
        /// </summary>
        char lastChoiceLetter = 'D';
        int numberOfChoices = 4;

        /// <summary>
        /// The field holds compressed bytes, not text. It starts as compressed empty text so the
        /// getter can decompress it before any text is set.
        /// </summary>
        public byte[] theQuestion = MainForm.Lzo.Compress(Encoding.Default.GetBytes(""));
        public byte[] explanation = MainForm.Lzo.Compress(Encoding.Default.GetBytes(""));
        public List<MultipleChoiceAnswer> answers = new List<MultipleChoiceAnswer>();

        string answerType = "Multiple Select";

        // Constructor specifying the question properties' default values
        public QuestionMultipleChoiceMultipleSelect()
        {
            this.Type = MULTIPLE_CHOICE_MULTIPLE_SELECT;
                        

            // Create a first correct answer
            MultipleChoiceAnswer tempAnswer = new MultipleChoiceAnswer("", true);
            // The default list always puts the one correct answer at index 0, followed by three
            // incorrect ones.
            this.answers.Add(tempAnswer);

            // Create 3 incorrect answers (4 choices is the default for NumberOfChoices)
            for (int i = 0; i < 3; i++)
            {                
                tempAnswer = new MultipleChoiceAnswer("", false);
                this.answers.Add(tempAnswer);
                
            }

        }


        // Define the editor to use for number of choices
        [TypeConverter(typeof(AnswerTypeConverter))]
        [Browsable(true)]
        [DisplayName("Answer Type")]
        [Description("Defines the number of choices the candidate can select when answering a question (one or several).")]
        [Category("Question")]
        public string AnswerType
        {
            get { return this.answerType; }
            set { this.answerType = value; }
        }


        //This is the actual question (the text and the images) invisible from the property grid                       
        [Browsable(false)]
        public string TheQuestion
        {
            // Encoding.Default is the machine's ANSI code page, so characters outside it are lost,
            // and text stored on one machine may read back differently on another. A null value
            // throws in GetBytes.
            set { this.theQuestion = MainForm.Lzo.Compress(Encoding.Default.GetBytes(value)); }
            get { return Encoding.Default.GetString(MainForm.Lzo.Decompress(this.theQuestion)); }
        }

        
        //This is the explanation for now (the text and the images) invisible from the property grid        
        [Browsable(false)]
        public string Explanation
        {
            // Same encoding and compression rules as TheQuestion.
            set { this.explanation = MainForm.Lzo.Compress(Encoding.Default.GetBytes(value)); }
            get { return Encoding.Default.GetString(MainForm.Lzo.Decompress(this.explanation)); }
        }
        

        //This is the list of answers, invisible from the property grid        
        [Browsable(false)]
        public List<MultipleChoiceAnswer> Answers
        {
            // The given list is stored by reference, so later changes made through the caller's
            // list show up here.
            set { this.answers = value; }
            get { return this.answers; }
        }


        // The number of choices = [number of incorrect] + [number of correct]
        // The candidate will see only the number of incorrect asnwer chosen with the correct answer displayed too
        [Category("Choice")]
        [Browsable(true)]
        [DisplayName("Number of Choices")]
        [Description("Defines the number of choices. To specify the number of choices, you can use either the Number of Choice or Last Choice Letter property.")]
        public int NumberOfChoices
        {
            set { this.numberOfChoices = value; }
            get { return this.numberOfChoices; }
        }

        // Choic field to increase or derease the number of choice displaying asnwers
        [Browsable(true)]
        [Category("Choice")]
        [Description("Defines the number of choices using the letter of the last choice. For example, the letter D means 4 choices. To specify the number of choices, you can use either the Number of Choice or Last Choice Letter property.")]
        [DisplayName("Last Choice Letter")]
        public char LastChoiceLetter
        {
            set { this.lastChoiceLetter = value; }
            get { return this.lastChoiceLetter; }
        }


        /// <summary>
        /// False by default, so selections are not capped unless this is switched on.
        /// </summary>
        bool checkNumberOfSelected = false;
        // Used only with multiple select questions (Answer type set to 'multiple select')
        // If true the number of choices the candidate can select will be limited by the number of correct asnwers
        // If the question has 2 correct answers, the candidate cannot select more than 2 choices. There is no limit as such.
        [Description("Used only with questions that have the Answer Typ property set to Multiple Select. If True, the number of choices the candidate can select will be limited by the number of correct choices.")]
        [DisplayName("Check Number of Select")]
        [Browsable(true)]
        [Category("Choice")]
        public bool CheckNumberOfSelected
        {
            set { this.checkNumberOfSelected = value; }
            get { return this.checkNumberOfSelected; }
        }

        /// <summary>
        /// False by default, so choices keep their stored order unless this is switched on.
        /// </summary>
        bool allowShufleChoices = false;

        // If true, the order of the choices is not the original but the result of a randomisation
        [Description("Defines if choice randomization is allowed. If False, the order of choices will alway remain original.")]
        [Category("Choice")]
        [Browsable(true)]
        [DisplayName("Allow Shuffle Choices")]
        public bool AllowShufleChoices
        {
            set { this.allowShufleChoices = value; }
            get { return this.allowShufleChoices; }
        }
    }
}
