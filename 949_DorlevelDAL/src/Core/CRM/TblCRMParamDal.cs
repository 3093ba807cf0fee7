using System;
using Dorlevel.Packages;
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using static Dorlevel.Database.DAL.DALIUStdColumn;
using static Dorlevel.DAL.Core.Common.TSCommonDALFields;
using System.Data.SqlTypes;
using Dorlevel.DAL.Common;


namespace Dorlevel.DAL.Core.CRM
{
    /// <summary>
    /// CRM Parametre tablosu temsili sýnýfý
    /// </summary>
	[Serializable,NECODALClass(PackageType.TEMELSET, 0, "TBLCRMPARAM", "TBLCRMPARAM", 1011)]
	public class TblCRMParamDal : NECODALRoot, IEntityStdColumn, IInsertUpdateStdColumn
	{
		# region Kolonlar

		/// <summary>
		/// Mali yýl baþlama tarihi
		/// </summary>
		[NECODALProperty(1, "MALIYILBASTAR")]
		public System.DateTime FiscalYearStart
		{ 
			// The index passed to the getter and the setter must equal the NECODALProperty index.
			// If they differ, the property reads one column and writes another. This holds for
			// every mapped property in the class.
			get { return GetFieldDateValue(1); } 
			set { SetFieldValue(1, value); }
		}

		/// <summary>
		/// Mali yýl bitiþ tarihi
		/// </summary>
		[NECODALProperty(2, "MALIYILBITTAR")]
		public System.DateTime FiscalYearEnd
		{ 
			get { return GetFieldDateValue(2); } 
			set { SetFieldValue(2, value); }
		}

		/// <summary>
		/// Mali yýl baþlangýçý olarak kabul edilecek baþlangýç tarihinin mali yýl baþlangýç tarihinden sonra olmasý gereken gün sayýsý
		/// </summary>
		[NECODALProperty(3, "MALIYILBASMI")]
		public string AcceptYearOfTheAnnualYearStartingDate
		{ 
			// The column is read as a string, so a day count stored here arrives as text, not as a
			// number.
			get { return GetFieldStringValue(3); } 
			set { SetFieldValue(3, value); }
		}

		/// <summary>
		/// DAL property to database internal field mapping "DOVIZTAKIBI"
		/// </summary>
		[NECODALProperty(4, "DOVIZTAKIBI")]
		private char InternalFxFollow
		{ 
			// Private, so DOVIZTAKIBI is only reachable from outside as the YesNo value of
			// FXFollow.
			get { return GetValue<char>(4); } 
			set { SetFieldValue<char>(4, value); }
		}

		/// <summary>
		/// DAL property to database internal field mapping "IADEKONTROL"
		/// </summary>
		[NECODALProperty(5, "IADEKONTROL")]
		public char InternalControlReturns
		{ 
			get { return GetValue<char>(5); } 
			set { SetFieldValue<char>(5, value); }
		}

		/// <summary>
		/// Dýþ Satýþ Organizasyonu
		/// </summary>
		[NECODALProperty(6, "HARSATORGTAK")]
		public char InternalExternalSalesOrganisation
		{ 
			get { return GetValue<char>(6); } 
			set { SetFieldValue<char>(6, value); }
		}

		/// <summary>
		/// Kota Sistemi
		/// </summary>
		[NECODALProperty(7, "KOTASISTEMI")]
		public char InternalQuotaSystem
		{ 
			get { return GetValue<char>(7); } 
			set { SetFieldValue<char>(7, value); }
		}

		/// <summary>
		/// Teklif / Sipariþ / Fatura Belge Baþlýðý'nýn 1, 2, 3. Bölümünde Açýklama Alanlarý'nda Görünecek Ek Belge Bilgileri
		/// </summary>
		[NECODALProperty(8, "FATUEKSAHA")]
		public string AdditionalFieldForQuotationOrderInvoice
		{ 
			get { return GetFieldStringValue(8); } 
			set { SetFieldValue(8, value); }
		}

		/// <summary>
		/// DAL property to database internal field mapping "ADAYGRUPBILPAY"
		/// </summary>
		[NECODALProperty(9, "ADAYGRUPBILPAY")]
		public char InternalleadGroupInfoShare
		{ 
			get { return GetValue<char>(9); } 
			set { SetFieldValue<char>(9, value); }
		}

		/// <summary>
		/// DAL property to database internal field mapping "ADAYKULBAZGIZ"
		/// </summary>
		[NECODALProperty(10, "ADAYKULBAZGIZ")]
		public char InternalleadUserLevelSecrecy
		{ 
			get { return GetValue<char>(10); } 
			set { SetFieldValue<char>(10, value); }
		}

		/// <summary>
		/// DAL property to database internal field mapping "ADAYGIZONDEGER"
		/// </summary>
		[NECODALProperty(11, "ADAYGIZONDEGER")]
		public char InternalleadDefaultSecrecy
		{ 
			get { return GetValue<char>(11); } 
			set { SetFieldValue<char>(11, value); }
		}

		/// <summary>
		/// DAL property to database internal field mapping "ADAYKAYDUZTIPONDEGER"
		/// </summary>
		[NECODALProperty(12, "ADAYKAYDUZTIPONDEGER")]
		public char InternalleadDefaultRecordCorrectionType
		{ 
			get { return GetValue<char>(12); } 
			set { SetFieldValue<char>(12, value); }
		}

		/// <summary>
		/// DAL property to database internal field mapping "FIRSATGRUPBILPAY"
		/// </summary>
		[NECODALProperty(13, "FIRSATGRUPBILPAY")]
		protected char IntOpportunityGroupInfoShare
		{ 
			// The raw char is protected, so only this class and subclasses can write
			// FIRSATGRUPBILPAY directly. Other callers go through OpportunityGroupInfoShare.
			get { return GetValue<char>(13); } 
			set { SetFieldValue<char>(13, value); }
		}

		/// <summary>
		/// DAL property to database internal field mapping "FIRSATKULBAZGIZ"
		/// </summary>
		[NECODALProperty(14, "FIRSATKULBAZGIZ")]
		public char InternalOpportunityUserLevelSecrecy
		{ 
			get { return GetValue<char>(14); } 
			set { SetFieldValue<char>(14, value); }
		}

		/// <summary>
		/// DAL property to database internal field mapping "FIRSATGIZONDEGER"
		/// </summary>
		[NECODALProperty(15, "FIRSATGIZONDEGER")]
		public char InternalOpportunityDefaultSecrecy
		{ 
			get { return GetValue<char>(15); } 
			set { SetFieldValue<char>(15, value); }
		}

		/// <summary>
		/// DAL property to database internal field mapping "FIRSATKAYDUZTIPONDEGER"
		/// </summary>
		[NECODALProperty(16, "FIRSATKAYDUZTIPONDEGER")]
		public char InternalOpportunityDefaultRecordCorrectionType
		{ 
			get { return GetValue<char>(16); } 
			set { SetFieldValue<char>(16, value); }
		}

