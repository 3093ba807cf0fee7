/*
 * Exposes company parameter settings as typed, read-only values taken from the fFSDP dataset that
 * the base class holds. The constructor copies the first row of the PARAM, INVPRM, CURRACCPRM and
 * ACCPRM tables into fields. Most getters wrap one of those rows in a new FRDataRow and convert a
 * named column to a flag, number, enum or string. Some getters read the BRANCHES, ENTITY or INVPRM
 * tables from fFSDP at call time instead. CompanyName and BranchIDs store their results in the
 * base class Cache under string keys, so only the first call computes them.
 */
using System;
using System.Collections.Specialized;
using System.Data;
using Dorlevel.Core;
using Dorlevel.Forerunner;
using Dorlevel.WCF.DataCenter;
using Dorlevel.Database;
using RCFRBridge;

namespace Dorlevel.Forerunner
{
	/// <summary>
	/// Members marked override replace base-class properties, and the rest are declared here. All
	/// of them read fFSDP, which the base constructor sets up before this constructor's body reads
	/// it.
	/// </summary>
	internal class FRProfdec : CommonBasisClass, IGV, IRCBasisClass, IRedCode
	{
		/// <summary>
		/// First row of PARAM, or null when that table is missing or empty. Most getters read this
		/// row, and the account record and integration objects receive it as a raw DataRow.
		/// </summary>
		private DataRow fParam;
		private DataRow fInvParam;
		private DataRow fCurrAccParam;
		private DataRow fAccParam;

		/// <summary>
		/// Builds a new FRDataRow on every access rather than keeping one, so each property read
		/// wraps the stored row afresh. The other three *DR properties follow the same pattern for
		/// their rows.
		/// </summary>
		private FRDataRow ParamDR
		{
			get
			{
				return new FRDataRow(fParam);
			}
		}

		private FRDataRow InvParamDR
		{
			get
			{
				return new FRDataRow(fInvParam);
			}
		}

		private FRDataRow CurrAccParamDR
		{
			get
			{
				return new FRDataRow(fCurrAccParam);
			}
		}

		private FRDataRow AccParamDR
		{
			get
			{
				return new FRDataRow(fAccParam);
			}
		}

		/// <summary>
		/// Returns only row 0 of the named table, and later rows are ignored. Returns null when the
		/// table has no rows, or when the name is not in fFSDP.Tables, whose string indexer gives
		/// null for an unknown name.
		/// </summary>
		private DataRow GetDataRow(string tableName)
		{
			DataTable dataTable = fFSDP.Tables[tableName];

			if (RCCoreLib.NotAssigned(dataTable))
			{
				return null;
			}

			if (dataTable.Rows.Count == 0)
			{
				return null;
			}

			return dataTable.Rows[0];
		}

		public FRProfdec(Database.LogonDetail logonDetail, DataCenterFactory dcf)
			: base(logonDetail, dcf)
		{
			// With no dataset, all four row fields keep their default null, and getters then hand
			// null to FRDataRow.
			if (RCCoreLib.Assigned(fFSDP))
			{
				fParam = GetDataRow("PARAM");
				fInvParam = GetDataRow("INVPRM");
				fCurrAccParam = GetDataRow("CURRACCPRM");
				fAccParam = GetDataRow("ACCPRM");
			}
		}

		#region Properties
		[ForerunnerName("IleriGuvenlikSistemi")]
		public override short AdvancedSecuritySystem
		{
			get
			{
				var DBField = ParamDR.FieldByName("ILERIGUVENLIKSISTEMI");
				// The character 'H' maps to -1. Any other value is read as a signed byte, so a
				// stored 3 returns 3.
				if (DBField.AsChar.Equals('H'))
				{
					return -1;
				}
				else
				{
					return DBField.AsSByte;
				}
			}
		}

		public override IAccountRecord AccountRecord
		{
			get
			{
				// Each access builds a new record over the raw PARAM row, not over an FRDataRow
				// wrapper.
				return new RCAccountRecord(fParam);
			}
		}

		[ForerunnerName("Otomatik_Islem_Tipi")]
		public override bool AutoOpTypeSupport
		{
			get
			{
				return ParamDR.FieldByName("OTOMATIK_ISLEM_TIPI").AsCharBool;
			}
		}

