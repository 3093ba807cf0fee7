/*
 * Binds the opportunity business object to the CRMOpportunityForHtmlRenderPOPS model under its own
 * caption resource. It adds nothing beyond the two base-class overrides.
 */
using Dorlevel.Core.UI;
using Dorlevel.Core;
using Dorlevel.POPS.Core.CRM;
using DAL = Dorlevel.DAL.Core.CRM;
using Dorlevel.BLL.Core.CRM;
using Dorlevel.DAL.Core;

using Dorlevel.Catalog;

namespace Dorlevel.UIService.Core.CRM
{
    public class CRMOpportunityForHtmlRenderUI : NECOUI<CRMOpportunityForHtmlRenderPOPS>
    {
        #region Partial Methods

        public override string BusinessObjectTypeName
        {
            get { return Catalogs.DM.Core.CRM.CRM_MONITORINGOPPORTUNITY; }
        }

        public override Dorlevel.Core.LanguageResource Caption
        {
            get { return new Dorlevel.Core.LanguageResource(42, 82); }
        }
        #endregion
    }
}
