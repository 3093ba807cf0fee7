/*
 * Generic base for RQ report pages offering filters that match FTIRSIP against a document type
 * character, given either directly as a string or mapped from InvoiceUseType by the RQ common BLL.
 */
using System;


using Dorlevel.Core;
using Dorlevel.Database;
using Dorlevel.Database.SQLQuery;
using Dorlevel.DAL.Core.Common;
using Dorlevel.POPS.Core.Common;
using Dorlevel.UIService.Core.Common;
using Dorlevel.WEB.UI;
using Dorlevel.DAL.Core.Invoice;
using static Dorlevel.Catalog.Catalogs.BLL.Core.RQ;

namespace Dorlevel.WEB.WebForms.Core.RQ.Common
{
    [BWFModule(40)]
    public abstract class RQReportWPage<gtTSFilterUI, gtTSFilterPOPS, gtTSFilterInputData> : Core.Common.TsReportWPage<gtTSFilterUI, gtTSFilterPOPS, gtTSFilterInputData>
                                where gtTSFilterUI : TSFilterUI<gtTSFilterPOPS, gtTSFilterInputData>
                                where gtTSFilterPOPS : TSFilterPOPS<gtTSFilterInputData>
                                where gtTSFilterInputData : TSInputFilterData
    {
        /// <summary>
        /// Fixed at one custom tab.
        /// </summary>
        protected override int GetVisibleCustomTabsCount()
        {
            return 1;
        }

        protected override void DoFormCreate(object sender, EventArgs e)
        {
            base.DoFormCreate(sender, e);
        }

        protected SQLFilter GetCustomRQTypeFilter(string docType)
        {
            SQLAndGroup filter = new SQLAndGroup();
            // Convert.ToChar on a string needs exactly one character; empty or longer strings
            // throw FormatException and null throws ArgumentNullException.
            filter.Filters.Add(new SQLCondition("FTIRSIP", SQLOperator.Equal, Convert.ToChar(docType)));
            return filter;
        }

        protected SQLFilter GetCustomRQTypeFilter(InvoiceUseType docType)
        {
            SQLAndGroup filter = new SQLAndGroup();
            // Unlike the filter page, nothing is cached here: each call asks the BLL for the
            // character.
            filter.Filters.Add(new SQLCondition("FTIRSIP", SQLOperator.Equal, GetTypeToChar(docType)));
            return filter;
        }

        private char GetTypeToChar(DAL.Core.Invoice.InvoiceUseType type)
        {
            return Convert.ToChar(InvokeBll(RQ_COMMON_BLL, "TypeToChar", type));
        }
    }
}