		[ForerunnerName("IslTipBazHesKodDegisim")]
		public override bool ChangeAccCodePerOpType
		{
			get
			{
				return ParamDR.FieldByName("ISLTIPBAZHESKODDEGISIM").AsCharBool;
			}
		}

		[ForerunnerName("Sirk_Adi")]
		public override string CompanyName
		{
			get
			{
				// Computed once and cached under "sirk_adi". An empty result is cached as well, so
				// a missing table or a missing branch is not looked up again on later calls.
				if (RCCoreLib.NotAssigned(Cache["sirk_adi"]))
				{
					// The filter is a DataTable.Select expression built by joining strings. It
					// matches the branch whose SUBE_KODU equals the current database segment
					// value, using that value's own ToString form.
					string selectCommand = "SUBE_KODU = '" + Packages.Globals.RCGlobals.Current.CurrentDB.DBSegmentValue.ToString() + "'";

					string solution = "";
					DataTable dt = fFSDP.Tables["BRANCHES"];
					if (RCCoreLib.Assigned(dt))
					{
						var drResults = dt.Select(selectCommand);

						// Only the first matching row is used. Its UNVAN column becomes the
						// company name.
						if (RCCoreLib.ValidArray(drResults))
						{
							FRDataRow oFRDataRow = new FRDataRow(drResults[0]);
							solution = oFRDataRow.FieldByName("UNVAN").AsString;
						}
					}
					Cache["sirk_adi"] = solution;
				}
				return Cache["sirk_adi"].ToString();
			}
		}

		[ForerunnerName("TamSayiParaBr")]
		public override string Currency
		{
			get
			{
				return ParamDR.FieldByName("YEDEK6").AsString;
			}
		}

		[ForerunnerName("OndalikParaBr")]
		public override string DecimalCurrency
		{
			get
			{
				return ParamDR.FieldByName("YEDEK7").AsString;
			}
		}

		[ForerunnerName("EPosta_Uygulamasi")]
		public override bool EMailSupport
		{
			get
			{
				return ParamDR.FieldByName("EPOSTAVAR").AsCharBool;
			}
		}

		[ForerunnerName("KurFarkiIsle")]
		public override bool FXRatioProcessing
		{
			get
			{
				return ParamDR.FieldByName("YEDEK15").AsCharBool;
			}
		}

		[ForerunnerName("SirketYili")]
		public override uint FiscalYear
		{
			get
			{
				// Adds only the name attribute, and the value itself comes from the base class
				// unchanged.
				return base.FiscalYear;
			}
		}

		[ForerunnerName("Dovizli_Muhasebe")]
		public override sbyte FXAccountingSupport
		{
			get
			{
				// When NotAssigned reports the column as unset, "H" stands in for it before
				// conversion.
				string DatabaseValue = AccParamDR.FieldByName("DOVIZLI_MUHASEBE").AsString;
				// Convert.ToChar needs a one-character string and throws otherwise.
				// Convert.ToSByte(char) then returns the character code, so "H" gives 72 and "E"
				// gives 69. A code above 127 throws OverflowException.
				return Convert.ToSByte(Convert.ToChar(RCCoreLib.NotAssigned(DatabaseValue) ? "H" : DatabaseValue));
			}
		}

		[ForerunnerName("NFDVarMi")]
		public override bool NFDSystem
		{
			get
			{
				return ParamDR.FieldByName("FORMBAZIGUVENLIK").AsCharBool;
			}
		}

		[ForerunnerName("OzelMaliyet")]
		public override bool PrivateCosting
		{
			get
			{
				// Builds an FRDataRow from the whole INVPRM table read at call time, instead of
				// using the InvParamDR row captured in the constructor.
				FRDataRow invParamDataRow = new FRDataRow(fFSDP.Tables["INVPRM"]);

				return invParamDataRow.FieldByName("OZEL_MALIYET").AsCharBool;
			}
		}

		[ForerunnerName("Proje_Uygulamasi")]
		public override bool ProjectSupport
		{
			get
			{
				return ParamDR.FieldByName("YEDEK11").AsCharBool;
			}
		}

		[ForerunnerName("SMTPServerName")]
		public override string SMTPServerName
		{
			get
			{
				return ParamDR.FieldByName("SMTPSNAME").AsString;
			}
		}

