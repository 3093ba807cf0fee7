/*
 * Declares entries for three CRM screens. CRMUserBasedSurveyAnsListPOPS runs the inherited DoInit
 * and then adds five lower and upper bound pairs, for user number, user name, group code, group
 * name and name surname, with both halves of each pair configured identically. CRMSkySabitEkPOPS
 * only forwards its constructors to CustomFieldPOP over TBLCRMSkySabitEkDAL. CRMSablonPOPS
 * declares the template record fields, ordered through OrderIndex in steps of ten, with
 * TemplateCode as its only required field.
 */
using Dorlevel.DAL.Core.CRM;
using Dorlevel.Core.UI;
using static Dorlevel.Catalog.Catalogs.LookUp;
using static Dorlevel.Catalog.Catalogs.Code;
using Dorlevel.Core;
using Dorlevel.Data;


namespace Dorlevel.POPS.Core.CRM
{
    #region CRM KullaniciYanitlarindanAnketArama

    public class CRMUserBasedSurveyAnsListPOPS : CRMXBasedSurveyAnsListPOPS<IFDOfCRMUserBasedSurveyAnsList>
    {
        protected override void DoInit()
        {
            // The base entries are registered first, so the bound fields below are added after
            // whatever CRMXBasedSurveyAnsListPOPS defines.
            base.DoInit();

            NECOPOPForDAL tmpPOP;
            tmpPOP = new NECOPOPForDAL();
            tmpPOP.LanguageResource = new LanguageResource(42, 93);
            // The user number bounds take their values from the USRMNG_USER_CODE lookup column
            // KULLANICI_NO and carry the USER_NO code id, but they have no MaxLength.
            tmpPOP.LookUps.Add(new POPForLookUp(Dorlevel.Catalog.Catalogs.LookUp.Core.UserManagement.USRMNG_USER_CODE, "KULLANICI_NO"));
            tmpPOP.CodeID = Dorlevel.Catalog.Catalogs.Code.Core.Customer.USER_NO;
            Add("UserNoLowerBound", tmpPOP);

            tmpPOP = new NECOPOPForDAL();
            tmpPOP.LanguageResource = new LanguageResource(42, 93);
            tmpPOP.LookUps.Add(new POPForLookUp(Dorlevel.Catalog.Catalogs.LookUp.Core.UserManagement.USRMNG_USER_CODE, "KULLANICI_NO"));
            tmpPOP.CodeID = Dorlevel.Catalog.Catalogs.Code.Core.Customer.USER_NO;
            Add("UserNoUpperBound", tmpPOP);

            tmpPOP = new NECOPOPForDAL();
            tmpPOP.LanguageResource = new LanguageResource(42, 94);
            tmpPOP.LookUps.Add(new POPForLookUp(Dorlevel.Catalog.Catalogs.LookUp.Core.UserManagement.USRMNG_USER_CODE, "KULLANICI_ISIM"));
            // The user name bounds use the same lookup with column KULLANICI_ISIM, are capped at
            // 12 characters and have no code id.
            tmpPOP.MaxLength = 12;
            Add("UserNameLowerBound", tmpPOP);

            tmpPOP = new NECOPOPForDAL();
            tmpPOP.LanguageResource = new LanguageResource(42, 94);
            tmpPOP.LookUps.Add(new POPForLookUp(Dorlevel.Catalog.Catalogs.LookUp.Core.UserManagement.USRMNG_USER_CODE, "KULLANICI_ISIM"));
            tmpPOP.MaxLength = 12;
            Add("UserNameUpperBound", tmpPOP);

            tmpPOP = new NECOPOPForDAL();
            tmpPOP.LanguageResource = new LanguageResource(42, 446);
            // The group code bounds are the only pair with both a code id and a MaxLength of 12,
            // and they read column GRUP_KODU of USRMNG_GROUP_CODE.
            tmpPOP.LookUps.Add(new POPForLookUp(Dorlevel.Catalog.Catalogs.LookUp.Core.UserManagement.USRMNG_GROUP_CODE, "GRUP_KODU"));
            tmpPOP.CodeID = Dorlevel.Catalog.Catalogs.Code.Core.Customer.CODE_GROUP;
            tmpPOP.MaxLength = 12;
            Add("GroupCodeLowerBound", tmpPOP);

            tmpPOP = new NECOPOPForDAL();
            tmpPOP.LanguageResource = new LanguageResource(42, 446);
            tmpPOP.LookUps.Add(new POPForLookUp(Dorlevel.Catalog.Catalogs.LookUp.Core.UserManagement.USRMNG_GROUP_CODE, "GRUP_KODU"));
            tmpPOP.CodeID = Dorlevel.Catalog.Catalogs.Code.Core.Customer.CODE_GROUP;
            tmpPOP.MaxLength = 12;
            Add("GroupCodeUpperBound", tmpPOP);

            tmpPOP = new NECOPOPForDAL();
            // Group name uses the single-value resource 1536 rather than a pair starting at 42,
            // and it allows 30 characters.
            tmpPOP.LanguageResource = new LanguageResource(1536);
            tmpPOP.LookUps.Add(new POPForLookUp(Dorlevel.Catalog.Catalogs.LookUp.Core.UserManagement.USRMNG_GROUP_CODE, "GRUP_ISIM"));
            tmpPOP.MaxLength = 30;
            Add("GroupNameLowerBound", tmpPOP);

            tmpPOP = new NECOPOPForDAL();
            tmpPOP.LanguageResource = new LanguageResource(1536);
            tmpPOP.LookUps.Add(new POPForLookUp(Dorlevel.Catalog.Catalogs.LookUp.Core.UserManagement.USRMNG_GROUP_CODE, "GRUP_ISIM"));
            tmpPOP.MaxLength = 30;
            Add("GroupNameUpperBound", tmpPOP);

            tmpPOP = new NECOPOPForDAL();
            tmpPOP.LanguageResource = new LanguageResource(42, 38);
            // The name surname bounds go back to the user lookup, column ISIM_SOYAD, with the same
            // 30-character cap.
            tmpPOP.LookUps.Add(new POPForLookUp(Dorlevel.Catalog.Catalogs.LookUp.Core.UserManagement.USRMNG_USER_CODE, "ISIM_SOYAD"));
            tmpPOP.MaxLength = 30;
            Add("NameSurnameLowerBound", tmpPOP);

            tmpPOP = new NECOPOPForDAL();
            tmpPOP.LanguageResource = new LanguageResource(42, 38);
            tmpPOP.LookUps.Add(new POPForLookUp(Dorlevel.Catalog.Catalogs.LookUp.Core.UserManagement.USRMNG_USER_CODE, "ISIM_SOYAD"));
            tmpPOP.MaxLength = 30;
            Add("NameSurnameUpperBound", tmpPOP);
        }
    }
    #endregion    
    #region CRMSkySabitEk
    /// <summary>
    /// Sealed and with no DoInit override, so its entries come from CustomFieldPOP for
    /// TBLCRMSkySabitEkDAL.
    /// </summary>
    public sealed class CRMSkySabitEkPOPS : Dorlevel.Core.UI.CustomFieldPOP<Dorlevel.DAL.Core.CRM.TBLCRMSkySabitEkDAL>
    {
        public CRMSkySabitEkPOPS()
            : base()
        {
        }
        /// <summary>
        /// Passes the supplied CustomFields through to the base constructor, while the
        /// parameterless constructor above passes nothing.
        /// </summary>
        public CRMSkySabitEkPOPS(Dorlevel.Database.DAL.CustomFields customFields)
            : base(customFields)
        {
        }
    }
    #endregion


