/*
 * Sets up the general ledger report screen on the TSFilterUI base with its own presentation and
 * data-access types. It names its business object and caption, and answers false to both of the
 * base's hooks for common filtering and common ordering.
 */
using System;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Reflection.Emit;
using Dorlevel.Core;

namespace Dorlevel.UIService.Core.Accounting.Reports
{
    /// <summary>
    /// GeneralLedgerUI Class
    /// </summary>
    public class GeneralLedgerUI : Dorlevel.UIService.Core.Common.TSFilterUI<Dorlevel.POPS.Core.Accounting.Reports.IFDOfGeneralLedgerPOPS, Dorlevel.DAL.Core.Accounting.Reports.IFDOfGeneralLedger>
    {

        /// <summary>
        /// Business Object Name
        /// </summary>
        public override string BusinessObjectTypeName
        {
            get { return Catalog.Catalogs.IDM.Core.Accounting.GENERAL_LEDGER; }
        }

        /// <summary>
        /// Caption of Document
        /// </summary>
        public override LanguageResource Caption
        {
            get { return new LanguageResource(12, 229); } // Muavin Defteri
        }

        /// <summary>
        /// Returns false regardless of any screen state, so the common filter is refused for this
        /// report.
        /// </summary>
        protected override bool DoGetAllowCommonFilter()
        {
            return false;
        }

        /// <summary>
        /// Returns false in the same way for common ordering.
        /// </summary>
        protected override bool DoGetAllowCommonOrder()
        {
            return false;
        }

    }

}
