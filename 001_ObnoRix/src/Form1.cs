using System;
using System.Windows.Forms;

namespace ObnoRix
{
    public class Form1 : Form
    {
        public bool showPreviousReviewButtons = true;
        public bool showAnswerButton = true;
        public bool showPauseButton = true;
        public bool showCalculator = true;
        public bool randomizeQuestions = false;
        public bool randomizeChoices = false;
        public bool showViewAnswersButton = true;

        /// <summary>
        /// The candidate's name as typed in the window.
        /// </summary>
        public string CandidateName
        {
            get { return ""; }
        }

        /// <summary>
        /// Replaces the exam in the window with its score report.
        /// </summary>
        public void ShowScoreReport(ScoreReport report)
        {
        }
    }
}
