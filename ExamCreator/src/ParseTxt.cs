using System;
using System.Collections;
using System.IO;

namespace ExamCreator
{
	public class ParseTxt
	{
		// Characterist of exam question before conversion
		public static int NUMBER_WITH_DOT = 0;				//Questions are indicated by a " x." where x is the question number
		public static int QPREFIXED_NUMBER_WITH_DOT = 1;	//Questions are indicated by a " Qx." where x is the question number
		public static int QPREFIXED_NUMBER_WITHOUT_DOT = 2;	//Questions are indicated by a " Qx " where x is the question number
		public static int QPREFIX_WITH_DOT = 3;				//Questions are indicated by a " Q." 

		public static ArrayList GetExamFromTxt(string sourceFile, int questionDelimiter, bool getDescription)
		{
			ArrayList list = new ArrayList();
			ArrayList qarray = new ArrayList();
			string description = String.Empty;
			StreamReader sr = new StreamReader(sourceFile);
			
			int nextQuestionNumber = 1;
			string q = String.Empty;
			bool isQSet = false;
			string line = sr.ReadLine();
			while (line != null)
			{
				if (questionDelimiter == NUMBER_WITH_DOT)
				{
					string prefix = nextQuestionNumber + ".";
					// Only the next number in sequence starts a question: after "1.", only a line
					// beginning "2." does. A line that is just "2." stays in the current question.
					if (line.Length > prefix.Length && line.StartsWith(prefix, StringComparison.Ordinal))
					{
						// Past 1, a question is already open, so store it before starting the
						// next.
						if (nextQuestionNumber > 1)
						{
							qarray.Add(q);
							q = String.Empty;
						}

						q = q + line + Environment.NewLine;
						isQSet = true;
						nextQuestionNumber ++;
					}
					else if (isQSet)
					{
						q = q + line + Environment.NewLine;
					}
					else
					{
						if (nextQuestionNumber == 1)
						{
							description = description + line + Environment.NewLine;
						}
					}
				}
				line = sr.ReadLine();
			}
			sr.Close();

			// No later number triggers storing the last question.
			if (isQSet)
				qarray.Add(q);

			// Result is [description, questions] or just [questions].
			if (getDescription)
				list.Add(description);	//first element is the description of the exam
			list.Add(qarray);

			return list;
		}
	}
}
