/*
 * Maps one customer master record onto typed properties. Each plain property reads and writes a
 * numbered field through the inherited GetField helpers and SetFieldValue, and its attribute pairs
 * that same number with a database column. Further down, enum-typed properties wrap the raw char,
 * byte and string fields in DBEnum helpers such as DBPaymentType, DBLockType and DBYesNo, so the
 * raw and enum views share one stored value. PaymentDaysEnum instead decodes the PaymentDays byte
 * as a bit set. Ids from 1000 up hold the insert, update, branch and entity columns behind the two
 * standard-column interfaces.
 */
using System;
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Core.Common;
using Dorlevel.DAL.Common;

namespace Dorlevel.DAL.Core.Customer
{
    [NoLoadCustomFieldInfo()]
    [NECODALClass(Dorlevel.Packages.PackageType.TEMELSET, 0, "TBLCASABIT", "TBLCASABIT", 2)]
    [Serializable()]
    public class TblCaSabitDAL : CustomFieldDAL, TSCommonDALFields.IBranchEntityStdColumns, DALIUStdColumn.IInsertUpdateStdColumn
    {
        /// <summary>
        /// Cari Kodu
        /// </summary>
        [NECODALStrProperty(2, "CARI_KOD", 15)]
        public string CustomerCode
        {
            // Field id 2 in both accessors must equal the id in the attribute above. CARI_KOD is
            // also the column named by the row buttons in UICaSabitDAL.
            get
            {
                return GetFieldStringValue(2);
            }
            set
            {
                SetFieldValue(2, value);
            }
        }

        /// <summary>
        /// Telefon
        /// </summary>
        [NECODALStrProperty(3, "CARI_TEL", 20)]
        public string CustomerPhone
        {
            get
            {
                // Reads field 3 (CARI_TEL). Like every string property here, it goes through
                // GetFieldStringValue with the id from its attribute.
                return GetFieldStringValue(3);
            }
            set
            {
                SetFieldValue(3, value);
            }
        }

        /// <summary>
        /// Ýl
        /// </summary>
        [NECODALStrProperty(4, "CARI_IL", 15)]
        public string CustomerProvince
        {
            get
            {
                // Field 4 backs CARI_IL, which UICaSabitDAL's AddressInfo expression places after
                // the district and a slash.
                return GetFieldStringValue(4);
            }
            set
            {
                SetFieldValue(4, value);
            }
        }

        /// <summary>
        /// Ülke Kodu
        /// </summary>
        [NECODALStrProperty(5, "ULKE_KODU", 4)]
        public string CountryCode
        {
            get
            {
                // Reads field 5, paired with ULKE_KODU in the attribute.
                return GetFieldStringValue(5);
            }
            set
            {
                SetFieldValue(5, value);
            }
        }

        /// <summary>
        /// Cari Ýsmi
        /// </summary>
        [NECODALStrProperty(6, "CARI_ISIM", 100)]
        public string CustomerName
        {
            get
            {
                // Field 6 holds CARI_ISIM.
                return GetFieldStringValue(6);
            }
            set
            {
                SetFieldValue(6, value);
            }
        }

        /// <summary>
        /// Cari Tipi
        /// </summary>
        [NECODALProperty(7, "CARI_TIP")]
        public string CustomerType
        {
            get
            {
                // Field 7 holds CARI_TIP as a string. CustomerTypeEnum reads only its first
                // character, so an empty or null value makes that getter throw.
                return GetFieldStringValue(7);
            }
            set
            {
                // Writing here changes what CustomerTypeEnum returns, because both use field 7.
                SetFieldValue(7, value);
            }
        }

        /// <summary>
        /// Grup Kodu
        /// </summary>
        [NECODALStrProperty(8, "GRUP_KODU", 8)]
        public string GroupCode
        {
            get
            {
                // Field 8 holds GRUP_KODU.
                return GetFieldStringValue(8);
            }
            set
            {
                SetFieldValue(8, value);
            }
        }

        /// <summary>
        /// Rapor Kodu1
        /// </summary>
        [NECODALStrProperty(9, "RAPOR_KODU1", 8)]
        public string ReportCode1
        {
            get
            {
                // Report codes 1 to 5 occupy consecutive field ids 9 to 13, paired in order with
                // RAPOR_KODU1 to RAPOR_KODU5.
                return GetFieldStringValue(9);
            }
            set
            {
                SetFieldValue(9, value);
            }
        }

