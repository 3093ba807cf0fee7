/*
 * Defines the report filter inputs for journal vouchers. IFDOfJournalVoucherCommon holds what both
 * report variants share: the month code, date and voucher number ranges, signer names, voucher and
 * account name types, and many print switches with column lengths. IFDOfJournalVoucher adds a
 * page-break switch. IFDOfClassicJournalVoucher adds summing, legal journal and transfer reference
 * options. Every property stores its value in the TSInputFilterData base under a string key, so a
 * value set on an instance is read back through that keyed store.
 */
namespace Dorlevel.DAL.Core.Accounting.Reports
{
    using System;
    using Dorlevel.DAL.Core.Common;
    [Serializable]
    public class IFDOfJournalVoucherCommon : TSInputFilterData
    {
        /// <summary>
        /// Kept as a byte, the same type as MonthCode in TblMuhFisDAL. It accepts any value from 0
        /// to 255, and nothing here checks the range.
        /// </summary>
        public byte MonthCode
        {
            get
            {
                return base.GetValue<byte>("MonthCode");
            }
            set
            {
                base.SetValue<byte>("MonthCode", value);
            }
        }
        /// <summary>
        /// Picks the kind of interval. The voucher date and voucher number bounds below are stored
        /// independently of whichever kind is chosen.
        /// </summary>
        public DateVoucherIntervalType DateVoucherIntervalType
        {
            get
            {
                return base.GetValue<DateVoucherIntervalType>("DateVoucherIntervalType");
            }
            set
            {
                base.SetValue<DateVoucherIntervalType>("DateVoucherIntervalType", value);
            }
        }
        /// <summary>
        /// The voucher date range and the document date range each have their own pair of keys.
        /// Nothing here stops a lower bound from being later than its upper bound.
        /// </summary>
        public DateTime VoucherDateLowerBound
        {
            get
            {
                return base.GetValue<DateTime>("VoucherDateLowerBound");
            }
            set
            {
                base.SetValue<DateTime>("VoucherDateLowerBound", value);
            }
        }
        public DateTime VoucherDateUpperBound
        {
            get
            {
                return base.GetValue<DateTime>("VoucherDateUpperBound");
            }
            set
            {
                base.SetValue<DateTime>("VoucherDateUpperBound", value);
            }
        }
        /// <summary>
        /// The voucher number bounds are strings. Compared as text, "10" orders before "9".
        /// </summary>
        public string VoucherNoLowerBound
        {
            get
            {
                return base.GetValue<String>("VoucherNoLowerBound");
            }
            set
            {
                base.SetValue<String>("VoucherNoLowerBound", value);
            }
        }
        public string VoucherNoUpperBound
        {
            get
            {
                return base.GetValue<String>("VoucherNoUpperBound");
            }
            set
            {
                base.SetValue<String>("VoucherNoUpperBound", value);
            }
        }
        public DateTime DocumentDateLowerBound
        {
            get
            {
                return base.GetValue<DateTime>("DocumentDateLowerBound");
            }
            set
            {
                base.SetValue<DateTime>("DocumentDateLowerBound", value);
            }
        }
        public DateTime DocumentDateUpperBound
        {
            get
            {
                return base.GetValue<DateTime>("DocumentDateUpperBound");
            }
            set
            {
                base.SetValue<DateTime>("DocumentDateUpperBound", value);
            }
        }
        /// <summary>
        /// This switch sits beside the three signer names that follow. Each name is stored on its
        /// own key whether the switch is on or off.
        /// </summary>
        public bool PrintPreparedControlledConfirmedBy
        {
            get
            {
                return base.GetValue<bool>("PrintPreparedControlledConfirmedBy");
            }
            set
            {
                base.SetValue<bool>("PrintPreparedControlledConfirmedBy", value);
            }
        }
        /// <summary>
        /// The signer names are stored exactly as given. Each getter returns whatever was last set
        /// under its key.
        /// </summary>
        public string PreparedBy
        {
            get
            {
                return base.GetValue<String>("PreparedBy");
            }
            set
            {
                base.SetValue<String>("PreparedBy", value);
            }
        }
        public string ControlledBy
        {
            get
            {
                return base.GetValue<String>("ControlledBy");
            }
            set
            {
                base.SetValue<String>("ControlledBy", value);
            }
        }
        public string ConfirmedBy
        {
            get
            {
                return base.GetValue<String>("ConfirmedBy");
            }
            set
            {
                base.SetValue<String>("ConfirmedBy", value);
            }
        }
        public VoucherType VoucherType
        {
            get
            {
                return base.GetValue<VoucherType>("VoucherType");
            }
            set
            {
                base.SetValue<VoucherType>("VoucherType", value);
            }
        }
        /// <summary>
        /// Uses the same AccountNameType key as the general accounting filter. It is held here
        /// separately because this class derives from TSInputFilterData directly.
        /// </summary>
        public AccountNameType AccountNameType 
        {
            get
            {
                return base.GetValue<AccountNameType>("AccountNameType");
            }
            set
            {
                base.SetValue<AccountNameType>("AccountNameType",value);
            }
        }
         /// <summary>
         /// The stored key is OperationFX, not the property name. Code that reads this value by key
         /// must use OperationFX.
         /// </summary>
         public bool PrintOperationFX
        {
            get
            {
                return base.GetValue<bool>("OperationFX");
            }

            set
            {
                base.SetValue<bool>("OperationFX", value);
            }
        }
        /// <summary>
        /// Likewise stored under the key FirmFX, not PrintFirmFX.
        /// </summary>
        public bool PrintFirmFX
        {
            get
            {
                return base.GetValue<bool>("FirmFX");
            }
            set
            {
                base.SetValue<bool>("FirmFX", value);
            }
        }
        public bool PrintQuantity
        {
            get
            {
                return base.GetValue<bool>("PrintQuantity");
            }
            set
            {
                base.SetValue<bool>("PrintQuantity", value);
            }
        }
        /// <summary>
        /// The user number bounds are strings on their own keys, separate from the voucher number
        /// bounds.
        /// </summary>
        public string UserNumberLowerBound
        {
            get
            {
                return base.GetValue<String>("UserNumberLowerBound");
            }
            set
            {
                base.SetValue<String>("UserNumberLowerBound", value);
            }
        }
        public string UserNumberUpperBound
        {
            get
            {
                return base.GetValue<String>("UserNumberUpperBound");
            }
            set
            {
                base.SetValue<String>("UserNumberUpperBound", value);
            }
        }
        /// <summary>
        /// The reference and project options each come as a code switch and a description switch,
        /// stored on four independent keys.
        /// </summary>
        public bool PrintReferenceCode
        {
            get
            {
                return base.GetValue<bool>("PrintReferenceCode");
            }
            set
            {
                base.SetValue<bool>("PrintReferenceCode", value);
            }
        }
        public bool PrintReferenceDescription 
        {
            get
            {
                return base.GetValue<bool>("PrintReferenceDescription");
            }
            set
            {
                base.SetValue<bool>("PrintReferenceDescription", value);
            }
        }
        public bool PrintProjectCode
        {
            get
            {
                return base.GetValue<bool>("PrintProjectCode");
            }
            set
            {
                base.SetValue<bool>("PrintProjectCode", value);
            }
        }
        public bool PrintProjectDescription 
        {
            get
            {
                return base.GetValue<bool>("PrintProjectDescription");
            }
            set
            {
                base.SetValue<bool>("PrintProjectDescription", value);
            }

        }
        /// <summary>
        /// PrintDescription2 and PrintDescription3 are separate keys from PrintDescription further
        /// down. Only PrintDescription has a length.
        /// </summary>
        public bool PrintDescription2
        {
            get
            {
                return base.GetValue<bool>("PrintDescription2");
            }
            set
            {
                base.SetValue<bool>("PrintDescription2", value);
            }
        }
        public bool PrintDescription3
        {
            get
            {
                return base.GetValue<bool>("PrintDescription3");
            }
            set
            {
                base.SetValue<bool>("PrintDescription3", value);
            }
        }
        /// <summary>
        /// Each print switch for account code, account name and description is paired with an int
        /// length key. Nothing here ties a length to its switch or rejects zero or negative
        /// lengths.
        /// </summary>
        public bool PrintAccountCode
        {
            get
            {
                return base.GetValue<bool>("PrintAccountCode");
            }
            set
            {
                base.SetValue<bool>("PrintAccountCode", value);
            }
        }
        public int LengthOfAccountCode
        {
            get
            {
                return base.GetValue<int>("LengthOfAccountCode");
            }
            set
            {
                base.SetValue<int>("LengthOfAccountCode",value);
            }
        }
        public bool PrintAccountName
        {
            get
            {
                return base.GetValue<bool>("PrintAccountName");
            }
            set
            {
                base.SetValue<bool>("PrintAccountName", value);
            }
        }
        public int LengthOfAccountName
        {
            get
            {
                return base.GetValue<int>("LengthOfAccountName");
            }
            set 
            {
                base.SetValue<int>("LengthOfAccountName",value);
            }
        }
        public bool PrintDescription
        {
            get
            {
                return base.GetValue<bool>("PrintDescription");
            }
            set
            {
                base.SetValue<bool>("PrintDescription", value);
            }
        }
        public int LengthOfDescription
        {
            get
            {
                return base.GetValue<int>("LengthOfDescription");
            }
            set
            {
                base.SetValue<int>("LengthOfDescription",value);
            }   
        }