		[ForerunnerName("SMTPUserName")]
		public override string SMTPUserName
		{
			get
			{
				return ParamDR.FieldByName("SMTPUNAME").AsString;
			}
		}

		[ForerunnerName("SMTPUserPassword")]
		public override string SMTPUserPassword
		{
			get
			{
				return ParamDR.FieldByName("SMTPUPWD").AsString;
			}
		}

		[ForerunnerName("ScriptSystemEnabled")]
		public override bool ScriptingSystem
		{
			get
			{
				return ParamDR.FieldByName("SCRIPTSYSTEM").AsCharBool;
			}
		}

		[ForerunnerName("WorkPlaceVarMi")]
		public override bool WorkPlaceSystem
		{
			get
			{
				return ParamDR.FieldByName("WORKPLACEVARMI").AsCharBool;
			}
		}

		public override bool NDIExist
		{
			get
			{
				// Numeric flag, where only 1 is true. A value of 0, 2 or -1 gives false, and the
				// three account-integration flags below follow the same rule.
				return ParamDR.FieldByName("YEDEK34").AsInt16 == 1 ? true : false;
			}
		}

		#region "Account System Properties"
		[ForerunnerName("MUHENTEG")]
		public override bool AccountIntegration
		{
			get
			{
				return ParamDR.FieldByName("MUHENTEG").AsInt16 == 1 ? true : false;
			}
		}

		[ForerunnerName("MUHCEVRIMICI")]
		public override bool AccountOnline
		{
			get
			{
				return ParamDR.FieldByName("MUHCEVRIMICI").AsInt16 == 1 ? true : false;
			}
		}

		[ForerunnerName("MUHTERSKAYIT")]
		public override bool AccountReverseRecord
		{
			get
			{
				return ParamDR.FieldByName("MUHTERSKAYIT").AsInt16 == 1 ? true : false;
			}
		}
		#endregion
		#endregion

		#region "Forerunner 6.2 Begin"

		#region "Tanım 1"

		#region "Sistemler"
		[ForerunnerName("Local_Depo")]
		public bool LocalWarehouse
		{
			get
			{
				// The settings in this region are read from the PARAM row as character-based
				// booleans through AsCharBool.
				return ParamDR.FieldByName("LOCAL_DEPO").AsCharBool;
			}
			set
			{
				throw RCLegacyLib.NotImplemented();
			}
		}

		[ForerunnerName("Promosyon")]
		public bool Promotion
		{
			get
			{
				return ParamDR.FieldByName("PROMOSYON").AsCharBool;
			}
			set
			{
				throw RCLegacyLib.NotImplemented();
			}
		}

		[ForerunnerName("Fiat_Sistemi")]
		public bool PriceSystem
		{
			get
			{
				return ParamDR.FieldByName("FIAT_SISTEMI").AsCharBool;
			}
			set
			{
				throw RCLegacyLib.NotImplemented();
			}
		}

		[ForerunnerName("Birden_Fazla_Kasa")]
		public bool MultipleCash
		{
			get
			{
				return ParamDR.FieldByName("BIRDEN_FAZLA_KASA").AsCharBool;
			}
			set
			{
				throw RCLegacyLib.NotImplemented();
			}
		}

		[ForerunnerName("Firma_Dov_Tipi")]
		public sbyte FirmFXType
		{
			get
			{
				// Read as a signed byte rather than a flag, so the stored number is returned as it
				// is.
				return ParamDR.FieldByName("FIRMA_DOV_TIPI").AsSByte;
			}
			set
			{
				throw RCLegacyLib.NotImplemented();
			}
		}

		[ForerunnerName("Plasiyer_Var")]
		public bool SalesmanSystem
		{
			get
			{
				return ParamDR.FieldByName("PLASIYER_VAR").AsCharBool;
			}
			set
			{
				throw RCLegacyLib.NotImplemented();
			}
		}

		[ForerunnerName("Doviz_Takibi")]
		public bool FXSystem
		{
			get
			{
				return ParamDR.FieldByName("DOVIZ_TAKIBI").AsCharBool;
			}
			set
			{
				throw RCLegacyLib.NotImplemented();
			}
		}

