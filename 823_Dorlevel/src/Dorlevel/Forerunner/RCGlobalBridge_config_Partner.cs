/*
 * Exposes invoice, inventory and current-account integration settings as read-only views, each
 * over a single DataRow, implementing interfaces nested in RCFRBridge. Each class wraps its row in
 * an FRDataRow once, in its constructor. Every property getter looks up one fixed column name and
 * converts it with a typed accessor (AsCharBool, AsSByte, AsString, AsDouble). Indexed invoice
 * settings are read through get_ methods that build the column name from a prefix plus the index.
 * Every setter and set_ method throws the exception returned by RCLegacyLib.NotImplemented, so
 * these types can be read but never written, and the three classes share no state.
 */
namespace Dorlevel.Forerunner
{
    using Dorlevel.Core;
    using Dorlevel.Database;
    using System.Data;
    using System;

    // Invoice settings
    internal class RCInvoiceIntegration : RCFRBridge.IInvoiceIntegration
    {
        /// <summary>
        /// The wrapped row every getter in this class reads from; it is assigned only in the
        /// constructor and is never replaced afterwards.
        /// </summary>
        private FRDataRow ffrdr;
        /// <summary>
        /// The row passed in must carry all the invoice columns named below, because each getter
        /// resolves its column by name only when it is called, not at construction.
        /// </summary>
        public RCInvoiceIntegration(DataRow datarow)
        {
            ffrdr = new FRDataRow(datarow);
        }

        // Fields
        [ForerunnerName("ozelkod2degisim")]
        public bool ChangeByCode2
        {
            get
            {
                // The column is looked up by name on every get and nothing is cached here, so
                // repeated reads go back through FRDataRow each time.
                return ffrdr.FieldByName("OZELKOD2DEGISIM").AsCharBool;
            }

            // Throwing from the setter keeps the interface's read/write property shape while
            // making the value read-only; this pattern repeats for every setter in the file.
            set { throw RCLegacyLib.NotImplemented(); }
        }

        [ForerunnerName("sat_isk_al_degis")]
        public bool ChangeSalesDiscOnPurch
        {
            get
            {
                return ffrdr.FieldByName("SAT_ISK_AL_DEGIS").AsCharBool;
            }

            set { throw RCLegacyLib.NotImplemented(); }
        }

        [ForerunnerName("ozelkod2degeri")]
        public sbyte Code2Value
        {
            get
            {
                // AsSByte limits the value to a signed byte (-128 to 127), the same type the sbyte
                // index parameters of the get_ methods use.
                return ffrdr.FieldByName("OZELKOD2DEGERI").AsSByte;
            }

            set { throw RCLegacyLib.NotImplemented(); }
        }

        [ForerunnerName("hangi_iskonto")]
        public sbyte DiscountID
        {
            get
            {
                return ffrdr.FieldByName("HANGI_ISKONTO").AsSByte;
            }

            set { throw RCLegacyLib.NotImplemented(); }
        }

        [ForerunnerName("malbazinda_iskonto")]
        public bool DiscountPerItem
        {
            get
            {
                return ffrdr.FieldByName("MALBAZINDA_ISKONTO").AsCharBool;
            }

            set { throw RCLegacyLib.NotImplemented(); }
        }

        [ForerunnerName("birden_fazla_kdv")]
        public bool MultipleVAT
        {
            get
            {
                return ffrdr.FieldByName("BIRDEN_FAZLA_KDV").AsCharBool;
            }

            set { throw RCLegacyLib.NotImplemented(); }
        }

        [ForerunnerName("alis_isk_ent")]
        public bool PurchaseDiscountIntegrated
        {
            get
            {
                return ffrdr.FieldByName("ALIS_ISK_ENT").AsCharBool;
            }

            set { throw RCLegacyLib.NotImplemented(); }
        }

