/*
 * Report data managers for requisition and quotation reports, each naming its report class, its
 * caption resource and its input defaults. The summary report takes its class name from the
 * catalog and sets no defaults. A generic operations base gives an empty class name and caption
 * resource 280, and sets OrderDate to today. Six subclasses, one per customer or supplier flow,
 * override the name and caption and call the base defaults; the customer inquiry-to-quotation one
 * also sets QuotationDate.
 */
using System;
using Dorlevel.Database;
using Dorlevel.Core;
using Dorlevel.IDM.Core.Common;


namespace Dorlevel.IDM.Core.RQ
{
    #region Sql Raporlari Ortak  DM Sinifi
    public class IDMOfRequisitionInquirySummary : RDMOfTSCommon<Dorlevel.DAL.Core.RQ.IFDOfRequisitionInquirySummary>
    {
        public override string ReportClassName
        {
            // The class name comes from the report catalog, while the operations reports below
            // return an empty name.
            get { return Dorlevel.Catalog.Catalogs.Report.Core.RQ.REQUISITION_INQUIRY_SUMMARY; }
        }

        protected override LanguageResource DoGetReportCaptionLangRes()
        {
            return new LanguageResource(40, 15);
        }

 
        /// <summary>
        /// Sets nothing, so this report gets no input defaults from this class.
        /// </summary>
        protected override void DoSetDefaultValues(Dorlevel.DAL.Core.RQ.IFDOfRequisitionInquirySummary inputData)
        {
        }
       
    }
    #endregion
}

namespace Dorlevel.IDM.Core.RQ
{
    #region Sql Raporlari Ortak  DM Sinifi
    /// <summary>
    /// Generic over the input data type, so each subclass's DoSetDefaultValues override takes its
    /// own input type and still reaches the base through base calls.
    /// </summary>
    public class IDMOfRQOperations<IFData> : RDMOfTSCommon<IFData> where IFData : Dorlevel.DAL.Core.RQ.IFDOfRQOperations
    {
        public override string ReportClassName
        {
            get { return String.Empty; }
        }

        protected override LanguageResource DoGetReportCaptionLangRes()
        {
            return new LanguageResource(280);
        }


        protected override void DoSetDefaultValues(IFData inputData)
        {
            // DateTime.Today is the local date at midnight, so the default order date has no time
            // part. The IFData constraint guarantees that OrderDate exists.
            inputData.OrderDate = DateTime.Today;
        }
       
    }

    //Musteri-Talepteklif
    public class IDMOfRQCustomerInquiryQuotation : IDMOfRQOperations<Dorlevel.DAL.Core.RQ.IFDOfRQCustomerInquiryQuotation>
    {
        public override string ReportClassName
        {
            get {return String.Empty; }
        }

        protected override LanguageResource DoGetReportCaptionLangRes()
        {
            return new LanguageResource(40, 318);
        }

 
        protected override void DoSetDefaultValues(Dorlevel.DAL.Core.RQ.IFDOfRQCustomerInquiryQuotation inputData)
        {
            // The base call sets OrderDate, and the quotation date is set after it.
            base.DoSetDefaultValues(inputData);
            inputData.QuotationDate = DateTime.Today; //Default degeri bugunun tarihi
        }

    }

    //Tedarikci-Talep Siparis
    public class IDMOfRQPurchaseRequisitionOrdering : IDMOfRQOperations<Dorlevel.DAL.Core.RQ.IFDOfRQPurchaseRequisitionOrdering>
    {

        public override string ReportClassName
        {
            get { return ""; }
        }

        protected override LanguageResource DoGetReportCaptionLangRes()
        {
            return new LanguageResource(40, 305);
        }

    
        protected override void DoSetDefaultValues(Dorlevel.DAL.Core.RQ.IFDOfRQPurchaseRequisitionOrdering inputData)
        {
            // Only the base default applies here; without this call this report would get no
            // OrderDate default.
            base.DoSetDefaultValues(inputData);
        }
    }

    //Musteri-Talep Siparis
    public class IDMOfRQCustomerInquiryOrdering : IDMOfRQOperations<Dorlevel.DAL.Core.RQ.IFDOfRQCustomerInquiryOrdering>
    {

        public override string ReportClassName
        {
            // Returns an empty name, the same as the base property.
            get { return ""; }
        }

        protected override LanguageResource DoGetReportCaptionLangRes()
        {
            return new LanguageResource(40, 306);
        }

     
        protected override void DoSetDefaultValues(Dorlevel.DAL.Core.RQ.IFDOfRQCustomerInquiryOrdering inputData)
        {
            // As in each sibling class, the base call is what sets OrderDate to today.
            base.DoSetDefaultValues(inputData);
        }
    }
    //Tedarikci-Teklif Siparis
    public class IDMOfRQPurchaseQuotationOrdering : IDMOfRQOperations<Dorlevel.DAL.Core.RQ.IFDOfRQPurchaseQuotationOrdering>
    {

        public override string ReportClassName
        {
            get { return ""; }
        }

        protected override LanguageResource DoGetReportCaptionLangRes()
        {
            return new LanguageResource(40, 303);
        }

        
        protected override void DoSetDefaultValues(Dorlevel.DAL.Core.RQ.IFDOfRQPurchaseQuotationOrdering inputData)
        {
            base.DoSetDefaultValues(inputData);
        }
    }

    //Tedarikci-Talep Teklif
    public class IDMOfRQPurchaseRequisitionQuotation : IDMOfRQOperations<Dorlevel.DAL.Core.RQ.IFDOfRQPurchaseRequisitionQuotation>
    {

        /// <summary>
        /// Only the caption resource and the input type set this flow apart from its siblings.
        /// </summary>
        public override string ReportClassName
        {
            get { return ""; }
        }

        protected override LanguageResource DoGetReportCaptionLangRes()
        {
            return new LanguageResource(40, 317);
        }

   
        protected override void DoSetDefaultValues(Dorlevel.DAL.Core.RQ.IFDOfRQPurchaseRequisitionQuotation inputData)
        {
            base.DoSetDefaultValues(inputData);
        }
    }

    //Musteri-Teklif Siparis
    public class IDMOfRQCustomerQuotationOrdering : IDMOfRQOperations<Dorlevel.DAL.Core.RQ.IFDOfRQCustomerQuotationOrdering>
    {
    

        public override string ReportClassName
        {
            get { return ""; }
        }

        protected override LanguageResource DoGetReportCaptionLangRes()
        {
            return new LanguageResource(40, 304);
        }


        protected override void DoSetDefaultValues(Dorlevel.DAL.Core.RQ.IFDOfRQCustomerQuotationOrdering inputData)
        {
            // The base call is the only default this report gets.
            base.DoSetDefaultValues(inputData);
        }
    }

    #endregion
}
