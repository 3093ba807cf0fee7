/*
 * Defines the entries of a login form for IFDOfLogin. DoInit registers seven NECOPOPForDAL
 * objects, one per key from Language through LoginCookie. Each uses the two-argument
 * LanguageResource form, with 100 as the first argument throughout and only the second argument
 * changing.
 */
using Dorlevel.Core.UI;
using Dorlevel.Core;
using Dorlevel.DAL.Common;
using Dorlevel.DAL.DataAccessObjects.SerializableData;

namespace Dorlevel.POPS.Common
{
    public class LoginPOPS : NECOPOPS
    {
        public LoginPOPS()
            : base(typeof(IFDOfLogin))
        { }

        protected override void DoInit()
        {
            NECOPOPForDAL popLanguage = new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(100, 640)
            };
            Add("Language", popLanguage);

            NECOPOPForDAL popCompany = new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(100, 619),
            };
            Add("Company", popCompany);

            NECOPOPForDAL popUserName = new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(100, 641),
            };
            Add("UserName", popUserName);

            // Password is the only entry here with IsPassword set; UserName and the others leave
            // it unset.
            NECOPOPForDAL popPassword = new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(100, 642),
                IsPassword = true,
            };
            Add("Password", popPassword);

            // Entity and Branch are plain entries that carry only a resource; neither has a lookup
            // or validation attached in this class.
            NECOPOPForDAL popEntity = new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(100, 873),
            };
            Add("Entity", popEntity);

           NECOPOPForDAL popBranch = new NECOPOPForDAL()
            {
               LanguageResource = new LanguageResource(100, 643),
           };
            Add("Branch", popBranch);

            // LoginCookie is registered like the text entries, with no IsPassword flag, validation
            // or lookup attached.
            NECOPOPForDAL popLoginCookie = new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(100, 1145)
            };
            Add("LoginCookie", popLoginCookie); 
        }
    }
}
