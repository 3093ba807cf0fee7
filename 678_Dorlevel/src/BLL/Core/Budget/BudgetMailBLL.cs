using Dorlevel.Database;
using Dorlevel.Database.ExceptionManagement;
using Dorlevel.Database.DAL;
using Dorlevel.Database.LoginInfo;
using Dorlevel.Renderer;
using Dorlevel.Forerunner;
using Dorlevel.Core;
using Dorlevel.Core.Mail;
using Dorlevel.DAL.Core.Budget;
using Dorlevel.DM.Core.Budget;
using Dorlevel.Core.LangResource;
using Dorlevel.DMT.Core.Budget.TemplateBase;
using Dorlevel.DAL.Common.UserManagement;
using Dorlevel.Core.Exception;
using Dorlevel.NECO;
using Dorlevel.Core.UI;

namespace Dorlevel.BLL.Core.Budget
{
    public partial class BudgetMailBLL : DRAVEVIA
    {

        /// <summary>
        /// Loads the budget and renders it to HTML with the budget module's render UI and language
        /// resource. The DM is disposed before rendering, so the DAL must be usable on its own.
        /// </summary>
        public string GetStatusMailContent(int BudgetId)
        {
            UIButceMasDAL dalObject = null;

            using (UIButceMasDM dm = new UIButceMasDM())
            {
                dalObject = dm.GetBudget(BudgetId);
            }

            return RenderFactory.GetHTML(LogonDetail.currentLogonDetail,
                new Packages.NPSData(Packages.PackageModuleType.BMODULE_BUDGET, 1),
                dalObject, Dorlevel.Core.TypeCaching.CreateInstance(Dorlevel.Catalog.Catalogs.UIService.Core.Budget.BUDGETMAS_FORHTMLRENDER_UI) as BaseNECOUI, 
                new LanguageResource(Packages.PackageModuleType.BMODULE_BUDGET, 403));
        }

        /// <summary>
        /// These three recipient lists differ only in the database function name handed to
        /// InternalGetMails together with the budget id.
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

    }

}
