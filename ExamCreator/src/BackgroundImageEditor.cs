/*
 * A property-grid editor opens the BackgroundImage dialog for MainForm.SelectedQuestion. On OK it
 * stores the chosen image on that question and repaints the matching answer control. Only
 * select-and-place, point-and-shoot and hot-area questions are changed. The value it returns is a
 * display string, not the image, and it reflects the question's image after the dialog, whether it
 * was accepted or cancelled.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms.Design;
using System.Windows.Forms;
using System.Drawing;

namespace ExamCreator
{
	public class BackgroundImageEditor : UITypeEditor
	{
		public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
		{
			// Modal gives the grid an ellipsis button that opens EditValue.
			return UITypeEditorEditStyle.Modal;
		}

		public override Object EditValue(ITypeDescriptorContext context, IServiceProvider provider, Object value)
		{
			BackgroundImage bi = new BackgroundImage(MainForm.SelectedQuestion);
			if (bi.ShowDialog() == DialogResult.OK)
			{
				// Each branch casts to the concrete type that owns RealBackgroundImage and
				// refreshes the control that draws that type's answer.
				if (MainForm.SelectedQuestion.Type == Question.SELECT_AND_PLACE)
				{
					((QuestionSelectAndPlace)MainForm.SelectedQuestion).RealBackgroundImage = bi.Image;
					MainForm.sapc.RepaintAnswer();
				}
				else if (MainForm.SelectedQuestion.Type == Question.POINT_AND_SHOOT)
				{
					((QuestionPointAndShoot)MainForm.SelectedQuestion).RealBackgroundImage = bi.Image;
					MainForm.pas.RepaintAnswer();
				}
				else if (MainForm.SelectedQuestion.Type == Question.HOT_AREA)
				{
					((QuestionHotArea)MainForm.SelectedQuestion).RealBackgroundImage = bi.Image;
					MainForm.hac.RepaintAnswer();
				}
			}
			bi.Dispose();

            // "(empty)" when the question's image is null. Any other case, including question
            // types not matched here, falls through to "(image)".
            if (MainForm.SelectedQuestion.Type == Question.SELECT_AND_PLACE && ((QuestionSelectAndPlace)MainForm.SelectedQuestion).RealBackgroundImage == null)
                return "(empty)";

            if (MainForm.SelectedQuestion.Type == Question.POINT_AND_SHOOT && ((QuestionPointAndShoot)MainForm.SelectedQuestion).RealBackgroundImage == null)
                return "(empty)";

            if (MainForm.SelectedQuestion.Type == Question.HOT_AREA && ((QuestionHotArea)MainForm.SelectedQuestion).RealBackgroundImage == null)
                return "(empty)";

			return "(image)";
		}
	}
}
