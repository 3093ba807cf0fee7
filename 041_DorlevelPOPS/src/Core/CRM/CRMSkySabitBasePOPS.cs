/*
 * Holds the complaint-record descriptors shared by two concrete sets. The abstract base registers
 * the common columns. CRMSkySabitPOPS adds lookup-backed tracing-code variants for CRMSkySabitDAL.
 * UICRMSkySabitPOPS adds label-only name and description columns plus a SelectComplaint button for
 * UICRMSkySabitDAL. Both derived DoInit methods call the base first, so the common keys are
 * registered before the additions. CustomerCode, GroupCode and ProjectCode pair a lookup with a
 * CodeID and a POPCodeIDValidation naming the same code constant. Most required checks carry the
 * "ComplaintRecord" tag, while ClosingDate's carries "CloseComplaint".
 */
using System;

using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.DAL;
using static Dorlevel.Catalog.Catalogs;
using static Dorlevel.Catalog.Catalogs.LookUp.Core.CRM;
using static Dorlevel.Catalog.Catalogs.LookUp.Core.Customer;
using static Dorlevel.Catalog.Catalogs.LookUp.Core.UserManagement;
using static Dorlevel.Catalog.Catalogs.LookUp.Core.Accounting;
using static Dorlevel.Catalog.Catalogs.LookUp.Core.Inventory;

namespace Dorlevel.POPS.Core.CRM
{
    /// <summary>
    /// CRM Talep İşlem - Ana tablonun ortak bazı kolonlarını tuttuğu POPS'dur.
    /// </summary>
    public abstract class CRMSkySabitBasePOPS : NECOPOPS
    {
        #region CRMSkySabitBasePOPS

        /// <summary>
        /// The class is abstract and has only this constructor, so every concrete subclass must
        /// name its DAL; the two below pass CRMSkySabitDAL and UICRMSkySabitDAL.
        /// </summary>
        public CRMSkySabitBasePOPS(Type DALType)
            : base(DALType)
        {
        }

        #endregion

        #region DoInit