        [ForerunnerName("alisk_mbaz")]
        public bool PurchaseDiscountPerItem
        {
            get
            {
                return ffrdr.FieldByName("ALISK_MBAZ").AsCharBool;
            }

            set { throw RCLegacyLib.NotImplemented(); }
        }

        [ForerunnerName("alisk_hangi_satkod")]
        public sbyte PurchaseDiscountSalesCode
        {
            get
            {
                return ffrdr.FieldByName("ALISK_HANGI_SATKOD").AsSByte;
            }

            set { throw RCLegacyLib.NotImplemented(); }
        }

        [ForerunnerName("alis_fatura_ent")]
        public bool PurchaseInvIntegrated
        {
            get
            {
                return ffrdr.FieldByName("ALIS_FATURA_ENT").AsCharBool;
            }

            set { throw RCLegacyLib.NotImplemented(); }
        }

        [ForerunnerName("hangi_miktar")]
        public sbyte QuantityID
        {
            get
            {
                return ffrdr.FieldByName("HANGI_MIKTAR").AsSByte;
            }

            set { throw RCLegacyLib.NotImplemented(); }
        }

        /// <summary>
        /// Unlike most entries, this attribute string is already uppercase and matches the column
        /// name below character for character.
        /// </summary>
        [ForerunnerName("YUVARLAMA_KODU")]
        public string RoundationAccCode
        {
            get
            {
                // AsString hands back the account code text as FRDataRow converts it; this class
                // does no trimming or validation of the code.
                return ffrdr.FieldByName("YUVARLAMA_KODU").AsString;
            }

            set { throw RCLegacyLib.NotImplemented(); }
        }

        [ForerunnerName("okod1_satmuhkodd")]
        public bool SalesAccCodePerCode1
        {
            get
            {
                return ffrdr.FieldByName("OKOD1_SATMUHKODD").AsCharBool;
            }

            set { throw RCLegacyLib.NotImplemented(); }
        }

        [ForerunnerName("satis_kod_adedi")]
        public sbyte SalesCodeCount
        {
            get
            {
                return ffrdr.FieldByName("SATIS_KOD_ADEDI").AsSByte;
            }

            set { throw RCLegacyLib.NotImplemented(); }
        }

        [ForerunnerName("sat_isk_ent")]
        public bool SalesDiscountIntegrated
        {
            get
            {
                return ffrdr.FieldByName("SAT_ISK_ENT").AsCharBool;
            }

            set { throw RCLegacyLib.NotImplemented(); }
        }

        [ForerunnerName("satisk_mbaz")]
        public bool SalesDiscountPerItem
        {
            get
            {
                return ffrdr.FieldByName("SATISK_MBAZ").AsCharBool;
            }

            set { throw RCLegacyLib.NotImplemented(); }
        }

        [ForerunnerName("satisk_hangi_satkod")]
        public sbyte SalesDiscountSalesCode
        {
            get
            {
                return ffrdr.FieldByName("SATISK_HANGI_SATKOD").AsSByte;
            }

            set { throw RCLegacyLib.NotImplemented(); }
        }

        [ForerunnerName("satis_fatura_ent")]
        public bool SalesInvIntegrated
        {
            get
            {
                return ffrdr.FieldByName("SATIS_FATURA_ENT").AsCharBool;
            }

            set { throw RCLegacyLib.NotImplemented(); }
        }

        [ForerunnerName("mik_muha_gecsin")]
        public bool SaveQuantityInfoOnAcc
        {
            get
            {
                return ffrdr.FieldByName("MIK_MUHA_GECSIN").AsCharBool;
            }

            set { throw RCLegacyLib.NotImplemented(); }
        }

        [ForerunnerName("kac_kdv")]
        public sbyte VATCount
        {
            get
            {
                return ffrdr.FieldByName("KAC_KDV").AsSByte;
            }

            set { throw RCLegacyLib.NotImplemented(); }
        }

