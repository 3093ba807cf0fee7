using Dorlevel.Database.ExceptionManagement;
using Dorlevel.Database.LoginInfo;
using Dorlevel.Renderer;
using Dorlevel.Forerunner;
using Dorlevel.Core;
using Dorlevel.Core.Mail;
using Dorlevel.DAL.Core.Budget;
using Dorlevel.Database.DAL;
using Dorlevel.DM.Core.Budget;
using Dorlevel.Core.LangResource;
using Dorlevel.DMT.Core.Budget.TemplateBase;
using Dorlevel.DAL.Common.UserManagement;
using Dorlevel.Core.Exception;
using Dorlevel.Core.UI;
using Dorlevel.Common.RCMailMessage.Common;
using Dorlevel.Message.Common;
using Dorlevel.NECO;

namespace Dorlevel.BLL.Core.Budget
{
    /// <summary>
    /// Business object for budget component mails. It declares no members here, so all of its
    /// behavior comes from DRAVEVIA.
    /// </summary>
    public class ComponentMailBLL : DRAVEVIA
    {
    }
}