		/// <summary>
		/// DAL property to database internal field mapping "AKTGRUPBILPAY"
		/// </summary>
		[NECODALProperty(17, "AKTGRUPBILPAY")]
		protected char IntActivityGroupInfoShare
		{ 
			// Protected like IntOpportunityGroupInfoShare. ActivityGroupInfoShare is the public
			// route to AKTGRUPBILPAY.
			get { return GetValue<char>(17); } 
			set { SetFieldValue<char>(17, value); }
		}

		/// <summary>
		/// DAL property to database internal field mapping "AKTKULBAZGIZ"
		/// </summary>
		[NECODALProperty(18, "AKTKULBAZGIZ")]
		public char InternalActivityUserLevelSecrecy
		{ 
			get { return GetValue<char>(18); } 
			set { SetFieldValue<char>(18, value); }
		}

		/// <summary>
		/// DAL property to database internal field mapping "AKTGIZONDEGER"
		/// </summary>
		[NECODALProperty(19, "AKTGIZONDEGER")]
		public char InternalActivityDefaultSecrecy
		{ 
			get { return GetValue<char>(19); } 
			set { SetFieldValue<char>(19, value); }
		}

		/// <summary>
		/// DAL property to database internal field mapping "AKTKAYDUZTIPONDEGER"
		/// </summary>
		[NECODALProperty(20, "AKTKAYDUZTIPONDEGER")]
		public char InternalActivityDefaultRecordCorrectionType
		{ 
			get { return GetValue<char>(20); } 
			set { SetFieldValue<char>(20, value); }
		}

		/// <summary>
		/// Otomatik sipariþ
		/// </summary>
		[NECODALProperty(21, "OTOSIP")]
		public string AutomaticOrder
		{ 
			get { return GetFieldStringValue(21); } 
			set { SetFieldValue(21, value); }
		}

		/// <summary>
		/// Aday Ekranýnýn Etiketlerinde Otomatik Fiyatlandýrma Yöntemi: • Baþa Baþ (Ýndirimli) • Ýndirimsiz (Aday Etiketlerinde Fiyatlandýrma Yapmak Ýçin)
		/// </summary>
		[NECODALProperty(22, "ADAYOTOFIYAT")]
		public string AutomaticPricingAtLead
		{ 
			get { return GetFieldStringValue(22); } 
			set { SetFieldValue(22, value); }
		}

		/// <summary>
		/// Fýrsat Ekranýnýn Etiketlerinde Otomatik Fiyatlandýrma Yöntemi: • Baþa Baþ (Ýndirimli) • Ýndirimsiz (Fýrsat Etiketlerinde Fiyatlandýrma Yapmak Ýçin)
		/// </summary>
		[NECODALProperty(23, "FIRSATOTOFIYAT")]
		public string AutomaticPricingAtOpportunity
		{ 
			get { return GetFieldStringValue(23); } 
			set { SetFieldValue(23, value); }
		}

		/// <summary>
		/// Sipariþ Belgesinin Etiketlerinde Otomatik Fiyatlandýrma Yöntemi: • Baþa Baþ (Ýndirimli) • Ýndirimsiz (Sipariþ Belgelerinde Fiyatlandýrma Yapmak Ýçin)
		/// </summary>
		[NECODALProperty(24, "SIPOTOFIYAT")]
		public string AutomaticPriceAtOrder
		{ 
			get { return GetFieldStringValue(24); } 
			set { SetFieldValue(24, value); }
		}

		[NECODALProperty(25, "TEKSEVHEDEF")]
		public string SingleLevelTarget
		{ 
			get { return GetFieldStringValue(25); } 
			set { SetFieldValue(25, value); }
		}

		/// <summary>
		/// Ýþlem Tipine Kapatma Günü Eklenir ve Aday üzerinde Otomatik Hesaplanmasý Saðlanýr
		/// </summary>
		[NECODALProperty(26, "ADAYKAPATMAGUN")]
		public short ClosingDayForlead
		{ 
			// Closing days are stored as a short (smallint), so the largest count this property
			// can hold is 32767.
			get { return GetFieldSmallIntValue(26); } 
			set { SetFieldValue(26, value); }
		}

		/// <summary>
		/// Aday Ekranýnda Tutulacak Satýþ Aþama Kodu
		/// </summary>
		[NECODALProperty(27, "ADAYSATASAMAKOD")]
		public short SalesLevelForLead
		{ 
			get { return GetFieldSmallIntValue(27); } 
			set { SetFieldValue(27, value); }
		}

		/// <summary>
		/// Aday Ekranýnda Tutulacak Olasýlýk
		/// </summary>
		[NECODALProperty(28, "ADAYOLASILIK")]
		public double ProbabilityForLead
		{ 
			// Probability is a double, and this class applies no range to it. Any bounds are not
			// enforced here.
			get { return GetFieldDoubleValue(28); } 
			set { SetFieldValue(28, value); }
		}

		/// <summary>
		/// Fýrsat Ekranýnýn Ýþlem Ekranýna Kapatma Günü Aktarýlýr ve Fýrsat üzerinde Otomatik Hesaplamasý Saðlanýr
		/// </summary>
		[NECODALProperty(29, "FIRSATKAPATMAGUN")]
		public short ClosingDayForOpportunity
		{ 
			get { return GetFieldSmallIntValue(29); } 
			set { SetFieldValue(29, value); }
		}

		/// <summary>
		/// Fýrsat Ekranýnda Tutulacak Satýþ Aþama Kodu
		/// </summary>
		[NECODALProperty(30, "FIRSATSATASAMAKOD")]
		public short SalesLevelForOpportunity
		{ 
			get { return GetFieldSmallIntValue(30); } 
			set { SetFieldValue(30, value); }
		}

		/// <summary>
		/// Fýrsat Ekranýnda Tutulacak Olasýlýk
		/// </summary>
		[NECODALProperty(31, "FIRSATOLASILIK")]
		public double ProbabilityForOpportunity
		{ 
			get { return GetFieldDoubleValue(31); } 
			set { SetFieldValue(31, value); }
		}

		/// <summary>
		/// Ýþlem Ekranýna Bilgi Olarak Aktarýlýr ve Ýþlem Tipinin Ýlgili Çaðrý Alanýnda Hesaplanmasý Saðlanýr. Yalnýz Aday Ekranýnda Ýþlem Kapatma Gün Sayýsýyla Entegrasyon Vardýr.
		/// </summary>
		[NECODALProperty(32, "AKTKAPATMAGUN")]
		public short ClosingDayForActivity
		{ 
			get { return GetFieldSmallIntValue(32); } 
			set { SetFieldValue(32, value); }
		}

		/// <summary>
		/// DAL property to database internal field mapping "OTOFIRSAT"
		/// </summary>
		[NECODALProperty(33, "OTOFIRSAT")]
		private char InternalAutomaticOpportunityMaking
		{ 
			get { return GetValue<char>(33); } 
			set { SetFieldValue<char>(33, value); }
		}

