/*
 * Declares an empty abstract wizard screen base whose row type must derive from CRMWizardPOPS. It
 * also declares three concrete wizards for lead, opportunity and sales activity that use
 * CRMWizardPOPS directly. Each concrete wizard differs from the others only in its business object
 * name and caption resource.
 */
using Dorlevel.Core;
using Dorlevel.POPS.Core.CRM;
using Dorlevel.Catalog;

namespace Dorlevel.UIService.Core.CRM
{
    /// <summary>
    /// The class adds no members of its own. Its only effect is the gtPOPS : CRMWizardPOPS
    /// constraint on anything built over it.
    /// </summary>
    public abstract class CRMWizardUI<gtPOPS> : Dorlevel.Core.UI.NECOUI<gtPOPS> where gtPOPS : CRMWizardPOPS
    {
    }

    /// <summary>
    /// Unlike the grid screens, the business object name here comes from Catalogs.BLL rather than
    /// Catalogs.DM.
    /// </summary>
    public class CRMLeadWizardUI : CRMWizardUI<CRMWizardPOPS>
    {
        public override string BusinessObjectTypeName
        {
            get
            {
                return Catalogs.BLL.Core.CRM.CRM_LEAD_WIZARD;
            }
        }

        public override LanguageResource Caption
        {
            get
            {
                return new LanguageResource(42, 2407);
            }
        }
    }

    public class CRMOppWizardUI : CRMWizardUI<CRMWizardPOPS>
    {
        public override string BusinessObjectTypeName
        {
            get
            {
                return Catalogs.BLL.Core.CRM.CRM_OPP_WIZARD;
            }
        }

        public override LanguageResource Caption
        {
            get
            {
                return new LanguageResource(42, 2408);
            }
        }
    }

    public class CRMSalesActWizardUI : CRMWizardUI<CRMWizardPOPS>
    {
        public override string BusinessObjectTypeName
        {
            get
            {
                return Catalogs.BLL.Core.CRM.CRM_SALES_ACT_WIZARD;
            }
        }

        public override LanguageResource Caption
        {
            get
            {
                return new LanguageResource(42, 2409);
            }
        }
    }
}
