using System.Collections.Generic;

namespace Dorlevel.DAL.Core.CRM
{
#if false // repeat of WizardDataType in CRM_Enums.cs, which is built
    public enum WizardDataType
    {
        Lead,
        Opportunity,
        SalesActivity,
    }
    
#endif
    public class DBCrmWizardDataType : DAL.Common.DBEnum<WizardDataType, char>
    {
        /// <summary>
        /// These characters are also hard-coded in the hyperlink script of UICrmWizardDataDAL, so
        /// change them in both places.
        /// </summary>
        const char LEAD_CHAR = 'A';
        const char OPP_CHAR = 'F';
        const char SALES_ACT_CHAR = 'S';
        
        public DBCrmWizardDataType()
        {

        }

        public DBCrmWizardDataType(char value)
            : base(value)
        { 
        }

        public DBCrmWizardDataType(WizardDataType value)
            : base(value)
        { 
        }

        public static implicit operator DBCrmWizardDataType(char value)
        {
            return new DBCrmWizardDataType(value);
        }

        /// <summary>
        /// Any value outside the three members falls back to 'A' (Lead). The char then passes
        /// through the char conversion above.
        /// </summary>
        public static implicit operator DBCrmWizardDataType(WizardDataType value)
        {
            switch (value)
            {
                case WizardDataType.Lead:
                    return LEAD_CHAR;
                case WizardDataType.Opportunity:
                    return OPP_CHAR;
                case WizardDataType.SalesActivity:
                    return SALES_ACT_CHAR;
                default:
                    return LEAD_CHAR;
            }
        }

        public static explicit operator WizardDataType(DBCrmWizardDataType value)
        {
            return value.EnumValue;
        }

        protected override IEnumerable<char> GetEnumValues()
        {
            yield return LEAD_CHAR;
            yield return OPP_CHAR;
            yield return SALES_ACT_CHAR;
        }
    }
}
