/*
 * Provides report captions and default input values for batch waybill invoicing. The generic base,
 * limited to IFDOfBatchInvoicing data, sets both dates to today, the waybill date range to
 * DateCoreLib.BeginOfYear and EndOfYear, and the waybill code range between two fixed codes. The
 * sales and purchase subclasses keep those defaults through their base calls. They differ only in
 * the language resource they return for the caption, and each class returns an empty
 * ReportClassName.
 */
using System;

using Dorlevel.IDM.Core;
using Dorlevel.DAL.Core.Invoice;
using Dorlevel.IDM.Core.Common;
using Dorlevel.Core;
using Dorlevel.Core.Date;

namespace Dorlevel.IDM.Core.Invoice
{
    public class IDMOfBatchInvoicing<IFData> : RDMOfTSCommon<IFData>
        where IFData : IFDOfBatchInvoicing
    {
        protected override LanguageResource DoGetReportCaptionLangRes()
        {
            return new LanguageResource(1, 1934);
        }

        /// <summary>
        /// Both code bounds are fifteen characters long. The lower ends in 1 and the upper is all
        /// Z, and DateTime.Today has no time part.
        /// </summary>
        protected override void DoSetDefaultValues(IFData inputData)
        {
            inputData.InvoiceDate = DateTime.Today;
            inputData.IntegrationDate = DateTime.Today;
            inputData.WaybillDateLB = DateCoreLib.BeginOfYear;
            inputData.WaybillDateUB = DateCoreLib.EndOfYear;
            inputData.WaybillCodeLB = "000000000000001";
            inputData.WaybillCodeUB = "ZZZZZZZZZZZZZZZ";
        }

        public override string ReportClassName
        {
            get
            {
                return String.Empty;
            }
        }
    }


    public class IDMOfSalesWaybillBatchInvoicing : IDMOfBatchInvoicing<IFDOfSalesWaybillBatchInvoicing>
    {
        protected override LanguageResource DoGetReportCaptionLangRes()
        {
            return new LanguageResource(1, 27);
        }

        /// <summary>
        /// The base call is what fills in the shared defaults. Any default added here must come
        /// after it, or the base would overwrite it.
        /// </summary>
        protected override void DoSetDefaultValues(IFDOfSalesWaybillBatchInvoicing inputData)
        {
            base.DoSetDefaultValues(inputData);
        }

        public override string ReportClassName
        {
            get
            {
                return String.Empty;
            }
        }
    }

    public class IDMOfPurchaseWaybillBatchInvoicing : IDMOfBatchInvoicing<IFDOfPurchaseWaybillBatchInvoicing>
    {
        protected override LanguageResource DoGetReportCaptionLangRes()
        {
            return new LanguageResource(1, 29);
        }

        protected override void DoSetDefaultValues(IFDOfPurchaseWaybillBatchInvoicing inputData)
        {
            base.DoSetDefaultValues(inputData);
        }

        public override string ReportClassName
        {
            get
            {
                return String.Empty;
            }
        }
    }    
}