        /// <summary>
        /// Rapor Kodu2
        /// </summary>
        [NECODALStrProperty(10, "RAPOR_KODU2", 8)]
        public string ReportCode2
        {
            get
            {
                return GetFieldStringValue(10);
            }
            set
            {
                SetFieldValue(10, value);
            }
        }

        /// <summary>
        /// Rapor Kodu3
        /// </summary>
        [NECODALStrProperty(11, "RAPOR_KODU3", 8)]
        public string ReportCode3
        {
            get
            {
                return GetFieldStringValue(11);
            }
            set
            {
                SetFieldValue(11, value);
            }
        }

        /// <summary>
        /// Rapor Kodu4
        /// </summary>
        [NECODALStrProperty(12, "RAPOR_KODU4", 8)]
        public string ReportCode4
        {
            get
            {
                return GetFieldStringValue(12);
            }
            set
            {
                SetFieldValue(12, value);
            }
        }

        /// <summary>
        /// Rapor Kodu5
        /// </summary>
        [NECODALStrProperty(13, "RAPOR_KODU5", 8)]
        public string ReportCode5
        {
            get
            {
                // Field 13 is the last of the report-code run. An id changed here must change in
                // the attribute too.
                return GetFieldStringValue(13);
            }
            set
            {
                SetFieldValue(13, value);
            }
        }

        /// <summary>
        /// Adres
        /// </summary>
        [NECODALStrProperty(14, "CARI_ADRES", 100)]
        public string CurrentAddress
        {
            get
            {
                // Field 14 (CARI_ADRES) is the first line of UICaSabitDAL's AddressInfo
                // expression.
                return GetFieldStringValue(14);
            }
            set
            {
                SetFieldValue(14, value);
            }
        }

        /// <summary>
        /// Ýlçe
        /// </summary>
        [NECODALStrProperty(15, "CARI_ILCE", 15)]
        public string CurrentDistrict
        {
            get
            {
                // Field 15 holds CARI_ILCE. AddressInfo puts it before a slash and the province.
                return GetFieldStringValue(15);
            }
            set
            {
                SetFieldValue(15, value);
            }
        }

        /// <summary>
        /// Vergi Dairesi
        /// </summary>
        [NECODALStrProperty(16, "VERGI_DAIRESI", 50)]
        public string TaxDept
        {
            get
            {
                // Field 16 holds VERGI_DAIRESI.
                return GetFieldStringValue(16);
            }
            set
            {
                SetFieldValue(16, value);
            }
        }

        /// <summary>
        /// Vergi Numarasý
        /// </summary>
        [NECODALStrProperty(17, "VERGI_NUMARASI", 15)]
        public string TaxNumber
        {
            get
            {
                // Field 17 holds VERGI_NUMARASI, kept as a string rather than a number.
                return GetFieldStringValue(17);
            }
            set
            {
                SetFieldValue(17, value);
            }
        }

        /// <summary>
        /// Fax
        /// </summary>
        [NECODALStrProperty(18, "FAX", 20)]
        public string Fax
        {
            get
            {
                // Field 18 holds FAX.
                return GetFieldStringValue(18);
            }
            set
            {
                SetFieldValue(18, value);
            }
        }

        /// <summary>
        /// Posta Kodu
        /// </summary>
        [NECODALStrProperty(19, "POSTAKODU", 8)]
        public string ZipCode
        {
            get
            {
                // Field 19 (POSTAKODU) forms the last line of UICaSabitDAL's AddressInfo.
                return GetFieldStringValue(19);
            }
            set
            {
                SetFieldValue(19, value);
            }
        }

        /// <summary>
        /// Detay Kodu
        /// </summary>
        [NECODALProperty(20, "DETAY_KODU")]
        public short DetailCode
        {
            get
            {
                // Field 20 is read with GetFieldSmallIntValue to match the short property type,
                // and the setter passes the short unchanged.
                return GetFieldSmallIntValue(20);
            }
            set
            {
                SetFieldValue(20, value);
            }
        }

        /// <summary>
        /// Nakliye Katsayýsý
        /// </summary>
        [NECODALProperty(21, "NAKLIYE_KATSAYISI")]
        public double TransferCoefficient
        {
            get
            {
                // Fields 21 to 29 are all read with GetFieldDoubleValue. This one is
                // NAKLIYE_KATSAYISI.
                return GetFieldDoubleValue(21);
            }
            set
            {
                SetFieldValue(21, value);
            }
        }

        /// <summary>
        /// Risk Limiti
        /// </summary>
        [NECODALProperty(22, "RISK_SINIRI")]
        public double RiskLimit
        {
            get
            {
                // Field 22 holds RISK_SINIRI.
                return GetFieldDoubleValue(22);
            }
            set
            {
                SetFieldValue(22, value);
            }
        }

