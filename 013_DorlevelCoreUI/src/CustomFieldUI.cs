using Dorlevel.Database.DAL;

namespace Dorlevel.Core.UI
{
    /// <summary>
    /// Screen of the user-defined (custom) fields of gtDAL. Its field map is built with the custom
    /// fields given to the constructor and filled from them; without custom fields the map holds
    /// only the fields its own DoInit adds.
    /// </summary>
    public abstract class CustomFieldUI<gtPOP, gtDAL> : NECOUI<gtPOP>
        where gtPOP : CustomFieldPOP<gtDAL>
        where gtDAL : CustomFieldDAL
    {
        private CustomFields fCustomFields;

        protected CustomFieldUI()
        {
        }

        protected CustomFieldUI(CustomFields customFields)
        {
            fCustomFields = customFields;
        }

        public CustomFields CustomFields
        {
            get { return fCustomFields; }
        }

        protected override object[] GetBaseTypeNECOPopsCreateParams()
        {
            return RCCoreLib.Assigned(fCustomFields) ? new object[] { fCustomFields } : null;
        }

        protected override NECOPOPS CreateNewNECOPOPS()
        {
            NECOPOPS pops = base.CreateNewNECOPOPS();
            if (pops is gtPOP)
                (pops as gtPOP).LoadCustomFields();
            return pops;
        }
    }
}