		[ForerunnerName("Doviz_Cevrim")]
		public sbyte FXRatio
		{
			get
			{
				// Also a signed byte, taken from DOVIZ_CEVRIM, unlike the boolean FXSystem above
				// it.
				return ParamDR.FieldByName("DOVIZ_CEVRIM").AsSByte;
			}
			set
			{
				throw RCLegacyLib.NotImplemented();
			}
		}

		[ForerunnerName("CRapKod")]
		public bool CustomerReportCode
		{
			get
			{
				return ParamDR.FieldByName("CRAPKOD").AsCharBool;
			}
			set
			{
				throw RCLegacyLib.NotImplemented();
			}
		}

		[ForerunnerName("Mh_Hes_Ent")]
		public bool IntegratedAccountSystem
		{
			get
			{
				return ParamDR.FieldByName("MH_HES_ENT").AsCharBool;
			}
			set
			{
				throw RCLegacyLib.NotImplemented();
			}
		}
		#endregion

		#region "Entegrasyon"
		// Müşteri Mizan Bilgileri
		[ForerunnerName("Ent_Ms")]
		public IIntegration Customer_PNIntegration
		{
			get
			{
				// The four customer and company integration getters differ only in the
				// IIntegrationType they pass. Each builds a new RCIntegration over the raw PARAM
				// row.
				return new RCIntegration(fParam, IIntegrationType.intMsen);
			}
			set
			{
				throw RCLegacyLib.NotImplemented();
			}
		}

		// Müşteri Kebir Bilgileri
		[ForerunnerName("Ent_Mc")]
		public IIntegration Customer_CheckIntegration
		{
			get
			{
				return new RCIntegration(fParam, IIntegrationType.intMcek);
			}
			set
			{
				throw RCLegacyLib.NotImplemented();
			}
		}

		// Firma Mizan Bilgileri
		[ForerunnerName("Ent_Bs")]
		public IIntegration Company_PNIntegration
		{
			get
			{
				return new RCIntegration(fParam, IIntegrationType.intBsen);
			}
			set
			{
				throw RCLegacyLib.NotImplemented();
			}
		}

		// Firma Kebir Bilgileri
		[ForerunnerName("Ent_Bc")]
		public IIntegration Company_CheckIntegration
		{
			get
			{
				return new RCIntegration(fParam, IIntegrationType.intBcek);
			}
			set
			{
				throw RCLegacyLib.NotImplemented();
			}
		}

		// Cari
		[ForerunnerName("Ent_C")]
		public ICAIntegration CAIntegration
		{
			get
			{
				// The current-account, inventory and invoice integration objects take only the
				// PARAM row, with no type selector.
				return new RCCAIntegration(fParam);
			}
			set
			{
				throw RCLegacyLib.NotImplemented();
			}
		}

		// Stok
		[ForerunnerName("Ent_S")]
		public IInventoryIntegration InventoryIntegration
		{
			get
			{
				return new RCInventoryIntegration(fParam);
			}
			set
			{
				throw RCLegacyLib.NotImplemented();
			}
		}

		// Fatura
		[ForerunnerName("Ent_F")]
		public IInvoiceIntegration InvoiceIntegration
		{
			get
			{
				return new RCInvoiceIntegration(fParam);
			}
			set
			{
				throw RCLegacyLib.NotImplemented();
			}
		}

		// Döviz debit kod alanı
		[ForerunnerName("kf_ent_borckod")]
		public string FXIntegrationDebitCode
		{
			get
			{
				return ParamDR.FieldByName("KF_ENT_BORCKOD").AsString;
			}
			set
			{
				throw RCLegacyLib.NotImplemented();
			}
		}

		// Döviz kredi kod alanı
		[ForerunnerName("kf_ent_alackod")]
		public string FXIntegrationCreditCode
		{
			get
			{
				return ParamDR.FieldByName("KF_ENT_ALACKOD").AsString;
			}
			set
			{
				throw RCLegacyLib.NotImplemented();
			}
		}

		// Firma koduna ait sorgu
		[ForerunnerName("user_sor")]
		public bool AskUserIdOnIntegration
		{
			get
			{
				return ParamDR.FieldByName("USER_SOR").AsCharBool;
			}
			set
			{
				throw RCLegacyLib.NotImplemented();
			}
		}
		#endregion

