/*
 * Imports an exam from an RTF or plain-text file by loading it into one shared ExRichTextBox and
 * cutting it up with text searches and selections. GetExamFromRtf drives the import. It first
 * takes the optional description before the first question delimiter. It then calls
 * CountNumberOfQuestions to get each question's start offset, its section number and the parsed
 * section headings. For every question it calls NumberOfAnswers, GetQuestionText, GetAnswer,
 * GetExplanation and GetCorrectAnswer on the span from that question's start to the next. Each
 * helper moves the shared control's selection and reads SelectedRtf or SelectedText, so the file
 * must be loaded before any of them runs. Extracted strings become Encoding.Default bytes
 * compressed by MainForm.Lzo, and status text and progress go to an ImportProgress label and a
 * BackgroundWorker.
 */
using System;
using System.Collections;
using System.Text;
using System.Security.Principal;
using System.Threading;
using System.Windows.Forms;
using ControaleSuper;
using System.ComponentModel;
using Khendys.Controls;
using System.IO;

namespace ExamCreator
{
	public class ParseRtf
	{
		/// <summary>
		/// Delimiter styles are compared by value. In the numbered styles the number is swapped for
		/// the question number while parsing, so "1." becomes "7." for question 7, while "Q." is
		/// searched unchanged for every question.
		/// </summary>
		public static string NUMBER_WITH_DOT   = "1.";
		public static string QPREFIXED_NUMBER_WITH_DOT = "Q1.";
        public static string QPREFIXED_NUMBER_WITHOUT_DOT = "Q1";
		public static string QPREFIX_WITH_DOT  = "Q.";
        private ManualResetEvent[] doneEvents = new ManualResetEvent[1];
        /// <summary>
        /// Holds the question count of the last import: the value from CountNumberOfQuestions,
        /// minus one.
        /// </summary>
        private static int numberOfQuestions=0;
        /// <summary>
        /// Every method reads and moves the selection of this one control, so each helper selects
        /// its range immediately before reading SelectedRtf or SelectedText.
        /// </summary>
        private static ExRichTextBox richTextBox = new ExRichTextBox();
        /// <summary>
        /// Maps an answer index to its choice label: index 0 is "A", index 2 is "C", up to 26
        /// choices.
        /// </summary>
        private static string[] letters = {"A","B","C","D","E","F","G","H","I","J","K","L","M","N","O","P","Q","R","S","T","U","V","W","X","Y","Z"};

        #region Control Inviking Delegates
        private delegate void SetLabelTextDelegate(Label label, string text);

        /// <summary>
        /// Description: Delegate emplementation to solve cross thread routine calling problem.
        /// </summary>
        private static void SetLabelText(Label label, string text)
        {
            // GetExamFromRtf receives a BackgroundWorker, so calls can arrive off the UI thread;
            // those are marshalled through Invoke and re-enter here on the owning thread.
            if (!label.InvokeRequired)
            {
                label.Text = text;
                // Repaints at once so the status is visible while the import keeps running.
                label.Update();
            }
            else
            {
                label.Invoke(new SetLabelTextDelegate(SetLabelText), new object[] { label, text });
            }
        }
        #endregion