		/// <summary>
		/// DAL property to database internal field mapping "ADAYFIRSATAYRIEKIP"
		/// </summary>
		[NECODALProperty(34, "ADAYFIRSATAYRIEKIP")]
		private char InternalOpportunityOwnerEnable
		{ 
			get { return GetValue<char>(34); } 
			set { SetFieldValue<char>(34, value); }
		}

		/// <summary>
		/// Hedef Oraný (%) - 1. Ay
		/// </summary>
		[NECODALProperty(35, "HEDEFORAN1")]
		public double TargetRateJan
		{ 
			// HEDEFORAN1 to HEDEFORAN12 map in month order to fields 35 to 46, so month n is field
			// 34 + n. For example, July (month 7) is field 41, HEDEFORAN7.
			get { return GetFieldDoubleValue(35); } 
			set { SetFieldValue(35, value); }
		}

		/// <summary>
		/// Hedef Oraný (%) - 2. Ay
		/// </summary>
		[NECODALProperty(36, "HEDEFORAN2")]
		public double TargetRateFeb
		{ 
			get { return GetFieldDoubleValue(36); } 
			set { SetFieldValue(36, value); }
		}

		/// <summary>
		/// Hedef Oraný (%) - 3. Ay
		/// </summary>
		[NECODALProperty(37, "HEDEFORAN3")]
		public double TargetRateMar
		{ 
			get { return GetFieldDoubleValue(37); } 
			set { SetFieldValue(37, value); }
		}

		/// <summary>
		/// Hedef Oraný (%) - 4. Ay
		/// </summary>
		[NECODALProperty(38, "HEDEFORAN4")]
		public double TargetRateApr
		{ 
			get { return GetFieldDoubleValue(38); } 
			set { SetFieldValue(38, value); }
		}

		/// <summary>
		/// Hedef Oraný (%) - 5. Ay
		/// </summary>
		[NECODALProperty(39, "HEDEFORAN5")]
		public double TargetRateMay
		{ 
			get { return GetFieldDoubleValue(39); } 
			set { SetFieldValue(39, value); }
		}

		/// <summary>
		/// Hedef Oraný (%) - 6. Ay
		/// </summary>
		[NECODALProperty(40, "HEDEFORAN6")]
		public double TargetRateJune
		{ 
			get { return GetFieldDoubleValue(40); } 
			set { SetFieldValue(40, value); }
		}

		/// <summary>
		/// Hedef Oraný (%) - 7. Ay
		/// </summary>
		[NECODALProperty(41, "HEDEFORAN7")]
		public double TargetRateJuly
		{ 
			get { return GetFieldDoubleValue(41); } 
			set { SetFieldValue(41, value); }
		}

		/// <summary>
		/// Hedef Oraný (%) - 8. Ay
		/// </summary>
		[NECODALProperty(42, "HEDEFORAN8")]
		public double TargetRateAug
		{ 
			get { return GetFieldDoubleValue(42); } 
			set { SetFieldValue(42, value); }
		}

		/// <summary>
		/// Hedef Oraný (%) - 9. Ay
		/// </summary>
		[NECODALProperty(43, "HEDEFORAN9")]
		public double TargetRateSep
		{ 
			get { return GetFieldDoubleValue(43); } 
			set { SetFieldValue(43, value); }
		}

		/// <summary>
		/// Hedef Oraný (%) - 10. Ay
		/// </summary>
		[NECODALProperty(44, "HEDEFORAN10")]
		public double TargetRateOct
		{ 
			get { return GetFieldDoubleValue(44); } 
			set { SetFieldValue(44, value); }
		}

		/// <summary>
		/// Hedef Oraný (%) - 11. Ay
		/// </summary>
		[NECODALProperty(45, "HEDEFORAN11")]
		public double TargetRateNov
		{ 
			get { return GetFieldDoubleValue(45); } 
			set { SetFieldValue(45, value); }
		}

		/// <summary>
		/// Hedef Oraný (%) - 12. Ay
		/// </summary>
		[NECODALProperty(46, "HEDEFORAN12")]
		public double TargetRateDec
		{ 
			get { return GetFieldDoubleValue(46); } 
			set { SetFieldValue(46, value); }
		}

		/// <summary>
		/// DAL property to database internal field mapping "C_YEDEK1"
		/// </summary>
		[NECODALProperty(51, "C_YEDEK1")]
		public char InternalSequentialCandidateCodes
		{ 
			// C_YEDEK1 to C_YEDEK4 carry the sequential-code flags for leads, opportunities, sales
			// activities and marketing activities. The column name in the attribute decides where
			// the value is stored, so renaming the property leaves the data where it is.
			get { return GetValue<char>(51); } 
			set { SetFieldValue<char>(51, value); }
		}

		/// <summary>
		/// DAL property to database internal field mapping "C_YEDEK2"
		/// </summary>
		[NECODALProperty(52, "C_YEDEK2")]
		public char InternalSequentialOpportunityCodes
		{ 
			get { return GetValue<char>(52); } 
			set { SetFieldValue<char>(52, value); }
		}

		/// <summary>
		/// DAL property to database internal field mapping "C_YEDEK3"
		/// </summary>
		[NECODALProperty(53, "C_YEDEK3")]
		public char InternalSequentialSalesActCodes
		{ 
			get { return GetValue<char>(53); } 
			set { SetFieldValue<char>(53, value); }
		}

		/// <summary>
		/// DAL property to database internal field mapping "C_YEDEK4"
		/// </summary>
		[NECODALProperty(54, "C_YEDEK4")]
		public char InternalSequentialMarketingActivityCodes
		{ 
			get { return GetValue<char>(54); } 
			set { SetFieldValue<char>(54, value); }
		}

		/// <summary>
		/// For every YEDEK column the field index is 50 plus the column's suffix. For example,
		/// C_YEDEK1 is 51, I_YEDEK5 is 55 and D_YEDEK9 is 59. The property names do not follow the
		/// suffix: ReservedInt1 sits on I_YEDEK5, not on a column numbered 1.
		/// </summary>
		[NECODALProperty(55, "I_YEDEK5")]
		public int ReservedInt1
		{ 
			get { return GetFieldIntegerValue(55); } 
			set { SetFieldValue(55, value); }
		}

		[NECODALProperty(56, "I_YEDEK6")]
		public int ReservedInt2
		{ 
			get { return GetFieldIntegerValue(56); } 
			set { SetFieldValue(56, value); }
		}

		[NECODALProperty(57, "F_YEDEK7")]
		public double ReservedDouble1
		{ 
			get { return GetFieldDoubleValue(57); } 
			set { SetFieldValue(57, value); }
		}

		[NECODALProperty(58, "F_YEDEK8")]
		public double ReservedDouble2
		{ 
			get { return GetFieldDoubleValue(58); } 
			set { SetFieldValue(58, value); }
		}

