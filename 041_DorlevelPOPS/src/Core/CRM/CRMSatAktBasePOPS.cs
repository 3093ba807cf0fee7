/*
 * Defines the field set shared by the sales activity records; CRMSatAktLUPOPS, CRMSatAktPOPS and
 * TblCrmSatAktPOPS derive from it and differ only in the DAL type they pass to the base
 * constructor. DoInit registers each entry under a string key with its own NECOPOPForDAL. Every
 * entry gets a language resource, and some also get a MaxLength, a lookup, a CodeID or
 * validations. Several keys come in pairs, one with an Internal prefix and one without, and the
 * two keys in each pair are given the same language resource.
 */
using System;

using Dorlevel.Core;
using Dorlevel.Data;
using Dorlevel.Core.UI;

using CRMLookUp = Dorlevel.Catalog.Catalogs.LookUp.Core.CRM;
using CRMCode = Dorlevel.Catalog.Catalogs.Code.Core.CRM;

namespace Dorlevel.POPS.Core.CRM
{
	public abstract class CRMSatAktBasePOPS : NECOPOPS
	{
		/// <summary>
		/// The DAL type is passed to the base unchanged, so each subclass picks the data layer
		/// while this class supplies the entries.
		/// </summary>
		public CRMSatAktBasePOPS(Type DALType) : base(DALType) { }

