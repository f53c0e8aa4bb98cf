/*
 * Holds a question in which items are built into a tree. The question and explanation text are
 * stored as compressed bytes, and the answer lists, two tree views, images and an ordered list are
 * kept as plain fields. The text properties compress on every set and decompress on every get.
 * Only the two titles and the drag type are shown in a property grid.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using ControaleSuper;
using System.ComponentModel;

namespace ExamCreator
{
	[Serializable()]
	public class QuestionCreateATree : Question
	{

		//These values are byte arrays, so I can save them to XML
		//The actual strings are accessible through TheQuestion and Explanation
		private byte[] theQuestion = MainForm.Lzo.Compress(System.Text.Encoding.Default.GetBytes(""));
		/// <summary>
		/// Both buffers start as compressed empty text, so the getters always have a valid buffer
		/// to decompress, even on a new question.
		/// </summary>
		private byte[] explanation = MainForm.Lzo.Compress(System.Text.Encoding.Default.GetBytes(""));

		//The question

		[Browsable(false)]
		public string TheQuestion
		{
			set 
			{
				// Encoding.Default must match the getter's decoding, and any character it can't
				// represent is lost when stored.
				theQuestion = MainForm.Lzo.Compress( System.Text.Encoding.Default.GetBytes(value) );
			}
			get 
			{
				// Each read decompresses again and returns a new string.
				return System.Text.Encoding.Default.GetString(MainForm.Lzo.Decompress( theQuestion));
			}
		}

		//The explanation text

		[Browsable(false)]
		public string Explanation 
		{
			set 
			{
				explanation = MainForm.Lzo.Compress( System.Text.Encoding.Default.GetBytes(value) );
			}
			get 
			{
				return System.Text.Encoding.Default.GetString( MainForm.Lzo.Decompress(explanation) );
			}
		}

		//Answer Lists

		[Browsable(false)]
		public ArrayList AnswerChoicesList
		{
			get
			{
				// The getter returns the stored ArrayList itself, so a caller that edits it
				// changes this question.
				return answerChoicesList;
			}

			set
			{
				answerChoicesList = value;
			}
		}

		[Browsable(false)]
		public ArrayList NodesFromList
		{
			get
			{
				return nodesFromList;
			}

			set
			{
				nodesFromList = value;
			}
		}

	
		//TreeView Choices

		[Browsable(false)]
		public SerializableTreeView TreeStructure
		{
			get
			{
				return treeStructure;
			}

			set
			{
				treeStructure = value;
			}
		}

		[Browsable(false)]
		public SerializableTreeView AnswerTreeStructure
		{
			get
			{
				return answerTreeStructure;
			}

			set
			{
				answerTreeStructure = value;
			}
		}


		[Browsable(false)]
		public ArrayList Images
		{
			get
			{
				return images;
			}

			set
			{
				images = value;
			}
		}

		[Browsable(false)]
		public ArrayList OrderedList
		{
			get
			{
				return orderedList;
			}

			set
			{
				orderedList = value;
			}
		}


		//Misc

		private string answerChoicesTitle = "Answer Choices Title";

		/// <summary>
		/// Browsable(true) with these attributes lists the property under "Question" in a property
		/// grid.
		/// </summary>
		[
		Browsable(true),
		DisplayName("Answer Choices Title"),
		Description("Defines the title above the list of choices."),
		Category("Question"),
		]
		public string AnswerChoicesTitle
		{
			get
			{
				return answerChoicesTitle;
			}
			set
			{
				answerChoicesTitle = value;
			}
		}
	
		private string orderedListTitle = "Tree Structure Title";
		
		[
		Browsable(true),
		DisplayName("Tree Structure Title"),
		Description("Defines the title above the list of ordered items."),
		Category("Question"),
		]
		public string OrderedListTitle
		{
			get
			{
				return orderedListTitle;
			}

			set
			{
				orderedListTitle = value;
			}
		}

		private string dragType = "Single Instance";

		/// <summary>
		/// DragTypeConverter only supplies the grid's choices, because the setter stores any string
		/// unchecked.
		/// </summary>
		[Description("Defines the logic of item dragging. If Multiple Instance, each dragged item can be used more than once."),
		Category("Question"),
		TypeConverterAttribute(typeof(DragTypeConverter)),
		DisplayName("Drag Type"),
		Browsable(true)
		]
		public string DragType
		{
			set { dragType = value; }
			get { return dragType; }
		}

		//The answer list
		private ArrayList answerChoicesList = new ArrayList();
		/// <summary>
		/// Every collection starts empty rather than null.
		/// </summary>
		private ArrayList nodesFromList = new ArrayList();
		private SerializableTreeView treeStructure = new SerializableTreeView();
		private SerializableTreeView answerTreeStructure = new SerializableTreeView();
		private ArrayList orderedList = new ArrayList();
		private ArrayList images = new ArrayList();

		/// <summary>
		/// All state comes from the field initializers.
		/// </summary>
		public QuestionCreateATree()
		{
		}
	}
}
