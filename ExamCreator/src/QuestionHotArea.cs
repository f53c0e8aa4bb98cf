#region Using Directives

using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing.Design;
using System.Drawing;

#endregion

namespace ExamCreator
{
	/// <summary>
	/// Holds information about a question pertaining to hot area.
	/// </summary>
	[Serializable]
	public class QuestionHotArea : Question
	{
		#region Constructors

		/// <summary>
		/// Default constructor for objects of <see cref="QuestionHotArea"/>
		/// </summary>
		public QuestionHotArea()
		{
			Type = (int) QuestionTypes.HotArea;
		}

		#endregion

		/// <summary>
		/// "(none)" is the placeholder the field starts with; a question created here keeps it
		/// until a picture is chosen through the property grid.
		/// </summary>
		private string backgroundImage = "(none)";
		/// <summary>
		/// Stored compressed from the start so the getter always has bytes to decompress; an
		/// uncompressed or null array here would break reading the text.
		/// </summary>
		private byte[] theQuestion = MainForm.Lzo.Compress(System.Text.Encoding.Default.GetBytes(""));
		private byte[] explanation = MainForm.Lzo.Compress(System.Text.Encoding.Default.GetBytes(""));
		/// <summary>
		/// Starts as an empty list, so a new question has no zones; the setter accepts whatever
		/// list is given, including null.
		/// </summary>
		List<HotAreaZone> zones = new List<HotAreaZone>();

		#region Properties

		/// <summary>
		/// Gets/sets the the zones in the image.
		/// </summary>
		[Browsable(false)]
		public List<HotAreaZone> Zones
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

		/// <summary>
		/// Gets/sets the actual question statement.
		/// </summary>
		[Browsable(false)]
		public string TheQuestion
		{
			get
			{
				// Text is encoded with the system default code page, so characters outside that
				// page do not survive a round trip.
				return System.Text.Encoding.Default.GetString(MainForm.Lzo.Decompress(theQuestion));
			}

			set
			{
				// A null value is passed straight to GetBytes; every set replaces the whole
				// compressed array.
				theQuestion =
					MainForm.Lzo.Compress(System.Text.Encoding.Default.GetBytes(value));
			}
		}

		/// <summary>
		/// Gets/sets the explanation of the correct answer, to be shown after the
		/// attempt.
		/// </summary>
		[Browsable(false)]
		public string Explanation
		{
			get
			{
				return System.Text.Encoding.Default.GetString(MainForm.Lzo.Decompress(explanation));
			}

			set
			{
				explanation =
					MainForm.Lzo.Compress(System.Text.Encoding.Default.GetBytes(value));
			}
		}

		/// <summary>
		/// Kept apart from the BackgroundImage name; nothing here keeps the two in step.
		/// </summary>
		private Image realBackgroundImage;

		/// <summary>
		/// Gets/sets the actual <see cref="Image"/> object of the background image.
		/// </summary>
		[Browsable(false)]
		public Image RealBackgroundImage
		{
			get
			{
				return realBackgroundImage;
			}
			set
			{
				realBackgroundImage = value;
			}
		}

		/// <summary>
		/// Gets/sets the background image.
		/// </summary>
		[Category("Question")]
		[Description("Allows you to specify the background image. The background image is a"
			+ " compulsory item that defines the question content.")]
		[DisplayName("Background Image")]
		[Editor(typeof(BackgroundImageEditor),
			typeof(System.Drawing.Design.UITypeEditor))]
		[Browsable(true)]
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

		#endregion
	}
}
