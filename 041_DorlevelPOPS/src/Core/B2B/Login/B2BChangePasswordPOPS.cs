/*
 * Builds the fields for a B2B password change and binds them to IDOfB2BChangePassword through the
 * constructor. DoInit registers each field under its name: old, new and repeated password, each
 * flagged IsPassword, then a new hint question and answer.
 */
using Dorlevel.Core.UI;
using Dorlevel.Core;
using Dorlevel.DAL.Core.B2B.Login;

namespace Dorlevel.POPS.Core.B2B.Login
{
    public class B2BChangePasswordPOPS : NECOPOPS
    {
        public B2BChangePasswordPOPS() : base(typeof(IDOfB2BChangePassword)) { }

        protected override void DoInit()
        {
            // The old password gets a label and the password flag only; no required or format rule
            // is attached to it.
            NECOPOPForDAL pop = new NECOPOPForDAL();      //Eski şifre kısmı
            pop.LanguageResource = new LanguageResource(572);
            pop.IsPassword = true;
            Add("OldPassword", pop);

            pop = new NECOPOPForDAL();                   //Yeni şifre kısmı 
            pop.LanguageResource = new LanguageResource(573);
            pop.IsPassword = true;
            pop.ValidationList.Add(new POPValidationData(new POPRequiredValidation()));
            // The pattern needs at least two characters from digits, ASCII letters or dot, and the
            // trailing star allows more, so "a" fails and "ab.9" matches.
            pop.ValidationList.Add(new POPValidationData(new POPRegularExpressionValidation("[0-9A-Za-z.][0-9A-Za-z.][0-9A-Za-z.]*")));
            Add("NewPassword", pop);

            pop = new NECOPOPForDAL();                  //Yeni şifre doğrulama
            pop.LanguageResource = new LanguageResource(574);
            pop.IsPassword = true;
            pop.ValidationList.Add(new POPValidationData(new POPRequiredValidation()));
            // Same two rules as NewPassword, so both fields accept the same inputs.
            pop.ValidationList.Add(new POPValidationData(new POPRegularExpressionValidation("[0-9A-Za-z.][0-9A-Za-z.][0-9A-Za-z.]*")));
            Add("ConfirmPassword", pop);

            pop = new NECOPOPForDAL();                    //Yeni Şifre Sorusu
            pop.LanguageResource = new LanguageResource(ModuleLanguages.B2B, 1451);
            pop.IsPassword = false;
            pop.ValidationList.Add(new POPValidationData(new POPRequiredValidation()));
            Add("NewHintQuestion", pop);

            pop = new NECOPOPForDAL();                    //Yeni Şifre Cevabı
            pop.LanguageResource = new LanguageResource(ModuleLanguages.B2B, 1452);
            pop.IsPassword = false;
            pop.ValidationList.Add(new POPValidationData(new POPRequiredValidation()));
            Add("NewHintAnswer", pop);
        }
    }
}
