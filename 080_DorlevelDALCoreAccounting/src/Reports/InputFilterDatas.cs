using System;
using Dorlevel.DAL.Core.Common;
using Dorlevel.DAL.Core.Accounting.Reports.Common;

namespace Dorlevel.DAL.Core.Accounting.Reports
{
    /// <summary>
    /// Genel Muhasebe Defteri Raporu İçin Filtre
    /// </summary>
    [Serializable()]
    public class IFDOfGeneralLedger : TSInputFilterData
    {
        /// <summary>
        /// Hesap Kodu Alt Sınırı
        /// </summary>
        public string AccountCodeLowerBound
        {
            // Each property reads and writes one entry keyed by a string equal to its own name.
            // Getter and setter must use the same key text, or a value that was set is never read
            // back.
            get
            {
                // The type argument must match the one SetValue uses for this key; here both are
                // string.
                return GetValue<string>("AccountCodeLowerBound");
            }
            set
            {
                // A null is passed straight to SetValue; no default is substituted here.
                SetValue<string>("AccountCodeLowerBound", value);
            }
        }

        /// <summary>
        /// Hesap Kodu Üst Sınırı
        /// </summary>
        public string AccountCodeUpperBound
        {
            get
            {
                // Lower and upper account code bounds are separate entries. Nothing in this class
                // requires the lower bound to sort before the upper.
                return GetValue<string>("AccountCodeUpperBound");
            }
            set
            {
                SetValue<string>("AccountCodeUpperBound", value);
            }
        }

        /// <summary>
        /// Hesap Tarih Alt Sınırı
        /// </summary>
        public DateTime AccountDateLowerBound
        {
            get
            {
                // The DateTime is kept as given, including any time of day; nothing here trims it
                // to a date.
                return GetValue<DateTime>("AccountDateLowerBound");
            }
            set
            {
                SetValue<DateTime>("AccountDateLowerBound", value);
            }
        }

        /// <summary>
        /// Hesap Tarih Üst Sınırı
        /// </summary>
        public DateTime AccountDateUpperBound
        {
            get
            {
                return GetValue<DateTime>("AccountDateUpperBound");
            }
            set
            {
                SetValue<DateTime>("AccountDateUpperBound", value);
            }
        }

        /// <summary>
        /// Fiş Koduna Göre Gruplanarak Toplansın Mı?
        /// </summary>
        public bool SumOnVoucherCodeGrouping
        {
            get
            {
                // Each flag in this class is its own entry, so setting one never changes another.
                return GetValue<bool>("SumOnVoucherCodeGrouping");
            }
            set
            {
                SetValue<bool>("SumOnVoucherCodeGrouping", value);
            }
        }

        /// <summary>
        /// Referans Kodu Yazdırılsın Mı?
        /// </summary>
        public bool PrintReferenceCode
        {
            get
            {
                return GetValue<bool>("PrintReferenceCode");
            }
            set
            {
                SetValue<bool>("PrintReferenceCode", value);
            }
        }

        /// <summary>
        /// Referans Açıklaması Yazdırılsın Mı?
        /// </summary>
        public bool PrintReferenceDescription
        {
            get
            {
                return GetValue<bool>("PrintReferenceDescription");
            }
            set
            {
                SetValue<bool>("PrintReferenceDescription", value);
            }
        }

        /// <summary>
        /// Proje Kodu Yazdırılsın Mı?
        /// </summary>
        public bool PrintProjectCode
        {
            get
            {
                return GetValue<bool>("PrintProjectCode");
            }
            set
            {
                SetValue<bool>("PrintProjectCode", value);
            }
        }

        /// <summary>
        /// Proje Açıklaması Yazdırılsın Mı?
        /// </summary>
        public bool PrintProjectDescription
        {
            get
            {
                return GetValue<bool>("PrintProjectDescription");
            }
            set
            {
                SetValue<bool>("PrintProjectDescription", value);
            }
        }

        /// <summary>
        /// Hesap Kodu Değişince Sayfa Atlansın Mı?
        /// </summary>
        public bool PageBreakOnAccountCode
        {
            get
            {
                return GetValue<bool>("PageBreakOnAccountCode");
            }
            set
            {
                SetValue<bool>("PageBreakOnAccountCode", value);
            }
        }

