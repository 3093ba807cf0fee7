/*
 * Maps a role to its node subclass, so the caller gets a Node whose enabled state and GetUserRole
 * follow that role.
 */
using Infragistics.WebUI.UltraWebNavigator;
using Dorlevel.DAL.Core.Budget;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

public static class NodeFactory
{
    public static Node GetNode(int ComponentId, byte CType, BudgetUserRole UserRole, string ComponentName, string ComponentCode)
    {
        switch (UserRole)
        {
            case BudgetUserRole.Admin:
                return new AdminNode(ComponentId, CType, UserRole, ComponentName, ComponentCode);
            case BudgetUserRole.Owner:
                return new OwnerNode(ComponentId, CType, UserRole, ComponentName, ComponentCode);
            case BudgetUserRole.Contributor:
                return new ContributorNode(ComponentId, CType, UserRole, ComponentName, ComponentCode);
            case BudgetUserRole.Reader:
                return new ReaderNode(ComponentId, CType, UserRole, ComponentName, ComponentCode);
            // Any other role value, including None or an undefined enum number, yields a disabled
            // NoRoleNode that reports None.
            default:
                return new NoRoleNode(ComponentId, CType, UserRole, ComponentName, ComponentCode);
        }        
    }
}
