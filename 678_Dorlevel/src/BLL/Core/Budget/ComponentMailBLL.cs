using Dorlevel.Renderer;
using Dorlevel.Forerunner;
using Dorlevel.Core;
using Dorlevel.DAL.Core.Budget;
using Dorlevel.Database.DAL;
using Dorlevel.DM.Core.Budget;
using Dorlevel.DAL.Common.UserManagement;
using Dorlevel.Core.UI;
using Dorlevel.NECO;

namespace Dorlevel.BLL.Core.Budget
{
    /// <summary>
    /// Business object for budget component mails.
    /// </summary>
    public class ComponentMailBLL : DRAVEVIA
    {
        /// <summary>
        /// The admins of the budget the component belongs to.
        /// </summary>
        public string[] GetComponentAdminAddrs(int ComponentId)
        {
            int BudgetId;
            using (ButceBilesenMasDM dm = new ButceBilesenMasDM())
            {
                BudgetId = dm.getComponentById(ComponentId).BudgetId;
            }
            using (BudgetMailBLL bll = new BudgetMailBLL())
            {
                return bll.GetBudgetAdminMails(BudgetId);
            }
        }

        /// <summary>
        /// The mail address of the user whose role on the component changed; empty when the user
        /// has none.
        /// </summary>
        public string[] GetComponentRoleToAddress(int BranchId, int ComponentId, short UserId, BudgetUserRole UserRole)
        {
            return BudgetMailBLL.GetUserMails(UserId);
        }
    }
}