		[NECODALProperty(59, "D_YEDEK9")]
		public System.DateTime ReservedDateTime1
		{ 
			get { return GetFieldDateValue(59); } 
			set { SetFieldValue(59, value); }
		}

		[NECODALProperty(60, "D_YEDEK10")]
		public System.DateTime ReservedDateTime2
		{ 
			get { return GetFieldDateValue(60); } 
			set { SetFieldValue(60, value); }
		}

		/// <summary>
		/// This property occupies the reserved column V_YEDEK11 (field 61) under a non-reserved
		/// name. A name starting with Reserved, or a YEDEK column, is therefore no sign that the
		/// column is free.
		/// </summary>
		[NECODALProperty(61, "V_YEDEK11")]
		public string DefaultOrientationActivityType
		{ 
			get { return GetFieldStringValue(61); } 
			set { SetFieldValue(61, value); }
		}

		[NECODALProperty(62, "V_YEDEK12")]
		public string ReservedVarChar2
		{ 
			get { return GetFieldStringValue(62); } 
			set { SetFieldValue(62, value); }
		}

		/// <summary>
		/// Crm Stok Arama Kurallarý
		/// </summary>
		[NECODALProperty(63, "STOKKISIT")]
		public string CRMInventoryFilter
		{ 
			get { return GetFieldStringValue(63); } 
			set { SetFieldValue(63, value); }
		}

		/// <summary>
		/// Aday Numara Seri Baþlangýcý
		/// </summary>
		[NECODALProperty(64, "ADAYINC")]
		public string LeadSerialStartVal
		{ 
			// The serial start value is a string, so leading zeros or prefixes in it survive as
			// stored.
			get { return GetFieldStringValue(64); } 
			set { SetFieldValue(64, value); }
		}

		/// <summary>
		/// Fýrsat Numara Seri Baþlangýcý
		/// </summary>
		[NECODALProperty(65, "FIRSINC")]
		public string OpportunitySerialStartVal
		{ 
			get { return GetFieldStringValue(65); } 
			set { SetFieldValue(65, value); }
		}

		/// <summary>
		/// Satýþ Etkinliði Numara Seri Baþlangýcý
		/// </summary>
		[NECODALProperty(66, "SATINC")]
		public string SalesActivitySerialStartVal
		{ 
			get { return GetFieldStringValue(66); } 
			set { SetFieldValue(66, value); }
		}

		/// <summary>
		/// Pazarlama Numara Seri Baþlangýcý
		/// </summary>
		[NECODALProperty(67, "PAZINC")]
		public string MarketingSerialStartVal
		{ 
			get { return GetFieldStringValue(67); } 
			set { SetFieldValue(67, value); }
		}

		/// <summary>
		/// Doviz tipi
		/// </summary>
		[NECODALProperty(68, "DOVIZTIPI")]
		public byte FXType
		{ 
			get { return GetFieldByteValue(68); } 
			set { SetFieldValue(68, value); }
		}

		/// <summary>
		/// DAL property to database internal field mapping "DOVIZ_CEVRIM"
		/// </summary>
		[NECODALProperty(69, "DOVIZ_CEVRIM")]
		public byte InternalFxConversionType
		{ 
			// FXType uses GetFieldByteValue while this uses GetValue<byte>. Both return a byte, so
			// the value is limited to 0 to 255.
			get { return GetValue<byte>(69); } 
			set { SetFieldValue<byte>(69, value); }
		}

		/// <summary>
		/// DAL property to database internal field mapping "CARINCSAHATAN"
		/// </summary>
		[NECODALProperty(70, "CARINCSAHATAN")]
		public char InternalSequentialCustomerCodes
		{ 
			get { return GetValue<char>(70); } 
			set { SetFieldValue<char>(70, value); }
		}

		/// <summary>
		/// Carý Numara Seri Baþlangýcý
		/// </summary>
		[NECODALProperty(71, "CARINC")]
		public string CustomerSerialStartVal
		{ 
			get { return GetFieldStringValue(71); } 
			set { SetFieldValue(71, value); }
		}

		/// <summary>
		/// Ýþlem Tipi - Ýþlem Kaydedildiðinde Otomatik Durum Seçimi: •Ýþlem Durumu= Sürüyor ? Otomatik olarak ?Sürüyor? seçilir •Ýþlem Durumu= Tamamlandý ? Otomatik olarak ?Tamamlandý? seçilir
		/// </summary>
		[NECODALProperty(72, "SKYDURUMONDEGER")]
		public string StatusDefaultValueForComplaint
		{ 
			get { return GetFieldStringValue(72); } 
			set { SetFieldValue(72, value); }
		}

		/// <summary>
		/// Þikayet Cevaplarýnýn Alýnmasý Gereken Gün Sayýsý
		/// </summary>
		[NECODALProperty(73, "SKYCEVAPSUREGUN")]
		public short ComplaintMeetingDurationAsDay
		{ 
			// The reply period in days is a short, like the closing-day counts.
			get { return GetFieldSmallIntValue(73); } 
			set { SetFieldValue(73, value); }
		}

		/// <summary>
		/// DAL property to database internal field mapping "SKYKODSERIVAR"
		/// </summary>
		[NECODALProperty(74, "SKYKODSERIVAR")]
		protected char InternalSequentialComplaintCodes
		{ 
			get { return GetValue<char>(74); } 
			set { SetFieldValue<char>(74, value); }
		}

		/// <summary>
		/// Þikayet Kodlarýnýn Seri Baþlangýç Deðeri
		/// </summary>
		[NECODALProperty(75, "SKYSERI")]
		public string SequenceSerialStartValueForComplaint
		{ 
			get { return GetFieldStringValue(75); } 
			set { SetFieldValue(75, value); }
		}

		/// <summary>
		/// DAL property to database internal field mapping "SKYAKTSERIVAR"
		/// </summary>
		[NECODALProperty(76, "SKYAKTSERIVAR")]
		protected char InternalSequentialActivityCodesForComplaint
		{ 
			get { return GetValue<char>(76); } 
			set { SetFieldValue<char>(76, value); }
		}

		/// <summary>
		/// Þikayet Ýþlemlerinin Numaralandýrmasý Ekranýnýnda Seri Baþlangýç Deðeri
		/// </summary>
		[NECODALProperty(77, "SKYAKTSERI")]
		public string ActivityCodesShowsSequenceStartValueForComplaint
		{ 
			get { return GetFieldStringValue(77); } 
			set { SetFieldValue(77, value); }
		}

		/// <summary>
		/// Þikayet Ýþlemlerinin Varsayýlan Ýþlem Tipi Deðeri
		/// </summary>
		[NECODALProperty(78, "SKYAKTTIPIONDEGER")]
		public string DefaultActivityValueForComplaint
		{ 
			get { return GetFieldStringValue(78); } 
			set { SetFieldValue(78, value); }
		}