    #region CRM Template

    public class CRMSablonPOPS : NECOPOPS
    {
        public CRMSablonPOPS()
            : base(typeof(Dorlevel.DAL.Core.CRM.CRMSablonDAL))
        {
        }

        
        protected override void DoInit()
        {
            NECOPOPForDAL tmpPOP = null;

            tmpPOP = new NECOPOPForDAL();
            tmpPOP.LanguageResource = new LanguageResource(42, 255);
            // BranchCode has no OrderIndex, MaxLength or validation set.
            Add("BranchCode", tmpPOP);

            tmpPOP = new NECOPOPForDAL();
            tmpPOP.LanguageResource = new LanguageResource(42, 426);
            // TemplateCode looks up column SABLONKOD in CRM_TEMPLATE_CODE, allows 8 characters and
            // is the only required field of the template.
            tmpPOP.LookUps.Add(new POPForLookUp(Dorlevel.Catalog.Catalogs.LookUp.Core.CRM.CRM_TEMPLATE_CODE, "SABLONKOD"));
            // OrderIndex runs 10, 20, 30, 40, 50 in the same order the entries are added.
            tmpPOP.OrderIndex = 10;
            tmpPOP.MaxLength = 8;
            tmpPOP.ValidationList.Add(new POPValidationData(new POPRequiredValidation()));
            Add("TemplateCode", tmpPOP);

            tmpPOP = new NECOPOPForDAL();
            tmpPOP.LanguageResource = new LanguageResource(42, 427);
            tmpPOP.OrderIndex = 20;
            tmpPOP.MaxLength = 100;
            Add("TemplateName", tmpPOP);

            tmpPOP = new NECOPOPForDAL();
            tmpPOP.LanguageResource = new LanguageResource(42, 1206);
            tmpPOP.OrderIndex = 30;
            Add("TemplateData", tmpPOP);

            tmpPOP = new NECOPOPForDAL();
            tmpPOP.LanguageResource = new LanguageResource(42, 1225);
            tmpPOP.OrderIndex = 40;
            // InternalTemplateType and TemplateType share resource (42, 1225) and differ only in
            // key and OrderIndex.
            Add("InternalTemplateType", tmpPOP);

            tmpPOP = new NECOPOPForDAL();
            tmpPOP.LanguageResource = new LanguageResource(42, 1225);
            tmpPOP.OrderIndex = 50;
            Add("TemplateType", tmpPOP);
        }
    }

    #endregion    
}
