/*
 * Supplies the purchase-sale report's template values to the shared RDMOfTSCommon base: the
 * caption language resource from the B2B module, the default date range for new input, and the
 * catalog name of the report class.
 */
using Dorlevel.Core;
using Dorlevel.Catalog;
using Dorlevel.DAL.Core.B2B.Reports;
using Dorlevel.IDM.Core.Common;
using Dorlevel.DM.Core.B2B.Reports;
using Dorlevel.Core.Date;
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Core.Common;
using Dorlevel.BLL.Core.Common;
using Dorlevel.DAL.Common;
using Dorlevel.DAL.Core.B2B;

namespace Dorlevel.IDM.Core.B2B
{
    /// <summary>
    /// Alış - Satış Raporu ILogicalDM
    /// </summary>
    public class IDMOfB2BPurchaseSale : RDMOfTSCommon<IFDOfB2BPurchaseSale>
    {
        #region RDM Şablon Metotları;
        protected override LanguageResource DoGetReportCaptionLangRes()
        {
            return new LanguageResource(Dorlevel.Packages.PackageModuleType.BMODULE_B2B, 1276);
        }
        protected override void DoSetDefaultValues(IFDOfB2BPurchaseSale inputData)
        {
            // Both bounds are set, so new input starts with a range from DateCoreLib's beginning
            // of year to its end of year rather than an open range.
            inputData.DateLowerBound = DateCoreLib.BeginOfYear;
            inputData.DateUpperBound = DateCoreLib.EndOfYear;
        }

        public override string ReportClassName
        {
            get { return Catalog.Catalogs.Report.Core.B2B.PURCH_SALE; }
        }
        #endregion
    }
}
