/*
 * Defines one report, the delivery-detailed order summary. It supplies its class name from the
 * report catalog, its caption resource, and the initial filter values. Both the date range and the
 * delivery date range start at DateCoreLib.BeginOfYear and end at DateCoreLib.EndOfYear.
 */
using Dorlevel.Core;
using Dorlevel.Core.Date;
using Dorlevel.DAL.Core.B2B.Reports;
using Dorlevel.IDM.Core.Common;
namespace Dorlevel.IDM.Core.B2B
{
    public class IDMOfB2BDeliveryDetailedOrderSummary : RDMOfTSCommon<IFDOfDeliveryDetailedOrderSummary>
    {
        public override string ReportClassName
        {
            get
            {
                return Catalog.Catalogs.Report.Core.B2B.DELIVERY_DETAILED_ORDER_SUMMARY;
            }
        }
        protected override LanguageResource DoGetReportCaptionLangRes()
        {
            return new LanguageResource(44, 1279);
        }
        protected override void DoSetDefaultValues(IFDOfDeliveryDetailedOrderSummary inputData)
        {
            // Both pairs of bounds get the same year range. Users must narrow them themselves if
            // they need less.
            inputData.DateLowerBound = Dorlevel.Core.Date.DateCoreLib.BeginOfYear;
            inputData.DateUpperBound = Dorlevel.Core.Date.DateCoreLib.EndOfYear;
            inputData.DeliveryDateLowerBound = Dorlevel.Core.Date.DateCoreLib.BeginOfYear;
            inputData.DeliveryDateUpperBound = Dorlevel.Core.Date.DateCoreLib.EndOfYear;
        }
    }
}
