// Stand-in for the localized designer attributes of Infragistics.Web.UI.Framework (not served by any
// registry here): only the attributes this project's grid and editor code carries.
using System;
using System.ComponentModel;

namespace Infragistics.Web.UI.Framework
{
    /// <summary>Display name taken from the control's string table under a resource key.</summary>
    [AttributeUsage(AttributeTargets.All)]
    public sealed class LocalizedDisplayNameAttribute : DisplayNameAttribute
    {
        public LocalizedDisplayNameAttribute(string key) : base(SR.GetString(key)) { }
    }

    /// <summary>Description taken from the control's string table under a resource key.</summary>
    [AttributeUsage(AttributeTargets.All)]
    public sealed class LocalizedDescriptionAttribute : DescriptionAttribute
    {
        public LocalizedDescriptionAttribute(string key) : base(SR.GetString(key)) { }
    }

    /// <summary>Property grid category taken from the control's string table under a resource key.</summary>
    [AttributeUsage(AttributeTargets.All)]
    public sealed class LocalizedCategoryAttribute : CategoryAttribute
    {
        public LocalizedCategoryAttribute(string key) : base(key) { }

        protected override string GetLocalizedString(string value)
        {
            return SR.GetString(value);
        }
    }
}
