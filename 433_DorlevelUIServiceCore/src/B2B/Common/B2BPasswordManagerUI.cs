/*
 * Forwards B2B login-account requests to the business layer. Each method calls InvokeBll with the
 * type name from BusinessObjectTypeName, a BLL method name as a string and its own arguments in
 * the same order, then casts the result.
 */
using Dorlevel.POPS.Core.B2B.Login;
using static Dorlevel.Catalog.Catalogs;
using Dorlevel.Core.UI;
using Dorlevel.Core;
using Dorlevel.Database;
using Dorlevel.POPS.Common;
using Dorlevel.DAL.Core.B2B.Login;
using Dorlevel.DAL.Common;


namespace Dorlevel.UIService.Core.B2B.Common
{
    public class B2BPasswordManagerUI : NECOUI<B2BChangePasswordPOPS>
    {
        public override LanguageResource Caption
        {
            get { return new LanguageResource(101); }
        }

		public override string BusinessObjectTypeName
		{
			get { return Catalog.Catalogs.BLL.Core.B2B.USERMANAGEMENT_BLL; }
		}

		public bool ValidateUser(LogonDetail logonDetail, string EDorlevelUserName)
		{
			// The direct cast throws if the BLL returns null or a non-bool value. The as-casts in
			// the methods below return null instead.
			return (bool)InvokeBll(BusinessObjectTypeName, "ValidateUser", logonDetail, EDorlevelUserName);
		}

		public ChangePasswordInfoDAL ChangePassword(LogonDetail logonDetail, string oldAnswer, B2BUDAL B2BUserInfo)
		{
			// The arguments reach the BLL method named ChangePassword in exactly this order. A
			// result of any other type comes back as null.
			return InvokeBll(BusinessObjectTypeName, "ChangePassword", logonDetail, oldAnswer, B2BUserInfo) as ChangePasswordInfoDAL;
		}

		public ChangePasswordInfoDAL ChangeQuestionAnswer(LogonDetail logonDetail, string oldPassword, string newPassword,
			string confirmPassword, string hintQuestion, string hintAnswer)
		{
			// The BLL method name and the argument order must match the business layer's
			// ChangeQuestionAnswer signature, because the call is bound only by these strings and
			// positions.
			return InvokeBll(BusinessObjectTypeName, "ChangeQuestionAnswer", logonDetail, oldPassword, newPassword,
			confirmPassword, hintQuestion, hintAnswer) as ChangePasswordInfoDAL;
		}

		public B2BUDAL GetB2BUserInfo(LogonDetail logonDetail, string UserName)
		{
			return InvokeBll(BusinessObjectTypeName, "GetB2BUserInfo", logonDetail, UserName) as B2BUDAL;
		}
    }
}