        /// <summary>
        /// Teminat
        /// </summary>
        [NECODALProperty(23, "TEMINATI")]
        public double Guarantee
        {
            get
            {
                // Field 23 holds TEMINATI.
                return GetFieldDoubleValue(23);
            }
            set
            {
                SetFieldValue(23, value);
            }
        }

        /// <summary>
        /// Elden Cari (Gerçek) Risk
        /// </summary>
        [NECODALProperty(24, "CARISK")]
        public double ActualCheckRisk
        {
            get
            {
                // Fields 24 to 27 hold four risk figures: CARISK, CCRISK, SARISK and SCRISK, in id
                // order.
                return GetFieldDoubleValue(24);
            }
            set
            {
                SetFieldValue(24, value);
            }
        }

        /// <summary>
        /// Elden Cari (Ciro) Risk
        /// </summary>
        [NECODALProperty(25, "CCRISK")]
        public double CheckEndorsRisk
        {
            get
            {
                // Field 25 holds CCRISK.
                return GetFieldDoubleValue(25);
            }
            set
            {
                SetFieldValue(25, value);
            }
        }

        /// <summary>
        /// Gerçek Senet/Çek Risk
        /// </summary>
        [NECODALProperty(26, "SARISK")]
        public double PNoteActualRisk
        {
            get
            {
                // Field 26 holds SARISK.
                return GetFieldDoubleValue(26);
            }
            set
            {
                SetFieldValue(26, value);
            }
        }

        /// <summary>
        /// Ciro Senet/Çek Risk
        /// </summary>
        [NECODALProperty(27, "SCRISK")]
        public double PNoteEndorsRisk
        {
            get
            {
                // Field 27 holds SCRISK.
                return GetFieldDoubleValue(27);
            }
            set
            {
                SetFieldValue(27, value);
            }
        }

        /// <summary>
        /// Raporun Alýndýðý Günde Cari Borç
        /// </summary>
        [NECODALProperty(28, "CM_BORCT")]
        public double CustomerDebitTotal
        {
            get
            {
                // Field 28 holds CM_BORCT. The matching credit figure is separate in field 29, and
                // no balance is computed in this class.
                return GetFieldDoubleValue(28);
            }
            set
            {
                SetFieldValue(28, value);
            }
        }

        /// <summary>
        /// Raporun Alýndýðý Günde Cari Alacak
        /// </summary>
        [NECODALProperty(29, "CM_ALACT")]
        public double CustomerCreditTotal
        {
            get
            {
                // Field 29 holds CM_ALACT.
                return GetFieldDoubleValue(29);
            }
            set
            {
                SetFieldValue(29, value);
            }
        }

        /// <summary>
        /// Rapor Baþ Tarihi
        /// </summary>
        [NECODALProperty(30, "CM_RAP_TARIH")]
        public DateTime ReportBaseDate
        {
            get
            {
                // Field 30 is read as a DateTime through GetFieldDateValue. The CM_ columns take
                // adjacent ids 28 to 30.
                return GetFieldDateValue(30);
            }
            set
            {
                SetFieldValue(30, value);
            }
        }

        /// <summary>
        /// Koþul Kodu
        /// </summary>
        [NECODALStrProperty(31, "KOSULKODU", 8)]
        public string ConditionCode
        {
            get
            {
                // Field 31 holds KOSULKODU.
                return GetFieldStringValue(31);
            }
            set
            {
                SetFieldValue(31, value);
            }
        }

        /// <summary>
        /// Ýskonto Yüzdesi
        /// </summary>
        [NECODALProperty(32, "ISKONTO_ORANI")]
        public double DiscountRate
        {
            get
            {
                // Field 32 holds ISKONTO_ORANI as a double.
                return GetFieldDoubleValue(32);
            }
            set
            {
                SetFieldValue(32, value);
            }
        }

        /// <summary>
        /// Vade Günü
        /// </summary>
        [NECODALProperty(33, "VADE_GUNU")]
        public short DueDay
        {
            get
            {
                // Field 33 holds VADE_GUNU as a short.
                return GetFieldSmallIntValue(33);
            }
            set
            {
                SetFieldValue(33, value);
            }
        }

        /// <summary>
        /// Fiyat Tipi(0:1.Fiyat,....,13.Fiyat)
        /// </summary>
        [NECODALProperty(34, "LISTE_FIATI")]
        public byte ListPrice
        {
            get
            {
                // Field 34 is read as a byte. By the comment above, 0 selects the first price, so
                // the n-th price is stored as n-1; for example, 3 selects the fourth.
                return GetFieldByteValue(34);
            }
            set
            {
                SetFieldValue(34, value);
            }
        }

