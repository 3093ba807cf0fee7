/*
 * UI service over the customer-contact business object, the same one CRMCustomerContactInfoUI
 * uses, with its own POPS and caption and no extra actions or calls.
 */
namespace Dorlevel.UIService.Core.CRM {
    using static Dorlevel.Catalog.Catalogs.DM.Core.CRM;
    using Dorlevel.Core.UI.Actions;
    using Dorlevel.Core.UI;
    using Dorlevel.POPS.Core.CRM;
    using Dorlevel.Core;

    public class MusteriIrtibatForHtmlRenderUI : NECOUI<MusteriIrtibatForHtmlRenderPOPS> {

        public override string BusinessObjectTypeName { get { return Catalog.Catalogs.DM.Core.CRM.CRM_CUSTOMERCONTACTS; } }

        public override LanguageResource Caption
        {
            get { return new LanguageResource(42, 1854); }
        }
    }
}
