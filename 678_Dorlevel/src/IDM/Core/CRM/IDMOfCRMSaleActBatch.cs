namespace Dorlevel.IDM.Core.CRM
{
    using Dorlevel.Core;
    using Dorlevel.DAL.Core.CRM;
    using Dorlevel.IDM.Core.Common;

    public class IDMOfCRMSaleActBatch : RDMOfTSCommon<IFDOfCrmSalActBatchAssign>
    {
        /// <summary>
        /// Report caption only; this report sets no default filter values.
        /// </summary>
        protected override LanguageResource DoGetReportCaptionLangRes()
        {
            return new LanguageResource(42, ConIDM.LR0001_1307);
        }

        protected override void DoSetDefaultValues(IFDOfCrmSalActBatchAssign inputData)
        {
        }
    }
}
