using System;
using Dorlevel.Core;

namespace Dorlevel.Customization
{
    /// <summary>
    /// Marks a class as open to customization and names the divisions it may be customized at;
    /// without a division every RSL division is allowed.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
    public class CustomizationDivisionAttribute : RCDescAttribute
    {
        private CustomizationDivisionType fDivision;

        public CustomizationDivisionAttribute(int resourceId, string description)
            : this(resourceId, description, CustomizationCoreLib.ALL_RSL_DIVISIONS)
        {
        }

        public CustomizationDivisionAttribute(int resourceId, string description, CustomizationDivisionType division)
            : base(resourceId, description)
        {
            fDivision = division;
        }

        public CustomizationDivisionType Division
        {
            get { return fDivision; }
        }

        /// <summary>
        /// True when every division in the given value is among this attribute's divisions.
        /// </summary>
        public bool IsDivisionSupported(CustomizationDivisionType division)
        {
            return (fDivision & division) == division;
        }
    }
}
