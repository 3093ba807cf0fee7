    /*
     * Maps the CARIANA customer master table to typed properties, one per column. Apart from
     * EntityBranchId, each getter reads through a base-class accessor by a column id, and each
     * setter passes the value to SetFieldValue with that same id. The accessor chosen fixes the
     * .NET type, which may be string, double, DateTime, short, byte, int or char. Branch and
     * entity ids come from the shared TSCommonDALFields columns, and EntityBranchId wraps this
     * same record to serve IBranchEntityStdColumns. Several properties live in reserved YEDEK
     * columns under descriptive names.
     */
    #region NameSpace
    using System;
    using Dorlevel.Database.DAL;
    using Dorlevel.Packages;
    using Dorlevel.Core;
    using Dorlevel.DAL.Core.Common;
    using static Dorlevel.DAL.Core.Common.TSCommonDALFields;
    #endregion

    namespace Dorlevel.DAL.Core.Customer
    {
        [Serializable]
        [NECODALClass(PackageType.TEMELSET, 0, "CARIANA", "CARIANA")]
        [RCDesc(0, "CARIANA")]
        public partial class CariAnaDAL : NECODALRoot, IBranchEntityStdColumns
        {
            #region GetterSetters

            /// <summary>
            /// CustomerCode is the first mapped column. The NECODALClass attribute on this class
            /// gives the table name twice and no key field, while TblFiatGrupDAL names FGRUP as its
            /// key. The string attribute here gives 15 as its size argument. Other string
            /// properties set their own sizes, such as 100 for the name and address and 8 for the
            /// group and report codes.
            /// </summary>
            [NECODALStrPropertyAttribute(Field.CARI_KOD, "CARI_KOD", 15)]
            public string CustomerCode
            {
                // The getter and setter share Field.CARI_KOD, and the same pairing holds for every
                // property below. If one id is changed without the other, reads and writes go to
                // different columns.
                get { return base.GetFieldStringValue(Field.CARI_KOD); }
                set { base.SetFieldValue(Field.CARI_KOD, value); }
            }

            /// <summary>
            /// CARI_TIP uses the plain property attribute with no size argument, but it is still
            /// read and written as a string.
            /// </summary>
            [NECODALPropertyAttribute(Field.CARI_TIP, "CARI_TIP")]
            public string CustomerType
            {
                get { return base.GetFieldStringValue(Field.CARI_TIP); }
                set { base.SetFieldValue(Field.CARI_TIP, value); }
            }

            [NECODALStrPropertyAttribute(Field.CARI_ISIM, "CARI_ISIM", 100)]
            public string CustomerName
            {
                get { return base.GetFieldStringValue(Field.CARI_ISIM); }
                set { base.SetFieldValue(Field.CARI_ISIM, value); }
            }

            /// <summary>
            /// GRUP_KODU and the five RAPOR_KODU columns below each declare a size of 8.
            /// ReportCode1 to ReportCode5 map one to one onto RAPOR_KODU1 to RAPOR_KODU5, so
            /// ReportCode3 is RAPOR_KODU3.
            /// </summary>
            [NECODALStrPropertyAttribute(Field.GRUP_KODU, "GRUP_KODU", 8)]
            public string GroupCode
            {
                get { return base.GetFieldStringValue(Field.GRUP_KODU); }
                set { base.SetFieldValue(Field.GRUP_KODU, value); }
            }

            [NECODALStrPropertyAttribute(Field.RAPOR_KODU1, "RAPOR_KODU1", 8)]
            public string ReportCode1
            {
                get { return base.GetFieldStringValue(Field.RAPOR_KODU1); }
                set { base.SetFieldValue(Field.RAPOR_KODU1, value); }
            }

            [NECODALStrPropertyAttribute(Field.RAPOR_KODU2, "RAPOR_KODU2", 8)]
            public string ReportCode2
            {
                get { return base.GetFieldStringValue(Field.RAPOR_KODU2); }
                set { base.SetFieldValue(Field.RAPOR_KODU2, value); }
            }

            [NECODALStrPropertyAttribute(Field.RAPOR_KODU3, "RAPOR_KODU3", 8)]
            public string ReportCode3
            {
                get { return base.GetFieldStringValue(Field.RAPOR_KODU3); }
                set { base.SetFieldValue(Field.RAPOR_KODU3, value); }
            }

            [NECODALStrPropertyAttribute(Field.RAPOR_KODU4, "RAPOR_KODU4", 8)]
            public string ReportCode4
            {
                get { return base.GetFieldStringValue(Field.RAPOR_KODU4); }
                set { base.SetFieldValue(Field.RAPOR_KODU4, value); }
            }

            [NECODALStrPropertyAttribute(Field.RAPOR_KODU5, "RAPOR_KODU5", 8)]
            public string ReportCode5
            {
                get { return base.GetFieldStringValue(Field.RAPOR_KODU5); }
                set { base.SetFieldValue(Field.RAPOR_KODU5, value); }
            }

            /// <summary>
            /// Email and Web both declare a size of 60.
            /// </summary>
            [NECODALStrPropertyAttribute(Field.EMAIL, "EMAIL", 60)]
            public string Email
            {
                get { return base.GetFieldStringValue(Field.EMAIL); }
                set { base.SetFieldValue(Field.EMAIL, value); }
            }

            [NECODALStrPropertyAttribute(Field.WEB, "WEB", 60)]
            public string Web
            {
                get { return base.GetFieldStringValue(Field.WEB); }
                set { base.SetFieldValue(Field.WEB, value); }
            }

            /// <summary>
            /// CustomerProvince, CurrentDistrict and CurrentAddress map to CARI_IL, CARI_ILCE and
            /// CARI_ADRES. The property names use different prefixes, but all three columns belong
            /// to the same customer row.
            /// </summary>
            [NECODALStrPropertyAttribute(Field.CARI_IL, "CARI_IL", 15)]
            public string CustomerProvince
            {
                get { return base.GetFieldStringValue(Field.CARI_IL); }
                set { base.SetFieldValue(Field.CARI_IL, value); }
            }

            [NECODALStrPropertyAttribute(Field.CARI_ILCE, "CARI_ILCE", 15)]
            public string CurrentDistrict
            {
                get { return base.GetFieldStringValue(Field.CARI_ILCE); }
                set { base.SetFieldValue(Field.CARI_ILCE, value); }
            }

            [NECODALStrPropertyAttribute(Field.CARI_ADRES, "CARI_ADRES", 100)]
            public string CurrentAddress
            {
                get { return base.GetFieldStringValue(Field.CARI_ADRES); }
                set { base.SetFieldValue(Field.CARI_ADRES, value); }
            }

            /// <summary>
            /// CustomerPhone declares a size of 20, the same as Fax further down.
            /// </summary>
            [NECODALStrPropertyAttribute(Field.CARI_TEL, "CARI_TEL", 20)]
            public string CustomerPhone
            {
                get { return base.GetFieldStringValue(Field.CARI_TEL); }
                set { base.SetFieldValue(Field.CARI_TEL, value); }
            }

            /// <summary>
            /// ZipCode declares 8 and CountryCode below declares 4, the smallest size in this
            /// class.
            /// </summary>
            [NECODALStrPropertyAttribute(Field.POSTAKODU, "POSTAKODU", 8)]
            public string ZipCode
            {
                get { return base.GetFieldStringValue(Field.POSTAKODU); }
                set { base.SetFieldValue(Field.POSTAKODU, value); }
            }

            [NECODALStrPropertyAttribute(Field.ULKE_KODU, "ULKE_KODU", 4)]
            public string CountryCode
            {
                get { return base.GetFieldStringValue(Field.ULKE_KODU); }
                set { base.SetFieldValue(Field.ULKE_KODU, value); }
            }

            /// <summary>
            /// ReportBaseDate is the only DateTime column in this class. It is read with
            /// GetFieldDateValue and written with the same SetFieldValue call as the other
            /// properties.
            /// </summary>
            [NECODALPropertyAttribute(Field.CM_RAP_TARIH, "CM_RAP_TARIH")]
            public DateTime ReportBaseDate
            {
                get { return base.GetFieldDateValue(Field.CM_RAP_TARIH); }
                set { base.SetFieldValue(Field.CM_RAP_TARIH, value); }
            }

            /// <summary>
            /// HESAPTUTMASEKLI is kept as a string. Nothing in this class limits which values it
            /// may hold.
            /// </summary>
            [NECODALPropertyAttribute(Field.HESAPTUTMASEKLI, "HESAPTUTMASEKLI")]
            public string InternalAccountingType
            {
                get { return base.GetFieldStringValue(Field.HESAPTUTMASEKLI); }
                set { base.SetFieldValue(Field.HESAPTUTMASEKLI, value); }
            }

            /// <summary>
            /// The six double columns from CM_BORCT to BABAK are each stored in their own column.
            /// This class never derives a balance from the totals, so setting CustomerDebitTotal
            /// leaves CustomerDebitBalance and the other four unchanged. For example, a debit total
            /// of 500 and a credit total of 300 do not put 200 into any balance field. That figure
            /// has to be written separately.
            /// </summary>
            [NECODALPropertyAttribute(Field.CM_BORCT, "CM_BORCT")]
            public double CustomerDebitTotal
            {
                get { return base.GetFieldDoubleValue(Field.CM_BORCT); }
                set { base.SetFieldValue(Field.CM_BORCT, value); }
            }

            [NECODALPropertyAttribute(Field.CM_ALACT, "CM_ALACT")]
            public double CustomerCreditTotal
            {
                get { return base.GetFieldDoubleValue(Field.CM_ALACT); }
                set { base.SetFieldValue(Field.CM_ALACT, value); }
            }

            [NECODALPropertyAttribute(Field.BTAT, "BTAT")]
            public double CustomerDebitCreditTotal
            {
                get { return base.GetFieldDoubleValue(Field.BTAT); }
                set { base.SetFieldValue(Field.BTAT, value); }
            }

            [NECODALPropertyAttribute(Field.BORCBAK, "BORCBAK")]
            public double CustomerDebitBalance
            {
                get { return base.GetFieldDoubleValue(Field.BORCBAK); }
                set { base.SetFieldValue(Field.BORCBAK, value); }
            }

            [NECODALPropertyAttribute(Field.ALACBAK, "ALACBAK")]
            public double CustomerCreditBalance
            {
                get { return base.GetFieldDoubleValue(Field.ALACBAK); }
                set { base.SetFieldValue(Field.ALACBAK, value); }
            }

            [NECODALPropertyAttribute(Field.BABAK, "BABAK")]
            public double CustomerDebitCreditBalanceTotal
            {
                get { return base.GetFieldDoubleValue(Field.BABAK); }
                set { base.SetFieldValue(Field.BABAK, value); }
            }

            /// <summary>
            /// SalesmanCode and ConditionCode both declare a size of 8, like the group and report
            /// codes.
            /// </summary>
            [NECODALStrPropertyAttribute(Field.PLASIYER_KODU, "PLASIYER_KODU", 8)]
            public string SalesmanCode
            {
                get { return base.GetFieldStringValue(Field.PLASIYER_KODU); }
                set { base.SetFieldValue(Field.PLASIYER_KODU, value); }
            }

            [NECODALStrPropertyAttribute(Field.KOSULKODU, "KOSULKODU", 8)]
            public string ConditionCode
            {
                get { return base.GetFieldStringValue(Field.KOSULKODU); }
                set { base.SetFieldValue(Field.KOSULKODU, value); }
            }

            /// <summary>
            /// DiscountRate is stored as the double it is given. This class applies no range check
            /// or scaling.
            /// </summary>
            [NECODALPropertyAttribute(Field.ISKONTO_ORANI, "ISKONTO_ORANI")]
            public double DiscountRate
            {
                get { return base.GetFieldDoubleValue(Field.ISKONTO_ORANI); }
                set { base.SetFieldValue(Field.ISKONTO_ORANI, value); }
            }

            /// <summary>
            /// DueDay is read as a short through GetFieldSmallIntValue, so it only holds values
            /// from -32768 to 32767.
            /// </summary>
            [NECODALPropertyAttribute(Field.VADE_GUNU, "VADE_GUNU")]
            public short DueDay
            {
                get { return base.GetFieldSmallIntValue(Field.VADE_GUNU); }
                set { base.SetFieldValue(Field.VADE_GUNU, value); }
            }

            /// <summary>
            /// ListPrice is a byte read through GetFieldByteValue. Despite the name it holds a
            /// whole number from 0 to 255, not a fractional price.
            /// </summary>
            [NECODALPropertyAttribute(Field.LISTE_FIATI, "LISTE_FIATI")]
            public byte ListPrice
            {
                get { return base.GetFieldByteValue(Field.LISTE_FIATI); }
                set { base.SetFieldValue(Field.LISTE_FIATI, value); }
            }

            /// <summary>
            /// AccountingCode declares a size of 35, the widest of the code columns here.
            /// </summary>
            [NECODALStrPropertyAttribute(Field.M_KOD, "M_KOD", 35)]
            public string AccountingCode
            {
                get { return base.GetFieldStringValue(Field.M_KOD); }
                set { base.SetFieldValue(Field.M_KOD, value); }
            }

            /// <summary>
            /// FXType is a byte, while NationalFX below is a short and InternalFX is a char. The
            /// three are separate columns with separate accessors.
            /// </summary>
            [NECODALPropertyAttribute(Field.DOVIZ_TIPI, "DOVIZ_TIPI")]
            public byte FXType
            {
                get { return base.GetFieldByteValue(Field.DOVIZ_TIPI); }
                set { base.SetFieldValue(Field.DOVIZ_TIPI, value); }
            }

            /// <summary>
            /// The eight KULLnS string columns and the eight KULLnN double columns that follow are
            /// numbered slots, and each number matches its property. For example,
            /// UserDefinedString3 is KULL3S and UserDefinedNumber3 is KULL3N. They all use the
            /// plain attribute with no size argument.
            /// </summary>
            [NECODALPropertyAttribute(Field.KULL1S, "KULL1S")]
            public string UserDefinedString1
            {
                get { return base.GetFieldStringValue(Field.KULL1S); }
                set { base.SetFieldValue(Field.KULL1S, value); }
            }

            [NECODALPropertyAttribute(Field.KULL2S, "KULL2S")]
            public string UserDefinedString2
            {
                get { return base.GetFieldStringValue(Field.KULL2S); }
                set { base.SetFieldValue(Field.KULL2S, value); }
            }

            [NECODALPropertyAttribute(Field.KULL3S, "KULL3S")]
            public string UserDefinedString3
            {
                get { return base.GetFieldStringValue(Field.KULL3S); }
                set { base.SetFieldValue(Field.KULL3S, value); }
            }

            [NECODALPropertyAttribute(Field.KULL4S, "KULL4S")]
            public string UserDefinedString4
            {
                get { return base.GetFieldStringValue(Field.KULL4S); }
                set { base.SetFieldValue(Field.KULL4S, value); }
            }

            [NECODALPropertyAttribute(Field.KULL5S, "KULL5S")]
            public string UserDefinedString5
            {
                get { return base.GetFieldStringValue(Field.KULL5S); }
                set { base.SetFieldValue(Field.KULL5S, value); }
            }

            [NECODALPropertyAttribute(Field.KULL6S, "KULL6S")]
            public string UserDefinedString6
            {
                get { return base.GetFieldStringValue(Field.KULL6S); }
                set { base.SetFieldValue(Field.KULL6S, value); }
            }

            [NECODALPropertyAttribute(Field.KULL7S, "KULL7S")]
            public string UserDefinedString7
            {
                get { return base.GetFieldStringValue(Field.KULL7S); }
                set { base.SetFieldValue(Field.KULL7S, value); }
            }

            [NECODALPropertyAttribute(Field.KULL8S, "KULL8S")]
            public string UserDefinedString8
            {
                get { return base.GetFieldStringValue(Field.KULL8S); }
                set { base.SetFieldValue(Field.KULL8S, value); }
            }

            [NECODALPropertyAttribute(Field.KULL1N, "KULL1N")]
            public double UserDefinedNumber1
            {
                get { return base.GetFieldDoubleValue(Field.KULL1N); }
                set { base.SetFieldValue(Field.KULL1N, value); }
            }

            [NECODALPropertyAttribute(Field.KULL2N, "KULL2N")]
            public double UserDefinedNumber2
            {
                get { return base.GetFieldDoubleValue(Field.KULL2N); }
                set { base.SetFieldValue(Field.KULL2N, value); }
            }

            [NECODALPropertyAttribute(Field.KULL3N, "KULL3N")]
            public double UserDefinedNumber3
            {
                get { return base.GetFieldDoubleValue(Field.KULL3N); }
                set { base.SetFieldValue(Field.KULL3N, value); }
            }

            [NECODALPropertyAttribute(Field.KULL4N, "KULL4N")]
            public double UserDefinedNumber4
            {
                get { return base.GetFieldDoubleValue(Field.KULL4N); }
                set { base.SetFieldValue(Field.KULL4N, value); }
            }

            [NECODALPropertyAttribute(Field.KULL5N, "KULL5N")]
            public double UserDefinedNumber5
            {
                get { return base.GetFieldDoubleValue(Field.KULL5N); }
                set { base.SetFieldValue(Field.KULL5N, value); }
            }

            [NECODALPropertyAttribute(Field.KULL6N, "KULL6N")]
            public double UserDefinedNumber6
            {
                get { return base.GetFieldDoubleValue(Field.KULL6N); }
                set { base.SetFieldValue(Field.KULL6N, value); }
            }

            [NECODALPropertyAttribute(Field.KULL7N, "KULL7N")]
            public double UserDefinedNumber7
            {
                get { return base.GetFieldDoubleValue(Field.KULL7N); }
                set { base.SetFieldValue(Field.KULL7N, value); }
            }

            [NECODALPropertyAttribute(Field.KULL8N, "KULL8N")]
            public double UserDefinedNumber8
            {
                get { return base.GetFieldDoubleValue(Field.KULL8N); }
                set { base.SetFieldValue(Field.KULL8N, value); }
            }

            /// <summary>
            /// ACIK1 to ACIK3 each declare a size of 50, as does VERGI_DAIRESI below. TaxNumber is
            /// smaller, at 15.
            /// </summary>
            [NECODALStrPropertyAttribute(Field.ACIK1, "ACIK1", 50)]
            public string Description1
            {
                get { return base.GetFieldStringValue(Field.ACIK1); }
                set { base.SetFieldValue(Field.ACIK1, value); }
            }

            [NECODALStrPropertyAttribute(Field.ACIK2, "ACIK2", 50)]
            public string Description2
            {
                get { return base.GetFieldStringValue(Field.ACIK2); }
                set { base.SetFieldValue(Field.ACIK2, value); }
            }

            [NECODALStrPropertyAttribute(Field.ACIK3, "ACIK3", 50)]
            public string Description3
            {
                get { return base.GetFieldStringValue(Field.ACIK3); }
                set { base.SetFieldValue(Field.ACIK3, value); }
            }

            [NECODALStrPropertyAttribute(Field.VERGI_DAIRESI, "VERGI_DAIRESI", 50)]
            public string TaxDept
            {
                get { return base.GetFieldStringValue(Field.VERGI_DAIRESI); }
                set { base.SetFieldValue(Field.VERGI_DAIRESI, value); }
            }

            [NECODALStrPropertyAttribute(Field.VERGI_NUMARASI, "VERGI_NUMARASI", 15)]
            public string TaxNumber
            {
                get { return base.GetFieldStringValue(Field.VERGI_NUMARASI); }
                set { base.SetFieldValue(Field.VERGI_NUMARASI, value); }
            }

            [NECODALStrPropertyAttribute(Field.FAX, "FAX", 20)]
            public string Fax
            {
                get { return base.GetFieldStringValue(Field.FAX); }
                set { base.SetFieldValue(Field.FAX, value); }
            }

            /// <summary>
            /// NAKLIYE_KATSAYISI is a double, and this class sets no default or range for it.
            /// </summary>
            [NECODALPropertyAttribute(Field.NAKLIYE_KATSAYISI, "NAKLIYE_KATSAYISI")]
            public double TransferCoefficient
            {
                get { return base.GetFieldDoubleValue(Field.NAKLIYE_KATSAYISI); }
                set { base.SetFieldValue(Field.NAKLIYE_KATSAYISI, value); }
            }

            /// <summary>
            /// The S_YEDEK, F_YEDEK, C_YEDEK, B_YEDEK, I_YEDEK and L_YEDEK columns, and the CEI_
            /// and CES_ columns below, are reserved columns. Some are exposed under Reserved names.
            /// Others carry specific names: LockType, InternalFromInvoiceNotProjectDetailed,
            /// PaymentDays, NationalFX, CompanyCalendar, RelatedBranchCode and
            /// DistMainCustomerCode. Before putting a reserved column to a new use, check that none
            /// of these properties already maps to it.
            /// </summary>
            [NECODALPropertyAttribute(Field.S_YEDEK1, "S_YEDEK1")]
            public string ReservedString1
            {
                get { return base.GetFieldStringValue(Field.S_YEDEK1); }
                set { base.SetFieldValue(Field.S_YEDEK1, value); }
            }

            [NECODALPropertyAttribute(Field.S_YEDEK2, "S_YEDEK2")]
            public string ReservedString2
            {
                get { return base.GetFieldStringValue(Field.S_YEDEK2); }
                set { base.SetFieldValue(Field.S_YEDEK2, value); }
            }

            [NECODALPropertyAttribute(Field.F_YEDEK1, "F_YEDEK1")]
            public double ReservedDouble1
            {
                get { return base.GetFieldDoubleValue(Field.F_YEDEK1); }
                set { base.SetFieldValue(Field.F_YEDEK1, value); }
            }

            [NECODALPropertyAttribute(Field.F_YEDEK2, "F_YEDEK2")]
            public double ReservedDouble2
            {
                get { return base.GetFieldDoubleValue(Field.F_YEDEK2); }
                set { base.SetFieldValue(Field.F_YEDEK2, value); }
            }

            /// <summary>
            /// LockType is backed by C_YEDEK1 and InternalFromInvoiceNotProjectDetailed by
            /// C_YEDEK2. Both are read as strings.
            /// </summary>
            [NECODALPropertyAttribute(Field.C_YEDEK1, "C_YEDEK1")]
            public string LockType
            {
                get { return base.GetFieldStringValue(Field.C_YEDEK1); }
                set { base.SetFieldValue(Field.C_YEDEK1, value); }
            }

            [NECODALPropertyAttribute(Field.C_YEDEK2, "C_YEDEK2")]
            public string InternalFromInvoiceNotProjectDetailed
            {
                get { return base.GetFieldStringValue(Field.C_YEDEK2); }
                set { base.SetFieldValue(Field.C_YEDEK2, value); }
            }

            /// <summary>
            /// PaymentDays sits in the byte column B_YEDEK1, so it holds only 0 to 255. A count
            /// such as 300 cannot be assigned without a cast, and an unchecked cast would store 44.
            /// </summary>
            [NECODALPropertyAttribute(Field.B_YEDEK1, "B_YEDEK1")]
            public byte PaymentDays
            {
                get { return base.GetFieldByteValue(Field.B_YEDEK1); }
                set { base.SetFieldValue(Field.B_YEDEK1, value); }
            }

            /// <summary>
            /// NationalFX is a short taken from I_YEDEK1, and CompanyCalendar is an int taken from
            /// L_YEDEK1. Each uses the accessor that matches its column's width.
            /// </summary>
            [NECODALPropertyAttribute(Field.I_YEDEK1, "I_YEDEK1")]
            public short NationalFX
            {
                get { return base.GetFieldSmallIntValue(Field.I_YEDEK1); }
                set { base.SetFieldValue(Field.I_YEDEK1, value); }
            }

            [NECODALPropertyAttribute(Field.L_YEDEK1, "L_YEDEK1")]
            public int CompanyCalendar
            {
                get { return base.GetFieldIntegerValue(Field.L_YEDEK1); }
                set { base.SetFieldValue(Field.L_YEDEK1, value); }
            }

            /// <summary>
            /// PriceGroup is a plain string column. This class does not check its value against any
            /// other table.
            /// </summary>
            [NECODALPropertyAttribute(Field.FIYATGRUBU, "FIYATGRUBU")]
            public string PriceGroup
            {
                get { return base.GetFieldStringValue(Field.FIYATGRUBU); }
                set { base.SetFieldValue(Field.FIYATGRUBU, value); }
            }

            // Stored as a short in the reserved column CEI_YEDEK1. It is separate from BranchId
            // below, which comes from the shared TSCommonDALFields columns.
            [NECODALPropertyAttribute(Field.CEI_YEDEK1, "CEI_YEDEK1")]
            public short RelatedBranchCode
            {
                get { return base.GetFieldSmallIntValue(Field.CEI_YEDEK1); }
                set { base.SetFieldValue(Field.CEI_YEDEK1, value); }
            }

            /// <summary>
            /// InternalFX and InternalCustomerBasedVAT below are single characters. They are read
            /// through the generic GetValue&lt;char&gt; rather than a named typed accessor, and the
            /// setter passes the char to SetFieldValue.
            /// </summary>
            [NECODALPropertyAttribute(Field.DOVIZLIMI, "DOVIZLIMI")]
            public char InternalFX
            {
                get { return base.GetValue<char>(Field.DOVIZLIMI); }
                set { base.SetFieldValue(Field.DOVIZLIMI, value); }
            }

            /// <summary>
            /// HS_ADI, ODEKOD and TCKIMLIKNO use the plain attribute, so unlike CARI_ISIM they
            /// declare no size here.
            /// </summary>
            [NECODALPropertyAttribute(Field.HS_ADI, "HS_ADI")]
            public string AccountingName
            {
                get { return base.GetFieldStringValue(Field.HS_ADI); }
                set { base.SetFieldValue(Field.HS_ADI, value); }
            }

            /// <summary>
            /// PaymentType is a byte column, separate from PaymentCode and PaymentDays.
            /// </summary>
            [NECODALPropertyAttribute(Field.ODEMETIPI, "ODEMETIPI")]
            public byte PaymentType
            {
                get { return base.GetFieldByteValue(Field.ODEMETIPI); }
                set { base.SetFieldValue(Field.ODEMETIPI, value); }
            }

            /// <summary>
            /// KURFARKIBORC and KURFARKIALAC are read as strings, not doubles, even though they
            /// form a debit and credit pair.
            /// </summary>
            [NECODALPropertyAttribute(Field.KURFARKIBORC, "KURFARKIBORC")]
            public string FXDifferenceDebit
            {
                get { return base.GetFieldStringValue(Field.KURFARKIBORC); }
                set { base.SetFieldValue(Field.KURFARKIBORC, value); }
            }

            [NECODALPropertyAttribute(Field.KURFARKIALAC, "KURFARKIALAC")]
            public string FXDifferenceCredit
            {
                get { return base.GetFieldStringValue(Field.KURFARKIALAC); }
                set { base.SetFieldValue(Field.KURFARKIALAC, value); }
            }

            [NECODALPropertyAttribute(Field.MUSTERIBAZIKDV, "MUSTERIBAZIKDV")]
            public char InternalCustomerBasedVAT
            {
                get { return base.GetValue<char>(Field.MUSTERIBAZIKDV); }
                set { base.SetFieldValue(Field.MUSTERIBAZIKDV, value); }
            }

            /// <summary>
            /// DistMainCustomerCode is stored in CES_YEDEK1. CaSabitEkEkrDAL exposes a matching
            /// DistMainCustomerName from its own CLC_DAGITIMCARI column, and this class does not
            /// read that column.
            /// </summary>
            [NECODALPropertyAttribute(Field.CES_YEDEK1, "CES_YEDEK1")]
            public string DistMainCustomerCode
            {
                get { return base.GetFieldStringValue(Field.CES_YEDEK1); }
                set { base.SetFieldValue(Field.CES_YEDEK1, value); }
            }

            /// <summary>
            /// PaymentCode holds ODEKOD. The read-only PaymentCodeDescription in CaSabitEkEkrDAL
            /// comes from a separate column.
            /// </summary>
            [NECODALPropertyAttribute(Field.ODEKOD, "ODEKOD")]
            public string PaymentCode
            {
                get { return base.GetFieldStringValue(Field.ODEKOD); }
                set { base.SetFieldValue(Field.ODEKOD, value); }
            }

            /// <summary>
            /// IndentityNo keeps its spelling as declared, and callers bind to that exact property
            /// name.
            /// </summary>
            [NECODALPropertyAttribute(Field.TCKIMLIKNO, "TCKIMLIKNO")]
            public string IndentityNo
            {
                get { return base.GetFieldStringValue(Field.TCKIMLIKNO); }
                set { base.SetFieldValue(Field.TCKIMLIKNO, value); }
            }

            // BranchId and EntityId use the shared TSCommonDALFields ids, not this table's Field
            // list. The [Branch] and [Entity] attributes mark them as the columns behind
            // IBranchEntityStdColumns.
            [Branch]
            public int BranchId
            {
                get { return base.GetFieldIntegerValue(BRANCH_COL_ID); }
                set { base.SetFieldValue(BRANCH_COL_ID, value); }
            }

            [Entity]
            public int EntityId
            {
                get { return base.GetFieldIntegerValue(ENTITY_COL_ID); }
                set { base.SetFieldValue(ENTITY_COL_ID, value); }
            }

            /// <summary>
            /// EntityBranchId is not stored. Each get builds a new EntityBranchId over this record,
            /// so two reads return different objects. The setter does not keep the object passed
            /// in. It builds a fresh wrapper over this record and calls Assign on it, so any effect
            /// on the record comes through that wrapper.
            /// </summary>
            [EntityBranchIdExpression()]
            public EntityBranchId EntityBranchId
            {
                get { return new EntityBranchId(this); }
                set { this.EntityBranchId.Assign(value); }
            }
            #endregion
        }
    }