		#region "Seri Takibi"
		[ForerunnerName("Seri_Takibi")]
		public bool SerialIDSystem
		{
			get
			{
				// Although the attribute names a serial-tracking setting, the value comes from the
				// generic column YEDEK12, and several settings below also read numbered YEDEK
				// columns.
				return ParamDR.FieldByName("YEDEK12").AsCharBool;
			}
			set
			{
				throw RCLegacyLib.NotImplemented();
			}
		}
		#endregion

		#region "Karma Koli Takibi"
		[ForerunnerName("Karma_Koli_Uygulamasi")]
		public bool MixPackSystem
		{
			get
			{
				return ParamDR.FieldByName("YEDEK16").AsCharBool;
			}
			set
			{
				throw RCLegacyLib.NotImplemented();
			}
		}
		#endregion
		#endregion


		#region "Tanım 2"

		#region "Sistem Parametreleri"
		[ForerunnerName("OzelHesapProjeKon")]
		public bool PrivateAccClosingByProject
		{
			get
			{
				return ParamDR.FieldByName("YEDEK17").AsCharBool;
			}
			set
			{
				throw RCLegacyLib.NotImplemented();
			}
		}

		[ForerunnerName("OzHesGostermesin")]
		public bool PrivateAccFormNotShow
		{
			get
			{
				return ParamDR.FieldByName("YEDEK19").AsCharBool;
			}
			set
			{
				throw RCLegacyLib.NotImplemented();
			}
		}
		#endregion

		#region "İşletme - Şube Bilgisi"
		[ForerunnerName("SubeDahilMaliyetSis")]
		public bool BranchIncludedCostingSystem
		{
			get
			{
				// Reads the INVPRM row, not PARAM. BranchSupportAccounting below reads the ACCPRM
				// row.
				return InvParamDR.FieldByName("C_YEDEK2").AsCharBool;
			}
			set
			{
				throw RCLegacyLib.NotImplemented();
			}
		}

		[ForerunnerName("SubeliMuhasebe")]
		public bool BranchSupportAccounting
		{
			get
			{
				return AccParamDR.FieldByName("YEDEK4").AsCharBool;
			}
			set
			{
				throw RCLegacyLib.NotImplemented();
			}
		}
		#endregion

		#region "Cari Kullanım Bilgisi"
		[ForerunnerName("CariKulTipi")]
		public TFRCAUsageType CAUsageType
		{
			get
			{
				// A null ACCTYPE yields 0 cast to the enum. Any other integer is cast without a
				// range check, so a number with no matching member still comes back as an enum
				// value.
				if (!CurrAccParamDR.FieldByName("ACCTYPE").IsNull)
				{
					return (TFRCAUsageType)CurrAccParamDR.FieldByName("ACCTYPE").AsInt32;
				}
				return 0;
			}
			set
			{
				throw RCLegacyLib.NotImplemented();
			}
		}
		#endregion
		#endregion


		#region "Tanım 3"

		#region "OTV Koduna Ait Alanlar"
		// Alış Fiş ve Faturası OTV Kodu
		[ForerunnerName("AlOTVKod")]
		public string PurchaseOTVCode
		{
			get
			{
				return ParamDR.FieldByName("YEDEK1").AsString;
			}
			set
			{
				throw RCLegacyLib.NotImplemented();
			}
		}

		// Satış Fiş ve Faturası OTV Kodu
		[ForerunnerName("SatOTVKod")]
		public string SalesOTVCode
		{
			get
			{
				return ParamDR.FieldByName("YEDEK2").AsString;
			}
			set
			{
				throw RCLegacyLib.NotImplemented();
			}
		}
		#endregion

		// Referans Kod Kullanımıyla İlgili Alan
		[ForerunnerName("RefKullanim")]
		public bool RefCodeSupport
		{
			get
			{
				return AccParamDR.FieldByName("REF").AsCharBool;
			}
			set
			{
				throw RCLegacyLib.NotImplemented();
			}
		}
		#endregion

		#region "Tanım 4"

