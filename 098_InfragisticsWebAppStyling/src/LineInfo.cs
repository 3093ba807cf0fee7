using System;
using System.Collections;
using System.Windows.Forms;

namespace Infragistics.Web.AppStyling
{
	/// <summary>
	/// LineInfo determines the startIndex, endIndex, current position,
	/// currentWord, and array of words for the the current line because
	/// the richtextbox does not offer this convenient information. We
	/// assume that the text editor will contain text in the form
	/// of html attributes/values following these rules
	/// 
	/// (name{0,}[:]{0,1}{1}value{0,}[;]{0,1}{0,}eol)
	/// 
	/// </summary>
	public class LineInfo
	{
		#region Private Variables
		
		/// <summary>
		/// Stays -1 when the text box has no lines; the words are then not loaded.
		/// </summary>
		private int lineNumber = -1;
		private int currentIndex;
		private int startIndex;
		private int endIndex;
		/// <summary>
		/// Index in words of the word or colon holding the caret; -1 if none.
		/// </summary>
		private int currentWordIndex = -1;
		private string lineText;

		private ArrayList words = new ArrayList();
		private RichTextBox rtb;

		#endregion

		#region Constructors
		
		public LineInfo(RichTextBox rtb) : this (rtb, -1)
		{
			
		}

		public LineInfo(RichTextBox rtb, int lineNumber)
		{
			this.rtb = rtb;

			// Always load the selection start into the current index
			// RichTextBox selection is how your find out where the
			// cursor is
			this.currentIndex = this.rtb.SelectionStart;

			// If no line is specified then find the current line
			// based upon the current index
			if (lineNumber == -1)
			{
				LoadCurrentLine();
			}
			// Otherwise load up the given line
			else
			{
				this.lineNumber = lineNumber;
				// No range check; lineNumber must be below Lines.Length, or reading Lines throws.
				this.startIndex = FindIndexOfLine(this.lineNumber);
			}

			// Determine other data and load the words
			// if a valid lineNumber was specified.
			if (this.lineNumber > -1)
			{
				this.lineText = this.rtb.Lines[this.lineNumber];
				this.endIndex = this.startIndex + this.lineText.Length;
				this.LoadWords();
			}
		}

		#endregion

		#region Find Line Index

		private int FindIndexOfLine(int index)
		{
			int charIndex = 0;
			for(int i=0; i < this.rtb.Lines.Length; i++)
			{
				// if at correct line then break
				if (i == index) 
					break;

				// Otherwise increment counter so we always know
				// the true start line index no matter where we are.
				charIndex += this.rtb.Lines[i].Length + 1;
			}

			// return char index
			return charIndex;
		}

		#endregion

		#region Load Current Line
		
		/// <summary>
		/// Takes the first line whose end, counting its break, passes the caret.
		/// </summary>
		private void LoadCurrentLine()
		{
			
			if (this.rtb.Lines.Length > 0)
			{
				int pos = 0;
				for(int i=0; i < this.rtb.Lines.Length; i++)
				{
					pos += this.rtb.Lines[i].Length + 1;
					
					if (pos > this.currentIndex)
					{
						this.lineNumber = i;
						break;
					}
				}
				if (this.lineNumber > -1)
				{
					this.startIndex = (int)pos - this.rtb.Lines[this.lineNumber].Length - 1;
				}
			}
		}

		#endregion

		#region Load Words

		/// <summary>
		/// Walks the tokens, tracking each one's absolute offset. The current word is the first
		/// word or colon whose end reaches the caret. Semicolons never become current. In "color:
		/// red", caret 5 gives index 0 and caret 8 gives index 2.
		/// </summary>
		private void LoadWords()
		{
			// Analyze the line of text and return back a list
			// that will represent the words in this line
			ArrayList result = Analyze(this.lineText);

			// Start off the index at the beginning of this line -
			// then making sure to increment for spaces, tabs, colons
			// and semi-colons.
			int currentIndex = this.startIndex;
			bool setup = false;

			for(int i=0; i < result.Count; i++)
			{
				bool wordsaveflag = false;
				switch (result[i].ToString())
				{
					case "WHITESPACE":
						currentIndex++;
						break;
					case "TAB":
						currentIndex++;
						break;
					case "COLON":
						AddWord(":",currentIndex++);
						wordsaveflag = true;
						break;
					case "SEMI":
						AddWord(";",currentIndex++);
						break;
					default:
						int length = int.Parse(result[i].ToString());
						// Reads from the full text, so startIndex must match the line's real
						// offset.
						string str = this.rtb.Text.Substring(currentIndex,length);
						AddWord(str,currentIndex);
						currentIndex += length;
						wordsaveflag = true;
						break;
				}
				if (this.currentIndex <= currentIndex)
				{
					if (wordsaveflag && !setup)
					{
						this.currentWordIndex = this.words.Count-1;
						setup = true;
					}
				}
			}
		}

		#region Analyze

		/// <summary>
		/// Returns markers WHITESPACE, TAB, COLON and SEMI, or the length of each other run as a
		/// decimal string. "a:bc;" gives "1", COLON, "2", SEMI. LoadWords parses the lengths back.
		/// </summary>
		private ArrayList Analyze(string str)
		{
			// This will store the words of the line
			// and return it back to the caller
			ArrayList results = new ArrayList();

			string s = "";
			char c;

			// Just loop over the line text
			foreach (char ch in str)
			{
				c = ch;

				// Put anything of length into results if
				// whitespace or a token char is reached
				if (c == ' ' || c == '\t' || c == ':' || c == ';')
				{
					if (s.Length > 0)
					{
						results.Add(s.Length.ToString());
						s = "";
					}

					if (c == ' ')
					{
						results.Add("WHITESPACE");
					}
					else if (c == '\t')
					{
						results.Add("TAB");
					}
					else if (c == ':')
					{
						results.Add("COLON");
					}
					else if (c == ';')
					{
						results.Add("SEMI");
					}
				}

					// Otherwise add the char to the current string
					// so we always have the current word being built.
				else
				{
					s += c;
				}
			}

			// Check for leftover chars
			if (s.Length > 0)
			{
				results.Add(s.Length.ToString());
			}

			// return back the results
			return results;
		}

		#endregion

		#region AddWord

		private void AddWord(string word, int index)
		{
			this.words.Add(new WordInfo(word,index));
		}

		#endregion

		#endregion

		#region Variables Get Only

		public ArrayList Words{get{return this.words;}}
		public int StartIndex{get{return this.startIndex;}}
		public string LineText{get{return this.lineText;}}
		public int LineNumber{get{return this.lineNumber;}}
		public int CurrentIndex{get{return this.currentIndex;}}

		/// <summary>
		/// Returns an empty word at -1 instead of null, so callers can read Word and StartIndex
		/// safely.
		/// </summary>
		public WordInfo CurrentWord
		{
			get
			{
				if (this.currentWordIndex > -1)
				{
					return (WordInfo)this.words[this.currentWordIndex];
				}

				return new WordInfo("",-1);
			}
		}
		
		public int CurrentWordArrayIndex{get{return this.currentWordIndex;}}

		#endregion
	}
}
