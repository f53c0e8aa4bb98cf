/*
 * Keeps one multiple-choice option as bytes from MainForm.Lzo.Compress, plus a correctness flag;
 * Answer encodes text with the system default encoding on set and reverses both steps on get.
 */
using System;

namespace ExamCreator {
	[Serializable()]
	public class MultipleChoiceAnswer {
		private byte[] answer = MainForm.Lzo.Compress(System.Text.Encoding.Default.GetBytes(""));
		private bool corect = false;
		
		public bool Corect {
			get { return this.corect; }
			set { this.corect = value; }
		}
		
		public MultipleChoiceAnswer(string answer, bool corect) {
			this.Answer = answer;
			this.corect = corect;
		}
		
		/// <summary>
		/// Stores the bytes unchanged, so they must already be Compress output for the Answer
		/// getter to decode them.
		/// </summary>
		public MultipleChoiceAnswer(byte[] answer, bool corect) {
			this.answer = answer;
			this.corect = corect;
		}
		
		
		public MultipleChoiceAnswer() {
		}
		
		public string Answer {
			get { return System.Text.Encoding.Default.GetString(MainForm.Lzo.Decompress(this.answer)); }
			set { this.answer = MainForm.Lzo.Compress(System.Text.Encoding.Default.GetBytes(value)); }
		}
		
	}
}
