/*
 * Holds the input values for recording a bounced check or a protested promissory note. Each
 * property is a thin typed wrapper: its getter calls GetValue<T> and its setter SetValue<T> with
 * one string key, so no value lives in a field of these classes but in the keyed store of
 * NECOInputData. The abstract base carries every property, and four empty COM-visible subclasses,
 * each with its own Guid, tell apart check from note and supplier from bank.
 */
using System;
using System.Runtime.InteropServices;

using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.Database.DAL;


namespace Dorlevel.DAL.Core.CheckPromissoryNotes
{
    /// <summary>
    /// Abstract, so the base itself cannot be created; the four subclasses below add no members, so
    /// each of them exposes exactly these keys.
    /// </summary>
    [Serializable]
    [RCDesc(0, "Bounced Protested Commob Data")]
    [Guid("66E18BCC-DF36-47c2-9600-B5ECA06D27D9")]
    [ComVisible(true)]
    public abstract class IFDOfBouncedProtested : NECOInputData
    {
        /// <summary>
        /// The string key, not the property name, is what reaches the store; renaming a key
        /// separates this property from any other code using the old key, while renaming the
        /// property does not.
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
        /// Held as an int, unlike VoucherNo below, which is a string.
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
        /// The key is CreditCurrAccCode, which differs from the property name, so anything reading
        /// the store by key needs that spelling.
        /// </summary>
        public string CreditAccCode
        {
            get
            {
                return GetValue<string>("CreditCurrAccCode");
            }
            set
            {
                SetValue<string>("CreditCurrAccCode", value);
            }
        }

        /// <summary>
        /// Reads and writes key DebitCurrAccCode, with a double r that the property name lacks.
        /// </summary>
        public string DebitCurAccCode
        {
            get
            {
                return GetValue<string>("DebitCurrAccCode");
            }
            set
            {
                SetValue<string>("DebitCurrAccCode", value);
            }
        }

        /// <summary>
        /// Amount, CheckExpenses and OverheadCost are each a double under its own key; nothing here
        /// adds them together or checks their sign.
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

        public double CheckExpenses
        {
            get
            {
                return GetValue<double>("CheckExpenses");
            }
            set
            {
                SetValue<double>("CheckExpenses", value);
            }
        }

        public double OverheadCost
        {
            get
            {
                return GetValue<double>("OverheadCost");
            }
            set
            {
                SetValue<double>("OverheadCost", value);
            }
        }

        /// <summary>
        /// Kept under its own key and set separately from OverheadCost; neither property fills or
        /// checks the other.
        /// </summary>
        public string OverheadAccCode
        {
            get
            {
                return GetValue<string>("OverheadAccCode");
            }
            set
            {
                SetValue<string>("OverheadAccCode", value);
            }
        }

        /// <summary>
        /// CurrAccExpl and JournalExpl are two independent explanation strings, one key each.
        /// </summary>
        public string CurrAccExpl
        {
            get
            {
                return GetValue<string>("CurrAccExpl");
            }
            set
            {
                SetValue<string>("CurrAccExpl", value);
            }
        }

        public string JournalExpl
        {
            get
            {
                return GetValue<string>("JournalExpl");
            }
            set
            {
                SetValue<string>("JournalExpl", value);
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
        /// SpecialDesign, Print and ExpenseSeparate are independent booleans, each stored under its
        /// own key.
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

        public bool ExpenseSeparate
        {
            get
            {
                return GetValue<bool>("ExpenseSeparate");
            }
            set
            {
                SetValue<bool>("ExpenseSeparate", value);
            }
        }

        /// <summary>
        /// A further code under its own key; no other property here reads or sets it.
        /// </summary>
        public string NotingExpenseBankCode
        {
            get
            {
                return GetValue<string>("NotingExpenseBankCode");
            }
            set
            {
                SetValue<string>("NotingExpenseBankCode", value);
            }
        }

    }

    /// <summary>
    /// Adds no members; only the type and its Guid identify this kind to COM callers.
    /// </summary>
    [Serializable]
    [RCDesc(0, "Bounced Check From Supplier Data")]
    [Guid("49A5E36B-12B9-4b3f-BC06-04C172CAD479")]
    [ComVisible(true)]
    public class IFDOfBouncedCheckFromSupplier : IFDOfBouncedProtested
    {
    }

    /// <summary>
    /// Like the class above, empty; its separate Guid is what keeps it distinct.
    /// </summary>
    [Serializable]
    [RCDesc(0, "Protested PNote From Supplier Data")]
    [Guid("9F844B2F-D590-4385-90A3-DE5E8D1413B9")]
    [ComVisible(true)]
    public class IFDOfProtestedPNoteFromSupplier : IFDOfBouncedProtested
    {
    }

    /// <summary>
    /// Same keys as the base, distinguished only by type and Guid.
    /// </summary>
    [Serializable]
    [RCDesc(0, "Bounced Check From Bank Data")]
    [Guid("4349D4B2-E097-4d0a-A7C5-698A7D71E3DE")]
    [ComVisible(true)]
    public class IFDOfBouncedCheckFromBank : IFDOfBouncedProtested
    {
    }

    /// <summary>
    /// The fourth empty kind, again with its own Guid.
    /// </summary>
    [Serializable]
    [RCDesc(0, "Protested PNote From Bank Data")]
    [Guid("3A31AF7C-1A6E-41c7-A590-F65E042FB207")]
    [ComVisible(true)]
    public class IFDOfProtestedPNoteFromBank : IFDOfBouncedProtested
    {
    }
}
