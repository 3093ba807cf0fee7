/*
 * Extends CaharExtendedDAL with UI-only columns at indexes 100 to 108. These are computed text
 * fields, a running column, link and image-button expressions keyed on CARI_KOD or INC_KEY_NUMBER,
 * and a virtual debit or credit marker. The attributes carry the column expressions, while the
 * properties only expose the slots.
 */
using System;
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.Packages;

namespace Dorlevel.DAL.Core.Customer
{
	/// <summary>
	/// UI Data Access Layer class for CAHAR
	/// </summary>
    [Serializable]
    [NECODALClass(Packages.PackageType.TEMELSET, 0, "DAL class for CAHAR", "CAHAREKR", new int[] { 23 })]
    public class UICaharDAL : CaharExtendedDAL
    {
        #region UI Expressions

        [NECODALProperty(100, "CLC_PROJECTDESC")]
        public string ProjectDescription
        {
            get { return GetFieldStringValue(100); }
            set { SetFieldValue(100, value); }
        }

        [NECODALProperty(101, "CLC_FXNAME")]
        public string FXName
        {
            get { return GetFieldStringValue(101); }
            set { SetFieldValue(101, value); }
        }

        [NECODALProperty(102, "CLC_SALESMANDESC")]
        public string SalesmanDescription
        {
            get { return GetFieldStringValue(102); }
            set { SetFieldValue(102, value); }
        }

        // The property is read-only; with no setter, index 103 can only be filled from outside
        // this property.
        [RTMColumnExpression(103, "CLC_REMAININGAMOUNT")]
        public double RemainingAmount
        {
            get { return GetValue<double>(103); }
        }

        // The getter returns an empty string, because the link text and target come from the
        // attribute. The attribute splices CARI_KOD into an OpenWindow call, using tripled quotes
        // to place quote marks inside the expression.
        [HyperlinkExpression(104, "SHOWACCOUNTINFO", "'...'", "'javascript:OpenWindow('''+CARI_KOD+''');'")]
        public string ShowAccountInfo
        {
            get { return string.Empty; }
        }

        [HyperlinkExpression(105, "SHOWTRANSDETAIL", "'...'", "'javascript:OpenWindow('''+INC_KEY_NUMBER+''');'")]
        public string ShowTransactionDetail
        {
            get { return string.Empty; }
        }

        [HyperlinkExpression(106, "SHOWTRANSEXTRAINFO", "'...'", "'javascript:OpenWindow('''+INC_KEY_NUMBER+''');'")]
        public string ShowTransactionExtraInfo
        {
            get { return string.Empty; }
        }

        [ImgButtonExpression(107, "SHOWTRANSACTION", "'NImages/go.png'", "'SHOWTRANSACTION'", "INC_KEY_NUMBER")]
        public string ShowTransaction
        {
            get { return string.Empty; }
        }

        // The getter works the value out from the amounts: 'A' when CREDIT exceeds DEBIT,
        // otherwise 'B'. Equal amounts, both zero included, give 'B'. Setting 'B' zeros CREDIT,
        // and any other char zeros DEBIT; the char is then stored at index 108, which the getter
        // never reads. Example: DEBIT 50 and CREDIT 80 give 'A'.
        [NECODALProperty(108, "DEBITCREDIT", IsVirtual = true)]
        public char DebitCredit
        {
            get { return (this.CREDIT > this.DEBIT ? 'A' : 'B'); }
            set
            {
                if (value.Equals('B'))
                    this.CREDIT = 0;
                else
                    this.DEBIT = 0;

                SetFieldValue(108, value);
            }
        }

        #endregion
    }
}
