/*
 * Holds the options for a subsidiary ledger report, layered on the general accounting filter it
 * derives from. No property here keeps its own field: each getter calls the base GetValue and each
 * setter calls SetValue, both with a string key spelled the same as the property name, so all
 * state lives in the base class. The properties are named for voucher and document date ranges,
 * reference and project code bounds, currency choices, grouping switches, and flags and widths for
 * printed columns. The class keeps no rule tying any property to another, so any combination of
 * values can be set.
 */
using System;
using Dorlevel.DAL.Core.Accounting.Reports.Common;
using Dorlevel.DAL.Core.Common;

namespace Dorlevel.DAL.Core.Accounting.Reports
{
    /// <summary>
    /// [Serializable] opts instances into .NET runtime serialization; since this class declares no
    /// fields, what travels with an instance is whatever state the base class holds under these
    /// keys.
    /// </summary>
    [Serializable]
    public class IFDOfSubsidiaryLedger : IFDOfAccountingGeneralFilter
    {
        /// <summary>
        /// The getter and the setter pass the same key string and the same type argument; that
        /// pairing is what lets a value written through the setter be read back through the getter,
        /// and renaming the key in only one of them would split them apart.
        /// </summary>
        public DateVoucherIntervalType DateVoucherIntervalType
        {
            get
            {
                return GetValue<DateVoucherIntervalType>("DateVoucherIntervalType");
            }
            set
            {
                SetValue<DateVoucherIntervalType>("DateVoucherIntervalType", value);
            }
        }

        /// <summary>
        /// Stored under its own key, separate from VoucherDateUpperBound, so this setter accepts a
        /// lower bound later than the upper one without complaint.
        /// </summary>
        public DateTime VoucherDateLowerBound
        {
            get
            {
                return GetValue<DateTime>("VoucherDateLowerBound");
            }
            set
            {
                SetValue<DateTime>("VoucherDateLowerBound", value);
            }
        }


        /// <summary>
        /// DateVoucherIntervalType sits beside these bounds, but nothing in this class links the
        /// chosen interval type to which pair of bounds gets filled.
        /// </summary>
        public DateTime VoucherDateUpperBound
        {
            get
            {
                return GetValue<DateTime>("VoucherDateUpperBound");
            }
            set
            {
                SetValue<DateTime>("VoucherDateUpperBound", value);
            }
        }

        /// <summary>
        /// Document date bounds are a second pair, kept apart from the voucher date pair; setting
        /// one pair leaves the other as it was.
        /// </summary>
        public DateTime DocumentDateLowerBound
        {
            get
            {
                return GetValue<DateTime>("DocumentDateLowerBound");
            }
            set
            {
                SetValue<DateTime>("DocumentDateLowerBound", value);
            }
        }

        public DateTime DocumentDateUpperBound
        {
            get
            {
                return GetValue<DateTime>("DocumentDateUpperBound");
            }
            set
            {
                SetValue<DateTime>("DocumentDateUpperBound", value);
            }
        }

        /// <summary>
        /// Typed as string, so unlike the DateTime bounds above, these reference code bounds can
        /// carry null.
        /// </summary>
        public string ReferenceCodeLowerBound
        {
            get
            {
                return GetValue<string>("ReferenceCodeLowerBound");
            }
            set
            {
                SetValue<string>("ReferenceCodeLowerBound", value);
            }
        }

        public string ReferenceCodeUpperBound
        {
            get
            {
                return GetValue<string>("ReferenceCodeUpperBound");
            }
            set
            {
                SetValue<string>("ReferenceCodeUpperBound", value);
            }
        }

        /// <summary>
        /// The mask is a third reference-code criterion with its own key; setting it does not
        /// change either bound.
        /// </summary>
        public string ReferenceCodeMask
        {
            get
            {
                return GetValue<string>("ReferenceCodeMask");
            }
            set
            {
                SetValue<string>("ReferenceCodeMask", value);
            }
        }

