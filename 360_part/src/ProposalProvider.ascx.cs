/*
 * Keeps a budget proposal's identifiers (budget, parent, component) and the user's role across
 * postbacks by storing them in view state. SetData writes them from a positional argument array,
 * and private properties read them back, falling back to 0 or BudgetComponentUserRole.None when
 * RCCoreLib.Assigned reports no stored value. Form load only defers to the base class.
 */
using System;
using System.Web;
using System.Web.Configuration;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using Dorlevel.DAL.Core;
using Dorlevel.WEB.UI;
using Dorlevel.Core;
using Dorlevel.WEB.UI.Part;
using Dorlevel.DAL.Core.Budget;

[BWFCommonModule]
[BWFCommonProgram]
public class NUserControls_MelreLin_Budget_ProposalProvider : RCBusinessUserControl, IDataProcess
{
    #region Instance Variables

    /// <summary>
    /// These keys index ViewState, so each value written by SetData survives postbacks of this
    /// control.
    /// </summary>
    private const string ROLE_ID = "RoleID";
    private const string COMPONENT_ID = "ComponentID";
    private const string PARENT_ID = "ParentID";
    private const string BUDGET_ID = "BudgetID";

    #endregion Instance Variables

    #region Properties

    /// <summary>
    /// Current Profile instance
    /// </summary>
    protected System.Web.Profile.DefaultProfile Profile
    {
        get { return (System.Web.Profile.DefaultProfile)this.Context.Profile; }
    }

    /// <summary>
    /// Gets a reference to the applicationibase-derived class for the current HTTP request. 
    /// Global.resx resource strings are available as properties of this type.
    /// </summary>
    protected ASP.global_asax ApplicationInstance
    {
        get { return (ASP.global_asax)this.Context.ApplicationInstance; }
    }

    #endregion Properties

    #region Private Property

    private BudgetComponentUserRole Role
    {
        get
        {
            // A role never set reads as None instead of failing the cast below.
            if (!RCCoreLib.Assigned(this.ViewState[ROLE_ID]))
                return BudgetComponentUserRole.None;

            return (BudgetComponentUserRole)Convert.ToInt16(this.ViewState[ROLE_ID]);
        }

        // The role is stored as an Int16, so the getter must convert back through Convert.ToInt16
        // before casting to the enum.
        set { this.ViewState[ROLE_ID] = Convert.ToInt16(value); }
    }

    private int ComponentId
    {
        get
        {
            // Zero stands for "not set", the same fallback BudgetId and ParentId use.
            if (!RCCoreLib.Assigned(this.ViewState[COMPONENT_ID]))
                return 0;

            return Convert.ToInt32(this.ViewState[COMPONENT_ID]);
        }

        set { this.ViewState[COMPONENT_ID] = value; }
    }

    private int BudgetId
    {
        get
        {
            if (!RCCoreLib.Assigned(this.ViewState[BUDGET_ID]))
                return 0;

            return Convert.ToInt32(this.ViewState[BUDGET_ID]);
        }

        set { this.ViewState[BUDGET_ID] = value; }
    }

    private int ParentId
    {
        get
        {
            if (!RCCoreLib.Assigned(this.ViewState[PARENT_ID]))
                return 0;

            return Convert.ToInt32(this.ViewState[PARENT_ID]);
        }

        set { this.ViewState[PARENT_ID] = value; }
    }



    #endregion

    #region Event Procedures

    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);
    }


    #endregion

    #region Implements
    /// <summary>
    /// Arguments are positional and there must be at least four, or indexing throws; for example
    /// SetData(12, 3, 7, 1) stores BudgetId 12, ParentId 3, ComponentId 7 and Role
    /// (BudgetComponentUserRole)1.
    /// </summary>
    public void SetData(params object[] partData)
    {
        BudgetId = Convert.ToInt32(partData[0]);
        ParentId = Convert.ToInt32(partData[1]);
        ComponentId = Convert.ToInt32(partData[2]);
        Role = (BudgetComponentUserRole)Convert.ToInt16(partData[3]);
    }

    #endregion
}