        /// <summary>
        /// Başlangıç noktası
        /// </summary>
        protected override void DoInit()
        {
            // Each region below assigns a new NECOPOPForDAL before configuring it, so settings for
            // one key never touch the object already registered under another.
            NECOPOPForDAL pop;

            #region Şikayet Kodu

            pop = new NECOPOPForDAL();

            pop.LanguageResource = new LanguageResource(LRComponents.CRMSky, 959);

            // Caps the complaint code at 35 characters; the lookup below names only the
            // SIKAYET_KODU column, whereas the other lookups here also name a description column
            // such as CARI_ISIM.
            pop.MaxLength = 35;

            pop.LookUps.Add(new POPForLookUp(CRM_COMPLAINTCODE, "SIKAYET_KODU"));

            // Only a required check tagged "ComplaintRecord"; this key sets no CodeID and no
            // POPCodeIDValidation, so here its value is not matched against a code catalog.
            pop.ValidationList.Add(new POPValidationData(new POPRequiredValidation(), "ComplaintRecord"));

            this.Add("ComplaintCode", pop);

            #endregion

            #region Müşteri Kodu

            pop = new NECOPOPForDAL();

            pop.LanguageResource = new LanguageResource(LRComponents.CRMSky, 973);

            pop.MaxLength = 15;

            pop.LookUps.Add(new POPForLookUp(CUSTOMER_ALL_CUSTOMER, "CARI_KOD", "CARI_ISIM"));
            
            // CodeID and the POPCodeIDValidation two lines below both name Customer.CODE; changing
            // one without the other would make the field's code binding and its validation refer
            // to different catalogs.
            pop.CodeID = Dorlevel.Catalog.Catalogs.Code.Core.Customer.CODE;

            pop.ValidationList.Add(new POPValidationData(new POPRequiredValidation(), "ComplaintRecord"));

            // CustomerCode carries two validations, a required check and a code-catalog check,
            // both tagged "ComplaintRecord".
            pop.ValidationList.Add(new POPValidationData(new POPCodeIDValidation(Dorlevel.Catalog.Catalogs.Code.Core.Customer.CODE), "ComplaintRecord"));

            this.Add("CustomerCode", pop);

            #endregion

            #region Şikayet Tarihi

            pop = new NECOPOPForDAL();

            pop.LanguageResource = new LanguageResource(LRComponents.CRMSky, 960);

            // The only required check in this class created without a tag argument; every other
            // one passes "ComplaintRecord" or "CloseComplaint".
            pop.ValidationList.Add(new POPValidationData(new POPRequiredValidation()));

            this.Add("ComplaintDate", pop);

            #endregion

            #region Konu

            pop = new NECOPOPForDAL();

            // Limits the subject to 100 characters; no validation entry is attached to this key.
            pop.MaxLength = 100;

            pop.LanguageResource = new LanguageResource(LRComponents.CRMSky, 975);

            this.Add("Subject", pop);

            #endregion

            #region Açıklama

            pop = new NECOPOPForDAL();

            pop.LanguageResource = new LanguageResource(LRComponents.CRMSky, 1020);

            // Description has only a label: no MaxLength, lookup or validation, unlike Subject
            // just above.
            this.Add("Description", pop);

            #endregion

            #region Grup Kodu

            pop = new NECOPOPForDAL();

            pop.LanguageResource = new LanguageResource(LRComponents.CRMSky, 1019);

            // The lookup pairs the GRUP_KOD code column with ACIKLAMA, while CodeID and the code
            // validation both use COMPLAINT_GROUP_CODE.
            pop.LookUps.Add(new POPForLookUp(CRM_COMPLAINTGROUP, "GRUP_KOD", "ACIKLAMA"));

            pop.CodeID = Dorlevel.Catalog.Catalogs.Code.Core.CRM.COMPLAINT_GROUP_CODE;

            pop.ValidationList.Add(new POPValidationData(new POPRequiredValidation(), "ComplaintRecord"));

            pop.ValidationList.Add(new POPValidationData(new POPCodeIDValidation(Dorlevel.Catalog.Catalogs.Code.Core.CRM.COMPLAINT_GROUP_CODE), "ComplaintRecord"));

            this.Add("GroupCode", pop);

            #endregion

            #region Proje Kodu

            pop = new NECOPOPForDAL();

            pop.LanguageResource = new LanguageResource(LRComponents.CRMSky, 384);

            // The lookup uses the ACC_PROJECT_CODE catalog entry, while the code validation and
            // CodeID below both use Code.Core.Account.PROJECT_CODE.
            pop.LookUps.Add(new POPForLookUp(ACC_PROJECT_CODE, "PROJE_KODU", "PROJE_ACIKLAMA"));

            pop.ValidationList.Add(new POPValidationData(new POPRequiredValidation(), "ComplaintRecord"));

            pop.ValidationList.Add(new POPValidationData(new POPCodeIDValidation(Dorlevel.Catalog.Catalogs.Code.Core.Account.PROJECT_CODE), "ComplaintRecord"));

            pop.CodeID = Dorlevel.Catalog.Catalogs.Code.Core.Account.PROJECT_CODE;

            this.Add("ProjectCode", pop);

            #endregion

            #region Durum ve Kapanma Durumu
        
            // Status and StatusAsChar share label resource 928 and carry no validation.
            pop = new NECOPOPForDAL();

            pop.LanguageResource = new LanguageResource(LRComponents.CRMSky, 928);

            this.Add("Status", pop);

            pop = new NECOPOPForDAL();

            pop.LanguageResource = new LanguageResource(LRComponents.CRMSky, 928);

            this.Add("StatusAsChar", pop);

            pop = new NECOPOPForDAL();

            pop.LanguageResource = new LanguageResource(LRComponents.CRMSky, 266);

            // Tagged "CloseComplaint" rather than "ComplaintRecord", so this required check sits
            // in a different tag group from the record-entry checks.
            pop.ValidationList.Add(new POPValidationData(new POPRequiredValidation(), "CloseComplaint"));

            this.Add("ClosingDate", pop);

            pop = new NECOPOPForDAL();

            pop.LanguageResource = new LanguageResource(LRComponents.CRMSky, 1021);

            // The closing description has only a label, with no required check, unlike
            // ClosingDate.
            this.Add("ClosingDescription", pop);

            #endregion

            #region Şikayet Sahibi

            pop = new NECOPOPForDAL();

            pop.LanguageResource = new LanguageResource(LRComponents.CRMSky, 363);

            // The lookup names KULLANICI_NO and KULLANICI_ISIM; the two checks below, required and
            // code-catalog against UserManagement.USER_ID, are both tagged "ComplaintRecord".
            pop.LookUps.Add(new POPForLookUp(USRMNG_USER_CODE, "KULLANICI_NO", "KULLANICI_ISIM"));

            pop.ValidationList.Add(new POPValidationData(new POPRequiredValidation(), "ComplaintRecord"));

            pop.ValidationList.Add(new POPValidationData(new POPCodeIDValidation(Dorlevel.Catalog.Catalogs.Code.Core.UserManagement.USER_ID), "ComplaintRecord"));

            this.Add("ComplaintOwner", pop);

            #endregion

            #region Onay Tipi

            pop = new NECOPOPForDAL();

            pop.LanguageResource = new LanguageResource(LRComponents.CRMSky, 593);

            this.Add("ApprovalType", pop);

            #endregion

            #region Onay Numarası

            pop = new NECOPOPForDAL();

            pop.LanguageResource = new LanguageResource(LRComponents.CRMSky, 594);

            this.Add("ApprovalNumber", pop);

            #endregion

            #region Serbest Metin

            pop = new NECOPOPForDAL();

            pop.LanguageResource = new LanguageResource(LRComponents.CRMSky, 594);

            // The ten Reserved* keys come in pairs by type: String, Float, Date, Int and Char.
            // Each is registered with only a label, and none has a validation or length limit.
            this.Add("ReservedString_1", pop);

            #endregion

            #region Serbest Metin

            pop = new NECOPOPForDAL();

            pop.LanguageResource = new LanguageResource(LRComponents.CRMSky, 594);

            this.Add("ReservedString_2", pop);

            #endregion

            #region Serbest Rakam

            pop = new NECOPOPForDAL();

            pop.LanguageResource = new LanguageResource(LRComponents.CRMSky, 594);

            this.Add("ReservedFloat_1", pop);

            #endregion

            #region Serbest Rakam

            pop = new NECOPOPForDAL();

            pop.LanguageResource = new LanguageResource(LRComponents.CRMSky, 594);

            this.Add("ReservedFloat_2", pop);

            #endregion

            #region Serbest Tarih

            pop = new NECOPOPForDAL();

            pop.LanguageResource = new LanguageResource(LRComponents.CRMSky, 594);

            this.Add("ReservedDate_1", pop);

            #endregion

            #region Serbest Tarih
            pop = new NECOPOPForDAL();

            pop.LanguageResource = new LanguageResource(LRComponents.CRMSky, 594);

            this.Add("ReservedDate_2", pop);

            #endregion

            #region Serbest Sayı

            pop = new NECOPOPForDAL();

            pop.LanguageResource = new LanguageResource(LRComponents.CRMSky, 594);

            this.Add("ReservedInt_1", pop);

            #endregion

            #region Serbest Sayı

            pop = new NECOPOPForDAL();

            pop.LanguageResource = new LanguageResource(LRComponents.CRMSky, 594);

            this.Add("ReservedInt_2", pop);

            #endregion

            #region Serbest Kısa Karakter

            pop = new NECOPOPForDAL();

            pop.LanguageResource = new LanguageResource(LRComponents.CRMSky, 594);

            this.Add("ReservedChar_1", pop);

            #endregion

            #region Serbest Kısa Karakter

            pop = new NECOPOPForDAL();

            pop.LanguageResource = new LanguageResource(LRComponents.CRMSky, 594);

            this.Add("ReservedChar_2", pop);

            #endregion

            #region Şikayeti Başlatan

            pop = new NECOPOPForDAL();

            pop.LanguageResource = new LanguageResource(LRComponents.CRMSky, 1940);

            // 200 characters, the largest MaxLength set anywhere in this file.
            pop.MaxLength = 200;

            this.Add("ComplaintOriginator", pop);

            #endregion

            #region Takip Tipi

            pop = new NECOPOPForDAL();

            pop.LanguageResource = new LanguageResource(LRComponents.CRMSky, 2393);

            // Three keys, AsShort, AsString and plain, hold the tracing type in different forms
            // and share resource 2393; none has validation.
            this.Add("ComplaintTracingTypeAsShort", pop);

            pop = new NECOPOPForDAL();

            pop.LanguageResource = new LanguageResource(LRComponents.CRMSky, 2393);

            this.Add("ComplaintTracingTypeAsString", pop);

            pop = new NECOPOPForDAL();

            pop.LanguageResource = new LanguageResource(LRComponents.CRMSky, 2393);

            this.Add("ComplaintTracingType", pop);

            #endregion

            #region Takip Numarası

            pop = new NECOPOPForDAL();

            pop.LanguageResource = new LanguageResource(LRComponents.CRMSky, 2394);

            // 12 is the tracing code limit; CRMSkySabitPOPS uses the same 12 for each of its
            // lookup-backed tracing variants.
            pop.MaxLength = 12;

            this.Add("ComplaintTracingCode", pop);

            #endregion
        }

