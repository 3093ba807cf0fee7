// Stand-in for Infragistics.Shared (the vendor's shared Windows library: string resources,
// licensing, type descriptors; not served by any registry here): only the members this project's
// code calls, written from its callers.
using System;
using System.ComponentModel;
using System.Globalization;

namespace Infragistics.Shared
{
    /// <summary>
    /// The library's localized strings. Its resource tables are not part of this project, so a
    /// string reads as its own name (with the arguments, if any, appended to it).
    /// </summary>
    public static class SR
    {
        public static string GetString(string name)
        {
            return name;
        }

        public static string GetString(string name, params object[] args)
        {
            if (args == null || args.Length == 0)
                return name;
            return name + " " + string.Join(" ", Array.ConvertAll(args, a => Convert.ToString(a, CultureInfo.CurrentCulture)));
        }
    }

    /// <summary>A category whose text is the resource name given (see SR).</summary>
    [AttributeUsage(AttributeTargets.All)]
    public sealed class LocalizedCategoryAttribute : CategoryAttribute
    {
        public LocalizedCategoryAttribute(string resourceName)
            : base(resourceName)
        {
        }

        protected override string GetLocalizedString(string value)
        {
            return SR.GetString(value);
        }
    }

    /// <summary>A description whose text is the resource name given (see SR).</summary>
    [AttributeUsage(AttributeTargets.All)]
    public sealed class LocalizedDescriptionAttribute : DescriptionAttribute
    {
        public LocalizedDescriptionAttribute(string resourceName)
            : base(SR.GetString(resourceName))
        {
        }
    }

    /// <summary>The licence a licensed component holds.</summary>
    public abstract class UltraLicense : License
    {
    }

    /// <summary>Names the product a component's licence is for.</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class UltraLicenseAttribute : Attribute
    {
        public UltraLicenseAttribute(string productName)
        {
        }
    }

    /// <summary>
    /// The vendor's licence provider. The licence service is not part of this project, so the
    /// check stays in force and always refuses: it hands out no licence, and LicenseManager.Validate
    /// then throws a LicenseException.
    /// </summary>
    public sealed class UltraLicenseProvider : LicenseProvider
    {
        public override License GetLicense(LicenseContext context, Type type, object instance, bool allowExceptions)
        {
            return null;
        }
    }

    public interface IUltraLicensedComponent
    {
        UltraLicense License { get; }
    }

    /// <summary>
    /// Describes an object to the property grid as its own type descriptor does, leaving out the
    /// properties ShouldIncludeProperty rejects.
    /// </summary>
    public abstract class CustomTypeDescriptorAdapter : ICustomTypeDescriptor
    {
        private readonly object fComponent;

        protected CustomTypeDescriptorAdapter(object component)
        {
            fComponent = component;
        }

        protected virtual bool ShouldIncludeProperty(PropertyDescriptor propertyDescriptor, Attribute[] attributes)
        {
            return true;
        }

        private PropertyDescriptorCollection Filter(PropertyDescriptorCollection properties, Attribute[] attributes)
        {
            PropertyDescriptorCollection result = new PropertyDescriptorCollection(null);
            foreach (PropertyDescriptor property in properties)
                if (ShouldIncludeProperty(property, attributes))
                    result.Add(property);
            return result;
        }

        AttributeCollection ICustomTypeDescriptor.GetAttributes() { return TypeDescriptor.GetAttributes(fComponent, true); }
        string ICustomTypeDescriptor.GetClassName() { return TypeDescriptor.GetClassName(fComponent, true); }
        string ICustomTypeDescriptor.GetComponentName() { return TypeDescriptor.GetComponentName(fComponent, true); }
        TypeConverter ICustomTypeDescriptor.GetConverter() { return TypeDescriptor.GetConverter(fComponent, true); }
        EventDescriptor ICustomTypeDescriptor.GetDefaultEvent() { return TypeDescriptor.GetDefaultEvent(fComponent, true); }
        PropertyDescriptor ICustomTypeDescriptor.GetDefaultProperty() { return TypeDescriptor.GetDefaultProperty(fComponent, true); }
        object ICustomTypeDescriptor.GetEditor(Type editorBaseType) { return TypeDescriptor.GetEditor(fComponent, editorBaseType, true); }
        EventDescriptorCollection ICustomTypeDescriptor.GetEvents() { return TypeDescriptor.GetEvents(fComponent, true); }
        EventDescriptorCollection ICustomTypeDescriptor.GetEvents(Attribute[] attributes) { return TypeDescriptor.GetEvents(fComponent, attributes, true); }
        PropertyDescriptorCollection ICustomTypeDescriptor.GetProperties() { return Filter(TypeDescriptor.GetProperties(fComponent, true), null); }
        PropertyDescriptorCollection ICustomTypeDescriptor.GetProperties(Attribute[] attributes) { return Filter(TypeDescriptor.GetProperties(fComponent, attributes, true), attributes); }
        object ICustomTypeDescriptor.GetPropertyOwner(PropertyDescriptor pd) { return fComponent; }
    }
}

// Imported by the project's code with a using directive only.
namespace Infragistics.Shared.Serialization { }
