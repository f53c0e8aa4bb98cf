/*
 * Checks, without opening any dialog, that a question's text of 319 characters reads back exactly
 * as it was set, and that AddNodes fills its shapes combo with seven images and selects the index
 * it was given.
 */
using System.Windows.Forms;
using ExamCreator;
using Xunit;

namespace Tests
{
    public class BuildTests
    {
        [Fact]
        public void QuestionTextRoundTripsThroughLzo()
        {
            QuestionMultipleChoiceSingleSelect q = new QuestionMultipleChoiceSingleSelect();
            string text = "Which mask is /24? " + new string('x', 300);
            q.TheQuestion = text;
            Assert.Equal(text, q.TheQuestion);
            Assert.Equal("B", new MultipleChoiceAnswer("B", true).Answer);
        }

        [Fact]
        public void AddNodesLoadsItsSevenShapes()
        {
            AddNodes form = new AddNodes("x", 3, true);
            ComboBoxEx combo = (ComboBoxEx)form.Controls["shapesComboBoxEx"];
            Assert.Equal(7, combo.ImageList.Images.Count);
            Assert.Equal(3, combo.SelectedIndex);
        }
    }
}
