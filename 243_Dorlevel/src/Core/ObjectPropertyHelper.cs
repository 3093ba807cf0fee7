/*
 * Sets a value on an object through a dotted property path, converting the value to the property's
 * type by reflection. SetValueByPropertyName calls GetPropertyAndObject to find the last property
 * and the object that owns it. It then assigns the value directly, converts it element by element
 * with GetArrayValue, matches it to an enum member with GetEnumValue, or converts it with
 * Convert.ChangeType.
 */
using System;
using System.Linq;
using System.Reflection;

namespace Dorlevel.Core
{
    /// <summary>
    /// Object Helper Class
    /// </summary>
    public static class ObjectPropertyHelper
    {
        /// <summary>
        /// Creates an array of the target type with the source's length and converts each element
        /// to the target element type; object[] {1, "2"} into int[] gives {1, 2}.
        /// </summary>
        static object GetArrayValue(Type type, object value)
        {
            Array vArray = value as Array;
            object result = Activator.CreateInstance(type, new object[] { vArray.Length });
            for (int i = 0; i < vArray.Length; i++)
            {
                (result as Array).SetValue(Convert.ChangeType(vArray.GetValue(i),(result as Array).GetType().GetElementType()), i);
            }

            return result;
        }

        /// <summary>
        /// Walks a dotted property path on the object and returns the last property of the path.
        /// </summary>
        /// <param name="sourceObj">object whose property path is resolved</param>
        /// <param name="popKey">dotted property path</param>
        /// <param name="obj">object that owns the returned property</param>
        public static PropertyInfo GetPropertyAndObject(object sourceObj, string popKey, out object obj)
        {
            string[] mP;
            PropertyInfo mI;
            mP = popKey.Split('.');
            mI = null;
            obj = sourceObj;
            // Every segment is looked up case-insensitively on the current obj, but only
            // intermediate segments are read. For "Address.City", obj becomes the Address value
            // and the unread City PropertyInfo is returned for setting on it.
            for (int i = 0; i < mP.Length; i++)
            {
                string mKey = mP[i];
                mI = obj.GetType().GetProperty(mKey, BindingFlags.Instance | BindingFlags.Static |
                                                              BindingFlags.Public | BindingFlags.IgnoreCase);
                RCCoreLib.RaiseErrByCondition(RCCoreLib.NotAssigned(mI), sourceObj, typeof(RCException<PropertyInfo>), string.Format("Invalid property name {0} value for {1} class. Last property name positon is {2}", popKey, sourceObj.GetType().Name, mKey));
                if (i < mP.Length - 1)
                {
                    obj = mI.GetValue(obj, null);
                }
            }
            return mI;
        }

        public static object GetEnumValue(object sourceObj, Type type, object value)
        {
            RCCoreLib.RaiseErrByCondition(RCCoreLib.NotAssigned(value), sourceObj, typeof(RCExceptionNoType), Resource.Common.TextResource.CantBeNull(string.Format("Value for {0} on {1}", type.Name, sourceObj.GetType().Name)));
            Array mArray = Enum.GetValues(type);
            // Members are matched by name, so value may be a name string or an enum value; a bare
            // number such as 1 matches no member.
            object[] mEnumVals = (from p in mArray.Cast<object>()
                                  where p.ToString().Equals(value.ToString())
                                  select p).ToArray();
            RCCoreLib.RaiseErrByCondition(!RCCoreLib.ValidArray(mEnumVals), sourceObj, typeof(RCExceptionNoType), string.Format("{0} value is not compatible with {1} on {2}", value.ToString(), type.Name, sourceObj.GetType().Name));
            return mEnumVals[0];
        }

        public static void SetValueByPropertyName(object sourceObj, string propKey, object value)
        {
            object obj;
            PropertyInfo mInfoProp = GetPropertyAndObject(sourceObj, propKey, out obj);

            // Reference-type properties, strings included, take the value as is. An array value of
            // another array type, such as object[] for an int[] property, goes to element
            // conversion instead.
            if (mInfoProp.PropertyType.IsClass && !(mInfoProp.PropertyType.IsArray && value is Array && !mInfoProp.PropertyType.IsInstanceOfType(value)))
            {
                mInfoProp.SetValue(obj, value, null);
            }
            else if (mInfoProp.PropertyType.IsArray)
            {
                mInfoProp.SetValue(obj, GetArrayValue(mInfoProp.PropertyType, value), null);
            }
            else
            {
                if (mInfoProp.PropertyType.IsEnum)
                {
                    value = GetEnumValue(sourceObj, mInfoProp.PropertyType, value);
                }
                // A null value for a DateTime property becomes DateTime.MinValue before
                // conversion.
                if (mInfoProp.PropertyType == typeof(DateTime) && RCCoreLib.NotAssigned(value))
                {
                    value = DateTime.MinValue;
                }

                mInfoProp.SetValue(obj, Convert.ChangeType(value, mInfoProp.PropertyType), null);
            }
        }
    }
}
