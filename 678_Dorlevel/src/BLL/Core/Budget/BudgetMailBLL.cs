/*
 * Gathers what budget notification mails need: an HTML rendering of a budget and lists of
 * recipient addresses. Most address lists come from database table functions that take the budget
 * id and return one address per row. A single user's address comes from the user table instead.
 * Each query opens its own default connection and command and disposes them before returning, so
 * no state is kept between calls.
 */
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.Renderer;
using Dorlevel.Forerunner;
using Dorlevel.Core;
using Dorlevel.DAL.Core.Budget;
using Dorlevel.DM.Core.Budget;
using Dorlevel.DAL.Common.UserManagement;
using Dorlevel.NECO;
using Dorlevel.Core.UI;

namespace Dorlevel.BLL.Core.Budget
{
    public partial class BudgetMailBLL : DRAVEVIA
    {

        /// <summary>
        /// Loads the budget through its data manager, which is disposed before rendering. The
        /// record is then rendered to HTML with the budget render UI object named in the catalog
        /// and a budget module language resource.
        /// </summary>
        public string GetStatusMailContent(int BudgetId)
        {
            UIButceMasDAL dalObject = null;

            using (UIButceMasDM dm = new UIButceMasDM())
            {
                // The DAL object outlives the disposed manager and is the only data the renderer
                // receives.
                dalObject = dm.GetBudget(BudgetId);
            }

            return RenderFactory.GetHTML(LogonDetail.currentLogonDetail,
                new Packages.NPSData(Packages.PackageModuleType.BMODULE_BUDGET, 1),
                dalObject, Dorlevel.Core.TypeCaching.CreateInstance(Dorlevel.Catalog.Catalogs.UIService.Core.Budget.BUDGETMAS_FORHTMLRENDER_UI) as BaseNECOUI, 
                new LanguageResource(Packages.PackageModuleType.BMODULE_BUDGET, 403));
        }

        /// <summary>
        /// Admin, owner and contributor addresses together. The three public list methods differ
        /// only in the function name given to InternalGetMails.
        /// </summary>
        public string[] GetAdminOwnerContributorMailAdrs(int BudgetId){
            return InternalGetMails("NSF_ADMOWNCONTMAILGETIR", BudgetId);
        }

        public string[] GetBudgetUserMails(int BudgetId) {
            return InternalGetMails("NSF_KULLANICIMAILGETIR", BudgetId);
        }

        public string[] GetBudgetAdminMails(int BudgetId)
        {
            return InternalGetMails("NSF_ADMINMAILGETIR", BudgetId);
        }

        /// <summary>
        /// The addresses a mail function of the database lists for the budget, one a row.
        /// </summary>
        private string[] InternalGetMails(string FunctionName, int BudgetId)
        {
            System.Collections.Generic.List<string> Result = new System.Collections.Generic.List<string>();
            using (Dorlevel.Database.RCDBConnection.IRCDBConnection conn = Dorlevel.Database.RCDBConnection.RCDBConnUtils.GetDefaultRCDBConnection() as Dorlevel.Database.RCDBConnection.IRCDBConnection)
            using (Dorlevel.Database.RCCommand.IRCDBCommand cmd = conn.CreateRCCommand())
            {
                // GetDBFunctionCall builds the function-call expression and GetParam the marker
                // for BID, so the budget id travels as a parameter while only the function name is
                // placed in the text.
                cmd.CommandText = "SELECT * FROM " + RCDBCoreLib.GetDBFunctionCall(FunctionName + "(" + RCDBCoreLib.GetParam("BID") + ")");
                cmd.AddParameter("BID", System.Data.DbType.Int32, BudgetId);
                using (Dorlevel.Database.RCReader.RCDBReader reader = cmd.ExecuteReader() as Dorlevel.Database.RCReader.RCDBReader)
                {
                    // Only the first column of each row is read. A function that returns no rows
                    // gives an empty array, not null.
                    while (reader.Read())
                        Result.Add(reader.GetDBField(0).AsString);
                }
            }
            return Result.ToArray();
        }

        /// <summary>
        /// The mail address of the user whose role on the budget changed; empty when the user has
        /// none.
        /// </summary>
        public string[] GetBudgetRoleToAddress(int BranchId, int BudgetId, short UserId, BudgetUserRole UserRole)
        {
            return GetUserMails(UserId);
        }

        /// <summary>
        /// Reads EMAIL from KULLANP for the user number. Internal access lets ComponentMailBLL
        /// reuse it for component role mails.
        /// </summary>
        internal static string[] GetUserMails(short UserId)
        {
            using (Dorlevel.Database.RCDBConnection.IRCDBConnection conn = Dorlevel.Database.RCDBConnection.RCDBConnUtils.GetDefaultRCDBConnection() as Dorlevel.Database.RCDBConnection.IRCDBConnection)
            using (Dorlevel.Database.RCCommand.IRCDBCommand cmd = conn.CreateRCCommand())
            {
                cmd.CommandText = "SELECT EMAIL FROM KULLANP WHERE KULLANICI_NO = " + RCDBCoreLib.GetParam("UID");
                cmd.AddParameter("UID", System.Data.DbType.Int16, UserId);
                string Mail = cmd.ExecuteScalarByDBField().AsString;
                // A null or empty address becomes an empty array, otherwise a one-element array,
                // so callers can use the result directly as a recipient list.
                return string.IsNullOrEmpty(Mail) ? new string[0] : new string[] { Mail };
            }
        }

    }

}