        /// <summary>
        /// Same key name as in the chart-of-accounts filter, but kept in this instance's own store.
        /// </summary>
        public bool IncludeBranchesOrEntities
        {
            get
            {
                return base.GetValue<bool>("IncludeBranchesOrEntities");
            }
            set
            {
                base.SetValue<bool>("IncludeBranchesOrEntities", value);
            }
        }
    }
    /// <summary>
    /// Its single extra key sits in the same store as the inherited common options.
    /// </summary>
    [Serializable]
    public class IFDOfJournalVoucher : IFDOfJournalVoucherCommon
    {
        public bool NewPageWithNewVoucherNo
        {
            get
            {
                return base.GetValue<bool>("NewPageWithNewVoucherNo");
            }
            set
            {
                base.SetValue<bool>("NewPageWithNewVoucherNo",value);
            }
        }

    }
    /// <summary>
    /// These options are reachable only through this type. Code holding an
    /// IFDOfJournalVoucherCommon reference sees just the shared options.
    /// </summary>
    [Serializable]
    public class IFDOfClassicJournalVoucher : IFDOfJournalVoucherCommon
    {
        /// <summary>
        /// SumLedgerAccount and SumGroupAccounts are independent keys, and nothing here prevents
        /// both from being true at once.
        /// </summary>
        public bool SumLedgerAccount
        {
            get
            {
                return base.GetValue<bool>("SumLedgerAccount");
            }
            set
            {
                base.SetValue<bool>("SumLedgerAccount",value);
            }
        }
        public bool SumGroupAccounts
        {
            get
            {
                return base.GetValue<bool>("SumGroupAccounts");
            }
            set
            {
                base.SetValue<bool>("SumGroupAccounts",value);
            }
        }
        public bool PrintSubsidiaryAccounts
        {
            get
            {
                return base.GetValue<bool>("PrintSubsidiaryAccounts");
            }
            set
            {
                base.SetValue<bool>("PrintSubsidiaryAccounts",value);
            }
        }
        public bool PrintLegalJournalNo
        {
            get
            {
                return base.GetValue<bool>("PrintLegalJournalNo");
            }
            set
            {
                base.SetValue<bool>("PrintLegalJournalNo",value);
            }
        }
        /// <summary>
        /// Stored as an int on the TransferReferenceNo key, with no range check on set.
        /// </summary>
        public int TransferReferenceNo
        {
            get
            {
                return base.GetValue<int>("TransferReferenceNo");
            }
            set
            {
                base.SetValue<int>("TransferReferenceNo",value);
            }
        }
    }
    
}
