/*
 * Sets up a report screen on the generic AccountingGeneralFilterUI base with its own presentation
 * and data-access types, and supplies only the catalog name of its business object and its
 * caption; all filtering behaviour is inherited unchanged.
 */
using System;
using System.Drawing.Design;
using System.Windows.Forms;
using Dorlevel.Core;

namespace Dorlevel.UIService.Core.Accounting.Reports
{
    /// <summary>
    /// ChartOfAccountsListUI Class
    /// </summary>
    public class ChartOfAccountsListUI : Common.AccountingGeneralFilterUI<Dorlevel.POPS.Core.Accounting.Reports.IFDOfChartOfAccountsListPOPS, Dorlevel.DAL.Core.Accounting.Reports.IFDOfChartOfAccountsList>
    {

        /// <summary>
        /// Business Object Name
        /// </summary>
        public override string BusinessObjectTypeName
        {
            get { return Catalog.Catalogs.IDM.Core.Accounting.CHART_OF_ACCOUNTS_LIST; }
        }

        /// <summary>
        /// Caption of Document
        /// </summary>
        public override LanguageResource Caption
        {
            // Each read builds a new LanguageResource from the same two numbers instead of
            // returning a stored instance.
            get { return new LanguageResource(12, 101); } // Hesap Plani
        }
    }
}
