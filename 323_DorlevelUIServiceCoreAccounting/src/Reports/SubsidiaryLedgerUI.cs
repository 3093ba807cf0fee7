/*
 * Sets up the subsidiary ledger report screen on AccountingGeneralFilterUI with its own
 * presentation and data-access types. It supplies only its business object's catalog name and its
 * caption, and inherits all filtering unchanged.
 */
using System;
using System.Drawing.Design;
using System.Windows.Forms;
using Dorlevel.Core;

namespace Dorlevel.UIService.Core.Accounting.Reports
{
    /// <summary>
    /// SubsidiaryLedgerUI Class
    /// </summary>
    public class SubsidiaryLedgerUI : Common.AccountingGeneralFilterUI<Dorlevel.POPS.Core.Accounting.Reports.IFDOfSubsidiaryLedgerPOPS, Dorlevel.DAL.Core.Accounting.Reports.IFDOfSubsidiaryLedger>
    {

        /// <summary>
        /// Business Object Name
        /// </summary>
        public override string BusinessObjectTypeName
        {
            get { return Catalog.Catalogs.IDM.Core.Accounting.SUBSIDIARY_LEDGER; }
        }

        /// <summary>
        /// Caption of Document
        /// </summary>
        public override LanguageResource Caption
        {
            // Builds a fresh LanguageResource from two numbers each time the caption is read.
            get { return new LanguageResource(12, 107); } // Yardimci Defter
        }
    }


}