        /// <summary>
        /// Düzeltilmiş Tutarları Yazdır?
        /// </summary>
        public bool PrintAdjustedValues
        {
            get
            {
                return GetValue<bool>("PrintAdjustedValues");
            }
            set
            {
                SetValue<bool>("PrintAdjustedValues", value);
            }
        }

        /// <summary>
        /// Yalnızca Tarih Aralığında Hareketi Olan Hesaplar
        /// </summary>
        public bool ActiveInDateInterval
        {
            get
            {
                return GetValue<bool>("ActiveInDateInterval");
            }
            set
            {
                SetValue<bool>("ActiveInDateInterval", value);
            }
        }

        /// <summary>
        /// Miktar Yazdırılsın Mı?
        /// </summary>
        public bool PrintQuantity
        {
            get
            {
                return GetValue<bool>("PrintQuantity");
            }
            set
            {
                SetValue<bool>("PrintQuantity", value);
            }
        }

        /// <summary>
        /// Hesap İsmi Tipi
        /// </summary>
        public AccountNameType AccountNameType
        {
            get
            {
                // Stored and read with the enum type AccountNameType on both sides; keep the two
                // type arguments identical.
                return GetValue<AccountNameType>("AccountNameType");
            }
            set
            {
                SetValue<AccountNameType>("AccountNameType", value);
            }
        }

        /// <summary>
        /// Alt Şube veya Firmalar Raporda Görüntülensin mi?
        /// </summary>
        public bool IncludeBranchesOrEntities
        {
            get
            {
                // The key IncludeBranchesOrEntities is spelled the same in all four filter classes
                // in this file. Each class declares its own property for it.
                return GetValue<bool>("IncludeBranchesOrEntities");
            }
            set
            {
                SetValue<bool>("IncludeBranchesOrEntities", value);
            }
        }
    }

    /// <summary>
    /// Hesap Mizan Raporu Ä°Ă§in Tarih AralÄ±ÄŸÄ± Filtresi
    /// </summary>
    [Serializable()]
    public class IFDOfTrialBalance : IFDOfAccountingGeneralFilter
    {
        /// <summary>
        /// Hesap Tipi
        /// </summary>
        public AccountKind AccountKind
        {
            get
            {
                // This class and IFDOfMonthlySummary derive from IFDOfAccountingGeneralFilter. The
                // general ledger and legal journal filters derive from TSInputFilterData directly.
                return GetValue<AccountKind>("AccountKind");
            }
            set
            {
                SetValue<AccountKind>("AccountKind", value);
            }
        }

        /// <summary>
        /// Ay KodlarÄ±
        /// </summary>
        public byte MonthCode
        {
            get
            {
                // MonthCode is a byte, so it holds 0 to 255. Nothing here limits it to calendar
                // months.
                return GetValue<byte>("MonthCode");
            }
            set
            {
                SetValue<byte>("MonthCode", value);
            }
        }

        /// <summary>
        /// Hesap Hesap Hareket Tipi
        /// </summary>
        public AccountCalculationKind AccountCalculationKind
        {
            get
            {
                return GetValue<AccountCalculationKind>("AccountCalculationKind");
            }
            set
            {
                SetValue<AccountCalculationKind>("AccountCalculationKind", value);
            }
        }

        /// <summary>
        /// Miktar YazdÄ±rÄ±lÄ±rmÄ±?
        /// </summary>
        public bool PrintQuantity
        {
            get
            {
                // PrintQuantity uses the same key text here as in the general ledger and legal
                // journal filters.
                return GetValue<bool>("PrintQuantity");
            }
            set
            {
                SetValue<bool>("PrintQuantity", value);
            }
        }

        /// <summary>
        /// Bakiyeler Ă‡ift TaraflÄ± YazdÄ±rÄ±lacak
        /// </summary>
        public bool DoubleBalance
        {
            get
            {
                // DoubleBalance, PrintAmountBalance and IncludeZeroBalance are separate entries.
                // No combination of them is rejected here.
                return GetValue<bool>("DoubleBalance");
            }
            set
            {
                SetValue<bool>("DoubleBalance", value);
            }
        }

        /// <summary>
        /// Bakiye TutarÄ± YazdÄ±rÄ±lacakmÄ±
        /// </summary>
        public bool PrintAmountBalance
        {
            get
            {
                return GetValue<bool>("PrintAmountBalance");
            }
            set
            {
                SetValue<bool>("PrintAmountBalance", value);
            }
        }