		/// <summary>
		/// Iþýklandýrma Kriterleri - Yalnýz Açýk ve Time?ý Geçmiþ Þikayet Ýþlemlerinde Geçerli Olmasý Gereken Time'ý Geçmiþ Sürükte Bekleyen Þikayet Ýþlemlerinin Iþýklandýrma Renk Deðeri
		/// </summary>
		[NECODALProperty(79, "GUNUGECMISACIKSKYCOLOR")]
		public int OpenAndExpiredComplaintColor
		{ 
			// Each colour is a single int that this class stores and returns unchanged. It does no
			// conversion to a display colour.
			get { return GetFieldIntegerValue(79); } 
			set { SetFieldValue(79, value); }
		}

		/// <summary>
		/// Iþýklandýrma Kriterleri - Yalnýz Açýk ve Time?ý Geçmiþ Þikayet Ýþlemlerinde Geçerli Olmasý Gereken Time'ý Geçmemiþ Sürükte Bekleyen Þikayet Ýþlemlerinin Iþýklandýrma Renk Deðeri
		/// </summary>
		[NECODALProperty(80, "GUNUGECMEMISACIKSKYCOLOR")]
		public int OpenAndUnexpiredComplaintColor
		{ 
			get { return GetFieldIntegerValue(80); } 
			set { SetFieldValue(80, value); }
		}

		/// <summary>
		/// Iþýklandýrma Kriterleri - Yalnýz Açýk ve Time?ý Geçmiþ Þikayet Ýþlemlerinin Iþýklandýrma Renk Deðeri
		/// </summary>
		[NECODALProperty(81, "TOPACIKSKYCOLOR")]
		public int TotalOpenComplaintColor
		{ 
			get { return GetFieldIntegerValue(81); } 
			set { SetFieldValue(81, value); }
		}

		/// <summary>
		/// Iþýklandýrma Kriterleri - Yalnýz Kapalý ve Time?ý Geçmiþ Þikayet Ýþlemlerinde Geçerli Olmasý Gereken Time'ý Geçmiþ Sürükte Bekleyen Þikayet Ýþlemlerinin Iþýklandýrma Renk Deðeri
		/// </summary>
		[NECODALProperty(82, "GUNUGECMISKAPALISKYCOLOR")]
		public int ClosedAndExpiredComplaintColor
		{ 
			get { return GetFieldIntegerValue(82); } 
			set { SetFieldValue(82, value); }
		}

		/// <summary>
		/// Iþýklandýrma Kriterleri - Yalnýz Kapalý ve Time?ý Geçmiþ Þikayet Ýþlemlerinde Geçerli Olmasý Gereken Time'ý Geçmemiþ Sürükte Bekleyen Þikayet Ýþlemlerinin Iþýklandýrma Renk Deðeri
		/// </summary>
		[NECODALProperty(83, "GUNUGECMEMISKAPALISKYCOLOR")]
		public int ClosedAndUnexpiredComplaintColor
		{ 
			get { return GetFieldIntegerValue(83); } 
			set { SetFieldValue(83, value); }
		}

		/// <summary>
		/// Iþýklandýrma Kriterleri - Yalnýz Kapalý ve Time?ý Geçmiþ Þikayet Ýþlemlerinin Iþýklandýrma Renk Deðeri
		/// </summary>
		[NECODALProperty(84, "TOPKAPALISKYCOLOR")]
		public int TotalClosedComplaintColor
		{ 
			get { return GetFieldIntegerValue(84); } 
			set { SetFieldValue(84, value); }
		}

		/// <summary>
		/// Iþýklandýrma Kriterleri - Ýþlem Durumundan Baðýmsýz Time?ý Geçmiþ Þikayet Ýþlemlerinde Geçerli Olmasý Gereken Time'ý Geçmiþ Sürükte Bekleyen Þikayet Ýþlemlerinin Iþýklandýrma Renk Deðeri
		/// </summary>
		[NECODALProperty(85, "GUNUGECMISSKYCOLOR")]
		public int ExpiredComplaintColor
		{ 
			get { return GetFieldIntegerValue(85); } 
			set { SetFieldValue(85, value); }
		}

		/// <summary>
		/// Iþýklandýrma Kriterleri - Ýþlem Durumundan Baðýmsýz Time?ý Geçmiþ Þikayet Ýþlemlerinde Geçerli Olmasý Gereken Time'ý Geçmemiþ Sürükte Bekleyen Þikayet Ýþlemlerinin Iþýklandýrma Renk Deðeri
		/// </summary>
		[NECODALProperty(86, "GUNUGECMEMISSKYCOLOR")]
		public int UnexpiredComplaintColor
		{ 
			get { return GetFieldIntegerValue(86); } 
			set { SetFieldValue(86, value); }
		}

		/// <summary>
		/// Iþýklandýrma Kriterleri - Ýþlem Durumundan Baðýmsýz Time?ý Geçmiþ Þikayet Ýþlemlerinin Iþýklandýrma Renk Deðeri
		/// </summary>
		[NECODALProperty(87, "TOPSKYCOLOR")]
		public int TotalComplaintColor
		{ 
			get { return GetFieldIntegerValue(87); } 
			set { SetFieldValue(87, value); }
		}

		/// <summary>
		/// Teklif / Sipariþ / Fatura Belgesi Muhasebeleþtiði Anda CRM Satýþ Etkinliði Oluþturulsun
		/// </summary>
		[NECODALProperty(88, "SIPSATAKTOLUS")]
		public char InternalCreateSalesActivityFromOrder
		{ 
			get { return GetValue<char>(88); } 
			set { SetFieldValue<char>(88, value); }
		}

		/// <summary>
		/// Teklif / Sipariþ / Fatura Belgesi Muhasebeleþtiði Anda CRM Satýþ Etkinliði Oluþturulsun
		/// </summary>
		[NECODALProperty(89, "TEKSATAKTOLUS")]
		public char InternalCreateSalesActivityFromQuotation
		{ 
			get { return GetValue<char>(89); } 
			set { SetFieldValue<char>(89, value); }
		}

		/// <summary>
		/// Varsayýlan CRM Stok Arama Kurallarý Seçili Gelsin
		/// </summary>
		[NECODALProperty(90, "STOKKISITHEDEF")]
		public string InventoryFilterTarget
		{ 
			get { return GetFieldStringValue(90); } 
			set { SetFieldValue(90, value); }
		}

		/// <summary>
		/// DAL property to database internal field mapping "URUNBAZHEDEF"
		/// </summary>
		[NECODALProperty(91, "URUNBAZHEDEF")]
		private char InternalProductBaseTarget
		{ 
			get { return GetValue<char>(91); } 
			set { SetFieldValue<char>(91, value); }
		}

