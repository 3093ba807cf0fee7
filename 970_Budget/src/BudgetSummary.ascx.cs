/*
 * Shows a budget's header in a web user control. SetData loads the budget record for the id it is
 * given. It keeps the record's id, role, branch, entity and status in ViewState so they survive
 * postbacks, and fills the code, name, description, term type and status text boxes. GetData
 * returns these values to callers by a string key and returns null for any unknown key. Until
 * SetData has run, each id reads as 0.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Part;
using Dorlevel.Core;
using Dorlevel.POPS.Core.Budget;
using Dorlevel.UIService.Core.Budget;
using Dorlevel.DAL.Core.Budget;

[BWFProgram(2)]
[BWFModule(47)]
public partial class NUserControls_NPTemelSet_Budget_BudgetSummary : RCUIBusinessUserControl<ButceMasUI, UIButceMasPOPS>, IDataProcess, IDualDataProcess
{
    #region Sabitler Keys

    private const string BUDGET_ID = "Bid";

    #endregion

    #region Properties (serverside) - ViewState Variables

    /// <summary>
    /// Reads 0 when nothing is stored under the key, so a control that has not been given data
    /// reports budget 0.
    /// </summary>
    private int BudgetId
    {
        get { return RCCoreLib.Assigned(ViewState[BUDGET_ID]) ? Convert.ToInt32(ViewState[BUDGET_ID]) : 0; }
        set { ViewState[BUDGET_ID] = value; }
    }

    private int BranchId
    {
        get { return RCCoreLib.Assigned(ViewState["BranchId"]) ? Convert.ToInt32(ViewState["BranchId"]) : 0; }
        set { ViewState["BranchId"] = value; }
    }

    private int EntityId
    {
        get { return RCCoreLib.Assigned(ViewState["EntityId"]) ? Convert.ToInt32(ViewState["EntityId"]) : 0; }
        set { ViewState["EntityId"] = value; }
    }

    /// <summary>
    /// The role is stored as the text of its byte value and read back with Convert.ToByte; an unset
    /// role becomes byte 0 cast to BudgetUserRole.
    /// </summary>
    private BudgetUserRole UserRole
    {
        get
        {                                    
            byte _roleId = RCCoreLib.Assigned(ViewState["Role"]) ? Convert.ToByte(ViewState["Role"]) : (byte) 0;
            return (BudgetUserRole)_roleId;
        }
        set { ViewState["Role"] = Convert.ToByte(value).ToString(); }
    }

    private BudgetStatus BStatus
    {
        get
        {
            byte _budgetStatus = RCCoreLib.Assigned(ViewState["BStatus"]) ? Convert.ToByte(ViewState["BStatus"])
                                                                          : (byte)0;
            return (BudgetStatus) _budgetStatus;
        }
            
        set { ViewState["BStatus"] = Convert.ToByte(value).ToString(); }
    }

    #endregion

    protected override void DoAddManualLanguageResource(object sender, EventArgs e)
    {
        base.DoAddManualLanguageResource(sender, e);

        RCLangBagExt.AddControlPropRes(dgBudgetMaster, new LanguageResource(45, 395),"Description");                   // Açıklama '395'
        RCLangBagExt.AddControlPropRes(dgBudgetMaster, new LanguageResource(1904), "GroupCaption");    // Budget Temel Bilgileri '1904'
    }

    #region IDataProcess member

    public void SetData(params object[] partData)
    {
        if (RCCoreLib.Assigned(partData))
        {
            // Only the first element of partData is used, and it is treated as the budget id.
            UIButceMasDAL _budgetMaster = UIObject.GetBudgetInfoByBudgetId(Convert.ToInt32(partData[0]));
            // The stored id comes from the loaded record's IncKeyNo, not from the argument passed
            // in.
            BudgetId = _budgetMaster.IncKeyNo;
            UserRole = (BudgetUserRole) _budgetMaster.RoleId;
            BranchId = _budgetMaster.BranchId;
            EntityId = _budgetMaster.EntityId;
            BStatus = _budgetMaster.BudgetStatus;

            rctxtBudgetCode.Text = _budgetMaster.BudgetCode;
            rctxtBudgetName.Text = _budgetMaster.BudgetName;
            rctxtBudgetDescription.Text = _budgetMaster.Description;

            RCTermTypeTxt.Text = _budgetMaster.TERMTYPEASSTRING;
            RCStatusTxt.Text = _budgetMaster.STATUSASSTRING;
        }
    }

    public object GetData(string dataKey)
    {
        // Returns four strings in this order: id, code, name and status as a byte number, for
        // example "2". Code and name are read from the text boxes, so they show the boxes' current
        // contents.
        if (dataKey == "BudgetInfo") return new[] { BudgetId.ToString(), rctxtBudgetCode.Text, rctxtBudgetName.Text, Convert.ToByte(BStatus).ToString() };
        if (dataKey == "UserRole") return UserRole;
        if (dataKey == "NewCompInfo") return new[] { BudgetId.ToString(), Convert.ToInt16(UserRole).ToString() };
        // Entity comes first and branch second in this int array.
        if (dataKey == "EntityBranchId") return new[] { EntityId, BranchId };
        if (dataKey == "Status") return BStatus;
        // Returns a one-element int array, not a bare int.
        if (dataKey == "BudgetId") return new[] { BudgetId };

        return null;
    }

    #endregion
}
