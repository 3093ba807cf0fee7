/*
 * Defines the line fields shared by MuhFisPOPS, MuhFisEkrPOPS and their subclasses. The DAL type
 * comes from the generic parameter unless a subclass passes another to the second constructor.
 * DoInit registers each field as a NECOPOPForDAL with a label resource. Some fields also get an
 * OrderIndex, MaxLength, lookup, CodeID, NDSType or validation. Validation exists only on
 * AccountCode, RefKod, ProjectCode and Amount, and every check is tagged VoucherRegistration. Of
 * the IsDynamicComponent fields, DocumentDate is the only one without a package render.
 */
using Dorlevel.DAL.Core.Accounting;
using Dorlevel.Data;
using Dorlevel.Packages;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Code = Dorlevel.Catalog.Catalogs.Code.Core.Account;
using LookUp = Dorlevel.Catalog.Catalogs.LookUp.Core.Accounting;

namespace Dorlevel.POPS.Core.Accounting
{	
	/// <summary>
	/// gtDAL must derive from TblMuhFisDAL, so every bound DAL shares that base.
	/// </summary>
	public abstract class TblMuhFisPOPS<gtDAL> : NECOPOPS
		where gtDAL : TblMuhFisDAL
	{
		#region Constructors

		/// <summary>
		/// Binds gtDAL itself. MuhFisPOPS and MuhFisEkrPOPS reach this constructor through their
		/// own parameterless constructors.
		/// </summary>
		public TblMuhFisPOPS()
			: base(typeof(gtDAL))
		{
		}

		/// <summary>
		/// Binds the given type in place of gtDAL, while the generic field set stays the same.
		/// </summary>
		public TblMuhFisPOPS(System.Type dalType)
			: base(dalType)
		{
		}

		#endregion

		#region Methods

		/// <summary>
		/// Subclasses call this before adding their own entries, so every field here exists before
		/// theirs. The OrderIndex values run 5, 6, 7, 8, 9, 11, 13, 15, 16, 17, 18, 19, 21, 23, 25,
		/// 27, 29. This leaves gaps at 10, 12, 14, 20, 22, 24, 26 and 28, and the entries from Date
		/// onward get no OrderIndex. AccountCode and ProjectCode each carry both a code-ID check
		/// and a required check. Amount carries POPDoubleGreaterThanZeroValidation and the Amount
		/// NDSType, Quantity uses NDSType.None, and FXValue uses CurAmount.
		/// </summary>
		protected override void DoInit()
		{
			#region Sequence ID

			//Sıra No
			this.Add("SequenceID", new NECOPOPForDAL
			{
				LanguageResource = new LanguageResource(12, 628),
				OrderIndex = 5
			});

			#endregion

			#region Account Code

			//Hesap Kodu
			this.Add("AccountCode", new NECOPOPForDAL
			{
				LanguageResource = new LanguageResource(12, 503),
				OrderIndex = 6,

				MaxLength = 35,

				LookUps = { new POPForLookUp(LookUp.ACCOUNT_MUAVIN_CODE, "HESAP_KODU", "HS_ADI") },
				CodeID = Code.ACCOUNT_CODE_MUAVIN_VALIDATION,

				ValidationList =
				{
					new POPValidationData(new POPCodeIDValidation(Code.ACCOUNT_CODE_MUAVIN_VALIDATION, "Hesap kodu muavin dışında girilemez."), "VoucherRegistration"),
					new POPValidationData(new POPRequiredValidation(), "VoucherRegistration"),
				}
			});

			#endregion

			#region DebitCredit

			//Borç/Alacak
			this.Add("DebitCredit", new NECOPOPForDAL
			{
				LanguageResource = new LanguageResource(12, 1887),
				OrderIndex = 7
			});

			#endregion

			#region Is Debit

			//Borç
			this.Add("IsDebit", new NECOPOPForDAL
			{
				LanguageResource = new LanguageResource(12, 514),
				OrderIndex = 8
			});

			#endregion

			#region Document Date

			//Belge Tarihi
			this.Add("DocumentDate", new NECOPOPForDAL
			{
				LanguageResource = new LanguageResource(12, 629),
				OrderIndex = 9,

				IsDynamicComponent = true
			});

			#endregion

			#region Reference Code

			//Evrak Kodu
			this.Add("RefKod", new NECOPOPForDAL
			{
				LanguageResource = new LanguageResource(12, 1244),
				OrderIndex = 11,

				LookUps = { new POPForLookUp(LookUp.ACC_MUHAREF, "GRUP_KOD", "GRUP_ISIM") },
				CodeID = Code.MUHA_REF,
				MaxLength = 15,

				ValidationList =
				{
					new POPValidationData(new POPCodeIDValidation(Code.MUHA_REF), "VoucherRegistration")
				},

				IsDynamicComponent = true,
                RenderList = { new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)) }
            });

			#endregion

			#region Project Code

			//Proje Kodu

			this.Add("ProjectCode", new NECOPOPForDAL
			{
				LanguageResource = new LanguageResource(12, 1222),
				OrderIndex = 13,

				MaxLength = 15,

				LookUps = { new POPForLookUp(LookUp.ACC_PROJECT_MUAVIN_CODE, "PROJE_KODU", "PROJE_ACIKLAMA") },

				IsDynamicComponent = true,
                RenderList = { new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)) },

				CodeID = Code.PROJECT_CODE_MUAVIN,