		protected override void DoInit()
        {
            // The one variable is reassigned to a new NECOPOPForDAL before each entry is
            // configured and added, so each key's settings are written to its own object.
            NECOPOPForDAL newPOP;
            
            // Etkinlik Nedeni
            newPOP = new NECOPOPForDAL();
            newPOP.LanguageResource = new LanguageResource(42, 360);
            // This lookup pairs CRM_SALESACTIVITY_CODE with one string, SATAKTKOD. The candidate
            // and opportunity lookups below pass two strings, their own code name and ACIKLAMA.
            newPOP.LookUps.Add(new POPForLookUp(CRMLookUp.CRM_SALESACTIVITY_CODE, "SATAKTKOD"));
            // The SaleActReg tag on this required check is also used on the candidate and
            // opportunity entries, so these three validations share one tag.
            newPOP.ValidationList.Add(new POPValidationData(new POPRequiredValidation(), "SaleActReg"));
            newPOP.MaxLength = 35;
            this.Add("SalesActivityCode", newPOP);

            // Etkinlik Nedeni Açıklaması
            newPOP = new NECOPOPForDAL();
            newPOP.LanguageResource = new LanguageResource(42, 1318); 
            newPOP.MaxLength = 50;
			this.Add("SalesActivityName", newPOP);

			// Müşteri Kodu
			newPOP = new NECOPOPForDAL();
			newPOP.LanguageResource = new LanguageResource(42, 973);
			newPOP.MaxLength = 15;
            this.Add("CustomerCode", newPOP);

            // Etkinlik Yapani Tipi - Internal
			newPOP = new NECOPOPForDAL();
			// The Internal entry and SalesActivityMadeToType share language resource (42, 925).
			// The three MadeToCode entries below reuse the same pair.
			newPOP.LanguageResource = new LanguageResource(42, 925);
            this.Add("InternalSalesActivityMadeToType", newPOP);


			// Etkinlik Yapani Tipi
			newPOP = new NECOPOPForDAL();
			newPOP.LanguageResource = new LanguageResource(42, 925);
			this.Add("SalesActivityMadeToType", newPOP);

			// Etkinlik Yapani - Müşteri Kodu
			newPOP = new NECOPOPForDAL();
			newPOP.LanguageResource = new LanguageResource(42, 925);
			this.Add("SalesActivityMadeToCodeForCustomer", newPOP);

            // Etkinlik Yapani - Aday Kodu
			newPOP = new NECOPOPForDAL();
			newPOP.LanguageResource = new LanguageResource(42, 925);
			newPOP.LookUps.Add(new POPForLookUp(CRMLookUp.CRM_CANDIDATE, "ADAYKOD", "ACIKLAMA"));
			newPOP.ValidationList.Add(new POPValidationData(new POPRequiredValidation(), "SaleActReg"));
			// CodeID and the POPCodeIDValidation added next are both given
			// SALES_ACTIVITY_MADETO_CANDIDATECODE. Changing one leaves the other on the old code.
			newPOP.CodeID = CRMCode.SALES_ACTIVITY_MADETO_CANDIDATECODE;
			newPOP.ValidationList.Add(new POPValidationData(new POPCodeIDValidation(CRMCode.SALES_ACTIVITY_MADETO_CANDIDATECODE), "SaleActReg"));
			this.Add("SalesActivityMadeToCodeForCandidate", newPOP);

			// Etkinlik Yapani - Firsat Kodu
			newPOP = new NECOPOPForDAL();
			newPOP.LanguageResource = new LanguageResource(42, 925);
			newPOP.LookUps.Add(new POPForLookUp(CRMLookUp.CRM_OPPORTUNITY, "FIRSATKOD", "ACIKLAMA"));
			newPOP.ValidationList.Add(new POPValidationData(new POPRequiredValidation(), "SaleActReg"));
			// This follows the same pattern as the candidate entry, with
			// SALES_ACTIVITY_MADETO_OPPCODE used for both CodeID and its validation.
			newPOP.CodeID = CRMCode.SALES_ACTIVITY_MADETO_OPPCODE;
			newPOP.ValidationList.Add(new POPValidationData(new POPCodeIDValidation(CRMCode.SALES_ACTIVITY_MADETO_OPPCODE), "SaleActReg"));
			this.Add("SalesActivityMadeToCodeForOpportunity", newPOP);

            // Etkinlik Tipi
            newPOP = new NECOPOPForDAL();
            newPOP.LanguageResource = new LanguageResource(42, 364);
            // This required validation has no tag, unlike the SaleActReg checks. CRMUserCode below
            // is set up the same way.
            newPOP.ValidationList.Add(new POPValidationData(new POPRequiredValidation()));
            this.Add("SalesActivityType", newPOP);

            // Etkinlik Yapan Kodu
            newPOP = new NECOPOPForDAL();
            newPOP.LanguageResource = new LanguageResource(42, 1880);
            newPOP.MaxLength = 15;
            this.Add("SalesActivityMadeToCode", newPOP);

            // Kullanici Kodu
            newPOP = new NECOPOPForDAL();
            newPOP.LanguageResource = new LanguageResource(42, 1482);
            newPOP.ValidationList.Add(new POPValidationData(new POPRequiredValidation()));
            this.Add("CRMUserCode", newPOP);

            // Etkinlik Kayit Tarihi
            newPOP = new NECOPOPForDAL();
            newPOP.LanguageResource = new LanguageResource(42, 272);
            this.Add("SalesActivityInsertDate", newPOP);

            // Etkinlik Tarihi
            newPOP = new NECOPOPForDAL();
            newPOP.LanguageResource = new LanguageResource(42, 330);
            this.Add("SalesActivityDate", newPOP);

            // Durum
            newPOP = new NECOPOPForDAL();
			// InternalStatus and Status share (42, 928). The FulFilled, Private and
			// RecordPermission pairs below each share their own pair in the same way.
			newPOP.LanguageResource = new LanguageResource(42, 928);
			this.Add("InternalStatus", newPOP);

            // Durum
            newPOP = new NECOPOPForDAL();
            newPOP.LanguageResource = new LanguageResource(42, 928);
            this.Add("Status", newPOP);

            // Sonuçlandiran - Internal
			newPOP = new NECOPOPForDAL();
			newPOP.LanguageResource = new LanguageResource(42, 1931);
            this.Add("InternalFulFilled", newPOP);


			// Sonuçlandiran
			newPOP = new NECOPOPForDAL();
			newPOP.LanguageResource = new LanguageResource(42, 1931);
			this.Add("FulFilled", newPOP);

            // Açiklama
            newPOP = new NECOPOPForDAL();
            newPOP.LanguageResource = new LanguageResource(42, 30);
            this.Add("Description", newPOP);

            // Gizlilik - Internal
			newPOP = new NECOPOPForDAL();
			newPOP.LanguageResource = new LanguageResource(42, 267);
            this.Add("InternalPrivate", newPOP);

			// Gizlilik
			newPOP = new NECOPOPForDAL();
			newPOP.LanguageResource = new LanguageResource(42, 267);
			this.Add("Private", newPOP);

			// Kayit Bilgisi - Internal
			newPOP = new NECOPOPForDAL();
			newPOP.LanguageResource = new LanguageResource(42, 929);
            this.Add("InternalRecordPermission", newPOP);

			// Kayit Bilgisi
			newPOP = new NECOPOPForDAL();
			newPOP.LanguageResource = new LanguageResource(42, 929);
			this.Add("RecordPermission", newPOP);

            // Outlook Etkinlik Kodu
            newPOP = new NECOPOPForDAL();
            newPOP.LanguageResource = new LanguageResource(42, 1325);
            this.Add("OutlookItemID", newPOP);

            // Temas Numarasi
            newPOP = new NECOPOPForDAL();
            newPOP.LanguageResource = new LanguageResource(42, 638);
            this.Add("ContactNumber", newPOP);
        }
	}
}