        /// <summary>
        /// PrintQuantity and PrintBalanceAmount are plain on/off switches, each under its own key.
        /// </summary>
        public Boolean PrintQuantity
        {
            get
            {
                return GetValue<Boolean>("PrintQuantity");
            }
            set
            {
                SetValue<Boolean>("PrintQuantity", value);
            }
        }

        public Boolean PrintBalanceAmount
        {
            get
            {
                return GetValue<Boolean>("PrintBalanceAmount");
            }
            set
            {
                SetValue<Boolean>("PrintBalanceAmount", value);
            }
        }

        public Boolean PageBreakOnAccountCode
        {
            get
            {
                return GetValue<Boolean>("PageBreakOnAccountCode");
            }
            set
            {
                SetValue<Boolean>("PageBreakOnAccountCode", value);
            }
        }

        /// <summary>
        /// AccountFXType is an enum while FXType below is a raw byte; they are separate keys and
        /// neither setter updates the other.
        /// </summary>
        public AccountFXType AccountFXType
        {
            get
            {
                return GetValue<AccountFXType>("AccountFXType");
            }
            set
            {
                SetValue<AccountFXType>("AccountFXType", value);
            }
        }

        /// <summary>
        /// Stored as a byte with no mapping to AccountFXType in this class, so any value from 0 to
        /// 255 passes through this setter.
        /// </summary>
        public byte FXType
        {
            get
            {
                return GetValue<byte>("FXType");
            }
            set
            {
                SetValue<byte>("FXType", value);
            }
        }

        /// <summary>
        /// The voucher-code and month-code grouping flags are stored separately, so both can be
        /// true at once; this class does not choose between them.
        /// </summary>
        public Boolean SumOnVoucherCodeGrouping
        {
            get
            {
                return GetValue<Boolean>("SumOnVoucherCodeGrouping");
            }
            set
            {
                SetValue<Boolean>("SumOnVoucherCodeGrouping", value);
            }
        }

        public Boolean SumOnMonthCodeGrouping
        {
            get
            {
                return GetValue<Boolean>("SumOnMonthCodeGrouping");
            }
            set
            {
                SetValue<Boolean>("SumOnMonthCodeGrouping", value);
            }
        }

        /// <summary>
        /// PrintOnlyTL is an independent flag; setting it leaves AccountFXType and FXType
        /// unchanged.
        /// </summary>
        public Boolean PrintOnlyTL
        {
            get
            {
                return GetValue<Boolean>("PrintOnlyTL");
            }
            set
            {
                SetValue<Boolean>("PrintOnlyTL", value);
            }
        }

        /// <summary>
        /// The three description flags are separate keys, one property each, and can be set in any
        /// combination.
        /// </summary>
        public Boolean PrintDescription1
        {
            get
            {
                return GetValue<Boolean>("PrintDescription1");
            }
            set
            {
                SetValue<Boolean>("PrintDescription1", value);
            }
        }

        public Boolean PrintDescription2
        {
            get
            {
                return GetValue<Boolean>("PrintDescription2");
            }
            set
            {
                SetValue<Boolean>("PrintDescription2", value);
            }
        }

        public Boolean PrintDescription3
        {
            get
            {
                return GetValue<Boolean>("PrintDescription3");
            }
            set
            {
                SetValue<Boolean>("PrintDescription3", value);
            }
        }

        /// <summary>
        /// A single flag under its own key, independent of the code and date ranges above.
        /// </summary>
        public Boolean IncludeBranchesOrEntities
        {
            get
            {
                return GetValue<Boolean>("IncludeBranchesOrEntities");
            }
            set
            {
                SetValue<Boolean>("IncludeBranchesOrEntities", value);
            }
        }

        /// <summary>
        /// Project code has an include range here and an exclude range below, four string keys in
        /// all, each set on its own.
        /// </summary>
        public string ProjectCodeLowerBound
        {
            get
            {
                return GetValue<string>("ProjectCodeLowerBound");
            }
            set
            {
                SetValue<string>("ProjectCodeLowerBound", value);
            }
        }

