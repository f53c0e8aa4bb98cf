/*
 * A multiple-choice question model carries its settings, shown and edited through the property
 * grid by way of the attributes. The question and explanation texts are kept as LZO-compressed
 * bytes of the system default encoding. Their string properties decompress on each read and
 * recompress on each write. A new instance starts with four empty answers with the first marked
 * correct, which agrees with the defaults of 4 choices and last letter D. NumberOfChoices,
 * LastChoiceLetter and Answers are separate fields, and setting one updates neither of the others.
 */
using System;
using System.Text;
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Drawing.Design;
// Importing the class LZO.
using Simplicit.Net.Lzo;
using System.Xml.Serialization;

namespace ExamCreator {
	/// <summary>
	/// Marks the type for runtime serialization, which covers private fields as well as public
	/// ones.
	/// </summary>
	[Serializable]
	public class QuestionMultipleChoiceSingleSelect : Question {
		/// <summary>
		/// 'D' stands for four choices, A to D.
		/// </summary>
		private char lastChoiceLetter = 'D';
		private int numberOfChoices = 4;
		/// <summary>
		/// The public byte arrays hold the stored form, and each begins as the compressed bytes of
		/// an empty string.
		/// </summary>
		public byte[] theQuestion = MainForm.Lzo.Compress(
			Encoding.Default.GetBytes(""));
		public byte[] explanation = MainForm.Lzo.Compress(
			Encoding.Default.GetBytes(""));
		private List<MultipleChoiceAnswer> answers = new List<MultipleChoiceAnswer>();
		private string answerType = "Single Select";
		private bool allowShufleChoices;
		private bool checkNumberOfSelected;

		/// <summary>
		/// The setter stores any string without checking it.
		/// </summary>
		[TypeConverter(typeof(AnswerTypeConverter))]
		[Category("Question"),
		Browsable(true),
		DisplayName("Answer Type"),
		Description("Defines the number of choices the candidate can select when answering a question (one or several).")]
		public string AnswerType {
			get {
				return this.answerType;
			}

			set {
				this.answerType = value;
			}
		}

		[Browsable(false)]
		public String TheQuestion {
			// No string is cached, so every read runs a full decompression.
			get {
				return Encoding.Default.GetString(
					MainForm.Lzo.Decompress(this.theQuestion)
				);
			}

			set {
				this.theQuestion = MainForm.Lzo.Compress(Encoding.Default.GetBytes(value));
			}
		}

		[Browsable(false)]
		public String Explanation {
			get {
				return Encoding.Default.GetString(
					MainForm.Lzo.Decompress(this.explanation)
				);
			}

			set {
				this.explanation = MainForm.Lzo.Compress(Encoding.Default.GetBytes(value));
			}
		}

		[Browsable(false)]
		public List<MultipleChoiceAnswer> Answers {
			// Returns the live list, so changes a caller makes to it alter this question directly.
			get {
				return this.answers;
			}

			set {
				this.answers = value;
			}
		}

		[Category("Choice"),
		Browsable(true),
		DisplayName("Number of Choices"),
		Description("Defines the number of choices. To specify the number of choices, you can use either the Number of Choice or Last Choice Letter property.")]
		public int NumberOfChoices {
			get {
				return this.numberOfChoices;
			}

			set {
				this.numberOfChoices = value;
			}
		}

		[Category("Choice"),
		Browsable(true),
		DisplayName("Last Choice Letter"),
		Description("Defines the number of choices using the letter of the last choice. For example, the letter D means 4 choices. To specify the number of choices, you can use either the Number of Choice or Last Choice Letter property.")]
        public char LastChoiceLetter
        {
			get {
				return this.lastChoiceLetter;
			}

			set {
				this.lastChoiceLetter = value;
			}
		}

		[Category("Choice"),
		Browsable(true),
		DisplayName("Check Number of Select"),
		Description("Used only with questions that have the Answer Typ property set to Multiple Select. If True, the number of choices the candidate can select will be limited by the number of correct choices.")]
		public bool CheckNumberOfSelected {
			get {
				return this.checkNumberOfSelected;
			}

			set {
				this.checkNumberOfSelected = value;
			}
		}

		[Category("Choice"),
		Browsable(true),
		DisplayName("Allow Shuffle Choices"),
		Description("Defines if choice randomization is allowed. If False, the order of choices will alway remain original.")]
		public bool AllowShufleChoices {
			get {
				return this.allowShufleChoices;
			}

			set {
				this.allowShufleChoices = value;
			}
		}

		/// <summary>
		/// Sets the type code the base class uses to tell question kinds apart.
		/// </summary>
		public QuestionMultipleChoiceSingleSelect() {
			this.Type = MULTIPLE_CHOICE_SINGLE_SELECT;
			MultipleChoiceAnswer a = new MultipleChoiceAnswer("",true);
			this.answers.Add(a);
			// Adds three incorrect answers after the correct one, for four in all.
			for (int i=0;i<3;i++){
				a = new MultipleChoiceAnswer("",false);
				this.answers.Add(a);
			}
		}
	}
}
