/*
 * Generic base for RQ filter pages. It narrows queries to one document type through an equality
 * condition on FTIRSIP, using a character the RQ common BLL maps from the page's InvoiceUseType.
 */
using System;

using Dorlevel.Core;
using Dorlevel.Database;
using Dorlevel.DAL.Core.Common;
using Dorlevel.Database.SQLQuery;

using Dorlevel.POPS.Core.Common;

using Dorlevel.UIService.Core.Common;
using Dorlevel.WEB.UI;
using Dorlevel.DAL.Core.Invoice;
using static Dorlevel.Catalog.Catalogs.BLL.Core.RQ;

namespace Dorlevel.WEB.WebForms.Core.RQ.Common
{
    [BWFModule(40)]
    public abstract class RQFilterWPage<gtTSFilterUI, gtTSFilterPOPS, gtTSFilterInputData> : Core.Common.TsFilterWPage<gtTSFilterUI, gtTSFilterPOPS, gtTSFilterInputData>
                                where gtTSFilterUI : TSFilterUI<gtTSFilterPOPS, gtTSFilterInputData>
                                where gtTSFilterPOPS : TSFilterPOPS<gtTSFilterInputData>
                                where gtTSFilterInputData : TSInputFilterData
    {
        /// <summary>
        /// Each concrete page names its document type; DocumentType reads it on every access.
        /// </summary>
        protected abstract InvoiceUseType GetDocumentType();
        
        protected override int GetVisibleCustomTabsCount()
        {
            return 1;
        }

        protected override void DoFormCreate(object sender, EventArgs e)
        {
            base.DoFormCreate(sender, e);
        }

        protected InvoiceUseType DocumentType
        {
            get { return GetDocumentType();}
        }

        /// <summary>
        /// Builds a fresh filter for any given type, calling the BLL every time.
        /// </summary>
        protected SQLFilter GetCustomRQTypeFilter(InvoiceUseType docType)
        {
            SQLAndGroup filter = new SQLAndGroup();
            filter.Filters.Add(new SQLCondition("FTIRSIP", SQLOperator.Equal, GetTypeToChar(docType)));
            return filter;
        }
        
        protected SQLFilter RQTypeFilter
        {
            get
            {
                // The filter for the page's own type is built once and kept in ViewState, so later
                // reads and postbacks skip the BLL call.
                if (RCCoreLib.Assigned(ViewState["RQTypeFilter"]))
                {
                    return (SQLFilter)ViewState["RQTypeFilter"];
                }
                else
                {
                    SQLAndGroup filter = new SQLAndGroup();
                    filter.Filters.Add(new SQLCondition("FTIRSIP", SQLOperator.Equal, GetTypeToChar(DocumentType)));
                    ViewState["RQTypeFilter"] = filter;
                    return filter;
                }
            }
        }

        private char GetTypeToChar(DAL.Core.Invoice.InvoiceUseType type)
        {
            // Convert.ToChar throws if the BLL result cannot be converted to a single character,
            // such as a longer string.
            return Convert.ToChar(InvokeBll(RQ_COMMON_BLL, "TypeToChar", type));
        }
    }
}