        /// <summary>
        /// YalnÄ±zca SÄ±fÄ±r Bakiyeli Hesaplar
        /// </summary>
        public bool IncludeZeroBalance
        {
            get
            {
                return GetValue<bool>("IncludeZeroBalance");
            }
            set
            {
                SetValue<bool>("IncludeZeroBalance", value);
            }
        }

        /// <summary>
        /// Grup Hesaplar ToplanÄ±p YazdÄ±rÄ±lsÄ±n Mi?
        /// </summary>
        public bool SumGroupAccounts
        {
            get
            {
                return GetValue<bool>("SumGroupAccounts");
            }
            set
            {
                SetValue<bool>("SumGroupAccounts", value);
            }
        }

        /// <summary>
        /// Standart Rapor BaĹźlÄ±ÄźÄ± BastÄ±rÄ±lsÄ±n MÄ±?
        /// </summary>
        public bool PrintStandardReportCaption
        {
            get
            {
                return GetValue<bool>("PrintStandardReportCaption");
            }
            set
            {
                SetValue<bool>("PrintStandardReportCaption", value);
            }
        }

        /// <summary>
        /// Fark Hesaplar YazdÄ±rÄ±lsÄ±n MÄ±?
        /// </summary>
        public bool PrintDifferenceAccounts
        {
            get
            {
                return GetValue<bool>("PrintDifferenceAccounts");
            }
            set
            {
                SetValue<bool>("PrintDifferenceAccounts", value);
            }
        }

        /// <summary>
        /// Ä°lgili Hesap Ä°Ă§inde Fark Hesaplar YazdÄ±rÄ±lsÄ±n MÄ±?
        /// </summary>
        public bool PrintDifferenceAccountsWithinRelatedAccount
        {
            get
            {
                // This flag is a separate entry from PrintDifferenceAccounts, and nothing here
                // ties the two values together.
                return GetValue<bool>("PrintDifferenceAccountsWithinRelatedAccount");
            }
            set
            {
                SetValue<bool>("PrintDifferenceAccountsWithinRelatedAccount", value);
            }
        }

        /// <summary>
        /// Alt Ĺžube veya Firmalar Raporda GĂ¶rĂĽntĂĽlensin mi?
        /// </summary>
        public bool IncludeBranchesOrEntities
        {
            get
            {
                return GetValue<bool>("IncludeBranchesOrEntities");
            }
            set
            {
                SetValue<bool>("IncludeBranchesOrEntities", value);
            }
        }
    }

    /// <summary>
    /// AylÄ±k Ă–zet Listesi Ä°Ă§in Tarih AralÄ±ÄŸÄ± Filtresi
    /// </summary>
    [Serializable()]
    public class IFDOfMonthlySummary : IFDOfAccountingGeneralFilter
    {
        /// <summary>
        /// Alt Ĺžube veya Firmalar Raporda GĂ¶rĂĽntĂĽlensin mi?
        /// </summary>
        public bool IncludeBranchesOrEntities
        {
            get
            {
                return GetValue<bool>("IncludeBranchesOrEntities");
            }
            set
            {
                SetValue<bool>("IncludeBranchesOrEntities", value);
            }
        } 

        /// <summary>
        /// DĂĽzeltilmiĹź TutarlarÄ± YazdÄ±r?
        /// </summary>
        public bool PrintAdjustedValues
        {
            get
            {
                return GetValue<bool>("PrintAdjustedValues");
            }
            set
            {
                SetValue<bool>("PrintAdjustedValues", value);
            }
        }

        /// <summary>
        /// YĹźl
        /// </summary>
        public int Year
        {
            get
            {
                // Year is a plain int with no range check here.
                return GetValue<int>("Year");
            }
            set
            {
                SetValue<int>("Year", value);
            }
        }

        /// <summary>
        /// BaĹźlangÄ±Ă§ Ayı¿  
        /// </summary>
        public int BeginMonth
        {
            get
            {
                // BeginMonth and EndMonth are int here, while the other filters use a byte
                // MonthCode. Nothing here keeps them within 1 to 12 or keeps BeginMonth at or
                // below EndMonth.
                return GetValue<int>("BeginMonth");
            }
            set
            {
                SetValue<int>("BeginMonth", value);
            }
        }