        /// <summary>
        /// Açýklama 1
        /// </summary>
        [NECODALStrProperty(35, "ACIK1", 50)]
        public string Description1
        {
            get
            {
                // Descriptions 1 to 3 use field ids 35 to 37, paired with ACIK1 to ACIK3.
                return GetFieldStringValue(35);
            }
            set
            {
                SetFieldValue(35, value);
            }
        }

        /// <summary>
        /// Açýklama 2
        /// </summary>
        [NECODALStrProperty(36, "ACIK2", 50)]
        public string Description2
        {
            get
            {
                // Field 36 holds ACIK2.
                return GetFieldStringValue(36);
            }
            set
            {
                SetFieldValue(36, value);
            }
        }

        /// <summary>
        /// Açýklama 3
        /// </summary>
        [NECODALStrProperty(37, "ACIK3", 50)]
        public string Description3
        {
            get
            {
                // Field 37 holds ACIK3.
                return GetFieldStringValue(37);
            }
            set
            {
                SetFieldValue(37, value);
            }
        }

        /// <summary>
        /// Muhasebe Kodu
        /// </summary>
        [NECODALStrProperty(38, "M_KOD", 35)]
        public string AccountingCode
        {
            get
            {
                // Field 38 holds M_KOD.
                return GetFieldStringValue(38);
            }
            set
            {
                SetFieldValue(38, value);
            }
        }

        /// <summary>
        /// <![CDATA[Döviz Tipi(TL=0,USD=1,DM=2,F-FRANK=3,IT.LÝRA=4,F.LÝRA=5,£=6,YEN=7,.....]]>
        /// </summary>
        [NECODALProperty(39, "DOVIZ_TIPI")]
        public byte FXType
        {
            get
            {
                // Field 39 stores the currency as a byte code from the list above; for example, 1
                // stands for USD.
                return GetFieldByteValue(39);
            }
            set
            {
                SetFieldValue(39, value);
            }
        }

        /// <summary>
        /// <![CDATA[Döviz Türü(TL=0,USD=1,DM=2,F-FRANK=3,IT.LÝRA=4,F.LÝRA=5,£=6,YEN=7,.....]]>
        /// </summary>
        [NECODALProperty(40, "DOVIZ_TURU")]
        public byte NationalFXType
        {
            get
            {
                // Uses the same code list as FXType but a separate field, 40 (DOVIZ_TURU).
                return GetFieldByteValue(40);
            }
            set
            {
                SetFieldValue(40, value);
            }
        }

        /// <summary>
        /// Hesap Tutma Þekli (Boþ-Açýk, 'S'-Sadece Faturalý, 'C'-Kilitli)
        /// </summary>
        [NECODALProperty(41, "HESAPTUTMASEKLI")]
        public char InternalAccountingType
        {
            get
            {
                // Reads field 41 through the generic GetValue<char> rather than GetFieldCharValue.
                // AccountingType wraps this char in DBAccountingType.
                return GetValue<char>(41);
            }
            set
            {
                SetFieldValue<char>(41, value);
            }
        }

        /// <summary>
        /// Döviz Limiti
        /// </summary>
        [NECODALProperty(42, "DOVIZLIMI")]
        public char InternalFX
        {
            get
            {
                // Field 42 (DOVIZLIMI) is the raw char behind both FXEnum and the bool FX, so all
                // three read the same stored value.
                return GetValue<char>(42);
            }
            set
            {
                SetFieldValue<char>(42, value);
            }
        }

        /// <summary>
        /// MS SQL Server veritabanýnda kullanýlacak
        /// </summary>
        [NECODALProperty(43, "UPDATE_KODU")]
        public string UpdateCode
        {
            get
            {
                // Field 43 holds UPDATE_KODU as a string.
                return GetFieldStringValue(43);
            }
            set
            {
                SetFieldValue(43, value);
            }
        }

        /// <summary>
        /// Plasiyer Kodu
        /// </summary>
        [NECODALStrProperty(44, "PLASIYER_KODU", 8)]
        public string SalesmanCode
        {
            get
            {
                // Field 44 holds PLASIYER_KODU.
                return GetFieldStringValue(44);
            }
            set
            {
                SetFieldValue(44, value);
            }
        }

