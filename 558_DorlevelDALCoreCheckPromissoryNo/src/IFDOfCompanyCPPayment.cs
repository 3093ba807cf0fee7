/*
 * Holds the common input values for a company check or note payment in the keyed store of
 * NECOInputData. Every property wraps GetValue<T> and SetValue<T> with a key equal to its own
 * name, so the store's keys can be read straight off the property names. The class does no
 * arithmetic: amount, exchange fields and flags are set and read independently, and any relation
 * between them is left to the caller.
 */
using System;
using System.Runtime.InteropServices;

using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.Database.DAL;


namespace Dorlevel.DAL.Core.CheckPromissoryNotes
{
    [Serializable]
    [RCDesc(0, "Company Check-PNotes Payment Common Data")]
    [Guid("25A28757-985C-4da4-87AD-B4BDE44A72F9")]
    [ComVisible(true)]
    public class IFDOfCompanyCPPayment : NECOInputData
    {
        #region Members

        /// <summary>
        /// Key and property name match for every member of this class.
        /// </summary>
        public string CPNo
        {
            get
            {
                return GetValue<string>("CPNo");
            }
            set
            {
                SetValue<string>("CPNo", value);
            }
        }

        public string SerialCode
        {
            get
            {
                return GetValue<string>("SerialCode");
            }
            set
            {
                SetValue<string>("SerialCode", value);
            }
        }

        /// <summary>
        /// The statement number is an int while VoucherNo is a string.
        /// </summary>
        public int StatementNo
        {
            get
            {
                return GetValue<int>("StatementNo");
            }
            set
            {
                SetValue<int>("StatementNo", value);
            }
        }

        public string VoucherNo
        {
            get
            {
                return GetValue<string>("VoucherNo");
            }
            set
            {
                SetValue<string>("VoucherNo", value);
            }
        }

        public DateTime OperationDate
        {
            get
            {
                return GetValue<DateTime>("OperationDate");
            }
            set
            {
                SetValue<DateTime>("OperationDate", value);
            }
        }

        /// <summary>
        /// Amount and ExchangeDiff are doubles held separately; setting one never changes the
        /// other.
        /// </summary>
        public double Amount
        {
            get
            {
                return GetValue<double>("Amount");
            }
            set
            {
                SetValue<double>("Amount", value);
            }
        }

        public double ExchangeDiff
        {
            get
            {
                return GetValue<double>("ExchangeDiff");
            }
            set
            {
                SetValue<double>("ExchangeDiff", value);
            }
        }

        /// <summary>
        /// An int, whereas FXAmount and FXRate below are doubles; no property here derives FXAmount
        /// from Amount and FXRate.
        /// </summary>
        public int FXType
        {
            get
            {
                return GetValue<int>("FXType");
            }
            set
            {
                SetValue<int>("FXType", value);
            }
        }

        public double FXAmount
        {
            get
            {
                return GetValue<double>("FXAmount");
            }
            set
            {
                SetValue<double>("FXAmount", value);
            }
        }

        /// <summary>
        /// Stored as entered; nothing here checks it against zero or a range.
        /// </summary>
        public double FXRate
        {
            get
            {
                return GetValue<double>("FXRate");
            }
            set
            {
                SetValue<double>("FXRate", value);
            }
        }

        /// <summary>
        /// The only byte-typed value in this class, so values above 255 cannot be stored.
        /// </summary>
        public byte CurrAccLedgAcc
        {
            get
            {
                return GetValue<byte>("CurrAccLedgAcc");
            }
            set
            {
                SetValue<byte>("CurrAccLedgAcc", value);
            }
        }

        /// <summary>
        /// BankCode, CurrAccReportCode and SalesManCode are independent strings, one key each.
        /// </summary>
        public string BankCode
        {
            get
            {
                return GetValue<string>("BankCode");
            }

            set
            {
                SetValue<string>("BankCode", value);
            }
        }

        public string CurrAccReportCode
        {
            get
            {
                return GetValue<string>("CurrAccReportCode");
            }

            set
            {
                SetValue<string>("CurrAccReportCode", value);
            }
        }

        public string SalesManCode
        {
            get
            {
                return GetValue<string>("SalesManCode");
            }
            set
            {
                SetValue<string>("SalesManCode", value);
            }
        }

        /// <summary>
        /// A single free-text explanation.
        /// </summary>
        public string Explanation
        {
            get
            {
                return GetValue<string>("Explanation");
            }
            set
            {
                SetValue<string>("Explanation", value);
            }
        }

        /// <summary>
        /// SpecialDesign and Print are separate boolean keys.
        /// </summary>
        public bool SpecialDesign
        {
            get
            {
                return GetValue<bool>("SpecialDesign");
            }
            set
            {
                SetValue<bool>("SpecialDesign", value);
            }
        }

        public bool Print
        {
            get
            {
                return GetValue<bool>("Print");
            }
            set
            {
                SetValue<bool>("Print", value);
            }
        }

        #endregion
    }
}
