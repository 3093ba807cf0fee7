/*
 * Abstract generic base for invoice filter pages on top of TsFilterWPage. It shows one custom tab
 * and builds SQL filters that match the FTIRSIP column against the character the invoice BLL
 * returns for a document type. The subclass supplies that type through GetDocumentType.
 * InvoiceTypeFilter builds its filter once and then serves it from ViewState.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

using Dorlevel.WEB.UI;
using Dorlevel.WEB.WebForms.Core.Common;
using Dorlevel.UIService.Core.Common;
using Dorlevel.POPS.Core.Common;
using Dorlevel.Database.SQLQuery;
using Dorlevel.DAL.Core.Common;
using Dorlevel.DAL.Core.Invoice;
using static Dorlevel.Catalog.Catalogs.BLL.Core.Invoice;

using RCRootDALData = Dorlevel.DAL.Core.Common.TSInputFilterData;



namespace Dorlevel.WEB.WebForms.Core.Invoice.Common
{
    [BWFModule(1)]
    public abstract class InvoiceFilterWPage<gtTSFilterUI, gtTSFilterPOPS, gtTSFilterInputData> : TsFilterWPage<gtTSFilterUI, gtTSFilterPOPS, gtTSFilterInputData>
        where gtTSFilterUI : Dorlevel.UIService.Core.Common.TSFilterUI<gtTSFilterPOPS, gtTSFilterInputData>
        where gtTSFilterPOPS : Dorlevel.POPS.Core.Common.TSFilterPOPS<gtTSFilterInputData>
        where gtTSFilterInputData : Dorlevel.DAL.Core.Common.TSInputFilterData
    {

        /// <summary>
        /// GetDocumentType
        /// </summary>
        /// <returns>InvoiceUseType</returns>
        protected abstract InvoiceUseType GetDocumentType();


        #region TabChanger
        #region GetVisibleCustomTabsCount
        /// <summary>
        /// GetVisibleCustomTabsCount
        /// </summary>
        /// <returns>int</returns>
        protected override int GetVisibleCustomTabsCount()
        {
            // Exactly one custom tab is visible on these pages.
            return 1;
        }
        #endregion

        #region InitializeCustomSelectTabPages
        /// <summary>
        /// DoFormCreate
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">EventArgs</param>
        protected override void DoFormCreate(object sender, EventArgs e)
        {
            // Adds nothing beyond the base form creation.
            base.DoFormCreate(sender, e);
        }

        #endregion
        #endregion

        /// <summary>
        /// Calls GetDocumentType on every read; nothing is cached here.
        /// </summary>
        protected InvoiceUseType DocumentType
        {
            get { return GetDocumentType(); }
        }

        /// <summary>
        /// GetCustomInvoiceTypeFilter
        /// </summary>
        /// <param name="docType">InvoiceUseType</param>
        /// <returns>SQLFilter</returns>
        protected SQLFilter GetCustomInvoiceTypeFilter(InvoiceUseType docType)
        {
            // Returns an AND group with the single condition FTIRSIP = the BLL character for
            // docType, asking the BLL again on each call.
            SQLAndGroup Filter;

            Filter = new SQLAndGroup();
            Filter.Filters.Add(new SQLCondition("FTIRSIP", SQLOperator.Equal, GetTypeToChar(docType)));

            return Filter;
        }

        /// <summary>
        /// The first read builds the filter for GetDocumentType and stores it in ViewState. Later
        /// reads, postbacks included, return the stored filter, so a different document type
        /// returned afterwards is not reflected.
        /// </summary>
        protected SQLFilter InvoiceTypeFilter
        {
            get
            {
                if (Dorlevel.Core.RCCoreLib.Assigned(ViewState["InvoiceTypeFilter"]))
                {
                    return (SQLFilter)ViewState["InvoiceTypeFilter"];
                }



                SQLAndGroup Filter = new SQLAndGroup();
                Filter.Filters.Add(new SQLCondition("FTIRSIP", SQLOperator.Equal, GetTypeToChar(GetDocumentType())));
                ViewState["InvoiceTypeFilter"] = Filter;
                return Filter;
            }
        }




        /// <summary>
        /// Invokes TypeToChar on the common invoice BLL and converts the result with
        /// Convert.ToChar, which accepts, for example, a char or a one-character string.
        /// </summary>
        private char GetTypeToChar(InvoiceUseType type)
        {
            return Convert.ToChar(InvokeBll(INVOICE_COMMON_BLL, "TypeToChar", type));
        }
    }
}
