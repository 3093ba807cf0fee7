/*
 * Defines the three input entries of a password-change form: the constructor hands
 * IDOfChangePassword to the NECOPOPS base, and DoInit registers one NECOPOPForDAL per field under
 * a string key, each with its own LanguageResource and IsPassword set.
 */
using Dorlevel.Core.UI;
using Dorlevel.Core;
using Dorlevel.DAL.Common;
using Dorlevel.DAL.DataAccessObjects.SerializableData;

namespace Dorlevel.POPS.Common
{
    public class ChangePasswordPOPS : NECOPOPS
    {
        public ChangePasswordPOPS()
            : base(typeof(IDOfChangePassword))
        { }

        protected override void DoInit()
        {
            NECOPOPForDAL popOldPassword = new NECOPOPForDAL()
            {
                LanguageResource =new LanguageResource(572),
                IsPassword = true,
            };
            Add("OldPassword", popOldPassword);

            NECOPOPForDAL popNewPassword = new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(573),
                IsPassword = true,
            };
            Add("NewPassword", popNewPassword);

            // Set up like the new-password entry except for its resource number; no validation
            // list is attached here, so nothing in this class checks that the two values match.
            NECOPOPForDAL popConfirmPassword = new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(574),
                IsPassword = true,
            };
            Add("ConfirmPassword", popConfirmPassword);
        }
    }
}
