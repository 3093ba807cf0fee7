/*
 * Input data manager for the invoice waybill summary report that supplies its caption resource,
 * its catalog class name and its default filter values.
 */
using System;
using Dorlevel.Database;
using Dorlevel.Core;
using Dorlevel.Database.SQLQuery;
using Dorlevel.DAL.Core.Invoice;
using Dorlevel.NECO;
using Dorlevel.Database.DAL;
using Dorlevel.BLL.Core.Invoice.Common;
using Dorlevel.Catalog;

namespace Dorlevel.IDM.Core.Invoice
{
    public class IDMOfInvoiceWaybillSummary :IDMOfInvoiceReports<IFDOfInvoiceWaybillSummary>
    {
        protected override LanguageResource DoGetReportCaptionLangRes()
        {
           return new LanguageResource(1, 76);
        }

        public override string ReportClassName
        {
           get { return Catalogs.Report.Core.Invoice.INVOICE_WAYBILL_SUMMARY; }
        }

        /// <summary>
        /// The defaults cover the current calendar year from 1 January to 31 December at midnight,
        /// with Type "H" and the sale invoice type code.
        /// </summary>
        protected override void DoSetDefaultValues(IFDOfInvoiceWaybillSummary inputData)
        {
            inputData.DateLowerBound = new DateTime(DateTime.Today.Year, 1, 1);
            inputData.DateUpperBound = new DateTime(DateTime.Today.Year, 12, 31);
            inputData.Type = "H";
            inputData.DocumentType = InvoiceCommonBLL.TypeToString(InvoiceUseType.iutSaleInvoice);
        }
    }
}
