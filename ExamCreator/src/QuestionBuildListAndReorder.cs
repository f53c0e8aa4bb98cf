/*
 * Stores a question built from a list of answer choices and an ordered list, with titles, an
 * "order is important" flag and a "reorder only" subtype flag. The question text and explanation
 * are kept as compressed bytes: each setter encodes with the platform default encoding and
 * compresses through MainForm.Lzo, and each getter reverses both steps. Attributes hide the text
 * and list properties from a property grid and show the titles and flags under "Question".
 */
using System;
using System.Collections;
using System.Windows.Forms;

namespace ExamCreator
{
	/// <summary>
	/// Summary description for QuestionBuildListAndReorder.
	/// </summary>
	[Serializable]
	public class QuestionBuildListAndReorder : Question
	{
		[System.ComponentModel.Browsable(false)]
		public string TheQuestion
		{
			// Decompresses and decodes on every read, so each access builds a new string from the
			// stored bytes.
			get{ return System.Text.Encoding.Default.GetString( MainForm.Lzo.Decompress(theQuestion)); }
			// A null value throws from GetBytes before the field is assigned, so the old text
			// stays.
			set{ theQuestion = MainForm.Lzo.Compress(System.Text.Encoding.Default.GetBytes(value)); }
		}
		[System.ComponentModel.Browsable(false)]
		public string Explanation
		{
			get{ return System.Text.Encoding.Default.GetString( MainForm.Lzo.Decompress(explanation) ); }
			set{ explanation = MainForm.Lzo.Compress(System.Text.Encoding.Default.GetBytes(value)); }
		}
		[System.ComponentModel.Browsable(false)]
		public ArrayList AnswerChoicesList
		{ get{return answerChoicesList;}set{answerChoicesList = value;} }
		[System.ComponentModel.Browsable(false)]
		public ArrayList OrderedList
		{ get{return orderedList;}set{orderedList = value;} }

		[System.ComponentModel.Browsable(true), System.ComponentModel.Category("Question"),  System.ComponentModel.DisplayName("Answer Choices Title"), System.ComponentModel.Description("Defines the title above the list of choices.")]
		public string AnswerChoicesTitle
		{
			get{return answerChoicesTitle;}
			set{answerChoicesTitle = value;}
		}
		[System.ComponentModel.Browsable(true), System.ComponentModel.Category("Question"), System.ComponentModel.DisplayName("Ordered List Title"),System.ComponentModel.Description("Defines the title above the list of ordered items.")]
		public string OrderedListTitle
		{
			get{return orderedListTitle;}
			set{orderedListTitle = value;}
		}
		[System.ComponentModel.Browsable(true), System.ComponentModel.Category("Question"), System.ComponentModel.DisplayName("Order Is Important"),System.ComponentModel.Description("Defines whether the order of choices should be taken into consideration when estimating the user's score.")]
		public bool OrderIsImportant
		{
			get{return orderIsImportant;}
			set{orderIsImportant = value;}
		}
		[System.ComponentModel.Browsable(true), System.ComponentModel.Category("Question"), System.ComponentModel.DisplayName("Reorder Only"),System.ComponentModel.Description("Defines the question subtype. If True, the question requires only reordering the given list of choices.")]
		public bool ReorderOnly
		{
			get{return reorderOnly;}
			set{reorderOnly = value;}
		}

		/// <summary>
		/// Starts as an empty string in compressed form, so a new question's getters return ""
		/// without any setter being called.
		/// </summary>
		private byte[] theQuestion = MainForm.Lzo.Compress(System.Text.Encoding.Default.GetBytes(""));
		private byte[] explanation = MainForm.Lzo.Compress(System.Text.Encoding.Default.GetBytes(""));
		private string answerChoicesTitle = "Answer Choices Title";
		private string orderedListTitle = "Ordered List Title";
		/// <summary>
		/// Defaults to scoring with order taken into account.
		/// </summary>
		private bool orderIsImportant = true;
		/// <summary>
		/// Defaults to the subtype that builds a list rather than only reordering.
		/// </summary>
		private bool reorderOnly = false;
		private ArrayList answerChoicesList = new ArrayList();
		private ArrayList orderedList = new ArrayList();
	}

}