		/// <summary>
		/// Varsayýlan Ürün Bazlý Hedef Tip Deðeri
		/// </summary>
		[NECODALProperty(92, "URUNBAZHEDEFTIP")]
		public byte ProductBaseTargetType
		{ 
			// A byte read through GetFieldByteValue, so the target type is limited to 0 to 255.
			get { return GetFieldByteValue(92); } 
			set { SetFieldValue(92, value); }
		}

		/// <summary>
		/// DAL property to database internal field mapping "MIKTARBAZHEDEF"
		/// </summary>
		[NECODALProperty(93, "MIKTARBAZHEDEF")]
		private char InternalAmountBaseTarget
		{ 
			get { return GetValue<char>(93); } 
			set { SetFieldValue<char>(93, value); }
		}		
		#endregion

		#region Enum Kolonlar

		/// <summary>
		/// DAL property to database internal field mapping "DOVIZTAKIBI"
		/// </summary>
		[EnumColExpression(94,"FXFollow", "DOVIZTAKIBI", typeof(DBYesNo))]
		public YesNo FXFollow
		{
			// FXFollow and InternalFxFollow both read and write field 4 (DOVIZTAKIBI). The 94 in
			// the attribute is this wrapper's own descriptor index, not a second storage slot, so
			// a write through either property is seen by the other.
			get { return new DBYesNo(InternalFxFollow).EnumValue; }
			set { InternalFxFollow = new DBYesNo(value).ObjectValue; }
		}
		
		/// <summary>
		/// DAL property to database internal field mapping "MIKTARBAZHEDEF"
		/// </summary>
		[EnumColExpression(95,"AmountBaseTarget", "MIKTARBAZHEDEF", typeof(DBYesNo))]
		public YesNo AmountBaseTarget
		{
			// InternalAmountBaseTarget is private, so MIKTARBAZHEDEF is exposed only through this
			// YesNo property.
			get { return new DBYesNo(InternalAmountBaseTarget).EnumValue; }
			set { InternalAmountBaseTarget = new DBYesNo(value).ObjectValue; }
		}
		
		/// <summary>
		/// DAL property to database internal field mapping "IADEKONTROL"
		/// </summary>
		[EnumColExpression(96,"ControlReturns", "IADEKONTROL", typeof(DBYesNo))]
		public YesNo ControlReturns
		{
			// InternalControlReturns is public, so field 5 can also be written as a raw char.
			// Whatever char is stored there is read back here through DBYesNo.
			get { return new DBYesNo(InternalControlReturns).EnumValue; }
			set { InternalControlReturns = new DBYesNo(value).ObjectValue; }
		}
		
		/// <summary>
		/// DAL property to database internal field mapping "URUNBAZHEDEF"
		/// </summary>
		[EnumColExpression(97,"ProductBaseTarget", "URUNBAZHEDEF", typeof(DBYesNo))]
		public YesNo ProductBaseTarget
		{
			// InternalProductBaseTarget is private, so URUNBAZHEDEF is exposed only through this
			// YesNo property.
			get { return new DBYesNo(InternalProductBaseTarget).EnumValue; }
			set { InternalProductBaseTarget = new DBYesNo(value).ObjectValue; }
		}
		
		/// <summary>
		/// DAL property to database internal field mapping "ADAYGRUPBILPAY"
		/// </summary>
		[EnumColExpression(98,"leadGroupInfoShare", "ADAYGRUPBILPAY", typeof(DBYesNo))]
		public YesNo leadGroupInfoShare
		{
			get { return new DBYesNo(InternalleadGroupInfoShare).EnumValue; }
			set { InternalleadGroupInfoShare = new DBYesNo(value).ObjectValue; }
		}
		
		/// <summary>
		/// DAL property to database internal field mapping "FIRSATGRUPBILPAY"
		/// </summary>
		[EnumColExpression(99,"OpportunityGroupInfoShare", "FIRSATGRUPBILPAY", typeof(DBYesNo))]
		public YesNo OpportunityGroupInfoShare
		{
			get { return new DBYesNo(IntOpportunityGroupInfoShare).EnumValue; }
			set { IntOpportunityGroupInfoShare = new DBYesNo(value).ObjectValue; }
		}
		
		/// <summary>
		/// DAL property to database internal field mapping "ADAYGIZONDEGER"
		/// </summary>
		[EnumColExpression(100,"leadDefaultSecrecy", "ADAYGIZONDEGER", typeof(DBDefaultSecrecy))]
		public DefaultSecrecy leadDefaultSecrecy
		{
			// Every read and every write builds a new DBDefaultSecrecy around the stored char. The
			// wrapper is not cached, so the enum always reflects the current field value.
			get { return new DBDefaultSecrecy(InternalleadDefaultSecrecy).EnumValue; }
			set { InternalleadDefaultSecrecy = new DBDefaultSecrecy(value).ObjectValue; }
		}
		
		/// <summary>
		/// DAL property to database internal field mapping "FIRSATGIZONDEGER"
		/// </summary>
		[EnumColExpression(101,"OpportunityDefaultSecrecy", "FIRSATGIZONDEGER", typeof(DBDefaultSecrecy))]
		public DefaultSecrecy OpportunityDefaultSecrecy
		{
			get { return new DBDefaultSecrecy(InternalOpportunityDefaultSecrecy).EnumValue; }
			set { InternalOpportunityDefaultSecrecy = new DBDefaultSecrecy(value).ObjectValue; }
		}
		
		/// <summary>
		/// DAL property to database internal field mapping "AKTGIZONDEGER"
		/// </summary>
		[EnumColExpression(102,"ActivityDefaultSecrecy", "AKTGIZONDEGER", typeof(DBDefaultSecrecy))]
		public DefaultSecrecy ActivityDefaultSecrecy
		{
			get { return new DBDefaultSecrecy(InternalActivityDefaultSecrecy).EnumValue; }
			set { InternalActivityDefaultSecrecy = new DBDefaultSecrecy(value).ObjectValue; }
		}
		
		/// <summary>
		/// DAL property to database internal field mapping "ADAYKAYDUZTIPONDEGER"
		/// </summary>
		[EnumColExpression(103,"leadDefaultRecordCorrectionType", "ADAYKAYDUZTIPONDEGER", typeof(DBDefaultRecordCorrectionType))]
		public DefaultRecordCorrectionType leadDefaultRecordCorrectionType
		{
			// Same pattern as the secrecy wrappers, with DBDefaultRecordCorrectionType converting
			// between the stored char and the enum.
			get { return new DBDefaultRecordCorrectionType(InternalleadDefaultRecordCorrectionType).EnumValue; }
			set { InternalleadDefaultRecordCorrectionType = new DBDefaultRecordCorrectionType(value).ObjectValue; }
		}
		