        /// <summary>
        /// Ýþyeri Deposu
        /// </summary>
        [NECODALProperty(45, "LOKALDEPO")]
        public short LocalWarehouse
        {
            get
            {
                // Field 45 holds LOKALDEPO as a short.
                return GetFieldSmallIntValue(45);
            }
            set
            {
                SetFieldValue(45, value);
            }
        }

        /// <summary>
        /// Eposta
        /// </summary>
        [NECODALStrProperty(46, "EMAIL", 60)]
        public string Email
        {
            get
            {
                // Field 46 holds EMAIL.
                return GetFieldStringValue(46);
            }
            set
            {
                SetFieldValue(46, value);
            }
        }

        /// <summary>
        /// Web Sitesi
        /// </summary>
        [NECODALStrProperty(47, "WEB", 60)]
        public string Web
        {
            get
            {
                // Field 47 holds WEB.
                return GetFieldStringValue(47);
            }
            set
            {
                SetFieldValue(47, value);
            }
        }

        /// <summary>
        /// Kur Farkýndan Borç Hareketlerini Sýfýrla
        /// </summary>
        [NECODALProperty(48, "KURFARKIBORC")]
        public string FXDifferenceDebit
        {
            get
            {
                // Field 48 (KURFARKIBORC) is kept as a string, although the comment above reads
                // like a yes/no switch.
                return GetFieldStringValue(48);
            }
            set
            {
                SetFieldValue(48, value);
            }
        }

        /// <summary>
        /// Kur Farkýndan Alacak Hareketlerini Sýfýrla
        /// </summary>
        [NECODALProperty(49, "KURFARKIALAC")]
        public string FXDifferenceCredit
        {
            get
            {
                // Field 49 (KURFARKIALAC) pairs with field 48 for credit movements.
                return GetFieldStringValue(49);
            }
            set
            {
                SetFieldValue(49, value);
            }
        }

        /// <summary>
        /// String Kullanýmý Ýçin Yedek1 - Kimliksiz Kart,Kullanýcý Adý
        /// </summary>
        [NECODALProperty(50, "S_YEDEK1")]
        public string ReservedString1
        {
            get
            {
                // Fields 50 and 51 are the string spare columns S_YEDEK1 and S_YEDEK2.
                return GetFieldStringValue(50);
            }
            set
            {
                SetFieldValue(50, value);
            }
        }

        /// <summary>
        /// String Kullanýmý Ýçin Yedek2
        /// </summary>
        [NECODALProperty(51, "S_YEDEK2")]
        public string ReservedString2
        {
            get
            {
                return GetFieldStringValue(51);
            }
            set
            {
                SetFieldValue(51, value);
            }
        }

        /// <summary>
        /// Double Kullaným Ýçin Yedek1
        /// </summary>
        [NECODALProperty(52, "F_YEDEK1")]
        public double ReservedDouble1
        {
            get
            {
                // Fields 52 and 53 are the double spare columns F_YEDEK1 and F_YEDEK2.
                return GetFieldDoubleValue(52);
            }
            set
            {
                SetFieldValue(52, value);
            }
        }

        /// <summary>
        /// Double Kullaným Ýçin Yedek2
        /// </summary>
        [NECODALProperty(53, "F_YEDEK2")]
        public double ReservedDouble2
        {
            get
            {
                return GetFieldDoubleValue(53);
            }
            set
            {
                SetFieldValue(53, value);
            }
        }

        /// <summary>
        /// Kilit Tipi
        /// </summary>
        [NECODALProperty(54, "C_YEDEK1")]
        public char LockType
        {
            get
            {
                // Field 54 lives in the spare column C_YEDEK1 and is read with GetFieldCharValue.
                // LockTypeEnum interprets it through DBLockType, whose stored chars are ' ', 'A',
                // 'B' and 'C'.
                return GetFieldCharValue(54);
            }
            set
            {
                SetFieldValue(54, value);
            }
        }

        /// <summary>
        /// Proje Kýrýlýmasýz Faturalardan Borç/Alacak Üretsin mi?
        /// </summary>
        [NECODALProperty(55, "C_YEDEK2")]
        public char InternalFromInvoiceNotProjectDetailed
        {
            get
            {
                // Field 55 lives in spare column C_YEDEK2. FromInvoiceNotProjectDetailed reads it
                // as yes/no through DBYesNo.
                return GetFieldCharValue(55);
            }
            set
            {
                SetFieldValue(55, value);
            }
        }

