using Dorlevel.DM.Core.Budget;
using Dorlevel.DAL.Core.Budget;
using Dorlevel.Core.UI;
using Dorlevel.Renderer;
using Dorlevel.Core.Mail;
using Dorlevel.Database.ExceptionManagement;
using Dorlevel.Database.DAL;
using Dorlevel.Forerunner;
using Dorlevel.Core;
using Dorlevel.Packages;
using Dorlevel.Templates.Core.Budget;

namespace Dorlevel.BLL.Core.Budget
{
    /// <summary>
    /// Recipient lists shared by every budget mail kind. Each subclass adds the data the mail body
    /// is built from.
    /// </summary>
    public class MailInfo
    {
        public string[] CCAddr{ get; set; }

        public string[] ToAddr{ get; set; }
    }

    public class BudgetMailInfo : MailInfo
    { 
        public UIButceMasDAL UIBudgetMasDAL { get; set; }
    }

    public class BudgetRoleMailInfo : MailInfo
    {
        public ButceRollerDAL UIBudgetRollesDAL { get; set; }
    }

    public class ComponentRoleMailInfo : MailInfo
    {
        public UIButceBilesenBilgiRolDAL UIBudgetComponentRoleInfoDAL { get; set; }
    }

    public static class MailHelper
    {
        /// <summary>
        /// Sender address for budget mails. It is a plain static field, so assigning it changes the
        /// sender for the whole process.
        /// </summary>
        public static string MailFrom = "budget.notices@mailhost.example";
    }
}
