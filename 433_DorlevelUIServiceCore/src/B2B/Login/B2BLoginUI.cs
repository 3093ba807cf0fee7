/*
 * Forwards B2B login work to business-layer objects through InvokeBll. User checks and user info
 * go to the user-management object, while credential checks and branch lists go to the login
 * object named by BusinessObjectTypeName. Only GetBranches reshapes its result, into a
 * code-to-title collection.
 */
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.Catalog;
using Dorlevel.Database;
using Dorlevel.DAL.Core.B2B.Login;
using Dorlevel.DAL.Common;
using System.Collections.Specialized;
using System.Data;
using System.Security.Principal;
using Dorlevel.POPS.Core.B2B.Login;

namespace Dorlevel.UIService.Core.B2B.Login
{
    public class B2BLoginUI : NECOUI<B2BLoginPOPS>
    {
        public override LanguageResource Caption
        {
            get { return new LanguageResource(23);//Login
            }
        }

        public override string BusinessObjectTypeName
        {
            get { return Catalogs.BLL.Core.B2B.LOGIN_BLL; }
        }

        public bool ValidateUser(LogonDetail logonDetail, string EDorlevelUserName)
        {
            // The cast to bool throws when the call returns null or a non-bool value, rather than
            // yielding false.
            return (bool)InvokeBll(Catalogs.BLL.Core.B2B.USERMANAGEMENT_BLL, "ValidateUser", logonDetail, EDorlevelUserName);
        }

        public LoginInfoDAL CheckLogin(LogonDetail LogonDetail, string UserName, string Password)
        {
            return InvokeBll(BusinessObjectTypeName, "CheckLogin", LogonDetail, UserName, Password) as LoginInfoDAL;
        }

        public NameValueCollection GetBranches(string Company, short[] BranchCodes)
        {
            NameValueCollection nameValueCollection = null;
            DataTable branches = InvokeBll(BusinessObjectTypeName, "GetBranches", Company, BranchCodes) as DataTable;
            // The result stays null unless RCCoreLib.Assigned accepts the table, and the as-cast
            // leaves the table null for a non-DataTable result.
            if (RCCoreLib.Assigned(branches))
            {
                nameValueCollection = new NameValueCollection();
                foreach (DataRow row in branches.Rows)
                {
                    // A repeated SUBE_KODU adds a second value under the same key rather than
                    // replacing the first.
                    nameValueCollection.Add(row["SUBE_KODU"].ToString(), row["UNVAN"].ToString());
                }
            }
            return nameValueCollection;
        }

        public B2BUDAL GetB2BUserInfo(LogonDetail logonDetail, string UserName)
        {
            return InvokeBll(Catalogs.BLL.Core.B2B.USERMANAGEMENT_BLL, "GetB2BUserInfo", logonDetail, UserName) as B2BUDAL;
        }
    }
}
