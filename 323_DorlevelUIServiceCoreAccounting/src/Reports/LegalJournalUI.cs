/*
 * Sets up the legal journal report screen on TSFilterUI, refusing common filtering and ordering as
 * the general ledger screen does. It adds one call that runs CheckLegalRecords in the business
 * layer, keyed by this screen's business object name.
 */
using System;
using System.Windows.Forms;
using Dorlevel.Core;

namespace Dorlevel.UIService.Core.Accounting.Reports
{
    /// <summary>
    /// LegalJournalUI Class
    /// </summary>
    public class LegalJournalUI : Dorlevel.UIService.Core.Common.TSFilterUI<Dorlevel.POPS.Core.Accounting.Reports.IFDOfLegalJournalPOPS, Dorlevel.DAL.Core.Accounting.Reports.IFDOfLegalJournal>
    {

        /// <summary>
        /// Business Object Name
        /// </summary>
        public override string BusinessObjectTypeName
        {
            get { return Catalog.Catalogs.IDM.Core.Accounting.LEGAL_JOURNAL; }
        }

        /// <summary>
        /// Caption of Document
        /// </summary>
        public override LanguageResource Caption
        {
            get { return new LanguageResource(12, 141); } // Yasal Defter
        }

        protected override bool DoGetAllowCommonFilter()
        {
            return false;
        }

        protected override bool DoGetAllowCommonOrder()
        {
            return false;
        }

        /// <summary>
        /// Passes the flag unchanged to the business layer, keyed by BusinessObjectTypeName.
        /// Convert.ToBoolean turns a null reply into false instead of throwing.
        /// </summary>
        public bool CheckLegalRecords(bool PrintAdjustedValues)
        {
            return Convert.ToBoolean(InvokeBll(BusinessObjectTypeName, "CheckLegalRecords", PrintAdjustedValues));
        }


    }


}
