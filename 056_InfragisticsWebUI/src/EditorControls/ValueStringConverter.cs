/*
 * Turns a value into a string, giving an empty string when WebSlider.ObjectToDouble yields NaN
 * under the owning slider's value type; every other case goes to the base StringConverter.
 */
#region using
using System;
using System.ComponentModel;

#endregion // using

namespace Infragistics.Web.UI.EditorControls
{
	internal class ValueStringConverter : StringConverter
	{
		public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType)
		{
			Type destType = destinationType;
			if (destType == typeof(string))
			{
				// Double is used when the context is null or its instance is not a WebSlider.
				SliderValueType valueType = SliderValueType.Double;

				// try to get the value type from the instance
				if (context != null)
				{
					WebSlider slider = context.Instance as WebSlider;

					if (null != slider)
						valueType = slider.ValueType;
				}

				double doubleValue = WebSlider.ObjectToDouble(value, valueType, false);
				if (double.IsNaN(doubleValue))
					return string.Empty;
			}

			// Reached for non-string targets and for values that did not become NaN.
			return base.ConvertTo(context, culture, value, destinationType);
		}
	}
}