		/// <summary>
		/// DAL property to database internal field mapping "FIRSATKAYDUZTIPONDEGER"
		/// </summary>
		[EnumColExpression(104,"OpportunityDefaultRecordCorrectionType", "FIRSATKAYDUZTIPONDEGER", typeof(DBDefaultRecordCorrectionType))]
		public DefaultRecordCorrectionType OpportunityDefaultRecordCorrectionType
		{
			get { return new DBDefaultRecordCorrectionType(InternalOpportunityDefaultRecordCorrectionType).EnumValue; }
			set { InternalOpportunityDefaultRecordCorrectionType = new DBDefaultRecordCorrectionType(value).ObjectValue; }
		}
		
		/// <summary>
		/// DAL property to database internal field mapping "AKTKAYDUZTIPONDEGER"
		/// </summary>
		[EnumColExpression(105,"ActivityDefaultRecordCorrectionType", "AKTKAYDUZTIPONDEGER", typeof(DBDefaultRecordCorrectionType))]
		public DefaultRecordCorrectionType ActivityDefaultRecordCorrectionType
		{
			get { return new DBDefaultRecordCorrectionType(InternalActivityDefaultRecordCorrectionType).EnumValue; }
			set { InternalActivityDefaultRecordCorrectionType = new DBDefaultRecordCorrectionType(value).ObjectValue; }
		}
		
		/// <summary>
		/// DAL property to database internal field mapping "ADAYKULBAZGIZ"
		/// </summary>
		[EnumColExpression(106,"leadUserLevelSecrecy", "ADAYKULBAZGIZ", typeof(DBYesNo))]
		public YesNo leadUserLevelSecrecy
		{
			get { return new DBYesNo(InternalleadUserLevelSecrecy).EnumValue; }
			set { InternalleadUserLevelSecrecy = new DBYesNo(value).ObjectValue; }
		}
		
		/// <summary>
		/// DAL property to database internal field mapping "FIRSATKULBAZGIZ"
		/// </summary>
		[EnumColExpression(107,"OpportunityUserLevelSecrecy", "FIRSATKULBAZGIZ", typeof(DBYesNo))]
		public YesNo OpportunityUserLevelSecrecy
		{
			get { return new DBYesNo(InternalOpportunityUserLevelSecrecy).EnumValue; }
			set { InternalOpportunityUserLevelSecrecy = new DBYesNo(value).ObjectValue; }
		}
		
		/// <summary>
		/// DAL property to database internal field mapping "AKTGRUPBILPAY"
		/// </summary>
		[EnumColExpression(108,"ActivityGroupInfoShare", "AKTGRUPBILPAY", typeof(DBYesNo))]
		public YesNo ActivityGroupInfoShare
		{
			get { return new DBYesNo(IntActivityGroupInfoShare).EnumValue; }
			set { IntActivityGroupInfoShare = new DBYesNo(value).ObjectValue; }
		}
		
		/// <summary>
		/// DAL property to database internal field mapping "AKTKULBAZGIZ"
		/// </summary>
		[EnumColExpression(109,"ActivityUserLevelSecrecy", "AKTKULBAZGIZ", typeof(DBYesNo))]
		public YesNo ActivityUserLevelSecrecy
		{
			get { return new DBYesNo(InternalActivityUserLevelSecrecy).EnumValue; }
			set { InternalActivityUserLevelSecrecy = new DBYesNo(value).ObjectValue; }
		}
		
		/// <summary>
		/// DAL property to database internal field mapping "SKYAKTSERIVAR"
		/// </summary>
		[EnumColExpression(110,"SequentialActivityCodesForComplaint", "SKYAKTSERIVAR", typeof(DBYesNo))]
		public DBYesNo SequentialActivityCodesForComplaint
		{
			// The getter returns the stored char as a DBYesNo and the setter stores a DBYesNo back
			// as a char. This only compiles because conversions between char and DBYesNo exist.
			// Unlike the YesNo wrappers, callers get the DBYesNo object itself, not its EnumValue.
			get { return InternalSequentialActivityCodesForComplaint; }
			set { InternalSequentialActivityCodesForComplaint = (char)value; }
		}
		
		/// <summary>
		/// DAL property to database internal field mapping "SKYKODSERIVAR"
		/// </summary>
		[EnumColExpression(111,"SequentialComplaintCodes", "SKYKODSERIVAR", typeof(DBYesNo))]
		public DBYesNo SequentialComplaintCodes
		{
			// Reads and writes field 74 (SKYKODSERIVAR) through the char-to-DBYesNo conversion, so
			// this and InternalSequentialComplaintCodes always hold the same value.
			get { return InternalSequentialComplaintCodes; }
			set { InternalSequentialComplaintCodes = (char)value; }
		}
		
		/// <summary>
		/// DAL property to database internal field mapping "HARSATORGTAK"
		/// </summary>
		[EnumColExpression(112,"ExternalSalesOrganisation", "HARSATORGTAK", typeof(DBYesNo))]
		public DBYesNo ExternalSalesOrganisation
		{
			// Field 6 is also public as InternalExternalSalesOrganisation. Both properties reach
			// the same HARSATORGTAK cell.
			get { return InternalExternalSalesOrganisation; }
			set { InternalExternalSalesOrganisation = (char)value; }
		}
		
		/// <summary>
		/// DAL property to database internal field mapping "KOTASISTEMI"
		/// </summary>
		[EnumColExpression(113,"QuotaSystem", "KOTASISTEMI", typeof(DBYesNo))]
		public DBYesNo QuotaSystem
		{
			// Field 7 is also public as InternalQuotaSystem. Both properties reach the same
			// KOTASISTEMI cell.
			get { return InternalQuotaSystem; }
			set { InternalQuotaSystem = (char)value; }
		}
		
		/// <summary>
		/// DAL property to database internal field mapping "SIPSATAKTOLUS"
		/// </summary>
		[EnumColExpression(114,"CreateSalesActivityFromOrder", "SIPSATAKTOLUS", typeof(DBYesNo))]
		public DBYesNo CreateSalesActivityFromOrder
		{
			// Field 88 is also public as InternalCreateSalesActivityFromOrder. Both properties
			// reach the same SIPSATAKTOLUS cell.
			get { return InternalCreateSalesActivityFromOrder; }
			set { InternalCreateSalesActivityFromOrder = (char)value; }
		}
		
		/// <summary>
		/// DAL property to database internal field mapping "TEKSATAKTOLUS"
		/// </summary>
		[EnumColExpression(115,"CreateSalesActivityFromQuotation", "TEKSATAKTOLUS", typeof(DBYesNo))]
		public DBYesNo CreateSalesActivityFromQuotation
		{
			// Field 89 is also public as InternalCreateSalesActivityFromQuotation. Both properties
			// reach the same TEKSATAKTOLUS cell.
			get { return InternalCreateSalesActivityFromQuotation; }
			set { InternalCreateSalesActivityFromQuotation = (char)value; }
		}
		
		/// <summary>
		/// DAL property to database internal field mapping "C_YEDEK1"
		/// </summary>
		[EnumColExpression(116,"SequentialCandidateCodes", "C_YEDEK1", typeof(DBYesNo))]
		public DBYesNo SequentialCandidateCodes
		{
			// Stored in C_YEDEK1 (field 51). The char converts to and from DBYesNo on each access.
			get { return InternalSequentialCandidateCodes; }
			set { InternalSequentialCandidateCodes = (char)value; }
		}
		