        [ForerunnerName("depo_trans_ent")]
        public bool WHTransferIntegrated
        {
            get
            {
                return ffrdr.FieldByName("DEPO_TRANS_ENT").AsCharBool;
            }

            set { throw RCLegacyLib.NotImplemented(); }
        }

        // Methods
        [ForerunnerName("kodun_degeri_")]
        public sbyte get_CodeValue(sbyte Index)
        {
            // The column name is the prefix plus the decimal text of Index, e.g. Index 2 reads
            // "KODUN_DEGERI_2"; there is no range check here, so whether a column exists for a
            // given index is left to FieldByName.
            return ffrdr.FieldByName("KODUN_DEGERI_" + Index.ToString()).AsSByte;
        }

        [ForerunnerName("ind_kdv_hes_kod_")]
        public string get_DiscountedVATAccCode(sbyte Index)
        {
            // Same prefix-plus-index scheme as get_CodeValue: Index 1 reads "IND_KDV_HES_KOD_1".
            return ffrdr.FieldByName("IND_KDV_HES_KOD_" + Index.ToString()).AsString;
        }

        [ForerunnerName("tahed_kdv_hes_kod_")]
        public string get_PromiseVATAccCode(sbyte Index)
        {
            return ffrdr.FieldByName("TAHED_KDV_HES_KOD_" + Index.ToString()).AsString;
        }

        [ForerunnerName("ALIS_HES_KOD_")]
        public string get_PurchaseAccCode(sbyte Index)
        {
            // The lookup uses the literal "ALIS_HES_KOD_" prefix rather than reading the
            // attribute, so changing the attribute string alone does not change which column is
            // read.
            return ffrdr.FieldByName("ALIS_HES_KOD_" + Index.ToString()).AsString;
        }

        [ForerunnerName("alism_hes_kod_")]
        public string get_PurchaseCostCode(sbyte Index)
        {
            return ffrdr.FieldByName("ALISM_HES_KOD_" + Index.ToString()).AsString;
        }

        [ForerunnerName("iadekdvind_")]
        public string get_RetDiscountedVAT(sbyte Index)
        {
            return ffrdr.FieldByName("IADEKDVIND_" + Index.ToString()).AsString;
        }

        [ForerunnerName("iadekdvode_")]
        public string get_RetPaymentVAT(sbyte Index)
        {
            return ffrdr.FieldByName("IADEKDVODE_" + Index.ToString()).AsString;
        }

        [ForerunnerName("satis_kodu_")]
        public sbyte get_SalesCode(sbyte Index)
        {
            // Returned as sbyte through AsSByte, unlike the other indexed account-code getters,
            // which return strings.
            return ffrdr.FieldByName("SATIS_KODU_" + Index.ToString()).AsSByte;
        }

        [ForerunnerName("satism_hes_kod_")]
        public string get_SalesCostCode(sbyte Index)
        {
            return ffrdr.FieldByName("SATISM_HES_KOD_" + Index.ToString()).AsString;
        }

        [ForerunnerName("VERISK_HES_KOD_")]
        public string get_SalesDiscountAccCode(sbyte Index)
        {
            return ffrdr.FieldByName("VERISK_HES_KOD_" + Index.ToString()).AsString;
        }

        [ForerunnerName("kdv_oran_")]
        public double get_VATRatio(sbyte Index)
        {
            // The only accessor in the file that reads a double; Index 3 reads column "KDV_ORAN_3"
            // through AsDouble.
            return ffrdr.FieldByName("KDV_ORAN_" + Index.ToString()).AsDouble;
        }

        [ForerunnerName("kodun_degeri_")]
        public void set_CodeValue(sbyte Index, sbyte Value)
        {
            // Like every indexed setter, both arguments are ignored and the call always throws, so
            // no indexed column can be written through this class.
            throw RCLegacyLib.NotImplemented();
        }

