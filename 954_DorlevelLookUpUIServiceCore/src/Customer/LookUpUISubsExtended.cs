using Dorlevel.Core;
using Dorlevel.DAL.Core.Customer;
using Dorlevel.LookUpUIService.Common;
using Dorlevel.POPS.Customer;

namespace Dorlevel.LookUpUIService.Core.Customer
{
    /// <summary>
    /// CustomerCode1 Lookup UI-Service class
    /// </summary>
    public class CustomerCode1LUUI : ReportingGroupLUUI<CustomerCode1POPS, CustomerCode1DAL>
    {
        /// <summary>
        /// Awaited by base class. Returns the form's dialog caption. Required.
        /// </summary>
        public override LanguageResource GetCaption()
        {
            // The five customer code lookups differ only in POPS type, DAL type and caption.
            // Columns and order come from ReportingGroupLUUI.
            return new LanguageResource(5, 652);
        }
    }

    /// <summary>
    /// CustomerCode2 Lookup UI-Service class
    /// </summary>
    public class CustomerCode2LUUI : ReportingGroupLUUI<CustomerCode2POPS, CustomerCode2DAL>
    {
        /// <summary>
        /// Awaited by base class. Returns the form's dialog caption. Required.
        /// </summary>
        public override LanguageResource GetCaption()
        {
            // Each customer code has its own caption resource so the five dialogs can be told
            // apart.
            return new LanguageResource(5, 653);
        }
    }

    /// <summary>
    /// CustomerCode3 Lookup UI-Service class
    /// </summary>
    public class CustomerCode3LUUI : ReportingGroupLUUI<CustomerCode3POPS, CustomerCode3DAL>
    {
        /// <summary>
        /// Awaited by base class. Returns the form's dialog caption. Required.
        /// </summary>
        public override LanguageResource GetCaption()
        {
            return new LanguageResource(5, 1740);
        }
    }

    /// <summary>
    /// CustomerCode4 Lookup UI-Service class
    /// </summary>
    public class CustomerCode4LUUI : ReportingGroupLUUI<CustomerCode4POPS, CustomerCode4DAL>
    {
        /// <summary>
        /// Awaited by base class. Returns the form's dialog caption. Required.
        /// </summary>
        public override LanguageResource GetCaption()
        {
            return new LanguageResource(5, 1741);
        }
    }

    /// <summary>
    /// CustomerCode5 Lookup UI-Service class
    /// </summary>
    public class CustomerCode5LUUI : ReportingGroupLUUI<CustomerCode5POPS, CustomerCode5DAL>
    {
        /// <summary>
        /// Awaited by base class. Returns the form's dialog caption. Required.
        /// </summary>
        public override LanguageResource GetCaption()
        {
            // A sixth customer code would follow this pattern: a new POPS/DAL pair and its own
            // caption resource.
            return new LanguageResource(5, 1742);
        }
    }
}
