/*
 * Builds the column descriptor sets for survey participation records. The abstract base takes its
 * DAL type in the constructor. Its DoInit adds the survey code, participation type, participant
 * customer, branch and user, InckeyNo and the participation date. It also adds ten reserved keys
 * and open and delete buttons. CRMAnkCevapMasPOPS binds CrmAnkCevapMasDAL and keeps that set as it
 * is. UICRMAnkCevapMasPOPS binds UICrmAnkCevapMasDAL, runs the base DoInit first, then appends
 * name texts, a read-only open button and two amount-typed grade keys.
 */
using System;
using System.Web;
using Dorlevel.Core.UI;
using Dorlevel.Core;
using static Dorlevel.Catalog.Catalogs;
using Dorlevel.DAL.Core.CRM;
namespace Dorlevel.POPS.Core.CRM
{
    #region CRMAnkCevapMasBasePOPS
    /// <summary>
    /// The constructor passes its Type straight to NECOPOPS, so each subclass chooses which DAL
    /// these keys describe.
    /// </summary>
    public abstract class CRMAnkCevapMasBasePOPS : NECOPOPS
    {
        public CRMAnkCevapMasBasePOPS(Type DALType) : base(DALType)
        {
        }

        protected override void DoInit()
        {
            NECOPOPForDAL NECOPCol = null;


            //Anket Kodu
            NECOPCol = new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(42, 1165)
            };
            NECOPCol.LookUps.Add(new POPForLookUp(LookUp.Core.CRM.CRM_SURVEY_CODE, "ANKETKODU"));
            this.Add("SurveyCode", NECOPCol);

            //Katýlým Tipi
            NECOPCol = new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(42, 1181)
            };
            // InternalParticipationType and ParticipationType are separate keys with the same
            // label, 1181; neither has a lookup or a check.
            this.Add("InternalParticipationType", NECOPCol);

