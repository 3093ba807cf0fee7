/*
 * Input definition for the CRM sales activity batch assignment. Its caption comes from language
 * resource 42/1307, and DoSetDefaultValues leaves every input field as it is.
 */
namespace Dorlevel.IDM.Core.CRM
{
    using Dorlevel.Core;
    using Dorlevel.DAL.Core.CRM;
    using Dorlevel.IDM.Core.Common;

    public class IDMOfCRMSaleActBatch : RDMOfTSCommon<IFDOfCrmSalActBatchAssign>
    {
        protected override LanguageResource DoGetReportCaptionLangRes()
        {
            return new LanguageResource(42, 1307);
        }

        protected override void DoSetDefaultValues(IFDOfCrmSalActBatchAssign inputData)
        {
        }

        /// <summary>
        /// The batch assignment filter is bound to no report definition.
        /// </summary>
        public override string ReportClassName
        {
            get { return string.Empty; }
        }
    }
}