        #endregion
    }

    /// <summary>
    /// CRM Talep İşlem - Ana tablonun ortak bazı kolonlarını tuttuğu POPS'dur.
    /// </summary>
    public class CRMSkySabitPOPS : CRMSkySabitBasePOPS
    {
        #region CRMSkySabitPOPS

        /// <summary>
        /// Concrete set for CRMSkySabitDAL: the common keys plus seven tracing-code variants, each
        /// backed by an inventory lookup.
        /// </summary>
        public CRMSkySabitPOPS()
            : base(typeof(DAL.Core.CRM.CRMSkySabitDAL))
        {
        }

        #endregion

        #region DoInit
        protected override void DoInit()
        {
            // Runs first so the common complaint keys exist before the tracing variants; without
            // it this set would hold only the seven keys below.
            base.DoInit();
            NECOPOPForDAL pop;

            #region "Takip Numarası Ürün Kodu

            pop = new NECOPOPForDAL();

            pop.LanguageResource = new LanguageResource(LRComponents.CRMSky, 2394);

            pop.MaxLength = 12;

            // Each variant shares resource 2394 and MaxLength 12 with ComplaintTracingCode and
            // differs only in key and lookup. This one uses INV_MASTER_CODE with STOK_KODU and
            // STOK_ADI; the rest use INV_CODE_1 to INV_CODE_5 and INV_GRP_CODE with GRUP_KOD and
            // GRUP_ISIM.
            pop.LookUps.Add(new POPForLookUp(INV_MASTER_CODE, "STOK_KODU","STOK_ADI")); 

            this.Add("ComplaintTracingCodeInventoryCode", pop);
            #endregion

            #region "Takip Numarası Açıklama Kodu 1

            pop = new NECOPOPForDAL();

            pop.LanguageResource = new LanguageResource(LRComponents.CRMSky, 2394);

            pop.MaxLength = 12;

            pop.LookUps.Add(new POPForLookUp(INV_CODE_1, "GRUP_KOD","GRUP_ISIM")); 

            this.Add("ComplaintTracingCodeReportCode1", pop);
            #endregion

            #region "Takip Numarası Açıklama Kodu 2

            pop = new NECOPOPForDAL();

            pop.LanguageResource = new LanguageResource(LRComponents.CRMSky, 2394);

            pop.MaxLength = 12;

            pop.LookUps.Add(new POPForLookUp(INV_CODE_2, "GRUP_KOD","GRUP_ISIM")); 

            this.Add("ComplaintTracingCodeReportCode2", pop);
            #endregion

            #region "Takip Numarası Açıklama Kodu 3

            pop = new NECOPOPForDAL();

            pop.LanguageResource = new LanguageResource(LRComponents.CRMSky, 2394);

            pop.MaxLength = 12;

            pop.LookUps.Add(new POPForLookUp(INV_CODE_3, "GRUP_KOD","GRUP_ISIM")); 

            this.Add("ComplaintTracingCodeReportCode3", pop);
            #endregion

            #region "Takip Numarası Açıklama Kodu 4

            pop = new NECOPOPForDAL();

            pop.LanguageResource = new LanguageResource(LRComponents.CRMSky, 2394);

            pop.MaxLength = 12;

            pop.LookUps.Add(new POPForLookUp(INV_CODE_4, "GRUP_KOD","GRUP_ISIM")); 

            this.Add("ComplaintTracingCodeReportCode4", pop);
            #endregion

            #region "Takip Numarası Açıklama Kodu 5

            pop = new NECOPOPForDAL();

            pop.LanguageResource = new LanguageResource(LRComponents.CRMSky, 2394);

            pop.MaxLength = 12;

            pop.LookUps.Add(new POPForLookUp(INV_CODE_5, "GRUP_KOD","GRUP_ISIM")); 

            this.Add("ComplaintTracingCodeReportCode5", pop);
            #endregion

            #region "Takip Numarası Ürün  Grup Kodu

            pop = new NECOPOPForDAL();

            pop.LanguageResource = new LanguageResource(LRComponents.CRMSky, 2394);

            pop.MaxLength = 12;

            pop.LookUps.Add(new POPForLookUp(INV_GRP_CODE, "GRUP_KOD","GRUP_ISIM")); 

            this.Add("ComplaintTracingCodeGroupCode", pop);
            #endregion
        }
        #endregion
    }