		/// <summary>
		/// DAL property to database internal field mapping "C_YEDEK2"
		/// </summary>
		[EnumColExpression(117,"SequentialOpportunityCodes", "C_YEDEK2", typeof(DBYesNo))]
		public DBYesNo SequentialOpportunityCodes
		{
			get { return InternalSequentialOpportunityCodes; }
			set { InternalSequentialOpportunityCodes = (char)value; }
		}
		
		/// <summary>
		/// DAL property to database internal field mapping "C_YEDEK3"
		/// </summary>
		[EnumColExpression(118,"SequentialSalesActCodes", "C_YEDEK3", typeof(DBYesNo))]
		public DBYesNo SequentialSalesActCodes
		{
			get { return InternalSequentialSalesActCodes; }
			set { InternalSequentialSalesActCodes = (char)value; }
		}
		
		/// <summary>
		/// DAL property to database internal field mapping "C_YEDEK4"
		/// </summary>
		[EnumColExpression(119,"SequentialMarketingActivityCodes", "C_YEDEK4", typeof(DBYesNo))]
		public DBYesNo SequentialMarketingActivityCodes
		{
			get { return InternalSequentialMarketingActivityCodes; }
			set { InternalSequentialMarketingActivityCodes = (char)value; }
		}

		/// <summary>
		/// DAL property to database internal field mapping "DOVIZ_CEVRIM"
		/// </summary>
		[EnumColExpression(120, "FxConversionType", "DOVIZ_CEVRIM", typeof(DBFxConversion))]
		public DBFxConversion FxConversionType
		{
			// The stored value is a byte (field 69), not a char. This relies on conversions
			// between byte and DBFxConversion, and InternalFxConversionType exposes the same byte
			// directly.
			get { return InternalFxConversionType; }
			set { InternalFxConversionType = (byte)value; }
		}

		/// <summary>
		/// DAL property to database internal field mapping "CARINCSAHATAN"
		/// </summary>
		[EnumColExpression(121, "SequentialCustomerCodes", "CARINCSAHATAN", typeof(DBYesNo))]
		public DBYesNo SequentialCustomerCodes
		{
			// Stored in CARINCSAHATAN (field 70). CustomerSerialStartVal in field 71 holds the
			// start value for these codes.
			get { return InternalSequentialCustomerCodes; }
			set { InternalSequentialCustomerCodes = (char)value; }
		}

		/// <summary>
		/// DAL property to database internal field mapping "ADAYFIRSATAYRIEKIP"
		/// </summary>
		[EnumColExpression(122, "OpportunityOwnerEnable", "ADAYFIRSATAYRIEKIP", typeof(DBYesNo))]
		public YesNo OpportunityOwnerEnable
		{
			// InternalOpportunityOwnerEnable is private, so this YesNo wrapper is the only public
			// way to read or write ADAYFIRSATAYRIEKIP.
			get { return new DBYesNo(InternalOpportunityOwnerEnable).EnumValue; }
			set { InternalOpportunityOwnerEnable = new DBYesNo(value).ObjectValue; }
		}

		/// <summary>
		/// DAL property to database internal field mapping "OTOFIRSAT"
		/// </summary>
		[EnumColExpression(123, "AutomaticOpportunityMaking", "OTOFIRSAT", typeof(DBYesNo))]
		public YesNo AutomaticOpportunityMaking
		{
			// InternalAutomaticOpportunityMaking is private, so OTOFIRSAT is exposed only as YesNo
			// through this property.
			get { return new DBYesNo(InternalAutomaticOpportunityMaking).EnumValue; }
			set { InternalAutomaticOpportunityMaking = new DBYesNo(value).ObjectValue; }
		}

		/// <summary>
		/// DAL property to database internal field mapping "STOKBAZSIKAYET"
		/// </summary>
		[NECODALProperty(124, "STOKBAZSIKAYET")]
		private char InternalInventoryBaseComplaint
		{
			// Index 124 is a plain column that sits between enum descriptors. Column and enum
			// entries draw from one index sequence, so a new entry needs an index unused by either
			// kind.
			get { return GetValue<char>(124); }
			set { SetFieldValue<char>(124, value); }
		}

		/// <summary>
		/// DAL property to database internal field mapping "STOKBAZSIKAYET"
		/// </summary>
		[EnumColExpression(125, "InventoryBaseComplaint", "STOKBAZSIKAYET", typeof(DBYesNo))]
		public YesNo InventoryBaseComplaint
		{
			get { return new DBYesNo(InternalInventoryBaseComplaint).EnumValue; }
			set { InternalInventoryBaseComplaint = new DBYesNo(value).ObjectValue; }
		}
		/// <summary>
		/// Teklif Ýþlem Tipi
		/// </summary>
		[NECODALProperty(126, "TEKLIFAKTTIP")]
		public string DefaultQuotationActivityType
		{ 
			// The numbering continues at 126 and 127 after the enum wrappers. Keeping it unbroken
			// avoids reusing an index already taken by an enum descriptor.
			get { return GetFieldStringValue(126); } 
			set { SetFieldValue(126, value); }
		}

		/// <summary>
		/// Sipariþ Ýþlem Tipi
		/// </summary>
		[NECODALProperty(127, "SIPARISAKTTIP")]
		public string DefaultOrderActivityType
		{ 
			get { return GetFieldStringValue(127); } 
			set { SetFieldValue(127, value); }
		}		
		#endregion
		#region IEntityStdColumn Members

		[Entity]
		public int EntityId
		{
			// EntityId uses field index 1011, the same number given as the last argument of the
			// class's NECODALClass attribute. The two must stay equal.
			get { return GetFieldIntegerValue(1011); }
			set { SetFieldValue(1011, value); }
		}

		#endregion

		#region IInsertUpdateStdColumn Members

		[InsertDateTime]
		public DateTime InsertDateTime
		{
			// The audit columns use indexes 1000 to 1003: insert user 1000, insert time 1001,
			// update user 1002, update time 1003. These are far above the table columns (1 to
			// 127), so new table columns can be numbered upward without colliding with them.
			get { return GetFieldDateValue(1001); }
			set { SetFieldValue(1001, value); }
		}

		[InsertUser]
		public string InsertOwner
		{
			get { return GetFieldStringValue(1000); }
			set { SetFieldValue(1000, value); }
		}

		[UpdateDateTime]
		public DateTime UpdateDateTime
		{
			get { return GetFieldDateValue(1003); }
			set { SetFieldValue(1003, value); }
		}

		[UpdateUser]
		public string UpdateOwner
		{
			get { return GetFieldStringValue(1002); }
			set { SetFieldValue(1002, value); }
		}
		#endregion
    }
}
