using System.Web;

namespace RCDesign.design
{
	public static class FieldCreator
	{
		/// <summary>
		/// Maps a numeric type code to a new field, and any code that matches no case returns null.
		/// The script and picture constructors also advance their ID counters.
		/// </summary>
		public static DesignField CreateField(int ft)
		{
			FieldType tip = (FieldType)ft;
			switch (tip)
			{
				case FieldType.PrgField:
					return new ProgramField();
				case FieldType.LblField:
					return new LabelField();
				case FieldType.ScpField:
					return new VBScriptField();
				case FieldType.SQLField:
					return new SQLField();
				case FieldType.CommField:
					return new CommentField();
				case FieldType.CalcField:
					return new CalculateField();
				case FieldType.PictField:
					return new PictureField();
				default:
					return null;
			}
		}
	}
}
