using Dorlevel.DAL.Core.Budget;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

/// <summary>
/// Fallback node, always disabled. GetUserRole reports None whatever role value was passed in and
/// stored in the Tag.
/// </summary>
public class NoRoleNode : BaseTreeNode
{
    public NoRoleNode(int ComponentId, byte CType, BudgetUserRole UserRole, string ComponentName, string ComponentCode) : base(ComponentId, CType, UserRole, ComponentName, ComponentCode)
    {
        Enabled = false;
    }

    public override BudgetUserRole GetUserRole()
    {
        return BudgetUserRole.None;
    }
}