        /// <summary>
        /// BitiĹź Ayı¿  
        /// </summary>
        public int EndMonth
        {
            get
            {
                return GetValue<int>("EndMonth");
            }
            set
            {
                SetValue<int>("EndMonth", value);
            }
        }
    }

    /// <summary>
    /// Genel Muhasebe Defteri Yasal Yazıcı İçin Tarih Aralıß Filtresi
    /// </summary>
    [Serializable()]
    public class IFDOfLegalJournal : TSInputFilterData
    {
        /// <summary>
        /// Ay Kodu
        /// </summary>
        public byte MonthCode
        {
            get
            {
                // MonthCode uses the same key text and the same byte type as in IFDOfTrialBalance.
                return GetValue<byte>("MonthCode");
            }
            set
            {
                SetValue<byte>("MonthCode", value);
            }
        }

        /// <summary>
        /// Hesap Tarih AlaltÄ±
        /// </summary>
        public DateTime AccountDateLowerBound
        {
            get
            {
                // These date bounds use the same key names as the general ledger filter. No
                // ordering between them is checked here.
                return GetValue<DateTime>("AccountDateLowerBound");
            }
            set
            {
                SetValue<DateTime>("AccountDateLowerBound", value);
            }
        }

        /// <summary>
        /// Hesap Tarih ĂśstĂĽ
        /// </summary>
        public DateTime AccountDateUpperBound
        {
            get
            {
                return GetValue<DateTime>("AccountDateUpperBound");
            }
            set
            {
                SetValue<DateTime>("AccountDateUpperBound", value);
            }
        }

        /// <summary>
        /// FiĹź No AlaltÄ±
        /// </summary>
        public string VoucherNoLowerBound
        {
            get
            {
                // Voucher number bounds are held as strings, not as numbers.
                return GetValue<string>("VoucherNoLowerBound");
            }
            set
            {
                SetValue<string>("VoucherNoLowerBound", value);
            }
        }

        /// <summary>
        /// FiĹź No ĂśstĂĽ
        /// </summary>
        public string VoucherNoUpperBound
        {
            get
            {
                return GetValue<string>("VoucherNoUpperBound");
            }
            set
            {
                SetValue<string>("VoucherNoUpperBound", value);
            }
        }

        /// <summary>
        /// Referans Kodu YazdÄ±rÄ±lsÄ±n Mi?
        /// </summary>
        public bool PrintReferenceCode
        {
            get
            {
                return GetValue<bool>("PrintReferenceCode");
            }
            set
            {
                SetValue<bool>("PrintReferenceCode", value);
            }
        }

        /// <summary>
        /// Referans AĂ§Ä±klamasÄ± YazdÄ±rÄ±lsÄ±n Mi?
        /// </summary>
        public bool PrintReferenceDescription
        {
            get
            {
                return GetValue<bool>("PrintReferenceDescription");
            }
            set
            {
                SetValue<bool>("PrintReferenceDescription", value);
            }
        }
        
        /// <summary>
        /// Proje Kodu YazdÄ±rÄ±lsÄ±n Mi?
        /// </summary>
        public bool PrintProjectCode
        {
            get
            {
                return GetValue<bool>("PrintProjectCode");
            }
            set
            {
                SetValue<bool>("PrintProjectCode", value);
            }
        }

        /// <summary>
        /// Proje AĂ§Ä±klamasÄ± YazdÄ±rÄ±lsÄ±n Mi?
        /// </summary>
        public bool PrintProjectDescription
        {
            get
            {
                return GetValue<bool>("PrintProjectDescription");
            }
            set
            {
                SetValue<bool>("PrintProjectDescription", value);
            }
        }

        /// <summary>
        /// DĂĽzeltilmiĹź TutarlarÄ± YazdÄ±r?
        /// </summary>
        public bool PrintAdjustedValues
        {
            get
            {
                return GetValue<bool>("PrintAdjustedValues");
            }
            set
            {
                SetValue<bool>("PrintAdjustedValues", value);
            }
        }

        /// <summary>
        /// Miktar YazdÄ±rÄ±lsÄ±n Mi?
        /// </summary>
        public bool PrintQuantity
        {
            get
            {
                return GetValue<bool>("PrintQuantity");
            }
            set
            {
                SetValue<bool>("PrintQuantity", value);
            }
        }

