/*
 * Turns string values coming from the owner into Color objects for a color picker editor. Values
 * going the other way, null values and strings that yield no color pass through unchanged.
 */
using System;
using System.ComponentModel;
using Infragistics.Win;
using Infragistics.Win.AppStyling;

namespace Infragistics.Web.AppStyling
{
	class ColorPickerDataFilter : Infragistics.Win.IEditorDataFilter
	{
		#region IEditorDataFilter Members

		public object Convert(Infragistics.Win.EditorDataFilterConvertArgs conversionArgs)
		{
			// We need to convert string values to Colors because the Infragistics.Win.UltraWinEditors.UltraColorPicker
			// doesn't support Color TypeConverter.
			if (conversionArgs.Direction == ConversionDirection.OwnerToEditor && conversionArgs.Value != null)
			{
                // Any non-null value in this direction must be a string, or the cast throws.
                System.Drawing.Color color = NamedColor.GetColor((string)conversionArgs.Value);

                // An empty Color means no match, so Handled stays false and the original string is
                // returned.
                if (!color.IsEmpty == true)
                {
                    conversionArgs.Handled = true;
                    return color;
                }
			}

			return conversionArgs.Value;
		}

		#endregion
	}
}
