/*
 * Input model for a B2B purchase and sale report. It gives the caption resource and a catalog
 * report class name, and it defaults the date filter to DateCoreLib's BeginOfYear and EndOfYear.
 */
namespace Dorlevel.IDM.Core.B2B.Reports
{
    public class IDMOfB2BPurchaseSale : Dorlevel.IDM.Core.Common.RDMOfTSCommon<Dorlevel.DAL.Core.B2B.Reports.IFDOfB2BPurchaseSale>
    {
        protected override Dorlevel.Core.LanguageResource DoGetReportCaptionLangRes(){
            return new Dorlevel.Core.LanguageResource(44, 1351);
        }

        protected override void DoSetDefaultValues(Dorlevel.DAL.Core.B2B.Reports.IFDOfB2BPurchaseSale inputData){
            inputData.DateLowerBound = Dorlevel.Core.Date.DateCoreLib.BeginOfYear;
            inputData.DateUpperBound = Dorlevel.Core.Date.DateCoreLib.EndOfYear;
        }

        public override string ReportClassName {
            get { return Dorlevel.Catalog.Catalogs.Report.Core.B2B.PURCH_SALE; }
        }
    }
}
