/*
 * Base for role-specific tree nodes, which shows the component as Name(Code), packs its data into
 * Tag and leaves the role to subclasses.
 */
using Infragistics.WebUI.UltraWebNavigator;
using Dorlevel.DAL.Core.Budget;
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

public abstract class BaseTreeNode : Node
{
    private string GetNodeText(string ComponentName, string ComponentCode)
    {
        return ComponentName + "(" + ComponentCode + ")";
    }

    public BaseTreeNode(int ComponentId, byte CType, BudgetUserRole UserRole, string ComponentName, string ComponentCode)
    {
        Text = GetNodeText(ComponentName, ComponentCode);
        // Tag is id;role;CType;code, so id 12, CType 3 and code A1 give 12;R;3;A1, where R is the
        // role's Int16 value.
        Tag = ComponentId.ToString()+';'+ Convert.ToInt16(UserRole).ToString()+';'+CType.ToString()+';'+ComponentCode;
    }

    abstract public BudgetUserRole GetUserRole();
}