        /// <summary>
        /// Hesap Ä°smi Tipi
        /// </summary>
        public AccountNameType AccountNameType
        {
            get
            {
                return GetValue<AccountNameType>("AccountNameType");
            }
            set
            {
                SetValue<AccountNameType>("AccountNameType", value);
            }
        }

        /// <summary>
        /// Alt Ĺžube veya Firmalar Raporda GĂ¶rĂĽntĂĽlensin mi?
        /// </summary>
        public bool IncludeBranchesOrEntities
        {
            get
            {
                return GetValue<bool>("IncludeBranchesOrEntities");
            }
            set
            {
                SetValue<bool>("IncludeBranchesOrEntities", value);
            }
        }
        /// <summary>
        /// Yasal Yazıcı Seçili Mi?
        /// </summary>
        public bool LegalPrint
        {
            get
            {
                // The comments on the flags below tie them to the legal printer being selected.
                // Each is still stored on its own, and this class leaves them unchanged when
                // LegalPrint is false.
                return GetValue<bool>("LegalPrint");
            }
            set
            {
                SetValue<bool>("LegalPrint", value);
            }
        }
        /// <summary>
        /// Yasal Yazıcı Seçili Ise Ana Hesap Ara To. Raporu Kaç Aritmetik olsun
        /// </summary>
        public bool SumOnlyLedgerAccountTotal
        {
            get
            {
                // The ledger account and group account total flags use separate keys and may both
                // be true.
                return GetValue<bool>("SumOnlyLedgerAccountTotal");
            }
            set
            {
                SetValue<bool>("SumOnlyLedgerAccountTotal", value);
            }
        }
        /// <summary>
        /// Yasal Yazıcı Seçili Ise Grup Hesap Ara To. Raporu Kaç Aritmetik olsun
        /// </summary>
        public bool SumGroupAccountTotal
        {
            get
            {
                return GetValue<bool>("SumGroupAccountTotal");
            }
            set
            {
                SetValue<bool>("SumGroupAccountTotal", value);
            }
        }
        /// <summary>
        /// Yasal Yazıcı Seçili Ise Sadece Alt Hesaplar Yazdırılsın
        /// </summary>
        public bool PrintOnlySubsidiaryAccounts
        {
            get
            {
                // PrintOnlySubsidiaryAccounts and CumulateSubsidiaryAccounts are independent
                // entries; nothing here stops both from being set.
                return GetValue<bool>("PrintOnlySubsidiaryAccounts");
            }
            set
            {
                SetValue<bool>("PrintOnlySubsidiaryAccounts", value);
            }
        }
        /// <summary>
        /// Yasal Yazıcı Seçili Ise Alt Hesaplar Kümülte edilip bastırılsın mı
        /// </summary>
        public bool CumulateSubsidiaryAccounts
        {
            get
            {
                return GetValue<bool>("CumulateSubsidiaryAccounts");
            }
            set
            {
                SetValue<bool>("CumulateSubsidiaryAccounts", value);
            }
        }
        /// <summary>
        /// Yasal Yazıcı Seçili Ise sıfır bakiyeler yazılsın
        /// </summary>
        public bool PrintZeroAmount
        {
            get
            {
                // PrintZeroAmount here and IncludeZeroBalance in the trial balance filter are
                // different keys.
                return GetValue<bool>("PrintZeroAmount");
            }
            set
            {
                SetValue<bool>("PrintZeroAmount", value);
            }
        }
        /// <summary>
        /// Yasal Yazıcı de Sütun Seçimi fiş türü seçilsin
        /// </summary>
        public bool PrintVoucherType
        {
            get
            {
                return GetValue<bool>("PrintVoucherType");
            }
            set
            {
                SetValue<bool>("PrintVoucherType", value);
            }
        }
        /// <summary>
        /// Rapor Onaylansın Mı?
        /// </summary>
        public bool ConfirmReport
        {
            get
            {
                // ConfirmReport is stored like the print flags, and this class attaches no
                // behaviour to it.
                return GetValue<bool>("ConfirmReport");
            }
            set
            {
                SetValue<bool>("ConfirmReport", value);
            }
        }

    }
}