				ValidationList =
				{
					new POPValidationData(new POPCodeIDValidation(Code.PROJECT_CODE_MUAVIN), "VoucherRegistration"),
					new POPValidationData(new POPRequiredValidation(), "VoucherRegistration")
				}
			});

			#endregion

			#region Quantity

			//Miktar
			this.Add("Quantity", new NECOPOPForDAL
			{
				LanguageResource = new LanguageResource(12, 609),

				OrderIndex = 15,

				NDSType = NDSType.None
			});

			#endregion

			#region Add Tax Row

			//Vergi Satırı Ekle
			this.Add("AddTaxRow", new NECOPOPForDAL
			{
				OrderIndex = 16,
				LanguageResource = new LanguageResource(12, 631)
			});

			#endregion

			#region Tax Rate

			//Vergi Oranı
			this.Add("TaxRate", new NECOPOPForDAL
			{
				OrderIndex = 17,
				LanguageResource = new LanguageResource(12, 642)
			});

			#endregion

			#region Due Date

			//Vade Tarihi
			this.Add("DueDate", new NECOPOPForDAL
			{
				LanguageResource = new LanguageResource(12, 1352),
				OrderIndex = 18
			});

			#endregion

			#region Amount

			//Tutar
			this.Add("Amount", new NECOPOPForDAL
			{
				LanguageResource = new LanguageResource(12, 632),
				OrderIndex = 19,

				NDSType = NDSType.Amount,

				ValidationList =
				{
					new POPValidationData(new POPDoubleGreaterThanZeroValidation(), "VoucherRegistration")
				}
			});

			#endregion

			#region Description1

			//Açıklama 1
			this.Add("Description1", new NECOPOPForDAL
			{
				LanguageResource = new LanguageResource(12, 535),
				OrderIndex = 21,

				MaxLength = 100
			});

			#endregion

			#region Description2

			//Açıklama 2
			this.Add("Description2", new NECOPOPForDAL
			{
				LanguageResource = new LanguageResource(12, 536),
				OrderIndex = 23,

				MaxLength = 100
			});

			#endregion

			#region AccountName

			//Hesap Tanımı
			this.Add("AccountName", new NECOPOPForDAL
			{
				LanguageResource = new LanguageResource(12, 1813),
				OrderIndex = 25,

				MaxLength = 100
			});

			#endregion

			#region MonthCode

			//Dönem
			this.Add("MonthCode", new NECOPOPForDAL
			{
				LanguageResource = new LanguageResource(12, 529),
				OrderIndex = 27
			});

			#endregion

			#region VoucherID

			//Fiş No
			this.Add("VoucherID", new NECOPOPForDAL
			{
				LanguageResource = new LanguageResource(12, 532),
				OrderIndex = 29,

				MaxLength = 15
			});

			#endregion

			#region Date

			//Tarih
			this.Add("Date", new NECOPOPForDAL
			{
				LanguageResource = new LanguageResource(12, 533)
			});

			#endregion

			#region FX Name

			//Doviz Adı
			this.Add("FXType", new NECOPOPForDAL
			{
				LanguageResource = new LanguageResource(12, 1158),

				IsDynamicComponent = true,

                RenderList = { new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)) },
			});

			#endregion

			#region FXValue

			//Döviz Miktarı			
			this.Add("FXValue", new NECOPOPForDAL
			{
				LanguageResource = new LanguageResource(12, 637),

				IsDynamicComponent = true,

                RenderList = { new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)) },

				NDSType = NDSType.CurAmount
			});

			#endregion

			#region CompanyFXType

			//Sirket Dovizi
			this.Add("CompanyFXType", new NECOPOPForDAL
			{
				LanguageResource = new LanguageResource(12, 1373),

				IsDynamicComponent = true,

                RenderList = { new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)) },
			});

			#endregion

			#region CompanyFXValue

			//Sirket Dovizi Karsiligi			
			this.Add("CompanyFXValue", new NECOPOPForDAL
			{
				LanguageResource = new LanguageResource(12, 1374),

				NDSType = NDSType.Amount,

				IsDynamicComponent = true,

                RenderList = { new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)) }
            });

			#endregion

			#region Update Code

			// UpdateCode gets only a label using resource (12, 0), the same label as Method,
			// EntegRefKey and MultiBranched.
			this.Add("UpdateCode", new NECOPOPForDAL
			{
				LanguageResource = new LanguageResource(12, 0)
			});

			#endregion
#region Method

            // Registered in the same bare way as UpdateCode: a label and nothing more.
            this.Add("Method", new NECOPOPForDAL
            {
                LanguageResource = new LanguageResource(12, 0)
            });
            #endregion

            #region EntegRefKey

            // Of the four entries labelled (12, 0), this is the only one with a MaxLength (50) and
            // a lowest-major-version package render.
            this.Add("EntegRefKey", new NECOPOPForDAL
            {
                LanguageResource = new LanguageResource(12, 0),

                MaxLength = 50,

                IsDynamicComponent = true,

                RenderList = { new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)) }
            });
            #endregion

            #region MultiBranched

            // Bare entry like UpdateCode and Method, with no order, length or render settings.
            this.Add("MultiBranched", new NECOPOPForDAL
			{
				LanguageResource = new LanguageResource(12, 0)
			});

			#endregion

			#region B Form Invoice Code

			// Capped at 15 characters, like RefKod, ProjectCode, VoucherID and BFormDocumentID. It
			// has no lookup or validation.
			this.Add("BFormCustomerCode", new NECOPOPForDAL
			{
				LanguageResource = new LanguageResource(12, 961),

				MaxLength = 15
			});

			#endregion

			#region B Form Document Id

			// Last entry added in this method, so a subclass's own fields are added after it.
			this.Add("BFormDocumentID", new NECOPOPForDAL
			{
				LanguageResource = new LanguageResource(12, 2103),

				MaxLength = 15
			});

			#endregion
		}

		#endregion
	}
}
