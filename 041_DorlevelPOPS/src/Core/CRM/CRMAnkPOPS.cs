/*
 * Builds the column descriptor sets for survey records and survey content records. Each class
 * passes a DAL type to the NECOPOPS base, and its DoInit adds one descriptor per key, carrying a
 * label resource and, for some keys, a lookup or a validation. CRMAnkPOPS describes CRMANKDAL.
 * CRMAnkIcerikBasePOPS holds the shared content keys. Its three subclasses either only choose the
 * DAL type, or call base.DoInit first and then append display text columns, an open button or a
 * category description.
 */
using System;
using System.Web;
using Dorlevel.Core.UI;
using Dorlevel.Core;
using static Dorlevel.Catalog.Catalogs;
using Dorlevel.DAL.Core.CRM;
namespace Dorlevel.POPS.Core.CRM
{
    #region CRMAnkPOPS
    /// <summary>
    /// Binds this key set to CRMANKDAL through the base constructor; every descriptor comes from
    /// the DoInit override below.
    /// </summary>
    public class CRMAnkPOPS : NECOPOPS
    {
        public CRMAnkPOPS()
            : base(typeof(CRMANKDAL))
        {
        }
        /// <summary>
        /// Each block creates a fresh NECOPOPForDAL, configures it and adds it before the local is
        /// reassigned, so no two keys share an instance. Keys with no lookup or validation carry
        /// only a label.
        /// </summary>
        protected override void DoInit()
        {
            NECOPOPForDAL NECOPCol = null;

            //Anket Kodu
            NECOPCol = new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(42, 1165)
            };
            // SurveyCode gets the survey-code lookup on the ANKETKODU column but no required
            // check, unlike ContentCode and SeqNo below.
            NECOPCol.LookUps.Add(new POPForLookUp(LookUp.Core.CRM.CRM_SURVEY_CODE, "ANKETKODU"));
            this.Add("SurveyCode", NECOPCol);

            //Ýçerik Kodu
            NECOPCol = new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(42, 1150)
            };
            // This lookup reads the "ICERIKKODU" column. CRMAnkIcerikBasePOPS binds the same
            // lookup to "ICERIKKODU" as well.
            NECOPCol.LookUps.Add(new POPForLookUp(LookUp.Core.CRM.CRM_SURVEY_CONTENT, "ICERIKKODU"));
            NECOPCol.ValidationList.Add(new POPValidationData(new POPRequiredValidation()));
            this.Add("ContentCode", NECOPCol);

