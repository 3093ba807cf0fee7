/*
 * Holds one token of a line (a word, ':' or ';') together with the absolute text index where it
 * starts.
 */
namespace Infragistics.Web.AppStyling
{
	public class WordInfo
	{
		private string word;
		private int startIndex;

		public WordInfo(string word, int index)
		{
			this.word = word;
			this.startIndex = index;
		}

		public string Word { get{return this.word;} set{this.word = value;} }
		public int StartIndex { get{return this.startIndex;} set{this.startIndex = value;} }
	}
}