		#region "Banka Bilgisi"
		[ForerunnerName("BankaEntegre")]
		public bool BankIntegrated
		{
			get
			{
				return ParamDR.FieldByName("YEDEK20").AsCharBool;
			}
			set
			{
				throw RCLegacyLib.NotImplemented();
			}
		}
		#endregion

		#region "İşletme - Şube Bilgisi"
		// İşletme kodu
		[ForerunnerName("Isletme_Kodu")]
		public int EntityCode
		{
			get
			{
				// Returns 0 when the dataset is not assigned. Otherwise it reads ISLETME_KODU
				// through an FRDataRow built from the ENTITY table at call time.
				if (!RCCoreLib.Assigned(fFSDP))
				{
					return 0;
				}
				FRDataRow drData = new FRDataRow(fFSDP.Tables["ENTITY"]);
				return drData.FieldByName("ISLETME_KODU").AsInt32;
			}
			set
			{
				throw RCLegacyLib.NotImplemented();
			}
		}

		// Merkez Kodu
		[ForerunnerName("MerkezKodu")]
		public int HeadQuarterCode
		{
			get
			{
				FRDataRow drData;
				// Returns -1 when there is no BRANCHES table.
				DataTable dtBranches = fFSDP.Tables["BRANCHES"];
				if (RCCoreLib.NotAssigned(dtBranches))
				{
					return -1;
				}
				string selectCommand = "HEADQUARTER = 'E'";
				// Selects the rows whose HEADQUARTER column is 'E' and uses the first match's
				// SUBE_KODU.
				DataRow[] drResults = dtBranches.Select(selectCommand);

				if (RCCoreLib.ValidArray(drResults))
				{
					drData = new FRDataRow(drResults[0]);
					return drData.FieldByName("SUBE_KODU").AsInt32;
				}
				// When no row matches, RaiseErr is called. The -1 after it is returned only if
				// RaiseErr comes back.
				RCCoreLib.RaiseErr(this, typeof(RCException<FRProfdec>),
					"Head quarter code not found by dataset select operation");
				return -1;
			}
			set
			{
				throw RCLegacyLib.NotImplemented();
			}
		}

		// İşletme Adı
		[ForerunnerName("Isletme_Adi")]
		public string EntityTitle
		{
			get
			{
				// Reads the ADI column from the ENTITY table at call time, the same source as
				// EntityCode.
				FRDataRow drData = new FRDataRow(fFSDP.Tables["ENTITY"]);
				return drData.FieldByName("ADI").AsString;
			}
			set
			{
				throw RCLegacyLib.NotImplemented();
			}
		}

		// Holding mi
		[ForerunnerName("HoldingMi")]
		public bool IsHolding
		{
			get
			{
				// True when EntityCode is 0. Because EntityCode returns 0 for an unassigned
				// dataset, IsHolding is then true as well.
				return (EntityCode == 0);
			}
			set
			{
				throw RCLegacyLib.NotImplemented();
			}
		}

		// Merkez Şube mi
		[ForerunnerName("MerkezMi")]
		public bool IsHeadQuarter
		{
			get
			{
				FRDataRow drData;
				DataTable dtBranches = fFSDP.Tables["BRANCHES"];
				if (RCCoreLib.NotAssigned(dtBranches))
				{
					return false;
				}
				// Unlike CompanyName, the segment value passes through Convert.ToInt32 before
				// ToString. A string segment value of "07" would therefore build the filter
				// SUBE_KODU = '7'.
				string selectCommand = "SUBE_KODU = '" + Convert.ToInt32(Packages.Globals.RCGlobals.Current.CurrentDB.
					DBSegmentValue).ToString() + "' ";
				DataRow[] drResults = dtBranches.Select(selectCommand);

				if (RCCoreLib.ValidArray(drResults))
				{
					drData = new FRDataRow(drResults[0]);
					// Reads the matched branch's HEADQUARTER flag. When no branch matches,
					// RaiseErr is called and false follows if it returns.
					return drData.FieldByName("HEADQUARTER").AsCharBool;
				}
				RCCoreLib.RaiseErr(this, typeof(RCException<FRProfdec>),
					"Head quarter information not found by dataset select operation");
				return false;
			}
			set
			{
				throw RCLegacyLib.NotImplemented();
			}
		}

