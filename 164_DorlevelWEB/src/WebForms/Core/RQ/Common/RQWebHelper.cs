/*
 * Extension helpers that let controls reach the hosting RQ page through IRQContainer and bind data
 * sources to its working document.
 */
using static Dorlevel.Catalog.Catalogs.DM.Core.RQ;
using static Dorlevel.Catalog.Catalogs.BLL.Core.RQ;

namespace Dorlevel.WEB.WebForms.Core.RQ.Common
{
    public static class RQWebHelper
    {
        public static void PrepareDS(UI.RCDataSource ds, IRQContainer RQc)
        {
            // Binds the data source to the page's active RQ document and to the RQ model and
            // processor, with a cache duration of 30.
            ds.ROPGuid = RQc.ActiveDocumentId;
            ds.DMTypeName = TEKLIFMAS_EDM;
            ds.DALProcessorTypeName = RQ_PROCESSOR;
            ds.CacheDuration = 30;
        }

        public static string GetCustomerCode(this System.Web.UI.Control ctrl)
        {
            return (ctrl.Page as IRQContainer).CustomerCode;
        }

        public static IRQContainer GetRQContainer(this System.Web.UI.Control ctrl)
        {
            // Returns null when the page is not an IRQContainer; the other extensions dereference
            // the cast directly.
            return ctrl.Page as IRQContainer;
        }

        public static DAL.Core.RQ.TEKLIFPRM GetRQParams(this System.Web.UI.Control ctrl)
        {
            return (ctrl.Page as IRQContainer).GetParameters();
        }
    }
}