    /// <summary>
    /// UI talep POPS'dur.
    /// </summary>
    public class UICRMSkySabitPOPS : CRMSkySabitBasePOPS
    {
        #region UICRMSkySabitPOPS

        /// <summary>
        /// Set for UICRMSkySabitDAL: the common keys plus label-only name and description columns
        /// and a select button.
        /// </summary>
        public UICRMSkySabitPOPS()
            : base(typeof(DAL.Core.CRM.UICRMSkySabitDAL))
        {
        }

        #endregion

        #region DoInit
        protected override void DoInit()
        {
            // Must stay first so inherited keys such as Status and CustomerCode are registered
            // before the additions below.
            base.DoInit();
            NECOPOPForDAL pop = null;

            #region Durumu
            pop = new NECOPOPForDAL();

            pop.LanguageResource = new LanguageResource(LRComponents.CRMSky, 928);

            // The key is spelled STATUSASSTRING in upper case and reuses resource 928 from Status
            // and StatusAsChar.
            this.Add("STATUSASSTRING", pop);
            #endregion


            #region CustomerName
            
            pop = new NECOPOPForDAL();

            pop.LanguageResource = new LanguageResource(LRComponents.CRMSky, 125);

            this.Add("CustomerName", pop);
            #endregion
                
            #region Customer Repr. Name
            
            pop = new NECOPOPForDAL();

            pop.LanguageResource = new LanguageResource(LRComponents.CRMSky, 1022);

            this.Add("CustomerRepresentativeName", pop);
            #endregion

            #region Status Description

            pop = new NECOPOPForDAL();

            pop.LanguageResource = new LanguageResource(LRComponents.CRMSky, 977);

            this.Add("StatusDescription", pop);

            #endregion

            #region Status Code

            pop = new NECOPOPForDAL();

            pop.LanguageResource = new LanguageResource(LRComponents.CRMSky, 1223);

            // The base registers Status and StatusAsChar but no StatusCode, so this key does not
            // repeat an inherited one.
            this.Add("StatusCode", pop);

            #endregion

            #region Status Code Description

            pop = new NECOPOPForDAL();

            pop.LanguageResource = new LanguageResource(LRComponents.CRMSky, 976);

            this.Add("StatusCodeDescription", pop);

            #endregion

            #region Müşteri Temsilcisi

            // CustomerRepresentative, CustomerRepresentativeName,
            // CustomerRepresentativeDecryptedName and ComplaintOwnerName all share resource 1022.
            pop = new NECOPOPForDAL();

            pop.LanguageResource = new LanguageResource(LRComponents.CRMSky, 1022);

            this.Add("CustomerRepresentative", pop);

            #endregion

            #region Müşteri Temsilcisi

            pop = new NECOPOPForDAL();

            pop.LanguageResource = new LanguageResource(LRComponents.CRMSky, 1022);

            this.Add("CustomerRepresentativeDecryptedName", pop);

            #endregion

            #region Şikayet Sahibi Açıklaması
            
            pop = new NECOPOPForDAL();

            pop.LanguageResource = new LanguageResource(LRComponents.CRMSky, 1022);

            this.Add("ComplaintOwnerName", pop);
            #endregion

            #region Grup Açıklaması
            
            pop = new NECOPOPForDAL();

            pop.LanguageResource = new LanguageResource(LRComponents.CRMSky, 1117);

            // ComplaintGroupDescription and ComplaintProjectDescription use ids 1117 and 1116,
            // separate from the 1019 and 384 on GroupCode and ProjectCode.
            this.Add("ComplaintGroupDescription", pop);
            #endregion

            #region Proje Açıklaması
            
            pop = new NECOPOPForDAL();

            pop.LanguageResource = new LanguageResource(LRComponents.CRMSky, 1116);

            this.Add("ComplaintProjectDescription", pop);
            #endregion

            #region Şikayet Kodu Açıklaması

            pop = new NECOPOPForDAL();

            pop.LanguageResource = new LanguageResource(LRComponents.CRMSky, 2399);

            this.Add("ComplaintTracingDescription", pop);
            #endregion

            #region SelectComplaint

            // The select action is an NECOPOPImgButtonAction rather than a NECOPOPForDAL. Its
            // DataColumnName repeats the key SelectComplaint, and its label uses the id-only
            // LanguageResource form rather than the CRMSky component.
            NECOPOPImgButtonAction popIB;

            popIB = new NECOPOPImgButtonAction();

            popIB.LanguageResource = new LanguageResource(3881);

            popIB.DataColumnName = "SelectComplaint";

            this.Add("SelectComplaint", popIB);
            #endregion
        }
        #endregion
    }
}