		// Şubelerin Listesi
		[ForerunnerName("SubelerListesi")]
		public string BranchIDs
		{
			get
			{
				// Computed once and cached under "branchIds".
				if (RCCoreLib.NotAssigned(Cache["branchIds"]))
				{
					DataTable dtBranches = fFSDP.Tables["BRANCHES"];
					if (RCCoreLib.NotAssigned(dtBranches))
					{
						// With no BRANCHES table, the string "{-1" is returned without being
						// cached, so a later call looks again.
						return "{-1";
					}
					FRDataRow drTemp;
					StringCollection oSubeler = new StringCollection();

					// Collects SUBE_KODU from every non-headquarter branch in table order. For
					// rows 1 (headquarter), 2 and 3, the list holds "2" and "3".
					foreach (DataRow drData in dtBranches.Rows)
					{
						drTemp = new FRDataRow(drData);
						if (!drTemp.FieldByName("HEADQUARTER").AsCharBool)
						{
							oSubeler.Add(drTemp.FieldByName("SUBE_KODU").AsString);
						}
					}

					if (oSubeler.Count > 0)
					{
						string[] subeDizi = new string[oSubeler.Count];
						oSubeler.CopyTo(subeDizi, 0);
						// Joins the codes with '{', so the example above caches "2{3". A single
						// branch caches its code alone, with no separator.
						Cache["branchIds"] = string.Join("{", subeDizi);
					}
					else
					{
						// When every branch is the headquarter, or the table has no rows, an empty
						// string is cached.
						Cache["branchIds"] = string.Empty;
					}
				}
				return Cache["branchIds"].ToString();
			}
			set
			{
				throw RCLegacyLib.NotImplemented();
			}
		}
		#endregion

		#region "Sirket Bilgileri"
		// Çoklu Sirket mi
		[ForerunnerName("CokluSirket")]
		public bool MultipleCompany
		{
			get
			{
				throw RCLegacyLib.NotImplemented();
			}
			set
			{
				throw RCLegacyLib.NotImplemented();
			}
		}
		#endregion

		#region "Yuvarlama Bazı"
		[ForerunnerName("YuvarlamaBazi")]
		public int RoundScale
		{
			get
			{
				// A null YEDEK33 gives -1, and any stored integer, 0 included, is returned as it
				// is.
				if (!ParamDR.FieldByName("YEDEK33").IsNull)
				{
					return ParamDR.FieldByName("YEDEK33").AsInt32;
				}
				return -1;
			}
			set
			{
				throw RCLegacyLib.NotImplemented();
			}
		}
		#endregion

		#region "İade Fiilerinde Miktara Bağlı İskonto"
		[ForerunnerName("aliadeisk_mbaz")]
		public bool PurchaseRetDiscountPerItem
		{
			get
			{
				return ParamDR.FieldByName("YEDEK18").AsCharBool;
			}
			set
			{
				throw RCLegacyLib.NotImplemented();
			}
		}

		[ForerunnerName("satiadeisk_mbaz")]
		public bool SalesRetDiscountPerItem
		{
			get
			{
				// Numeric flag, where only 1 is true. This differs from
				// PurchaseRetDiscountPerItem, which reads YEDEK18 as a character flag.
				return ParamDR.FieldByName("YEDEK25").AsInt16 == 1;
			}
			set
			{
				throw RCLegacyLib.NotImplemented();
			}
		}
		#endregion

		#region "İade Faturalarında Satış Koduna Bağlı İskonto"
		[ForerunnerName("aliadeisk_hangi_satkod")]
		public sbyte PurchaseRetDiscountSalesCodeId
		{
			get
			{
				// This and the following sales-code IDs are signed bytes read from PARAM columns
				// YEDEK21 to YEDEK24.
				return ParamDR.FieldByName("YEDEK21").AsSByte;
			}
			set
			{
				throw RCLegacyLib.NotImplemented();
			}
		}

		[ForerunnerName("satiadeisk_hangi_satkod")]
		public sbyte SalesRetDiscountSalesCodeId
		{
			get
			{
				return ParamDR.FieldByName("YEDEK22").AsSByte;
			}
			set
			{
				throw RCLegacyLib.NotImplemented();
			}
		}
		#endregion

