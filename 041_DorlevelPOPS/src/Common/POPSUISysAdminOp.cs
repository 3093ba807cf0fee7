/*
 * Declares entries for two screens. NVSLoginPOPS builds a LoginPOPS, takes five of its entries by
 * key and adds them under the same keys, then adds one more entry for CompanyDetail.
 * NVSLogonDetailsPOPS adds eleven data entries, five of them with a required validation. It then
 * adds two image button actions whose DataColumnName repeats their key.
 */
using Dorlevel.DAL.Common;
using Dorlevel.Core.UI;
using Dorlevel.Core;
using System.Web;
using Dorlevel.Data;

namespace Dorlevel.POPS.Common
{
    public class NVSLoginPOPS : NECOPOPS
    {
        public NVSLoginPOPS()
            : base(typeof(IDOfNVSLogin))
        {
        }

        protected override void DoInit()
        {

            // This LoginPOPS instance serves only as a source: each Add below reads an entry from
            // it by key and registers it under that same key here, so these keys have to match the
            // ones LoginPOPS uses.
            LoginPOPS loginPOP = new LoginPOPS();

            Add("Language", loginPOP["Language"]);
            Add("Company", loginPOP["Company"]);
            Add("UserName", loginPOP["UserName"]);
            Add("Password", loginPOP["Password"]);

            Add("LoginCookie", loginPOP["LoginCookie"]);

            NECOPOPForDAL actPOP;
            // Although it is named actPOP, this is a plain NECOPOPForDAL and not an action entry.
            actPOP = new NECOPOPForDAL();
            actPOP.LanguageResource = new LanguageResource(3961);
            Add("CompanyDetail", actPOP);
        }
    }

    public class NVSLogonDetailsPOPS : NECOPOPS
    {
        public NVSLogonDetailsPOPS()
            : base(typeof(UINVSLogonDetailsDAL))
        {
        }

        protected override void DoInit()
        {
            NECOPOPForDAL tmpPOP;
            tmpPOP = new NECOPOPForDAL();
            // ParentId and UserName use the two-argument LanguageResource form with first value
            // 100, while the other entries pass a single value.
            tmpPOP.LanguageResource = new LanguageResource(100, 56);
            Add("ParentId", tmpPOP);

            tmpPOP = new NECOPOPForDAL();
            tmpPOP.LanguageResource = new LanguageResource(1487);
            Add("RecordId", tmpPOP);

            tmpPOP = new NECOPOPForDAL();
            tmpPOP.LanguageResource = new LanguageResource(3710);
            Add("PackType", tmpPOP);

            // PackType, InternalPackType and PackTypeAsString all use resource 3710, and only
            // InternalPackType is required.
            tmpPOP = new NECOPOPForDAL();
            tmpPOP.LanguageResource = new LanguageResource(3710);
            tmpPOP.ValidationList.Add(new POPValidationData(new POPRequiredValidation()));
            Add("InternalPackType", tmpPOP);

            tmpPOP = new NECOPOPForDAL();
            tmpPOP.LanguageResource = new LanguageResource(3710);
            Add("PackTypeAsString", tmpPOP);

            tmpPOP = new NECOPOPForDAL();
            tmpPOP.LanguageResource = new LanguageResource(192);
            tmpPOP.ValidationList.Add(new POPValidationData(new POPRequiredValidation()));
            Add("DbName", tmpPOP);

            tmpPOP = new NECOPOPForDAL();
            tmpPOP.LanguageResource = new LanguageResource(1509);
            tmpPOP.ValidationList.Add(new POPValidationData(new POPRequiredValidation()));
            Add("EntityValue", tmpPOP);

            tmpPOP = new NECOPOPForDAL();
            tmpPOP.LanguageResource = new LanguageResource(3902);
            tmpPOP.ValidationList.Add(new POPValidationData(new POPRequiredValidation()));
            Add("SegmentValue", tmpPOP);

            tmpPOP = new NECOPOPForDAL();
            tmpPOP.LanguageResource = new LanguageResource(100, 641);
            Add("UserName", tmpPOP);

            tmpPOP = new NECOPOPForDAL();
            tmpPOP.LanguageResource = new LanguageResource(3903);
            tmpPOP.ValidationList.Add(new POPValidationData(new POPRequiredValidation()));
            // CheckPassword is required, while its CheckPasswordAsString counterpart uses the same
            // resource and is not.
            Add("CheckPassword", tmpPOP);

            tmpPOP = new NECOPOPForDAL();
            tmpPOP.LanguageResource = new LanguageResource(3903);
            Add("CheckPasswordAsString", tmpPOP);

            // Button entries are declared as NECOPOPForActions but created as
            // NECOPOPImgButtonAction, and each one gets a DataColumnName equal to the key it is
            // added under.
            NECOPOPForActions actPOP;
            actPOP = new NECOPOPImgButtonAction();
            actPOP.LanguageResource = new LanguageResource(2384);
            actPOP.DataColumnName = "BtnUpdate";
            Add("BtnUpdate", actPOP);

            actPOP = new NECOPOPImgButtonAction();
            actPOP.LanguageResource = new LanguageResource(782);
            actPOP.DataColumnName = "BtnDelete";
            Add("BtnDelete", actPOP);
        }
    }
}
