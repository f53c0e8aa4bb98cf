/*
 * Defines two serializable question kinds, select-and-place and fill-in-the-blank, each built on
 * Question and setting its kind in the constructor. Their public properties carry Category,
 * DisplayName, Description and Browsable attributes, so a property grid shows only the settings
 * meant for editing while the question text, explanation and answer stay hidden. Those texts are
 * kept as byte arrays compressed with MainForm.Lzo: each setter encodes the whole string with
 * Encoding.Default and compresses it, and each getter decompresses and decodes it again, so
 * serialization stores the compressed bytes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Text;
using System.ComponentModel.Design;
namespace ExamCreator
{
    /// <summary>
    /// L&D Exam Creator Questions
    /// </summary>
    [Serializable()]
    public class QuestionSelectAndPlace : Question
    {
        public QuestionSelectAndPlace()
        {
            // Records the question kind in the inherited Type; the fill-in-the-blank constructor
            // does the same with its own constant.
            Type = SELECT_AND_PLACE;
        }

        //Background image
        string backgroundImage = "(none)";
        /// <summary>
        /// The grid edits this string through BackgroundImageEditor with "(none)" as its starting
        /// value; setting it leaves RealBackgroundImage untouched, so the two agree only when code
        /// sets both.
        /// </summary>
        [Category("Question"),
        DisplayName("Background Image"),
        Description("Allows you to specify the background image. The background image is a compulsory item that defines the question content."),
        Browsable(true),
        Editor(typeof(BackgroundImageEditor), typeof(UITypeEditor))]
        public string BackgroundImage
        {
            get
            {
                return backgroundImage;
            }
            set
            {
                backgroundImage = value;
            }
        }
        /// <summary>
        /// Hidden from the grid; holds the loaded Image and is null until something assigns it.
        /// </summary>
        [Browsable(false)]
        public Image RealBackgroundImage
        {
            get { return realBackgroundImage; }
            set { realBackgroundImage = value; }
        }
        private Image realBackgroundImage = null;

        //Drag type
        string dragType = "Single Instance";
        /// <summary>
        /// DragTypeConverter supplies the grid's choices, but the setter itself accepts any string
        /// without checking.
        /// </summary>
        [Category("Question"),
        DisplayName("Drag Type"),
        Description("Defines the logic of item dragging. If Multiple Instance, each dragged item can be used more than once."),
        Browsable(true),
        TypeConverter(typeof(DragTypeConverter))]
        public string DragType
        {
            get
            {
                return dragType;
            }
            set
            {
                dragType = value;
            }
        }

        /// <summary>
        /// Starts as the compressed form of an empty string, so the getter has bytes to decompress
        /// before any text is set.
        /// </summary>
        byte[] theQuestion = MainForm.Lzo.Compress(Encoding.Default.GetBytes(""));
        [Browsable(false)]
        public string TheQuestion
        {
            // Every read decompresses and decodes anew and returns a fresh string; text comes back
            // unchanged only if Encoding.Default can represent it and is the same when written and
            // read.
            get { return Encoding.Default.GetString(MainForm.Lzo.Decompress(theQuestion)); }
            set { theQuestion = MainForm.Lzo.Compress(Encoding.Default.GetBytes(value)); }
        }

        byte[] explanation = MainForm.Lzo.Compress(Encoding.Default.GetBytes(""));
        [Browsable(false)]
        public string Explanation
        {
            get { return Encoding.Default.GetString(MainForm.Lzo.Decompress(explanation)); }
            set { explanation = MainForm.Lzo.Compress(Encoding.Default.GetBytes(value)); }
        }

        /// <summary>
        /// The getter hands out the live list, so callers add or remove zones in place; the setter
        /// replaces the whole list.
        /// </summary>
        List<SelectAndPlaceZone> zones = new List<SelectAndPlaceZone>();
        [Browsable(false)]
        public List<SelectAndPlaceZone> Zones
        {
            get
            {
                return zones;
            }
            set
            {
                zones = value;
            }
        }
    }
    
    /// <summary>
    /// L&D Exam Creator Questions
    /// </summary>
    [Serializable()]
    public class QuestionFillInTheBlank : Question
    {
        public QuestionFillInTheBlank()
        {
            Type = FILL_IN_THE_BLANK;
        }

        //Case sensitive
        bool caseSensitive = false;
        [Category("Answer"),
        DisplayName("Case Sensitive"),
        Description("Defines the method of comparing the candidate's response with the correct answer(s). If True, the comparison is case sensitive."),
        Browsable(true)]
        public bool CaseSensitive
        {
            get
            {
                return caseSensitive;
            }
            set
            {
                caseSensitive = value;
            }
        }

        //Ignore multiple spaces
        bool ignoreMultipleSpaces = true;
        [Category("Answer"),
        DisplayName("Ignore Multiple Spaces"),
        Description("Defines the method of comparing the candidate's response with the correct answer(s). If True, multiple spaces are equal to single ones."),
        Browsable(true)]
        public bool IgnoreMultipleSpaces
        {
            get
            {
                return ignoreMultipleSpaces;
            }
            set
            {
                ignoreMultipleSpaces = value;
            }
        }

        //Number of answers
        int numberOfAnswers = 1;
        /// <summary>
        /// No range check here: zero or negative counts are stored as given.
        /// </summary>
        [Category("Answer"),
        DisplayName("Number of Answers"),
        Description("Defines the number of answers. If the candidate's response coincides with one of the correct answers, it si considered to be correct."),
        Browsable(true)]
        public int NumberOfAnswers
        {
            get
            {
                return numberOfAnswers;
            }
            set
            {
                numberOfAnswers = value;
            }
        }

        //Trim candidate's response
        bool trimCandidatesResponse = true;
        [Category("Answer"),
        DisplayName("Trim Candidate's Response"),
        Description("Defines the necessity of trimming leading and trailing spaces in the candidate's response before comparing it with the correct answer(s)."),
        Browsable(true)]
        public bool TrimCandidatesResponse
        {
            get
            {
                return trimCandidatesResponse;
            }
            set
            {
                trimCandidatesResponse = value;
            }
        }

        /// <summary>
        /// Unlike the private fields of the select-and-place class, these byte arrays are public,
        /// so other code can read or assign the compressed bytes directly without going through the
        /// property.
        /// </summary>
        public byte[] theQuestion = MainForm.Lzo.Compress(Encoding.Default.GetBytes(""));
        [Browsable(false)]
        public string TheQuestion
        {
            get { return Encoding.Default.GetString(MainForm.Lzo.Decompress(theQuestion)); }
            set { theQuestion = MainForm.Lzo.Compress(Encoding.Default.GetBytes(value)); }
        }

        public byte[] explanation = MainForm.Lzo.Compress(Encoding.Default.GetBytes(""));
        [Browsable(false)]
        public string Explanation
        {
            get { return Encoding.Default.GetString(MainForm.Lzo.Decompress(explanation)); }
            set { explanation = MainForm.Lzo.Compress(Encoding.Default.GetBytes(value)); }
        }

        /// <summary>
        /// Same compressed storage as the question text, starting from an empty string.
        /// </summary>
        public byte[] answer = MainForm.Lzo.Compress(Encoding.Default.GetBytes(""));
        [Browsable(false)]
        public string Answer
        {
            get { return Encoding.Default.GetString(MainForm.Lzo.Decompress(answer)); }
            set { answer = MainForm.Lzo.Compress(Encoding.Default.GetBytes(value)); }
        }
    }
}
