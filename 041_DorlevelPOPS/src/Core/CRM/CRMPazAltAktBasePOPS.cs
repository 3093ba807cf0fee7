/*
 * Describes marketing sub-activity, or note, records. The abstract base registers all fields in
 * DoInit: a required note code with a lookup, a required parent activity code, a required owner
 * user with lookup and code-ID check, optional dates, a description, the open-record button and
 * ten reserved columns. CRMPazAltAktPOPS uses that set as it is for its DAL. UICRMPazAltAktPOPS
 * adds an owner-name display column for its view DAL. Here the button sits in the single base, so
 * both concrete classes get it.
 */
using System;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using static Dorlevel.Catalog.Catalogs;
using Dorlevel.Data;

namespace Dorlevel.POPS.Core.CRM
{
    public abstract class CRMPazAltAktBasePOPS : NECOPOPS
    {
        public CRMPazAltAktBasePOPS(Type DALType)
            : base(DALType)
        { }

        /// <summary>
        /// Does not call base.DoInit, so every field of this class chain is added here or in the
        /// subclasses.
        /// </summary>
        protected override void DoInit()
        {
            #region Ortak Alanlar
            var marketingActivityNoteCode = new NECOPOPForDAL() { LanguageResource = new LanguageResource(42, 179) };
            marketingActivityNoteCode.LookUps.Add(new POPForLookUp(LookUp.Core.CRM.CRM_MARKACTNOTE_CODE, "ALTAKTKOD"));
            marketingActivityNoteCode.ValidationList.Add(new POPValidationData(new POPRequiredValidation()));
            Add("MarketingActivityNoteCode", marketingActivityNoteCode);

            // The parent activity code is required but has no lookup, unlike the note code and the
            // owner, so its value is not picked from a list here.
            var marketingActivityCode = new NECOPOPForDAL() { LanguageResource = new LanguageResource(42, 150) };
            marketingActivityCode.ValidationList.Add(new POPValidationData(new POPRequiredValidation()));
            Add("MarketingActivityCode", marketingActivityCode);

            // Like UserId in the activity fields, the owner has a two-column user lookup and must
            // pass both a required check and a code-ID check against the user ID code.
            var activityOwnerUserCode = new NECOPOPForDAL() { LanguageResource = new LanguageResource(42, 224) };
            activityOwnerUserCode.LookUps.Add(new POPForLookUp(LookUp.Core.CRM.CRM_CRMUSER_CODE, "KULLANICI_NO", "KULLANICI_ISIM"));            
            activityOwnerUserCode.ValidationList.Add(new POPValidationData(new POPRequiredValidation()));
            activityOwnerUserCode.ValidationList.Add(new POPValidationData(new POPCodeIDValidation(Dorlevel.Catalog.Catalogs.Code.Core.UserManagement.USER_ID)));
            Add("ActivityOwnerUserCode", activityOwnerUserCode);            

            // Unlike the activity dates, neither sub-activity date has a required validation, so
            // both may be left empty.
            Add("BeginDate", new NECOPOPForDAL
            {
                LanguageResource = new LanguageResource(42, 329) //Başlangıç Tarihi
            });

            Add("EndDate", new NECOPOPForDAL
            {
                LanguageResource = new LanguageResource(42, 153)
            });

            Add("MarketingActivityNoteDescription", new NECOPOPForDAL
            {
                LanguageResource = new LanguageResource(42, 44)                
            });

            // Registering the button in this base gives it to both concrete sub-activity classes
            // without a separate base layer.
            Add("OpenRecordButton", new NECOPOPImgButtonAction
            {
                LanguageResource = new LanguageResource(3881),
                DataColumnName = "OpenRecordButton"
            });

            // The ten Reserved* fields come in pairs per data type, char, int, double, date-time
            // and string, and each uses the same one-argument LanguageResource(0).
            Add("ReservedChar1", new NECOPOPForDAL
            {
                LanguageResource = new LanguageResource(0)
            });

            Add("ReservedChar2", new NECOPOPForDAL
            {
                LanguageResource = new LanguageResource(0)
            });

            Add("ReservedInt1", new NECOPOPForDAL
            {
                LanguageResource = new LanguageResource(0)
            });

            Add("ReservedInt2", new NECOPOPForDAL
            {
                LanguageResource = new LanguageResource(0)
            });

            Add("ReservedDouble1", new NECOPOPForDAL
            {
                LanguageResource = new LanguageResource(0)
            });

            Add("ReservedDouble2", new NECOPOPForDAL
            {
                LanguageResource = new LanguageResource(0)
            });

            Add("ReservedDateTime1", new NECOPOPForDAL
            {
                LanguageResource = new LanguageResource(0)
            });

            Add("ReservedDateTime2", new NECOPOPForDAL
            {
                LanguageResource = new LanguageResource(0)
            });

            Add("ReservedString1", new NECOPOPForDAL
            {
                LanguageResource = new LanguageResource(0)
            });

            Add("ReservedString2", new NECOPOPForDAL
            {
                LanguageResource = new LanguageResource(0)
            });
           #endregion
        }
    }

    /// <summary>
    /// Uses the sub-activity DAL with the base field set unchanged. DoInit only forwards to the
    /// base.
    /// </summary>
    public class CRMPazAltAktPOPS : CRMPazAltAktBasePOPS
    {
        public CRMPazAltAktPOPS()
            : base(typeof(Dorlevel.DAL.Core.CRM.CrmPazAltAktDAL))
        { }

        protected override void DoInit()
        {
            base.DoInit();           
        }
    }

    public class UICRMPazAltAktPOPS : CRMPazAltAktBasePOPS
    {
        public UICRMPazAltAktPOPS()
            : base(typeof(Dorlevel.DAL.Core.CRM.UICRMPazAltAktDAL))
        {}

        /// <summary>
        /// Calls the base first, then adds the owner name for display. It reuses the owner code
        /// label.
        /// </summary>
        protected override void DoInit()
        {
            base.DoInit();

            #region Acil Alanlar
            Add("ActivityOwnerUserName", new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(42, 224)
            }); 
            #endregion
        }
    }
}
