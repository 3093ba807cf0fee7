/*
 * Sets up the trial balance report screen on AccountingGeneralFilterUI with its presentation and
 * data-access types. It overrides just the business object catalog name and the caption, and
 * inherits everything else.
 */
using System;
using System.Drawing.Design;
using System.Windows.Forms;
using Dorlevel.Core;

namespace Dorlevel.UIService.Core.Accounting.Reports
{
    /// <summary>
    /// TrialBalanceUI Class
    /// </summary>
    public class TrialBalanceUI : Common.AccountingGeneralFilterUI<Dorlevel.POPS.Core.Accounting.Reports.IFDOfTrialBalancePOPS, Dorlevel.DAL.Core.Accounting.Reports.IFDOfTrialBalance>
    {

        /// <summary>
        /// Business Object Name
        /// </summary>
        public override string BusinessObjectTypeName
        {
            get { return Catalog.Catalogs.IDM.Core.Accounting.TRIAL_BALANCE; }
        }

        /// <summary>
        /// Caption of Document
        /// </summary>
        public override LanguageResource Caption
        {
            // Builds a new caption resource from the same number pair on every read.
            get { return new LanguageResource(12, 105); } // Mizan
        }
    }


}