        /// <summary>
        /// Ödeme Günleri
        /// </summary>
        [NECODALProperty(56, "B_YEDEK1")]
        public byte PaymentDays
        {
            get
            {
                // Field 56 in spare column B_YEDEK1 stores payment days as a bit set, from 1 for
                // Monday to 64 for Sunday. PaymentDaysEnum encodes and decodes it.
                return GetFieldByteValue(56);
            }
            set
            {
                SetFieldValue(56, value);
            }
        }

        /// <summary>
        /// Ýþyeri Döviz Türü
        /// </summary>
        [NECODALProperty(57, "I_YEDEK1")]
        public short NationalFX
        {
            get
            {
                // Field 57 is the short spare column I_YEDEK1.
                return GetFieldSmallIntValue(57);
            }
            set
            {
                SetFieldValue(57, value);
            }
        }

        /// <summary>
        /// Ýþyeri Takvim No
        /// </summary>
        [NECODALProperty(58, "L_YEDEK1")]
        public int CompanyCalender
        {
            get
            {
                // Field 58 is the int spare column L_YEDEK1.
                return GetFieldIntegerValue(58);
            }
            set
            {
                SetFieldValue(58, value);
            }
        }

        /// <summary>
        /// Fiyat Grubu
        /// </summary>
        [NECODALProperty(59, "FIYATGRUBU")]
        public string PriceGroup
        {
            get
            {
                // Field 59 holds FIYATGRUBU.
                return GetFieldStringValue(59);
            }
            set
            {
                SetFieldValue(59, value);
            }
        }

        /// <summary>
        /// Ödeme Tipi
        /// </summary>
        [NECODALProperty(64, "ODEMETIPI")]
        public byte PaymentType
        {
            get
            {
                // Ids jump from 59 to 64 here; 60 to 63 are not used in this class. This byte is
                // the raw code, 0 to 3, that PaymentTypeEnum wraps in DBPaymentType.
                return GetFieldByteValue(64);
            }
            set
            {
                SetFieldValue(64, value);
            }
        }

        /// <summary>
        /// Onay Tipi (S=Sipariþ,T=Teklif)
        /// </summary>
        [NECODALProperty(65, "ONAYTIPI")]
        public string WorkPlaceApprovalType
        {
            get
            {
                // Field 65 holds ONAYTIPI as a string.
                return GetFieldStringValue(65);
            }
            set
            {
                SetFieldValue(65, value);
            }
        }

        /// <summary>
        /// Onay Referansý
        /// </summary>
        [NECODALProperty(66, "ONAYNUM")]
        public int WorkPlaceApprovalID
        {
            get
            {
                // Field 66 holds ONAYNUM as an int.
                return GetFieldIntegerValue(66);
            }
            set
            {
                SetFieldValue(66, value);
            }
        }

        /// <summary>
        /// Müþteri Bazýnda Kdv Kullansýn mý?
        /// </summary>
        [NECODALProperty(67, "MUSTERIBAZIKDV")]
        public char InternalCustomerBasedVAT
        {
            get
            {
                // Field 67 is read through GetValue<char>, like field 41. Both
                // CustomerBasedVATEnum and CustomerBasedVAT sit on it.
                return GetValue<char>(67);
            }
            set
            {
                SetFieldValue<char>(67, value);
            }
        }

        /// <summary>
        /// Aðýrlýklý iskonto 
        /// </summary>
        [NECODALProperty(68, "AGIRLIK_ISK")]
        public double WeightedDiscount
        {
            get
            {
                // Field 68 holds AGIRLIK_ISK as a double.
                return GetFieldDoubleValue(68);
            }
            set
            {
                SetFieldValue(68, value);
            }
        }

        /// <summary>
        /// Cari Tip Enumarasyon Property
        /// </summary>
        [EnumColExpressionAttribute(69, "CustomerTypeEnum", "CARI_TIP", typeof(DBCustomerType))]
        public CustomerType CustomerTypeEnum
        {
            get
            {
                // Builds a DBCustomerType from only the first character of the CARI_TIP string, so
                // later characters are ignored. A null string throws NullReferenceException and an
                // empty one IndexOutOfRangeException before any conversion.
                return (new DBCustomerType(this.CustomerType[0])).EnumValue;
            }
            set
            {
                // Stores the DBCustomerType's object value as text, so field 7 ends up holding
                // that value's ToString().
                this.CustomerType = new DBCustomerType(value).ObjectValue.ToString();
            }
        }

