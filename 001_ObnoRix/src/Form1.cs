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
    }
}
