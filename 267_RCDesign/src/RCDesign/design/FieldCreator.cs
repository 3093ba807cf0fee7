/*
 * Turns an integer field-type code into a new instance of the matching DesignField subclass.
 */
using System.Web;

namespace RCDesign.design
{
	public static class FieldCreator
	{
		public static DesignField CreateField(int ft)
		{
			int tip = ft;
			switch (tip)
			{
				case FieldType.PROGRAM:
					return new ProgramField();
				case FieldType.LABEL:
					return new LabelField();
				case FieldType.SCRIPT:
					return new VBScriptField();
				case FieldType.SQL:
					return new SQLField();
				case FieldType.COMMENT:
					return new CommentField();
				case FieldType.CALCULATE:
					return new CalculateField();
				case FieldType.PICTURE:
					return new PictureField();
				// Unknown codes yield null, so callers must check the result before using it.
				default:
					return null;
			}
		}
	}
}