        [ForerunnerName("ind_kdv_hes_kod_")]
        public void set_DiscountedVATAccCode(sbyte Index, string Value)
        {
            throw RCLegacyLib.NotImplemented();
        }

        [ForerunnerName("tahed_kdv_hes_kod_")]
        public void set_PromiseVATAccCode(sbyte Index, string Value)
        {
            throw RCLegacyLib.NotImplemented();
        }

        [ForerunnerName("ALIS_HES_KOD_")]
        public void set_PurchaseAccCode(sbyte Index, string Value)
        {
            throw RCLegacyLib.NotImplemented();
        }

        [ForerunnerName("alism_hes_kod_")]
        public void set_PurchaseCostCode(sbyte Index, string Value)
        {
            throw RCLegacyLib.NotImplemented();
        }

        [ForerunnerName("iadekdvind_")]
        public void set_RetDiscountedVAT(sbyte Index, string Value)
        {
            throw RCLegacyLib.NotImplemented();
        }

        [ForerunnerName("iadekdvode_")]
        public void set_RetPaymentVAT(sbyte Index, string Value)
        {
            throw RCLegacyLib.NotImplemented();
        }

        [ForerunnerName("satis_kodu_")]
        public void set_SalesCode(sbyte Index, sbyte Value)
        {
            throw RCLegacyLib.NotImplemented();
        }

        [ForerunnerName("Doviz_Cevrim")]
        public void set_SalesCostCode(sbyte Index, string Value)
        {
            // Index and Value are never used; the method throws before touching the row, just like
            // the other set_ methods.
            throw RCLegacyLib.NotImplemented();
        }

        [ForerunnerName("VERISK_HES_KOD_")]
        public void set_SalesDiscountAccCode(sbyte Index, string Value)
        {
            throw RCLegacyLib.NotImplemented();
        }

        [ForerunnerName("kdv_oran_")]
        public void set_VATRatio(sbyte Index, double Value)
        {
            // A rate passed here is never stored; reading it back is possible only through
            // get_VATRatio on the underlying row.
            throw RCLegacyLib.NotImplemented();
        }

        /// <summary>
        /// This property sits after the methods but reads the same wrapped row in the same way; its
        /// attribute string uses mixed case while the column name is uppercase.
        /// </summary>
        [ForerunnerName("malBazKdv")]
        public bool VATPerItem
        {
            get
            {
                // AsCharBool is used for every boolean flag in this file, so each flag column is
                // read through the same FRDataRow conversion.
                return ffrdr.FieldByName("MALBAZKDV").AsCharBool;
            }

            set { throw RCLegacyLib.NotImplemented(); }
        }
    }

    // Inventory settings
    internal class RCInventoryIntegration : RCFRBridge.IInventoryIntegration
    {
        /// <summary>
        /// A separate wrapper per instance; this class never sees the invoice row or the
        /// current-account row.
        /// </summary>
        private FRDataRow ffrdr;
        public RCInventoryIntegration(DataRow datarow)
        {
            // The row is wrapped once here and reused by all nine getters below.
            ffrdr = new FRDataRow(datarow);
        }

        [ForerunnerName("alis_hes_kod")]
        public string BuyingAccCode
        {
            get
            {
                // Plain string read of the buying account code; the paired flag BuyingAccDetailed
                // lives in its own column and is read independently.
                return ffrdr.FieldByName("ALIS_HES_KOD").AsString;
            }

            set { throw RCLegacyLib.NotImplemented(); }
        }

        [ForerunnerName("alis_hes_det")]
        public bool BuyingAccDetailed
        {
            get
            {
                return ffrdr.FieldByName("ALIS_HES_DET").AsCharBool;
            }

            set { throw RCLegacyLib.NotImplemented(); }
        }

        [ForerunnerName("iadeal_hes_kod")]
        public string RetBuyingAccCode
        {
            get
            {
                return ffrdr.FieldByName("IADEAL_HES_KOD").AsString;
            }

            set { throw RCLegacyLib.NotImplemented(); }
        }