        /// <summary>
        /// Exposes the PaymentDays byte as WeekDays flags. The attribute ties id 70 to column
        /// B_YEDEK1 with DBPaymentDay as helper, but the accessors below do the bit work
        /// themselves.
        /// </summary>
        [EnumColExpression(70, "PaymentDays", "B_YEDEK1", typeof(DBPaymentDay))]
        public WeekDays PaymentDaysEnum
        {
            get
            {
                // Starting from None means a zero byte yields WeekDays.None.
                WeekDays rt = WeekDays.None;

                // Each line tests one bit and adds the named day. For example, PaymentDays 20 has
                // bits 4 and 16 set and yields Wednesday | Friday. Bit 128 is not tested, so it is
                // ignored.
                if ((System.Convert.ToBoolean(PaymentDays & 1))) rt |= WeekDays.Monday;
                if ((System.Convert.ToBoolean(PaymentDays & 2))) rt |= WeekDays.Tuesday;
                if ((System.Convert.ToBoolean(PaymentDays & 4))) rt |= WeekDays.Wednesday;
                if ((System.Convert.ToBoolean(PaymentDays & 8))) rt |= WeekDays.Thursday;
                if ((System.Convert.ToBoolean(PaymentDays & 16))) rt |= WeekDays.Friday;
                if ((System.Convert.ToBoolean(PaymentDays & 32))) rt |= WeekDays.Saturday;
                if ((System.Convert.ToBoolean(PaymentDays & 64))) rt |= WeekDays.Sunday;

                return rt;
            }
            set
            {
                // Clearing first is needed because the lines below only add. Without it, bits from
                // the previous value would remain.
                PaymentDays = 0;

                // Reads the numeric bits of value, so it mirrors the getter only while WeekDays
                // Monday to Sunday are 1, 2, 4 and so on up to 64, the numbers DBPaymentDay uses.
                // Each += goes through the property getter and setter. For example, Monday |
                // Friday gives 0 + 1 + 16 = 17.
                if (System.Convert.ToBoolean((int)value & 1)) PaymentDays += 1;
                if (System.Convert.ToBoolean((int)value & 2)) PaymentDays += 2;
                if (System.Convert.ToBoolean((int)value & 4)) PaymentDays += 4;
                if (System.Convert.ToBoolean((int)value & 8)) PaymentDays += 8;
                if (System.Convert.ToBoolean((int)value & 16)) PaymentDays += 16;
                if (System.Convert.ToBoolean((int)value & 32)) PaymentDays += 32;
                if (System.Convert.ToBoolean((int)value & 64)) PaymentDays += 64;
            }
        }

        /// <summary>
        /// Converts between byte field 64 and PaymentTypes through DBPaymentType. Id 71 names this
        /// enum column over ODEMETIPI.
        /// </summary>
        [EnumColExpression(71, "PaymentTypeEnum", "ODEMETIPI", typeof(DBPaymentType))]
        public PaymentTypes PaymentTypeEnum
        {
            get
            {
                return (new DBPaymentType(PaymentType)).EnumValue;
            }
            set
            {
                // ObjectValue is a byte here because DBPaymentType derives from
                // DBEnum<PaymentTypes, byte>.
                PaymentType = new DBPaymentType(value).ObjectValue;
            }
        }

        /// <summary>
        /// Yes/no view of the char in C_YEDEK2 (field 55), converted both ways by DBYesNo.
        /// </summary>
        [EnumColExpression(72, "FromInvoiceNotProjectDetailed", "C_YEDEK2", typeof(DBYesNo))]
        public YesNo FromInvoiceNotProjectDetailed
        {
            get
            {
                return (new DBYesNo(InternalFromInvoiceNotProjectDetailed).EnumValue);
            }
            set
            {
                InternalFromInvoiceNotProjectDetailed = new DBYesNo(value).ObjectValue;
            }
        }

        /// <summary>
        /// Enum view of LockType. DBLockType lists ' ', 'A', 'B' and 'C' as its stored chars.
        /// </summary>
        [EnumColExpression(73, "LockTypeEnum", "C_YEDEK1", typeof(DBLockType))]
        public LockTypes LockTypeEnum
        {
            get
            {
                return (new DBLockType(LockType)).EnumValue;
            }
            set
            {
                LockType = new DBLockType(value).ObjectValue;
            }
        }

        /// <summary>
        /// Wraps the HESAPTUTMASEKLI char (field 41) in DBAccountingType. The property has the same
        /// name as its type.
        /// </summary>
        [EnumColExpression(74, "AccountingType", "HESAPTUTMASEKLI", typeof(DBAccountingType))]
        public AccountingType AccountingType
        {
            get
            {
                return new DBAccountingType(InternalAccountingType).EnumValue;
            }
            set
            {
                InternalAccountingType = new DBAccountingType(value).ObjectValue;
            }
        }

