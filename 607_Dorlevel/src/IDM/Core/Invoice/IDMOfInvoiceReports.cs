/*
 * Generic base for invoice report input data managers whose inputs implement IFDOfInvoiceReports.
 * It returns no caption, sets no defaults and gives an empty class name, so subclasses override
 * all three.
 */
using Dorlevel.Database;
using Dorlevel.DAL.Core.Invoice;
using Dorlevel.IDM.Core.Common;
using Dorlevel.Core;
using Dorlevel.BLL.Core.Invoice.Common;
using Dorlevel.Catalog;

namespace Dorlevel.IDM.Core.Invoice
{
    public class IDMOfInvoiceReports<gtDAL> : RDMOfTSCommon<gtDAL>
        where gtDAL : IFDOfInvoiceReports
    {
        protected override LanguageResource DoGetReportCaptionLangRes()
        {
            return null;
        }

        protected override void DoSetDefaultValues(gtDAL inputData)
        {
            
        }

        public override string ReportClassName
        {
            get { return string.Empty; }
        }
    }
}