        [ForerunnerName("iadesat_hes_kod")]
        public string RetSalesAccCode
        {
            get
            {
                return ffrdr.FieldByName("IADESAT_HES_KOD").AsString;
            }

            set { throw RCLegacyLib.NotImplemented(); }
        }

        [ForerunnerName("satis_hes_kod")]
        public string SalesAccCode
        {
            get
            {
                return ffrdr.FieldByName("SATIS_HES_KOD").AsString;
            }

            set { throw RCLegacyLib.NotImplemented(); }
        }

        /// <summary>
        /// SalesAccCode1 to SalesAccCode3 map to the numbered columns SAT_HES_KOD1 to SAT_HES_KOD3
        /// with no underscore before the digit, unlike the indexed invoice getters, and they are
        /// fixed properties rather than an indexed method.
        /// </summary>
        [ForerunnerName("sat_hes_kod1")]
        public string SalesAccCode1
        {
            get
            {
                return ffrdr.FieldByName("SAT_HES_KOD1").AsString;
            }

            set { throw RCLegacyLib.NotImplemented(); }
        }

        [ForerunnerName("sat_hes_kod2")]
        public string SalesAccCode2
        {
            get
            {
                return ffrdr.FieldByName("SAT_HES_KOD2").AsString;
            }

            set { throw RCLegacyLib.NotImplemented(); }
        }

        [ForerunnerName("sat_hes_kod3")]
        public string SalesAccCode3
        {
            get
            {
                return ffrdr.FieldByName("SAT_HES_KOD3").AsString;
            }

            set { throw RCLegacyLib.NotImplemented(); }
        }

        [ForerunnerName("satis_hes_det")]
        public bool SalesAccDetailed
        {
            get
            {
                // Read with the same AsCharBool conversion as the invoice flags.
                return ffrdr.FieldByName("SATIS_HES_DET").AsCharBool;
            }

            set { throw RCLegacyLib.NotImplemented(); }
        }
    }

    // Current accounts settings
    internal class RCCAIntegration : RCFRBridge.ICAIntegration
    {
        /// <summary>
        /// Holds the current-account settings row; like the other two classes it exposes only
        /// getters that succeed.
        /// </summary>
        private FRDataRow ffrdr;
        public RCCAIntegration(DataRow datarow)
        {
            // The constructor does no reading, so a row missing a column only shows up when the
            // matching property is read.
            ffrdr = new FRDataRow(datarow);
        }

        [ForerunnerName("must_hes_kod")]
        public string CustomerAccCode
        {
            get
            {
                // Customer account code read as text; whether it is used in detail is the separate
                // flag CustomerDetail, read from the MUH_MUSTD column.
                return ffrdr.FieldByName("MUST_HES_KOD").AsString;
            }

            set { throw RCLegacyLib.NotImplemented(); }
        }

        [ForerunnerName("muh_mustd")]
        public bool CustomerDetail
        {
            get
            {
                return ffrdr.FieldByName("MUH_MUSTD").AsCharBool;
            }

            set { throw RCLegacyLib.NotImplemented(); }
        }

        [ForerunnerName("sat_hes_kod")]
        public string SalesAccCode
        {
            get
            {
                // The column SAT_HES_KOD here is distinct from SATIS_HES_KOD and SAT_HES_KOD1 in
                // the inventory class, even though both classes name a property SalesAccCode.
                return ffrdr.FieldByName("SAT_HES_KOD").AsString;
            }

            set { throw RCLegacyLib.NotImplemented(); }
        }

        [ForerunnerName("muh_satd")]
        public bool SalesDetail
        {
            get
            {
                // The last flag in the file; any write to it throws, the same as every other
                // setter here.
                return ffrdr.FieldByName("MUH_SATD").AsCharBool;
            }

            set { throw RCLegacyLib.NotImplemented(); }
        }
    }
}