        /// <summary>
        /// FXEnum and FX below are two views of the same InternalFX char, one as YesNo and one as
        /// bool.
        /// </summary>
        [EnumColExpression(75, "FXEnum", "DOVIZLIMI", typeof(DBYesNo))]
        public YesNo FXEnum
        {
            get
            {
                return new DBYesNo(InternalFX).EnumValue;
            }
            set
            {
                InternalFX = new DBYesNo(value).ObjectValue;
            }
        }

        /// <summary>
        /// Follows the FXEnum pattern for the customer-based VAT char in field 67.
        /// </summary>
        [EnumColExpression(76, "CustomerBasedVATEnum", "MUSTERIBAZIKDV", typeof(DBYesNo))]
        public YesNo CustomerBasedVATEnum
        {
            get
            {
                return new DBYesNo(InternalCustomerBasedVAT).EnumValue;
            }
            set
            {
                InternalCustomerBasedVAT = new DBYesNo(value).ObjectValue;
            }
        }

        /// <summary>
        /// Turns the char into a bool by casting through DBYesNo, using the conversions DBYesNo
        /// defines. The setter goes the other way: bool to DBYesNo to char.
        /// </summary>
        public bool FX
        {
            get
            {
                return (bool)(DBYesNo)InternalFX;
            }
            set
            {
                InternalFX = (char)(DBYesNo)value;
            }
        }

        /// <summary>
        /// Bool counterpart of CustomerBasedVATEnum over the same field 67, so setting either
        /// changes the other.
        /// </summary>
        public bool CustomerBasedVAT
        {
            get
            {
                return (bool)(DBYesNo)InternalCustomerBasedVAT;
            }
            set
            {
                InternalCustomerBasedVAT = (char)(DBYesNo)value;
            }
        }

        /// <summary>
        /// Branch id lives in field 1010, and its attribute marks it as the branch standard column.
        /// TblCaSabitDALExtra marks the branch and entity interfaces with
        /// DontForceSystemFieldValue.
        /// </summary>
        [TSCommonDALFields.Branch]
        public int BranchId
        {
            get
            {
                return GetFieldIntegerValue(1010);
            }
            set
            {
                SetFieldValue(1010, value);
            }
        }

        /// <summary>
        /// Entity id lives in field 1011, the entity half of IBranchEntityStdColumns.
        /// </summary>
        [TSCommonDALFields.Entity]
        public int EntityId
        {
            get
            {
                return GetFieldIntegerValue(1011);
            }
            set
            {
                SetFieldValue(1011, value);
            }
        }

        [EntityBranchIdExpression]
        public EntityBranchId EntityBranchId
        {
            get
            {
                // Every read returns a new EntityBranchId built over this record.
                return new EntityBranchId(this);
            }
            set
            {
                // The setter reads the property first, getting a fresh wrapper over this record,
                // and calls Assign on it with value. This record is the target of Assign; no
                // stored field is replaced.
                EntityBranchId.Assign(value);
            }
        }

        /// <summary>
        /// Kaydýn eklenme tarihi
        /// </summary>
        [DALIUStdColumn.InsertDateTime]
        public DateTime InsertDateTime
        {
            get
            {
                // Insert and update columns use ids 1000 to 1003: users at 1000 and 1002, times at
                // 1001 and 1003. Their attributes tie them to IInsertUpdateStdColumn.
                return GetFieldDateValue(1001);
            }
            set
            {
                SetFieldValue(1001, value);
            }
        }


        /// <summary>
        /// Kaydýn ekleyen kullanýcý
        /// </summary>
        [DALIUStdColumn.InsertUser]
        public string InsertOwner
        {
            get
            {
                // Inserting user is in field 1000.
                return GetFieldStringValue(1000);
            }
            set
            {
                SetFieldValue(1000, value);
            }
        }


        /// <summary>
        /// Kaydýn son düzenlenme tarihi
        /// </summary>
        [DALIUStdColumn.UpdateDateTime]
        public DateTime UpdateDateTime
        {
            get
            {
                // Last update time is in field 1003.
                return GetFieldDateValue(1003);
            }
            set
            {
                SetFieldValue(1003, value);
            }
        }


        /// <summary>
        /// Kaydýn son düzenleyen kullanýcý
        /// </summary>
        [DALIUStdColumn.UpdateUser]
        public string UpdateOwner
        {
            get
            {
                // Last updating user is in field 1002.
                return GetFieldStringValue(1002);
            }
            set
            {
                SetFieldValue(1002, value);
            }
        }
    }
}