		/// <summary>
		/// Returns four entries: the compressed description, a placeholder string, a flat list of
		/// five entries per question, and the list of Section objects. If anything throws, a
		/// message box shows the error and the list returned holds only the entries added before
		/// the failure.
		/// </summary>
		public static ArrayList GetExamFromRtf(string sourceFile, string questionDelimiter, bool getDescription, BackgroundWorker worker, DoWorkEventArgs e, ImportProgress importProgress, string fileType)
        {
			ArrayList finalArray=new ArrayList(5);
			ArrayList numberOfQuestionsInSections=new ArrayList();
			ArrayList questionsArray;
			ArrayList oneQueArray;
			try
			{
                SetLabelText(importProgress.statusLabel, "Loading file...");
				//populating the cloned rich text box
				if(fileType.Equals("rtf"))
					richTextBox.LoadFile(sourceFile);
				else
				{
					// Non-RTF files are loaded as plain text, so later reads use SelectedText
					// instead of SelectedRtf.
					using(StreamReader sr=new StreamReader(sourceFile))
						richTextBox.Text=sr.ReadToEnd();
				}

				// Index 0 is filled either way, with an empty compressed string when no
				// description is wanted, so the later entries keep their positions.
				if(getDescription)
				{
                    SetLabelText(importProgress.statusLabel, "Loading description...");
					// The description runs from offset 0 to the first occurrence of the delimiter,
					// for example everything before the first "1.".
					int endOfDescription=richTextBox.Find(questionDelimiter);
					richTextBox.Select(0,endOfDescription);
					if(fileType.Equals("rtf"))
                        finalArray.Add(MainForm.Lzo.Compress(Encoding.Default.GetBytes(richTextBox.SelectedRtf)));
					else
                        finalArray.Add(MainForm.Lzo.Compress(Encoding.Default.GetBytes(richTextBox.SelectedText)));
				}
				else
                    finalArray.Add(MainForm.Lzo.Compress(Encoding.Default.GetBytes("")));

                ArrayList questions = CountNumberOfQuestions(richTextBox, questionDelimiter, importProgress);
				ArrayList sectionDescriptionArray=(ArrayList)((ArrayList)questions[2]).Clone();
				numberOfQuestions=int.Parse(questions[0].ToString());
				// questionPositions holds, per question, a start offset followed by a section number, and
				// ends with the text length, so entry (i*2)-2 is question i's start, (i*2)-1 its
				// section and i*2 the next question's start.
				ArrayList questionPositions=(ArrayList)((ArrayList)questions[1]).Clone();
				numberOfQuestionsInSections=(ArrayList)((ArrayList)questions[2]).Clone();
				questions=null;
				System.GC.Collect();
				// CountNumberOfQuestions returns one more than the number of questions found, so
				// 13 becomes 12 here.
				numberOfQuestions--;
				questionsArray=new ArrayList(numberOfQuestions);
				oneQueArray=new ArrayList(numberOfQuestions*5);
				for(int i=1;i<=numberOfQuestions;i++)
				{
                    SetLabelText(importProgress.statusLabel, "Importing question " + i.ToString() + " of " + numberOfQuestions);
					string qDelimiter=string.Empty;
					// Rebuilds the delimiter for question i, because the helpers step over
					// delimiter.Length characters to reach the question text.
					if(questionDelimiter.Equals(NUMBER_WITH_DOT))
						qDelimiter=i.ToString()+".";
					else if(questionDelimiter.Equals(QPREFIXED_NUMBER_WITH_DOT))
						qDelimiter="Q"+i.ToString()+".";
					else if(questionDelimiter.Equals(QPREFIXED_NUMBER_WITHOUT_DOT))
						qDelimiter="Q"+i.ToString();
					else
						qDelimiter=QPREFIX_WITH_DOT;

					// Choices are counted only up to the question's "Answer:" line.
					int numOfAns=NumberOfAnswers(richTextBox, qDelimiter, int.Parse(questionPositions[(i*2)-2].ToString()), int.Parse(questionPositions[i*2].ToString()));
					ArrayList arrAns=new ArrayList(numOfAns);
					
					// The five appends per question keep a fixed order: question text, answer
					// list, explanation, correct answer, section number. Question k, counted from
					// 0, therefore occupies entries 5k to 5k+4.
					oneQueArray.Add(MainForm.Lzo.Compress(Encoding.Default.GetBytes(GetQuestionText(richTextBox, qDelimiter, int.Parse(questionPositions[(i*2)-2].ToString()), fileType))));
					
					for(int j=0;j<numOfAns;j++)
						arrAns.Add(MainForm.Lzo.Compress(Encoding.Default.GetBytes(GetAnswer(richTextBox, qDelimiter, j, numOfAns, int.Parse(questionPositions[(i*2)-2].ToString()), fileType))));
					arrAns.TrimToSize();
					oneQueArray.Add(arrAns);
					oneQueArray.Add(MainForm.Lzo.Compress(Encoding.Default.GetBytes(GetExplanation(richTextBox, qDelimiter, int.Parse(questionPositions[(i*2)-2].ToString()), int.Parse(questionPositions[i*2].ToString()), fileType))));
					oneQueArray.Add(MainForm.Lzo.Compress(Encoding.Default.GetBytes(GetCorrectAnswer(richTextBox, qDelimiter, int.Parse(questionPositions[(i*2)-2].ToString()), int.Parse(questionPositions[i*2].ToString())))));
					oneQueArray.Add(int.Parse(questionPositions[(i*2)-1].ToString()));
                    // Percentage of questions done. For question 3 of 12 this gives 25.
                    int progress = (int)(((float)i / numberOfQuestions) * 100);
                    worker.ReportProgress(progress);
					System.GC.Collect();
				}
				questionsArray.TrimToSize();
				oneQueArray.TrimToSize();
				// A fixed string sits at index 1, so the question data lands at index 2 and the
				// sections at index 3.
				finalArray.Add("here was the questions array list");
				finalArray.Add(oneQueArray);
				finalArray.Add(numberOfQuestionsInSections);
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
			finalArray.TrimToSize();
			System.GC.Collect();
			return finalArray;
		}

		/// <summary>
		/// Scans the text for question delimiters and "Section N:" headings in one pass. It returns
		/// the found count plus one, the flat position and section list, and the Section objects.
		/// </summary>
		private static ArrayList CountNumberOfQuestions(ExRichTextBox richTextBox, string delimiter, ImportProgress importProgress)
        {
			string qDeli=delimiter;//question delimiter
			int i=1, j=1;
			int qFndStart=0, sFndStart=0, endQueNo=0;
			int detailsStart=0, startQueNo=0, sqFndStart=0, sqFndEnd=0;
			ArrayList sectionDescription=new ArrayList();
			ArrayList questionPositions=new ArrayList();
			ArrayList returnArray=new ArrayList();
			bool firstRound=true;
			while(true)
			{
                // i is the next expected section number. Once that heading is not found, sFndStart
                // stays -1 and no later heading is searched for.
                if (sFndStart != -1) 
					sFndStart=richTextBox.Find("Section " + i.ToString() + ":", sFndStart, RichTextBoxFinds.None);
				// The first search starts at 0 so a question at offset 0 is found. Later searches
				// start one past the last match so that match is not found again.
				if(firstRound)
					qFndStart=richTextBox.Find(qDeli, qFndStart, RichTextBoxFinds.None);
				else
					qFndStart=richTextBox.Find(qDeli, qFndStart+1, RichTextBoxFinds.None);
				firstRound=false;
				//exit the loop if he couldn't find anymore questions
				if(qFndStart==-1)
					break;
				//if the question delimiter is found in middle of the sentence, skip it
				if(((qFndStart!=0)&&(!char.IsControl(richTextBox.Text[qFndStart-1]))))
				{
					// A rejected match leaves qDeli unchanged, so the same number is searched for
					// again further on.
					qFndStart+=qDeli.Length;
				}
				else
				{
					// After an accepted match, the next expected delimiter carries number j+1, so
					// "1." is followed by a search for "2.". The "Q." style keeps the same text.
					if(delimiter.Equals(NUMBER_WITH_DOT))
					qDeli=(j+1).ToString()+".";
					else if(delimiter.Equals(QPREFIXED_NUMBER_WITH_DOT))
						qDeli="Q"+(j+1).ToString()+".";
					else if(delimiter.Equals(QPREFIXED_NUMBER_WITHOUT_DOT))
						qDeli="Q"+(j+1).ToString();
					else
						qDeli="Q.";
					questionPositions.Add(qFndStart);
                    SetLabelText(importProgress.statusLabel, "Counting number of questions... (" + j.ToString() + " found)");
                    j++;
					// A heading is attached when it starts before this question. Its text is read
					// as "Section N: name (start to end)" followed by "Details:".
					if(((sFndStart<qFndStart))&&(sFndStart!=-1))
					{
						// "Details:" is 8 characters long, and that length is used when the
						// description is selected below.
						detailsStart=richTextBox.Find("Details:",sFndStart, RichTextBoxFinds.WholeWord);
						sqFndStart=richTextBox.Find("(",sFndStart, RichTextBoxFinds.None);
						// Skips the literal "Section N:"; 9 is the length of "Section :" and the
						// digits of N are added, so for section 12 the name starts 11 characters
						// after sFndStart. The spaces around the name are trimmed.
						richTextBox.Select(sFndStart+9+i.ToString().Length, sqFndStart-(sFndStart+9+i.ToString().Length));
                        string name = richTextBox.SelectedText.Trim();
						// The start number lies between "(" and the word "to", so "(1 to 10)"
						// gives 1.
						sqFndEnd=richTextBox.Find("to",sqFndStart, RichTextBoxFinds.WholeWord);
						richTextBox.Select(sqFndStart+1,sqFndEnd-sqFndStart-1);
						string numberText="";
						numberText=richTextBox.SelectedText.Trim();
						startQueNo=int.Parse(numberText);
						sqFndStart=richTextBox.Find("to",sqFndStart, RichTextBoxFinds.WholeWord);
						sqFndEnd=richTextBox.Find(")",sqFndStart, RichTextBoxFinds.None);
						// Skips the two letters of "to". The end number lies between it and ")",
						// so "(1 to 10)" gives 10.
						richTextBox.Select(sqFndStart+2,sqFndEnd-sqFndStart-2);
						numberText=richTextBox.SelectedText.Trim();
						endQueNo=int.Parse(numberText);
						// The section description is the RTF from after "Details:" up to the start
						// of the first question of the section.
						richTextBox.Select(detailsStart+8, qFndStart-(detailsStart+8));
						Section sObject=new Section();
                        sObject.SectionDescription = richTextBox.SelectedRtf.Trim();
						sObject.Name=name;
						sObject.iStartQueNo=startQueNo;
						sObject.iEndQueNo=endQueNo;
						sectionDescription.Add(sObject);
						// Each question records the number of the last section heading before it,
						// or 0 before the first heading.
						questionPositions.Add(i);
						i++;
					}
					else
					{
						questionPositions.Add(i-1);

					}
				}
			}

			questionPositions.Add(richTextBox.Text.Length);
			// j started at 1 and was incremented once per accepted question, so it is one more
			// than the count.
			returnArray.Add(j);
			returnArray.Add(questionPositions);
			returnArray.Add(sectionDescription);
			return returnArray;
		}

		/// <summary>
		/// Reads the rest of the line after "Answer:", which is 7 characters, trimmed, so "Answer:
		/// B" gives "B".
		/// </summary>
		private static string GetCorrectAnswer(ExRichTextBox richTextBox, string questionDelimiter, int pos1, int pos2)
		{
			int fndStart=richTextBox.Find("Answer:", pos1, RichTextBoxFinds.WholeWord);
			int fndEnd=richTextBox.Text.IndexOf('\n', fndStart);
			richTextBox.Select(fndStart+7, fndEnd-fndStart-7);
			return richTextBox.SelectedText.Trim();
		}

		/// <summary>
		/// The explanation starts on the first non-blank character after the "Answer:" line and
		/// ends at the next question start pos2. It ends earlier at a "Section" heading inside the
		/// span.
		/// </summary>
		private static string GetExplanation(ExRichTextBox richTextBox, string questionDelimiter, int pos1, int pos2, string fileType)
		{
			int correctAnsStart=richTextBox.Find("Answer:",pos1,RichTextBoxFinds.WholeWord);
			int explnnStart=correctAnsStart;
			// Walks from "Answer:" to the end of that line.
			while(richTextBox.Text[explnnStart]!='\n')
			{
				explnnStart++;
				if(explnnStart>=richTextBox.Text.Length)
					break;
			}

			int tempIndex=0;
			// Steps over the line break and any blank characters after it, so explnnStart lands on
			// the first visible character.
			while((explnnStart+tempIndex<richTextBox.Text.Length)&&(richTextBox.Text[explnnStart+tempIndex].ToString().Trim().Equals(String.Empty)))
			{
				while((explnnStart+tempIndex<richTextBox.Text.Length)&&(richTextBox.Text[explnnStart+tempIndex].ToString().Trim().Equals(String.Empty)))
				{
					tempIndex++;
				    if((explnnStart+tempIndex<richTextBox.Text.Length)&&(richTextBox.Text[explnnStart+tempIndex].ToString().Trim().Equals(String.Empty)))
						break;
				}
				
				
			}
			explnnStart=explnnStart+tempIndex;

			int nextSecLoc=richTextBox.Find("Section",pos1,RichTextBoxFinds.WholeWord);
			if(nextSecLoc!=-1)
			{
				// A "Section" word between this question and the next marks a heading, which is
				// left out of the explanation.
				if((nextSecLoc>pos1)&&(nextSecLoc<pos2))
					richTextBox.Select(explnnStart, nextSecLoc-explnnStart);
				else if((pos2>=explnnStart)&&(explnnStart>pos1))
					richTextBox.Select(explnnStart, pos2-explnnStart);
			}
			else
				richTextBox.Select(explnnStart, pos2-explnnStart);
		
			string	returnString=string.Empty;
			if(fileType.Equals("rtf"))
			{
				// Removes the text from the first "\li" up to the next backslash, and every other
				// copy of that exact text. For example, "\li720" is removed from "\li720\ri0".
				int indent=richTextBox.SelectedRtf.IndexOf("\\li");
				if(indent!=-1)
				{
					int indActualEnd=richTextBox.SelectedRtf.IndexOf("\\",indent+1);
					
					returnString=richTextBox.SelectedRtf.Replace(richTextBox.SelectedRtf.Substring(indent,indActualEnd-indent),"");
					
				}
				else
					returnString=richTextBox.SelectedRtf;
				
				
			}
			else
			{
				returnString=richTextBox.SelectedText;
				
			}
				
			return returnString;
		}

		/// <summary>
		/// The question text ends at whichever comes first after pos1: "A." (case-sensitive) or
		/// "Answer". When "A." is missing, "Answer" is used.
		/// </summary>
		private static string GetQuestionText(ExRichTextBox richTextBox, string questionDelimiter, int pos1, string fileType)
		{
			int answer1=richTextBox.Find("A.",pos1,RichTextBoxFinds.MatchCase);
			int answer2=richTextBox.Find("Answer",pos1,RichTextBoxFinds.MatchCase);
			if((answer2<answer1)&&(answer2!=-1))
				answer1=answer2;
			else if((answer1==-1))
				answer1=answer2;
			int tempIndex=0;
			// Skips blanks after the delimiter. For "1.  What is X?" with pos1 0, the characters
			// at 2 and 3 are spaces, tempIndex ends at 2 and the selection starts at 4.
			if(richTextBox.Text[pos1+questionDelimiter.Length].ToString().Trim().Equals(String.Empty))
			{
				while((richTextBox.Text[pos1+questionDelimiter.Length+tempIndex].ToString().Trim().Equals(String.Empty)))
				{
					tempIndex++;
					
					if(!(richTextBox.Text[pos1+questionDelimiter.Length+tempIndex].ToString().Trim().Equals(String.Empty)))
						break;
				
				}
				richTextBox.Select(pos1+questionDelimiter.Length+tempIndex, answer1-pos1-questionDelimiter.Length-tempIndex);
			}
			else
			{
				richTextBox.Select(pos1+questionDelimiter.Length, answer1-pos1-questionDelimiter.Length);
			}
			string returnString=string.Empty;
			
			if(fileType.Equals("rtf"))
			{
				int indent=richTextBox.SelectedRtf.IndexOf("\\li");
				if(indent!=-1)
				{
					int indActualEnd=richTextBox.SelectedRtf.IndexOf("\\",indent+1);
					
					returnString=richTextBox.SelectedRtf.Replace(richTextBox.SelectedRtf.Substring(indent,indActualEnd-indent),"");
				}
				else
					returnString=richTextBox.SelectedRtf;
				
			}
			else
			{
				returnString=richTextBox.SelectedText;
			}
			return returnString;
		
		}

		/// <summary>
		/// Selects the text of choice answerIndex. It starts after the label and the blanks that
		/// follow it, and it ends at the next label or at "Answer:".
		/// </summary>
		private static string GetAnswer(ExRichTextBox richTextBox, string questionDelimiter, int answerIndex, int numOfAns, int pos1, string fileType)
        {
			int choiceStart=0;
			int end=0;
			int answerStart=0;
			answerStart=richTextBox.Find("Answer:",pos1,RichTextBoxFinds.WholeWord);
			// Answer choices are found by letter label, so choice answerIndex is the first "X." after the
			// question start for letter index answerIndex.
			choiceStart=richTextBox.Find(letters[answerIndex]+".",pos1,RichTextBoxFinds.MatchCase);
			int tempIndex=0;
			// Counts the blank characters after the two-character label "X.". The selection below
			// adds 2 for the label itself.
			while(richTextBox.Text[choiceStart+2+tempIndex].ToString().Trim().Equals(String.Empty))
			{
				while(richTextBox.Text[choiceStart+2+tempIndex].ToString().Trim().Equals(String.Empty))
				{
					tempIndex++;
			
					if(richTextBox.Text[choiceStart+2+tempIndex].ToString().Trim().Equals(String.Empty))
						break;
			
				}
				
			}
			choiceStart+=tempIndex;
			
			// answerIndex + 2 > numOfAns holds only for the last choice. With 4 choices, index 3
			// gives 5 > 4 and ends at "Answer:", while index 2 ends at "D.".
			if((answerIndex+2)>numOfAns)
				//then its the last one
				end=answerStart;
			else
			{
				// The next label is capped at "Answer:", so a matching letter found past the
				// answer line does not stretch the choice.
				end=richTextBox.Find(letters[answerIndex+1]+".",pos1,RichTextBoxFinds.MatchCase);
				if(end>answerStart)
					end=answerStart;
			}
			// When the next label is not found at all, the choice ends at the first "Answer:"
			// after its own start.
			if(end==-1)
				end=richTextBox.Find("Answer:",choiceStart,RichTextBoxFinds.WholeWord);
			richTextBox.Select(choiceStart+2,end-choiceStart-2);
			string returnString=string.Empty;
			
			if(fileType.Equals("rtf"))
			{
				string choiceRtf=string.Empty;
				// When "\par" is followed by just three more characters at the end of the trimmed
				// RTF, those four characters are cut, so the choice does not end with a paragraph
				// break.
				int lastpar=richTextBox.SelectedRtf.Trim().LastIndexOf(@"\par");
				if(lastpar+7==richTextBox.SelectedRtf.Trim().Length)
				{
					choiceRtf=richTextBox.SelectedRtf.Substring(0,lastpar)+richTextBox.SelectedRtf.Substring(lastpar+4); //+4 because of removing \n because of \par
				}
				else
				{
					choiceRtf=richTextBox.SelectedRtf;
				}
				
				int indent=choiceRtf.IndexOf("\\li");
				if(indent!=-1)
				{
					int indActualEnd=choiceRtf.IndexOf("\\",indent+1);
					returnString=choiceRtf.Replace(choiceRtf.Substring(indent,indActualEnd-indent),"");
				}
				else
					returnString=choiceRtf;
			}
			else
			{
				returnString=richTextBox.SelectedText;
			}
			return returnString;
		}
		
		/// <summary>
		/// Counts labels A., B., C., and so on, each searched from the question start, until one is
		/// missing or lies past "Answer:". A., B. and C. before the answer line with no D. gives 3.
		/// If "Answer:" is missing, answerP is -1 and the count is 0.
		/// </summary>
		private static int NumberOfAnswers(ExRichTextBox richTextBox, string questionDelimiter, int pos1, int pos2)
		{
			int answerCount=0;
			int answerP=richTextBox.Find("Answer:",pos1,RichTextBoxFinds.WholeWord);
			while(true)
			{
				int found=richTextBox.Find(letters[answerCount]+".", pos1, RichTextBoxFinds.MatchCase);
				if((found==-1)||(found>answerP))
					break;
				answerCount++;
			}
			return answerCount;
		}

		/// <summary>
		/// Returns the text after the delimiter up to the next accepted delimiter. quesNum is
		/// parsed only when the delimiter equals a style constant, so "1." gives 1 and the search
		/// is for "2.".
		/// </summary>
		private static string GetAllQuestion(ExRichTextBox richTextBox, string questionDelimiter, int pos1, string fileType)
		{
			int quesNum=-1;
			bool noNum=false;
			if(questionDelimiter.Equals(NUMBER_WITH_DOT))
				quesNum=int.Parse(questionDelimiter.Substring(0,questionDelimiter.IndexOf('.')));
			else if(questionDelimiter.Equals(QPREFIXED_NUMBER_WITH_DOT))
				quesNum=int.Parse(questionDelimiter.Substring(1,questionDelimiter.IndexOf('.')-1));
			else if(questionDelimiter.Equals(QPREFIXED_NUMBER_WITHOUT_DOT))
				quesNum=int.Parse(questionDelimiter.Substring(1));
			else
				noNum=true;
			int temp=0;
			while(true)
			{
				if(!noNum)
					temp=richTextBox.Find((quesNum+1)+".",temp,RichTextBoxFinds.None); // get the next number delimiter as end of string
				else
					temp=richTextBox.Find("Q.",temp,RichTextBoxFinds.None);
				if(temp==-1)
				{
					// With no further delimiter, at most 1000 characters after the delimiter are
					// returned.
					if(richTextBox.Text.Length-pos1-questionDelimiter.Length>1000)
						richTextBox.Select(pos1+questionDelimiter.Length,1000);
					else
						richTextBox.Select(pos1+questionDelimiter.Length,richTextBox.Text.Length-pos1-questionDelimiter.Length);
					if(fileType.Equals("rtf"))
						return richTextBox.SelectedRtf;
					else
						return richTextBox.SelectedText;
				}
				// Unlike CountNumberOfQuestions, this also accepts a match after a space, besides
				// offset 0 or a control character.
				if(!((temp!=0)&&(!char.IsControl(richTextBox.Text[temp-1]))&&(!richTextBox.Text[temp-1].Equals(' '))))
				{
					richTextBox.SelectionStart=temp;
					break;
				}
				else
				{
					if(!noNum)
						temp+=((quesNum+1)+".").Length;
					else
						temp+=QPREFIX_WITH_DOT.Length;
				}
			}
			richTextBox.Select(pos1+questionDelimiter.Length, temp-pos1-questionDelimiter.Length);
			if(fileType.Equals("rtf"))
				return richTextBox.SelectedRtf;
			else
				return richTextBox.SelectedText;
		}
	}
}
