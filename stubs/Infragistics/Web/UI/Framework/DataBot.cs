// Stand-in for Infragistics.Web.UI.Framework.DataBot (not served by any registry here): only the value
// conversion this project's grid code calls.
using System;
using System.ComponentModel;
using System.Globalization;

namespace Infragistics.Web.UI.Framework
{
    public static class DataBot
    {
        /// <summary>
        /// Converts a value to <paramref name="type"/>. Null and DBNull stay null; a value that can't be
        /// converted raises InvalidCastException.
        /// </summary>
        public static object ChangeType(object value, Type type)
        {
            if (value == null || value is DBNull || type == null)
                return value is DBNull ? null : value;
            Type target = Nullable.GetUnderlyingType(type) ?? type;
            if (target.IsInstanceOfType(value))
                return value;
            try
            {
                string text = value as string;
                if (text != null && text.Length == 0 && target != typeof(string))
                    return null;
                if (target.IsEnum)
                    return text != null ? Enum.Parse(target, text, true) : Enum.ToObject(target, value);
                if (target == typeof(Guid) && text != null)
                    return new Guid(text);
                if (value is IConvertible && typeof(IConvertible).IsAssignableFrom(target))
                    return Convert.ChangeType(value, target, CultureInfo.CurrentCulture);
                TypeConverter converter = TypeDescriptor.GetConverter(target);
                if (converter.CanConvertFrom(value.GetType()))
                    return converter.ConvertFrom(null, CultureInfo.CurrentCulture, value);
            }
            catch (FormatException e)
            {
                throw new InvalidCastException(e.Message, e);
            }
            catch (OverflowException e)
            {
                throw new InvalidCastException(e.Message, e);
            }
            catch (ArgumentException e)
            {
                throw new InvalidCastException(e.Message, e);
            }
            throw new InvalidCastException(string.Format("Cannot convert {0} to {1}.", value.GetType(), target));
        }
    }
}
