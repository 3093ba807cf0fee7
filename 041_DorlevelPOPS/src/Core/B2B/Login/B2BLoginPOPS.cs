/*
 * Registers the three B2B login inputs, BrachCode, UserName and Password (flagged as a password),
 * and binds them to IDOfB2BLogin through the constructor.
 */
using Dorlevel.Core.UI;
using Dorlevel.Core;
using Dorlevel.DAL.Core.B2B.Login;

namespace Dorlevel.POPS.Core.B2B.Login
{
    public class B2BLoginPOPS : NECOPOPS
    {
        public B2BLoginPOPS() : base(typeof(IDOfB2BLogin)) { }

        protected override void DoInit()
        {
            NECOPOPForDAL pop = new NECOPOPForDAL();             //Acenta Kodu
            pop.LanguageResource = new LanguageResource(100, 643);
            Add("BrachCode", pop);

            pop = new NECOPOPForDAL();          //Login için kullanıcı Adı/
            pop.LanguageResource = new LanguageResource(100, 641);
            pop.ValidationList.Add(new POPValidationData(new POPRequiredValidation()));
            // Only UserName carries a required rule; BrachCode and Password are registered with no
            // validation entries.
            Add("UserName", pop);

            pop = new NECOPOPForDAL();          //Login için şifre
            pop.LanguageResource = new LanguageResource(100, 642);
            pop.IsPassword = true;
            Add("Password", pop);
        }
    }
}
