using System.Web.UI;
using Dorlevel.DAL.Core.Invoice;
using Dorlevel.WEB.UI;
using static Dorlevel.Catalog.Catalogs.BLL;
using static Dorlevel.Catalog.Catalogs.BLL.Core.Invoice;

namespace Dorlevel.WEB.WebForms.Core.Invoice.Common
{
    /// <summary>
    /// Multi lisans imkani verildigi icin, fatura ekranlari ile ilgili akislarin yonetilmesini saglayacak extension method'lar ile kullanim kolayligi saglamak icin yazilmistir.
    /// </summary>
    public static class InvoiceWebHelper
    {
        /// <summary>
        /// All three helpers require ctrl.Page to implement IInvoiceContainer. Otherwise the as
        /// cast yields null and the call throws NullReferenceException. They also throw if the
        /// control is not yet on a page.
        /// </summary>
        public static FATUPRMBASEDAL GetInvoiceParams(this Control ctrl)
        {
            return (ctrl.Page as IInvoiceContainer).GetParameters();
        }

        public static bool IsNetlite(this Control ctrl)
        {
            return (ctrl.Page as IInvoiceContainer).IsNetlite;
        }

        public static InvoiceUseType GetPageDocumentType(this Control ctrl)
        {
            return (ctrl.Page as IInvoiceContainer).DocumentType;
        }
    }
}
