using Dorlevel.Catalog.Catalogs.Code.Core.FOA;
using Dorlevel.Core;
using Dorlevel.Core.Common.Constant.Helper;
using Dorlevel.Core.Common.Constant.Presentation;
using Dorlevel.Core.Labels;
using Dorlevel.Core.Labels.LabelManagement;
using Dorlevel.Core.Labels.LabelPOPManagement;
using Dorlevel.Core.Labels.LabelReportManagement;
using Dorlevel.Core.Labels.LabelRuleManagement;
using Dorlevel.Core.UI;
using Dorlevel.Core.UI.Enum;
using Dorlevel.Core.UI.Helper;
using Dorlevel.Core.UI.Helper.Config.POP;
using Dorlevel.Core.UI.Renders;
using Dorlevel.Core.UI.Validation;
using Dorlevel.DAL.Core.CRM;

namespace Dorlevel.POPS.Core.CRM
{
    /// <summary>
    /// Survey content screen that adds a nested option list to the base fields.
    /// </summary>
    public class CRMAnkIcerikEPOPS : CRMAnkIcerikBasePOPS
    {
        public CRMAnkIcerikEPOPS() : base(typeof(TBLCRMANKICERIKEDAL)) { }

        protected override void DoInit()
        {
            // Runs first so the base content fields come before the nested items.
            base.DoInit();

            // Items holds a whole field set rather than a single field. Each init builds a new
            // CRMAnkSecenekPOPS.
            this.Add("Items", new CRMAnkSecenekPOPS());
        }
    }
}
