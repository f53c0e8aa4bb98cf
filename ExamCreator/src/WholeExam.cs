using System;
using System.Collections;
using System.Collections.Generic;

namespace ExamCreator
{
    #region for_screens
    // Instances are serialized, so renaming or retyping these public fields affects saved exam
    // files.
    [Serializable]
    #endregion
    public class WholeExam
    {
        #region variables
        //exams are created by using diferent questions
        public List<Exam> arrayWithExams;
        //sections (used for candidate selection)
        public List<Section> sections;
        //name of the file
        public string fileName;
        //if we have sections we need to know the last letter (A-Z) used for random exam selection
        //we don't want to have more then 26 sections
        public int lastExamLetter;
        //the "title"
        public string title;
        //the "number"
        public string number;
        //the file version
        public string fileVersion;
        //passingScore percent
        public int passingScore;
        //timelimit read from file
        public int timeLimit;
        //description of the exam
        public string description;
        /// <summary>
        /// Values count from 0 for the first student variant.
        /// </summary>
        public int examType; //0=student a,1=student b etc
        public bool showTheDescription;//will all the description be shown or only the number of question and the total score
        public string examDate;//date when the exam was taken
        public string examTime;// -//- time
        public int examScore;
        public string examGrade;//grade
        /// <summary>
        /// Entries are untyped; readers must cast to what was stored.
        /// </summary>
        public ArrayList sectionsPercentCompleted;
        //to be used with ShowWhatCandidateAnswered method
        public ArrayList answersGiven;
        /// <summary>
        /// Date, time and elapsed time are kept as text, so no parsing or validation happens here.
        /// </summary>
        public string elapsedTime;
        public string candidateName;
        #region for_information_form
        //note: Group means pass or first ( second or third )
        public ArrayList examInfo;
        /// <summary>
        /// One ArrayList per setting group, matching the Group note on examInfo.
        /// </summary>
        public ArrayList[] settingsList;
        public ArrayList examProperties;
        #endregion
        #endregion
    }
}
