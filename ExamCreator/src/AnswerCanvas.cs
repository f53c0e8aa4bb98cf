/*
 * Draws the selected question's background picture on a scrolling dark-grey panel and, for
 * point-and-shoot questions, the zone outline and its handles over it. RepaintAnswer sizes the
 * scroll area to the picture and then forces a paint. Both it and OnPaint look the picture up
 * through BackgroundOf, reading MainForm.SelectedQuestion each time, so nothing is cached between
 * calls.
 */
using System.Drawing;
using System.Windows.Forms;
using ControaleSuper;

namespace ExamCreator
{
    /// <summary>
    /// The answer canvas of select-and-place, point-and-shoot and hot-area questions: it shows the
    /// selected question's background image (point-and-shoot also its zone and handles).
    /// </summary>
    public class AnswerCanvas : PanouBuf
    {
        private Pen zonePen = new Pen(Color.OrangeRed, 1f);

        public AnswerCanvas()
        {
            this.AutoScroll = true;
            this.BackColor = Color.DarkGray;
        }

        public void RepaintAnswer()
        {
            Image image = BackgroundOf(MainForm.SelectedQuestion);
            // With no picture the scroll area collapses to nothing; an 800x600 picture gives an
            // 800x600 scroll area, so scroll bars appear whenever the panel is smaller.
            this.AutoScrollMinSize = image == null ? Size.Empty : image.Size;
            Refresh();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Image image = BackgroundOf(MainForm.SelectedQuestion);
            if (image == null)
                return;
            // AutoScrollPosition is negative once scrolled, so shifting by it moves the picture,
            // zone and handles together and everything below is drawn in picture coordinates.
            e.Graphics.TranslateTransform(AutoScrollPosition.X, AutoScrollPosition.Y);
            e.Graphics.DrawImage(image, 0, 0, image.Width, image.Height);
            QuestionPointAndShoot question = MainForm.SelectedQuestion as QuestionPointAndShoot;
            if (question == null)
                return;
            // The zone and handles are drawn after the picture so they stay on top of it.
            e.Graphics.DrawRectangle(zonePen, question.Zone.Zone);
            foreach (RectangleF handle in question.Zone.GetHotZones())
            {
                e.Graphics.FillRectangle(Brushes.White, handle);
                e.Graphics.DrawRectangle(Pens.Black, handle.X, handle.Y, handle.Width, handle.Height);
            }
        }

        /// <summary>
        /// Any other type, and null, gives null, so the canvas draws nothing.
        /// </summary>
        private static Image BackgroundOf(Question question)
        {
            if (question is QuestionSelectAndPlace)
                return ((QuestionSelectAndPlace)question).RealBackgroundImage;
            if (question is QuestionPointAndShoot)
                return ((QuestionPointAndShoot)question).RealBackgroundImage;
            if (question is QuestionHotArea)
                return ((QuestionHotArea)question).RealBackgroundImage;
            return null;
        }
    }
}
