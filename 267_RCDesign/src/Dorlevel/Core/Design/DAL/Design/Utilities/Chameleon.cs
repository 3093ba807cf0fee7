/*
 * Sets one property on any object from a string. The text goes through the TypeDescriptor
 * converter for that property and the result is assigned by reflection.
 */
using System;
using System.ComponentModel;
using System.Reflection;

namespace Dorlevel.Core.Design.DAL.Design.Utilities
{
    public static class Chameleon
    {
        public static void SetPropertyValue(object myObject, string propName, string strColorValue)
        {
            PropertyInfo propertyInfo = myObject.GetType().GetProperty(propName);
            // An unknown property name returns quietly, with no conversion and no exception.
            if (propertyInfo == null)
            {
                return;
            }

            foreach (PropertyDescriptor descriptor in TypeDescriptor.GetProperties(myObject))
            {
                // Only a browsable descriptor that has a converter is used, so a property marked
                // Browsable(false) is never set here. A ConvertFromString failure reaches the
                // caller.
                if (descriptor.IsBrowsable && descriptor.Name == propName && descriptor.Converter != null)
                {
                    object convertedValue = descriptor.Converter.ConvertFromString(strColorValue);
                    propertyInfo.SetValue(myObject, convertedValue, null);
                }
            }
        }
    }
}