            //Sýra
            NECOPCol = new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(42, 27)
            };
            // SeqNo has the required check but, unlike SurveyCode and ContentCode, no lookup.
            NECOPCol.ValidationList.Add(new POPValidationData(new POPRequiredValidation()));
            this.Add("SeqNo", NECOPCol);

            //Ýþ Yeri Onay Tipi
            NECOPCol = new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(42, 593)
            };
            // WorkPlaceApprovalType and WorkPlaceApprovalID use labels 593 and 594, the same ids
            // the content set gives ApprovalType and ApprovalNumber.
            this.Add("WorkPlaceApprovalType", NECOPCol);

            //Ýþ Yeri Onay ID
            NECOPCol = new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(42, 594)
            };
            this.Add("WorkPlaceApprovalID", NECOPCol);

            #region Rezerve Alanlar

            // Reserved fields have no lookups or checks and carry label id 0. They are the C_, I_, F_ and
            // D_YEDEK columns of CRMANKDAL, which has no free-text reserve column.

            //Serbest Sayý 1
            NECOPCol = new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(42, 0),
            };
            this.Add("F_YEDEK1", NECOPCol);

            //Serbest Sayý 2
            NECOPCol = new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(42, 0),
            };
            this.Add("F_YEDEK2", NECOPCol);

            //Karakter Alanlarý 1
            NECOPCol = new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(42, 0),
            };
            this.Add("C_YEDEK1", NECOPCol);

            //Karakter Alanlarý 2
            NECOPCol = new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(42, 0),
            };
            this.Add("C_YEDEK2", NECOPCol);

            //Tam Sayý 1
            NECOPCol = new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(42, 0),
            };
            this.Add("I_YEDEK1", NECOPCol);

            //Tam Sayý 2
            NECOPCol = new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(42, 1158),
            };
            // I_YEDEK2 is the only reserved key here with a non-zero label id, 1158; the other
            // seven reserved keys use 0.
            this.Add("I_YEDEK2", NECOPCol);

            //Ý.Tarih Alanlarý 1
            NECOPCol = new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(42, 0),
            };
            this.Add("D_YEDEK1", NECOPCol);

            //Ý.Tarih Alanlarý 2
            NECOPCol = new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(42, 0),
            };
            this.Add("D_YEDEK2", NECOPCol);

            #endregion
        }
    }
    #endregion

    #region CRMAnkIcerikBasePOPS
    /// <summary>
    /// The Type argument goes straight to NECOPOPS, so CRMAnkIcerikPOPS, UICRMAnkIcerikPOPS and
    /// CRMANKICERIKSCRPOPS share this DoInit while each describes a different DAL type.
    /// </summary>
    public abstract class CRMAnkIcerikBasePOPS : NECOPOPS
    {
        public CRMAnkIcerikBasePOPS(Type LeadOppViewType)
            : base(LeadOppViewType)
        {

        }
        /// <summary>
        /// The overrides in UICRMAnkIcerikPOPS, CRMANKICERIKSCRPOPS and CRMAnketIcerikBilgiBasePOPS
        /// call this first, so each of their sets starts with these keys.
        /// </summary>
        protected override void DoInit()
        {
            NECOPOPForDAL NECOPCol = null;

            //Ýçerik Kodu
            NECOPCol = new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(42, 1150)
            };
            NECOPCol.LookUps.Add(new POPForLookUp(LookUp.Core.CRM.CRM_SURVEY_CONTENT, "ICERIKKODU"));
            NECOPCol.ValidationList.Add(new POPValidationData(new POPRequiredValidation()));
            this.Add("ContentCode", NECOPCol);

            //Ýçerik Baþlýðý
            NECOPCol = new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(42, 2553)
            };
            this.Add("Subject", NECOPCol);

            //Ýçerik Grubu
            NECOPCol = new NECOPOPForDAL
            {
                LanguageResource = new LanguageResource(42, 1383),
                CodeID = Code.Core.CRM.SURVEY_CONTENT_GROUP_CODE
            };
            // CodeID is set in the initializer above, so it already holds
            // SURVEY_CONTENT_GROUP_CODE when it is read here for the code validation. Building the
            // validation before CodeID is assigned would pass it whatever a new descriptor's
            // CodeID holds.
            NECOPCol.ValidationList.Add(new POPValidationData(new POPCodeIDValidation(NECOPCol.CodeID)));
            // This lookup names two columns, GRUPKODU and ACIKLAMA, whereas the lookups on
            // ContentCode and SurveyCode name one.
            NECOPCol.LookUps.Add(new POPForLookUp(LookUp.Core.CRM.CRM_SURVEYCONTENTGROUP, "GRUPKODU", "ACIKLAMA"));
            this.Add("GroupCode", NECOPCol);

            //Baþlama Tarihi
            NECOPCol = new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(42, 152)
            };
            this.Add("StartDate", NECOPCol);

            //Bitiþ Tarihi
            NECOPCol = new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(42, 153)
            };
            this.Add("EndDate", NECOPCol);

            //Durum
            NECOPCol = new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(42, 928)
            };
            // The Internal* keys and their plain counterparts Status, AnswerType and CategoryType
            // are registered separately but share the label ids 928, 1156 and 1145.
            this.Add("InternalStatus", NECOPCol);

            //Cevap Tipi
            NECOPCol = new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(42, 1156)
            };
            this.Add("InternalAnswerType", NECOPCol);

            //Kategori Tipi
            NECOPCol = new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(42, 1145)
            };
            this.Add("InternalCategoryType", NECOPCol);

            //Kategori Secenek Alani
            NECOPCol = new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(42, 1206)
            };
            // Apart from ContentCode, CategoryField is the only key in this set with a required
            // check.
            NECOPCol.ValidationList.Add(new POPValidationData(new POPRequiredValidation()));
            this.Add("CategoryField", NECOPCol);

            //Aðýrlýk
            NECOPCol = new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(42, 1153),
                NDSType = Data.NDSType.Amount
            };
            // Weight is the only key in the content set marked NDSType.Amount.
            this.Add("Weight", NECOPCol);

            //Onay Tipi
            NECOPCol = new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(42, 593)
            };
            this.Add("ApprovalType", NECOPCol);

            //Onay Numarasý
            NECOPCol = new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(42, 594)
            };
            this.Add("ApprovalNumber", NECOPCol);

            //Status
            NECOPCol = new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(42, 928)
            };
            this.Add("Status", NECOPCol);

            //Cevap Tipi
            NECOPCol = new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(42, 1156)
            };
            this.Add("AnswerType", NECOPCol);

            //Kategori Tipi
            NECOPCol = new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(42, 1145)
            };
            this.Add("CategoryType", NECOPCol);

            #region Rezerve Alanlar

            //Serbest Metin 1
            NECOPCol = new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(42, 0),
            };
            // The content set has a single reserved key, with label 0 like most reserved keys in
            // CRMAnkPOPS.
            this.Add("ReservedString1", NECOPCol);

            #endregion

        }
    }
    #endregion

    #region CRMAnkIcerikPOPS
    /// <summary>
    /// Takes the base key set unchanged; only the DAL type, CRMANKICERIKDAL, differs.
    /// </summary>
    public class CRMAnkIcerikPOPS : CRMAnkIcerikBasePOPS
    {
        public CRMAnkIcerikPOPS() : base(typeof(CRMANKICERIKDAL))
        {
        }
    }
    #endregion

    #region UICRMAnkIcerikPOPS
    /// <summary>
    /// Binds UICRMANKICERIKDAL and extends the base set with text forms of status, category type
    /// and answer type, plus an open-record button.
    /// </summary>
    public class UICRMAnkIcerikPOPS : CRMAnkIcerikBasePOPS
    {
        public UICRMAnkIcerikPOPS() : base(typeof(UICRMANKICERIKDAL))
        {
        }
        protected override void DoInit()
        {
            // Runs first so that the shared content keys are added before the keys specific to
            // this class.
            base.DoInit();

            NECOPOPForDAL NECOPCol = null;
            
            //Durum Yazýsý
            NECOPCol = new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(42, 928)
            };
            this.Add("StatusAsString", NECOPCol);

            //Kategori Tipi Yazýsý
            NECOPCol = new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(42, 1155)
            };
            // CategoryTypeAsString uses label 1155, while CategoryType uses 1145. The status and
            // answer type texts reuse their source labels, 928 and 1156.
            this.Add("CategoryTypeAsString", NECOPCol);

            //Cevap Tipi Yazýsý
            NECOPCol = new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(42, 1156)
            };
            this.Add("AnswerTypeAsString", NECOPCol);

            //Kaydý Aç
            NECOPOPImgButtonAction NECOPIBACol = new NECOPOPImgButtonAction()
            {
                LanguageResource = new LanguageResource(3881),
                DataColumnName = "OpenRecordButton"
            };
            // The button is a NECOPOPImgButtonAction rather than a NECOPOPForDAL. It takes a
            // one-argument label, and its DataColumnName equals the key it is added under.
            this.Add("OpenRecordButton", NECOPIBACol);
        }
    }
    #endregion

    #region CRMANKICERIKSCRPOPS
    /// <summary>
    /// Binds CRMANKICERIKSCR and adds one key, CategoryDesc, after the base set.
    /// </summary>
    public class CRMANKICERIKSCRPOPS : CRMAnkIcerikBasePOPS
    {
        public CRMANKICERIKSCRPOPS()
            : base(typeof(CRMANKICERIKSCR))
        {
        }

        protected override void DoInit()
        {
            base.DoInit();

            //Ýçerik Grubu
            NECOPOPForDAL NECOPCol = new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(42, 1383)
            };
            // CategoryDesc reuses label 1383 from GroupCode but has no lookup or code validation.
            this.Add("CategoryDesc", NECOPCol);
           
        }
        
        

    }
    #endregion
}