		#region "Estneke Yapı Ayarları"
		[ForerunnerName("EsnekYapVarMi")]
		public bool VariantConfiguratorSystem
		{
			get
			{
				// Reads the ESNEKYAP character flag from the INVPRM row.
				return InvParamDR.FieldByName("ESNEKYAP").AsCharBool;
			}
			set
			{
				throw RCLegacyLib.NotImplemented();
			}
		}
		#endregion

		#region "OTV'ye Ait Sat Kodu Alanlar"
		// Alış Fiş ve Faturası OTV Sat Kodu
		[ForerunnerName("alOtv_hangi_satkod")]
		public sbyte PurchOTVSalesCodeId
		{
			get
			{
				return ParamDR.FieldByName("YEDEK23").AsSByte;
			}
			set
			{
				throw RCLegacyLib.NotImplemented();
			}
		}

		// Satış Fiş ve Faturası OTV Sat Kodu Alanı
		[ForerunnerName("SatOtv_hangi_satkod")]
		public sbyte SalesOTVSalesCodeId
		{
			get
			{
				return ParamDR.FieldByName("YEDEK24").AsSByte;
			}
			set
			{
				throw RCLegacyLib.NotImplemented();
			}
		}
		#endregion

		#region "İade Fiilerinde OTV Koduyla Ilgili Alanlar"
		// Alış İade Fiş ve Faturası OTV Kodu Alanı
		[ForerunnerName("AlIadeOTVKod")]
		public string PurchRetOTVCode
		{
			get
			{
				return ParamDR.FieldByName("YEDEK3").AsString;
			}
			set
			{
				throw RCLegacyLib.NotImplemented();
			}
		}

		// Satış İade Fiş ve Faturası OTV Kodu Alanı
		[ForerunnerName("SatIadeOTVKod")]
		public string SalesRetOTVCode
		{
			get
			{
				return ParamDR.FieldByName("YEDEK4").AsString;
			}
			set
			{
				throw RCLegacyLib.NotImplemented();
			}
		}
		#endregion

		#region "Cari Stok Arasında Sorgulara Alınmak Istenen Alanlar"
		[ForerunnerName("CSKulTip")]
		public TFRInventoryCASystemType InventoryCASystemType
		{
			get
			{
				throw RCLegacyLib.NotImplemented();
			}
			set
			{
				throw RCLegacyLib.NotImplemented();
			}
		}
		#endregion

		#region "Esnek Yapılarda Kullanlan Açıklama Kullanım Tipi Alanı"
		[ForerunnerName("EsnekAcikTipi")]
		public TFRVariantConfDescType VariantConfDescType
		{
			get
			{
				// 'A' maps to acUserDescription and 'K' to acControl. Any other character goes to
				// acDescription, the default.
				switch(InvParamDR.FieldByName("ESNACIKTIP").AsChar)
				{
					case 'A':
						return TFRVariantConfDescType.acUserDescription;
					case 'K':
						return TFRVariantConfDescType.acControl;
					default:
						return TFRVariantConfDescType.acDescription;
				}
			}
			set
			{
				throw RCLegacyLib.NotImplemented();
			}
		}

		#region "Referans Kodları"
		[ForerunnerName("ResHesKod")]
		public string get_ReferenceCode(sbyte Index)
		{
			throw new System.Exception("The method or operation is not implemented.");
		}

		[ForerunnerName("ResHesKod")]
		public void set_ReferenceCode(sbyte Index, string Value)
		{
			throw new System.Exception("The method or operation is not implemented.");
		}
		#endregion

		#region "Diger"
		[ForerunnerName("C_YEDEK6")]
		public string InventoryCASystemType_CBck6
		{
			get
			{
				// These two values are read from the PARAM row, not from INVPRM, even though the
				// property names mention the inventory type.
				return ParamDR.FieldByName("C_YEDEK6").AsString;
			}
			set
			{
				throw RCLegacyLib.NotImplemented();
			}
		}

		[ForerunnerName("C_YEDEK7")]
		public string InventoryCASystemType_CBck7
		{
			get
			{
				return ParamDR.FieldByName("C_YEDEK7").AsString;
			}
			set
			{
				throw RCLegacyLib.NotImplemented();
			}
		}
		#endregion
		#endregion

		#endregion

		#endregion
	}
}
