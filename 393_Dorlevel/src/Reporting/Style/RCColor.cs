/*
 * Holds either a fixed Color or a color expression string, so style properties accept both through
 * implicit conversions in each direction.
 */
#region RCColor
using System.Drawing;

namespace Dorlevel.Reporting.Style
{
	public class RCColor
	{
		public RCColor(Color color)
		{
			fColor = color;
		}

		public RCColor(string expression)
		{
			fExpression = expression;
		}

		public static implicit operator RCColor(System.Drawing.Color color)
		{
			return new RCColor(color);
		}

		public static implicit operator RCColor(System.String expression)
		{
			return new RCColor(expression);
		}

		/// <summary>
		/// Only the field set by the constructor has a value: a string-built RCColor converts to
		/// default(Color), and converting a null RCColor throws.
		/// </summary>
		public static implicit operator System.Drawing.Color(RCColor rccolor)
		{
			return rccolor.fColor;
		}

		public static implicit operator System.String(RCColor rccolor)
		{
			return rccolor.fExpression;
		}

		private Color fColor;
		private string fExpression;
	}
}
#endregion
