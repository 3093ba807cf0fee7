/*
 * Binds CRMCandidateForHtmlRenderPOPS to the same CRM_CRMCANDIDATEUI business object type that the
 * candidate grid uses, under its own caption from the CRM resource group. It adds no columns or
 * actions of its own.
 */
using Dorlevel.Core.UI;
using Dorlevel.Core;
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.POPS.Core.CRM;
using Dorlevel.Catalog;

using DMCRM = Dorlevel.Catalog.Catalogs.DM.Core.CRM;

namespace Dorlevel.UIService.Core.CRM
{
    public class CRMCandidateForHtmlRenderUI : NECOUI<CRMCandidateForHtmlRenderPOPS>
    {
        public override string BusinessObjectTypeName
        {
            get { return DMCRM.CRM_CRMCANDIDATEUI; }
        }

        public override LanguageResource Caption
        {
            get { return new LanguageResource((int)CRMResourceTypes.CRM_RESOURCE, 81); } //id: 81 Kapanan Adaylar
        }
    }
}
