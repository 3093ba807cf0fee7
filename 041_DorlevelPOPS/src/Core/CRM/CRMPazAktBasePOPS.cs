/*
 * Describes marketing activity records through two stacked abstract classes. The lower class
 * registers every shared field in DoInit: codes backed by lookups, required dates and status,
 * budget amounts with their number formats, currency, and paired internal and display flags. The
 * upper class calls that DoInit first and then adds an image button that opens the record.
 * Concrete classes pick a level and pass their DAL type down to NECOPOPS. Because of this split, a
 * subclass can have the full field set with or without the open button.
 */
using System;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using static Dorlevel.Catalog.Catalogs;
using Dorlevel.Data;

namespace Dorlevel.POPS.Core.CRM
{
    /// <summary>
    /// This class stops at data fields so that lookup-style subclasses can derive from it without
    /// getting the open-record button.
    /// </summary>
    public abstract class CRMPazAktBaseBasePOPS : NECOPOPS
    {        
        public CRMPazAktBaseBasePOPS(Type DALType)
            : base(DALType)
        { }

        /// <summary>
        /// Does not call base.DoInit, so the field list starts from the entries added here.
        /// </summary>
        protected override void DoInit()
        {
            #region Ortak Alanlar

            // Each entry is built in the same order: label, then lookups, then validations, and
            // only then Add. The object is fully set up before it is registered.
            var code = new NECOPOPForDAL() { LanguageResource = new LanguageResource(42, 150) };
            // The lookup fills the field from the marketing activity code list, using the column
            // named in the second argument.
            code.LookUps.Add(new POPForLookUp(LookUp.Core.CRM.CRM_MARKACT_CODE, "PAZAKTKOD"));
            code.ValidationList.Add(new POPValidationData(new POPRequiredValidation()));
            Add("Code", code);

            Add("CodeDescription", new NECOPOPForDAL
            {
                LanguageResource = new LanguageResource(42, 695)
            });
            
            // The type code follows the same pattern as Code: a lookup against the activity type
            // list, and the field is required.
            var typeCode = new NECOPOPForDAL() { LanguageResource = new LanguageResource(42, 218) };
            typeCode.LookUps.Add(new POPForLookUp(LookUp.Core.CRM.CRM_MARKACTTYPE_CODE, "PAZAKTTIPKOD"));
            typeCode.ValidationList.Add(new POPValidationData(new POPRequiredValidation()));
            Add("TypeCode", typeCode);

            // The user lookup carries two columns, a number and a name. The field must be filled
            // in and must also pass a code-ID check against the user ID code.
            var userID = new NECOPOPForDAL() { LanguageResource = new LanguageResource(42, 40) };
            userID.LookUps.Add(new POPForLookUp(LookUp.Core.CRM.CRM_CRMUSER_CODE, "KULLANICI_NO", "KULLANICI_ISIM"));
            userID.ValidationList.Add(new POPValidationData(new POPRequiredValidation()));
            userID.ValidationList.Add(new POPValidationData(new POPCodeIDValidation(Dorlevel.Catalog.Catalogs.Code.Core.UserManagement.USER_ID)));
            Add("UserId", userID);

            

            // Both activity dates are required here. The validation is written as a collection
            // initializer instead of a separate ValidationList.Add call.
            Add("BeginDate", new NECOPOPForDAL
            {
                LanguageResource = new LanguageResource(42, 152),
                ValidationList = { new POPValidationData(new POPRequiredValidation()) }
            });

            Add("EndDate", new NECOPOPForDAL
            {
                LanguageResource = new LanguageResource(42, 153),
                ValidationList = { new POPValidationData(new POPRequiredValidation()) }
            });

            // Each budget has its own number format: expected and real as amounts, plan
            // and the FX budgets as None. Changing NDSType changes how the value is
            // entered and shown.
            Add("ExpectedBudget", new NECOPOPForDAL
            {
                LanguageResource = new LanguageResource(42, 154),
                NDSType = NDSType.Amount
            });

            Add("PlanBudget", new NECOPOPForDAL
            {
                LanguageResource = new LanguageResource(42, 155),
                NDSType = NDSType.None
            });

            Add("RealBudget", new NECOPOPForDAL
            {
                LanguageResource = new LanguageResource(42, 156),
                NDSType = NDSType.Amount
            });

            
            // The currency field draws its choices from the common exchange rate lookup, keyed on
            // the SIRA column.
            Add("FXType", new NECOPOPForDAL
            {
                LanguageResource = new LanguageResource(42, 187),
                LookUps = { new POPForLookUp(LookUp.Common.KUR_LU, "SIRA") }
            });

            Add("FXExpectedBudget", new NECOPOPForDAL
            {
                LanguageResource = new LanguageResource(42, 157),
                NDSType = NDSType.None
            });

            Add("FXPlanBudget", new NECOPOPForDAL
            {
                LanguageResource = new LanguageResource(42, 158),
                NDSType = NDSType.None
            });

            Add("FXRealBudget", new NECOPOPForDAL
            {
                LanguageResource = new LanguageResource(42, 159),
                NDSType = NDSType.None
            });

            // LongDescription only has a label: no lookup, validation or number format.
            Add("LongDescription" , new NECOPOPForDAL
            {
                LanguageResource = new LanguageResource(42, 44)                
            });            

            // ActivityStatus is the one status-like field that is required. Its internal twin
            // below has the same label and no validation.
            Add("ActivityStatus", new NECOPOPForDAL
                {
                    LanguageResource = new LanguageResource(42, 151),
                    ValidationList = { new POPValidationData(new POPRequiredValidation()) }
                });
            
            // Each Internal* field reuses the label of its visible counterpart, so both show the
            // same caption.
            Add("InternalActivityStatus", new NECOPOPForDAL
                {
                    LanguageResource = new LanguageResource(42, 151)                    
                });

            Add("SendingEMail", new NECOPOPForDAL
                {
                    LanguageResource = new LanguageResource(42, 2038)                    
                });

            Add("InternalSendingEMail", new NECOPOPForDAL
                {
                    LanguageResource = new LanguageResource(42, 2038)                                        
                });

            Add("OutlookItem", new NECOPOPForDAL
                {
                    LanguageResource = new LanguageResource(42, 1325)                    
                });

            Add("InternalOutlookItem", new NECOPOPForDAL
                {
                    LanguageResource = new LanguageResource(42, 1325)                    
                });

            // OutlookItemId shares the label of OutlookItem and InternalOutlookItem, so these
            // three fields cannot be told apart by caption.
            Add("OutlookItemId", new NECOPOPForDAL
                {
                    LanguageResource = new LanguageResource(42, 1325)                    
                });

            Add("UserBranchId", new NECOPOPForDAL
                {
                    LanguageResource = new LanguageResource(42, 1194)                    
                });

            #endregion
        }
    }

    /// <summary>
    /// Adds the open-record button on top of the full field set. Classes that need both derive from
    /// this class.
    /// </summary>
    public abstract class CRMPazAktBasePOPS : CRMPazAktBaseBasePOPS
    {
        public CRMPazAktBasePOPS(Type DALType)
            : base(DALType)
        { }

        protected override void DoInit()
        {
            // The base runs first so that every data field exists before the button is appended.
            base.DoInit();

            Add("OpenRecordButton", new NECOPOPImgButtonAction
            {
                LanguageResource = new LanguageResource(3881),
                DataColumnName = "OpenRecordButton"
            });
        }
    }
}
