/*
 * Defines the node classes for users who hold a role. A shared base adds a tooltip and enables the
 * node. Each subclass returns a fixed role from GetUserRole, whatever role value was passed in.
 * Admin, owner and contributor nodes stay enabled, while ReaderNode disables itself after the base
 * constructor has enabled it.
 */
using Dorlevel.DAL.Core.Budget;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

public abstract class RoledUserBaseNode : BaseTreeNode
{
    public RoledUserBaseNode(int ComponentId, byte CType, BudgetUserRole UserRole, string ComponentName, string ComponentCode) : base(ComponentId, CType, UserRole, ComponentName, ComponentCode)
    {
        // The tooltip repeats Text but puts spaces inside the parentheses, so Cost(C1) as Text
        // becomes Cost( C1 ) as the tooltip.
        ToolTip = ComponentName + "( " + ComponentCode + " )";
        Enabled = true;
    }
}

public class AdminNode:RoledUserBaseNode
{
    public AdminNode(int ComponentId, byte CType, BudgetUserRole UserRole, string ComponentName, string ComponentCode) : base(ComponentId, CType, UserRole, ComponentName, ComponentCode)
    {

    }

    public override BudgetUserRole GetUserRole()
    {
        return BudgetUserRole.Admin;
    }
}

public class OwnerNode : RoledUserBaseNode
{
    public OwnerNode(int ComponentId, byte CType, BudgetUserRole UserRole, string ComponentName, string ComponentCode) : base(ComponentId, CType, UserRole, ComponentName, ComponentCode)
    {
    }

    public override BudgetUserRole GetUserRole()
    {
        return BudgetUserRole.Owner;
    }
}

public class ContributorNode : RoledUserBaseNode
{
    public ContributorNode(int ComponentId, byte CType, BudgetUserRole UserRole, string ComponentName, string ComponentCode) : base(ComponentId, CType, UserRole, ComponentName, ComponentCode)
    {
    }

    public override BudgetUserRole GetUserRole()
    {
        return BudgetUserRole.Contributor;
    }
}

public class ReaderNode : RoledUserBaseNode
{
    public ReaderNode(int ComponentId, byte CType, BudgetUserRole UserRole, string ComponentName, string ComponentCode) : base(ComponentId, CType, UserRole, ComponentName, ComponentCode)
    {
        // This runs after the base constructor sets Enabled to true, so reader nodes end up
        // disabled.
        Enabled = false;        
    }

    public override BudgetUserRole GetUserRole()
    {
        return BudgetUserRole.Reader;
    }
}
