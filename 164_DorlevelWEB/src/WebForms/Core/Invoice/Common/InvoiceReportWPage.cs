/*
 * Abstract generic base for invoice report pages on top of TsReportWPage. It shows one custom tab
 * and offers SQL filters that match the FTIRSIP column. The filter can be built from an
 * InvoiceUseType, mapped to a character by the invoice BLL, or directly from a given character.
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
    public abstract class InvoiceReportWPage<gtTSFilterUI, gtTSFilterPOPS, gtTSFilterInputData> : TsReportWPage<gtTSFilterUI, gtTSFilterPOPS, gtTSFilterInputData>
        where gtTSFilterUI : Dorlevel.UIService.Core.Common.TSFilterUI<gtTSFilterPOPS, gtTSFilterInputData>
        where gtTSFilterPOPS : Dorlevel.POPS.Core.Common.TSFilterPOPS<gtTSFilterInputData>
        where gtTSFilterInputData : Dorlevel.DAL.Core.Common.TSInputFilterData
    {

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

        #region Private Methods (GetCustomInvoiceTypeFilter)
        /// <summary>
        /// GetCustomInvoiceTypeFilter
        /// </summary>
        /// <param name="docType">InvoiceUseType</param>
        /// <returns>SQLFilter</returns>
        protected SQLFilter GetCustomInvoiceTypeFilter(InvoiceUseType docType)
        {
            // Maps docType through the BLL on each call and returns an AND group holding the
            // single condition FTIRSIP = that character.
            SQLAndGroup Filter;

            Filter = new SQLAndGroup();
            Filter.Filters.Add(new SQLCondition("FTIRSIP", SQLOperator.Equal, GetTypeToChar(docType)));

            return Filter;
        }

        protected SQLFilter GetCustomInvoiceTypeFilter(char docType)
        {
            // Uses the character as given, with no BLL call; the group still holds just the one
            // FTIRSIP condition.
            SQLAndGroup Filter;

            Filter = new SQLAndGroup();
            Filter.Filters.Add(new SQLCondition("FTIRSIP", SQLOperator.Equal, docType));

            return Filter;
        }






        private char GetTypeToChar(InvoiceUseType type)
        {
            // Invokes TypeToChar on the common invoice BLL; Convert.ToChar accepts, for example, a
            // char or a one-character string.
            return Convert.ToChar(InvokeBll(INVOICE_COMMON_BLL, "TypeToChar", type));
        }
        #endregion
    }
}