        public string ProjectCodeUpperBound
        {
            get
            {
                return GetValue<string>("ProjectCodeUpperBound");
            }
            set
            {
                SetValue<string>("ProjectCodeUpperBound", value);
            }
        }

        /// <summary>
        /// Exclude bounds are held apart from the include bounds, so an exclude range can overlap
        /// or fall outside the include range without either setter noticing.
        /// </summary>
        public string ProjectCodeExcludeLowerBound
        {
            get
            {
                return GetValue<string>("ProjectCodeExcludeLowerBound");
            }
            set
            {
                SetValue<string>("ProjectCodeExcludeLowerBound", value);
            }
        }

        public string ProjectCodeExcludeUpperBound
        {
            get
            {
                return GetValue<string>("ProjectCodeExcludeUpperBound");
            }
            set
            {
                SetValue<string>("ProjectCodeExcludeUpperBound", value);
            }
        }

        public Boolean PrintJournalItemNo
        {
            get
            {
                return GetValue<Boolean>("PrintJournalItemNo");
            }
            set
            {
                SetValue<Boolean>("PrintJournalItemNo", value);
            }
        }

        /// <summary>
        /// PrintAccountsWithNoTransaction and IncludeZeroBalance are separate keys; setting one
        /// does not imply the other.
        /// </summary>
        public Boolean PrintAccountsWithNoTransaction
        {
            get
            {
                return GetValue<Boolean>("PrintAccountsWithNoTransaction");
            }
            set
            {
                SetValue<Boolean>("PrintAccountsWithNoTransaction", value);
            }
        }

        public Boolean IncludeZeroBalance
        {
            get
            {
                return GetValue<Boolean>("IncludeZeroBalance");
            }
            set
            {
                SetValue<Boolean>("IncludeZeroBalance", value);
            }
        }

        /// <summary>
        /// PrintVoucherType and PrintUserNumber are further on/off flags with no dependence on the
        /// other print switches.
        /// </summary>
        public Boolean PrintVoucherType
        {
            get
            {
                return GetValue<Boolean>("PrintVoucherType");
            }
            set
            {
                SetValue<Boolean>("PrintVoucherType", value);
            }
        }

        public Boolean PrintUserNumber
        {
            get
            {
                return GetValue<Boolean>("PrintUserNumber");
            }
            set
            {
                SetValue<Boolean>("PrintUserNumber", value);
            }
        }

        /// <summary>
        /// PrintAccountName is stored independently of LengthOfAccountName; turning it off does not
        /// clear the length.
        /// </summary>
        public Boolean PrintAccountName
        {
            get
            {
                return GetValue<Boolean>("PrintAccountName");
            }
            set
            {
                SetValue<Boolean>("PrintAccountName", value);
            }
        }

        /// <summary>
        /// An Int32 with no range check in this setter, so zero or negative widths are accepted as
        /// given.
        /// </summary>
        public Int32 LengthOfAccountName
        {
            get
            {
                return GetValue<Int32>("LengthOfAccountName");
            }
            set
            {
                SetValue<Int32>("LengthOfAccountName", value);
            }
        }

        /// <summary>
        /// Mirrors the account name pair: a flag here and a width in LengthOfAccountDesc, each
        /// under its own key.
        /// </summary>
        public Boolean PrintAccountDesc
        {
            get
            {
                return GetValue<Boolean>("PrintAccountDesc");
            }
            set
            {
                SetValue<Boolean>("PrintAccountDesc", value);
            }
        }

        /// <summary>
        /// Like LengthOfAccountName, any Int32 is accepted here, including zero and negative
        /// values.
        /// </summary>
        public Int32 LengthOfAccountDesc
        {
            get
            {
                return GetValue<Int32>("LengthOfAccountDesc");
            }
            set
            {
                SetValue<Int32>("LengthOfAccountDesc", value);
            }
        }
    }
}
