namespace Dorlevel.WEB.WebForms.Core.RQ.Common
{
    /// <summary>
    /// RQWebHelper
    /// </summary>
    public static class RQWebHelper
    {
        /// <summary>
        /// Reads a session parameter. Convert.ToBoolean gives false for null and throws
        /// FormatException for text other than "True" or "False".
        /// </summary>
        public static bool IsUnlimitedUser(Dorlevel.Database.LogonDetail logonDetail)
        {
            return System.Convert.ToBoolean(logonDetail.Session.GetCustomParam("RQUserCustomerLimitParamKey"));
        }


        /// <summary>
        /// Prepares the data source for the active document of the RQ container
        /// </summary>
        public static void PrepareDS(Dorlevel.WEB.UI.RCDataSource ds, Dorlevel.WEB.WebForms.Core.RQ.Common.IRQContainer RQc)
        {
            ds.ROPGuid = RQc.ActiveDocumentId;
            ds.DMTypeName = Dorlevel.Catalog.Catalogs.DM.Core.RQ.TEKLIFMAS_EDM;
            ds.DALProcessorTypeName = Dorlevel.Catalog.Catalogs.BLL.Core.RQ.RQ_PROCESSOR;
            //doesnt need so much, 30 sec
            ds.CacheDuration = 30;
            
        }

        /// <summary>
        /// Only valid for controls on an IRQContainer page; otherwise the cast yields null and
        /// reading CustomerCode throws.
        /// </summary>
        public static string GetCustomerCode(this System.Web.UI.Control ctrl)
        {
            return (ctrl.Page as IRQContainer).CustomerCode;
        }

        /// <summary>
        /// GetRQContainer
        /// </summary>
        public static IRQContainer GetRQContainer(this System.Web.UI.Control ctrl)
        {
            // Returns null when the page is not an IRQContainer or the control is not yet on a
            // page.
            return (ctrl.Page as IRQContainer);
        }


    }

}