            //Katýlým Tipi
            NECOPCol = new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(42, 1181)
            };
            this.Add("ParticipationType", NECOPCol);

            //Katýlýmcý Cari Kodu
            NECOPCol = new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(42, 256)
            };
            // The participant customer carries the most settings of any key here: a two-column
            // customer lookup, a 15-character limit, a customer CodeID, a code validation and a
            // required check.
            NECOPCol.LookUps.Add(new POPForLookUp(LookUp.Core.Customer.CUSTOMER_ALL_CUSTOMER, "CARI_KOD", "CARI_ISIM"));
            NECOPCol.MaxLength = 15;
            // CodeID is assigned before the next line reads it to build the code validation.
            // Swapping the two lines would give the validation the CodeID of a new descriptor
            // instead of Customer.CODE.
            NECOPCol.CodeID = Dorlevel.Catalog.Catalogs.Code.Core.Customer.CODE;
            NECOPCol.ValidationList.Add(new POPValidationData(new POPCodeIDValidation(NECOPCol.CodeID)));
            NECOPCol.ValidationList.Add(new POPValidationData(new POPRequiredValidation()));
            this.Add("ParticipantCustomerCode", NECOPCol);

            //Katýlýmcý Þube Kodu
            NECOPCol = new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(42, 255)
            };
            this.Add("ParticipantBranchCode", NECOPCol);

            //Katýlýmcý Kullanýcý
            NECOPCol = new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(42, 93)
            };
            NECOPCol.LookUps.Add(new POPForLookUp(LookUp.Core.UserManagement.USRMNG_USER_CODE, "KULLANICI_NO", "KULLANICI_ISIM"));
            // Same order as for the customer code: CodeID is set to USER_ID before it is read into
            // POPCodeIDValidation. No MaxLength is set for this key.
            NECOPCol.CodeID = Dorlevel.Catalog.Catalogs.Code.Core.UserManagement.USER_ID;
            NECOPCol.ValidationList.Add(new POPValidationData(new POPCodeIDValidation(NECOPCol.CodeID)));
            NECOPCol.ValidationList.Add(new POPValidationData(new POPRequiredValidation()));
            this.Add("ParticipantUserNo", NECOPCol);

            //Ýnckey No
            NECOPCol = new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(1501)
            };
            // InckeyNo takes the one-argument LanguageResource form, like the base buttons, rather
            // than the (42, n) form of the other keys.
            this.Add("InckeyNo", NECOPCol);

            //Katýlým Tarihi
            NECOPCol = new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(42, 165)
            };
            NECOPCol.ValidationList.Add(new POPValidationData(new POPRequiredValidation()));
            this.Add("ParticipationDate", NECOPCol);

            #region Rezerve Alanlar

            //Serbest Metin 1
            NECOPCol = new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(42, 1)
            };
            // Every reserved key in this set uses label 1 and a Reserved* name, not the 0 used by
            // most reserved keys in CRMAnkPOPS.
            this.Add("ReservedString1", NECOPCol);

            //Serbest Metin 2
            NECOPCol = new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(42, 1)
            };
            this.Add("ReservedString2", NECOPCol);

            //Serbest Sayý 1
            NECOPCol = new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(42, 1)
            };
            this.Add("ReservedDouble1", NECOPCol);

            //Serbest Sayý 2
            NECOPCol = new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(42, 1)
            };
            this.Add("ReservedDouble2", NECOPCol);

            //Karakter Alanlarý 1
            NECOPCol = new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(42, 1)
            };
            this.Add("ReservedChar1", NECOPCol);

            //Karakter Alanlarý 2
            NECOPCol = new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(42, 1)
            };
            this.Add("ReservedChar2", NECOPCol);

            //Tam Sayý 1
            NECOPCol = new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(42, 1)
            };
            this.Add("ReservedInt1", NECOPCol);

            //Tam Sayý 2
            NECOPCol = new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(42, 1)
            };
            this.Add("ReservedInt2", NECOPCol);

            //Ý.Tarih Alanlarý 1
            NECOPCol = new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(42, 1)
            };
            // The keys here are ReservedDate1/2, not D_YEDEK1/2 as in CRMAnkPOPS.
            this.Add("ReservedDate1", NECOPCol);

            //Ý.Tarih Alanlarý 2
            NECOPCol = new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(42, 1)
            };
            this.Add("ReservedDate2", NECOPCol);

            //Kaydý Aç
            NECOPOPImgButtonAction NECOPIBACol = new NECOPOPImgButtonAction()
            {
                LanguageResource = new LanguageResource(3881),
                DataColumnName = "OpenRecordButton"
            };
            // Both buttons sit inside the reserved region but are NECOPOPImgButtonAction entries,
            // each with a DataColumnName matching its key.
            this.Add("OpenRecordButton", NECOPIBACol);
            
            //Kaydý Sil
            NECOPIBACol = new NECOPOPImgButtonAction()
            {
                LanguageResource = new LanguageResource(3824),
                DataColumnName = "DeleteRecordButton"
            };
            this.Add("DeleteRecordButton", NECOPIBACol);
            #endregion
        }
    }
    #endregion

    #region CRMAnkCevapMasPOPS
    public class CRMAnkCevapMasPOPS : CRMAnkCevapMasBasePOPS
    {
        public CRMAnkCevapMasPOPS() : base(typeof(CrmAnkCevapMasDAL))
        {
        }

        /// <summary>
        /// The override only calls base.DoInit, so the key set is exactly the base one.
        /// </summary>
        protected override void DoInit()
        {
            base.DoInit();
        }
    }
    #endregion
    #region UICRMAnkCevapMasPOPS
    public class UICRMAnkCevapMasPOPS : CRMAnkCevapMasBasePOPS
    {
        public UICRMAnkCevapMasPOPS() : base(typeof(UICrmAnkCevapMasDAL))
        {
        }

        protected override void DoInit()
        {
            // Runs first, so the base keys, including OpenRecordButton and DeleteRecordButton, are
            // in place before the read-only open button is added next to them.
            base.DoInit();

            NECOPOPForDAL NECOPCol = null;

            //Katýlým Tipi
            NECOPCol = new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(42, 1181)
            };
            this.Add("ParticipationTypeAsString", NECOPCol);

            //Kullanýcý Bilgisi
            NECOPCol = new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(42, 94)
            };
            this.Add("UserName", NECOPCol);

            //Cari Bilgisi
            NECOPCol = new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(42, 728)
            };
            this.Add("CustomerName", NECOPCol);

            //Kaydý Aç
            NECOPOPImgButtonAction NECOPIBACol = new NECOPOPImgButtonAction()
            {
                LanguageResource = new LanguageResource(42, 2465),
                DataColumnName = "OpenRecordReadonlyButton"
            };
            // Unlike the base buttons, this button takes the two-argument label (42, 2465); its
            // DataColumnName again matches its key.
            this.Add("OpenRecordReadonlyButton", NECOPIBACol);

            // Anket Puaný
            NECOPCol = new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(42, 2554),
                NDSType = Data.NDSType.Amount
            };
            // SurveyGrade and ParticipiantGrade are the only keys in these sets marked
            // NDSType.Amount.
            this.Add("SurveyGrade", NECOPCol);

            // Katýlýmcý Puaný
            NECOPCol = new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(42, 2556),
                NDSType = Data.NDSType.Amount
            };
            this.Add("ParticipiantGrade", NECOPCol);

        }
    }
    #endregion
}
