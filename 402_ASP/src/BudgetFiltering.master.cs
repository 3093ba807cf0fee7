/*
 * Checks a budget code, fills the period combo, draws the component tree and exposes the chosen
 * values to content pages. On the first request the code comes from the BudgetId query value, in
 * OnPreRender; after that it comes from the user editing the text box, in the ValueChange handler.
 * Both paths ask the business layer for the report status, and only for Running do they fill the
 * periods and draw the tree.
 */
using System;
using System.Collections.Generic;
using System.Web.UI.WebControls;
using Infragistics.WebUI.WebDataInput;
using Dorlevel.Core;
using Dorlevel.DAL.Core.Budget;
using Dorlevel.WEB.UI;

/// <summary>
/// Master page that takes a budget code, typed in or looked up from the BudgetId query value. It
/// accepts the code only when its report status is Running, then fills the period combo and draws
/// the component tree for the Reader role.
/// </summary>
public class NMasterPages_Core_Budget_BudgetFiltering : System.Web.UI.MasterPage
{
    protected Dorlevel.WEB.UI.LanguageBagExtender langBagExtender;
    protected HiddenField WarninCap;
    protected HiddenField WarninDesc;
    protected Dorlevel.WEB.UI.RCLabel rclblBudgetCode;
    protected Dorlevel.WEB.UI.Editors.RCTextEdit rctxtBudgetCode;
    protected ASP.nusercontrols_nptemelset_budget_budgetreporttree_ascx BudgetTree;
    protected Dorlevel.WEB.UI.Common.DGroup DGComponents;
    protected Dorlevel.WEB.UI.RCLabel RCTermLbl;
    protected Dorlevel.WEB.UI.Editors.RCComboBox RCTermCmb;
    protected ContentPlaceHolder brcp;
    protected System.Web.UI.UpdatePanel PnlMain;

    /// <summary>
    /// Bound in AddCaptionsToBag to the hidden fields' Value and the group's GroupCaption; the
    /// warning pair is read back when a code is rejected.
    /// </summary>
    private readonly LanguageResource WARNING_CAP = new LanguageResource(187);
    private readonly LanguageResource WARNING_DESCRIPTION = new LanguageResource(45, 682);
    private readonly LanguageResource COMPONENTS_CAP = new LanguageResource(45, 860);

    public int BudgetId
    {
        get
        {
            // Kept in view state so it survives postbacks; returns -1 until a value has been
            // stored.
            return RCCoreLib.Assigned(ViewState["BId"]) ? Convert.ToInt32(ViewState["BId"]) : -1;
        }
        set
        {
            ViewState["BId"] = value;
        }
    }

    public int TermId
    {
        get
        {
            return Convert.ToInt32(RCTermCmb.SelectedValue);
        }
    }

    public string BudgetCode
    {
        get
        {
            return rctxtBudgetCode.Text;
        }
    }

    /// <summary>
    /// Collects period ids in combo order up to and including the selected one. With items 10, 11,
    /// 12 and 11 selected, the result is [10, 11]; with none selected, every id is returned.
    /// </summary>
    public int[] GetTermIdArray()
    {
        List<int> termIds = new List<int>();
        foreach (ListItem item in RCTermCmb.Items)
        {
            termIds.Add(Convert.ToInt32(item.Value));
            if (item.Selected)
                break;
        }
        return termIds.ToArray();
    }

    public string[] GetTopComponents()
    {
        return BudgetTree.GetTopComponents();
    }

    public List<TermData> GetTermDataList()
    {
        List<TermData> terms = new List<TermData>();
        foreach (ListItem item in RCTermCmb.Items)
        {
            TermData term = new TermData();
            term.TermId = Convert.ToInt32(item.Value);
            term.TermName = item.Text;
            terms.Add(term);
            if (item.Selected)
                break;
        }
        return terms;
    }

    protected override void OnInit(EventArgs e)
    {
        base.OnInit(e);
        AddCaptionsToBag();
    }

    private void AddCaptionsToBag()
    {
        langBagExtender.AddObjectPropRes(WarninCap, WARNING_CAP, "Value");
        langBagExtender.AddObjectPropRes(WarninDesc, WARNING_DESCRIPTION, "Value");
        langBagExtender.AddObjectPropRes(DGComponents, COMPONENTS_CAP, "GroupCaption");
    }

    private void PrepareComponents()
    {
        // Draws by code, passing the code for both arguments with the Reader role; OnPreRender
        // draws by id instead.
        BudgetTree.DrawTreeByCode(rctxtBudgetCode.Text, rctxtBudgetCode.Text, BudgetUserRole.Reader);
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        // Attached on every request, since handlers on the recreated text box are not kept between
        // postbacks.
        rctxtBudgetCode.ValueChange += new ValueChangeHandler(rctxtBudgetCode_ValueChange);
    }

    private void rctxtBudgetCode_ValueChange(object sender, ValueChangeEventArgs e)
    {
        if (rctxtBudgetCode.Text.Trim() != string.Empty)
        {
            RCBusinessPage businessPage = Page as RCBusinessPage;
            BudgetReportStatus status = (BudgetReportStatus)businessPage.InvokeBll(
                Dorlevel.Catalog.Catalogs.DM.Core.Budget.BUDGETMAS,
                "GetReportStatus",
                new object[] { rctxtBudgetCode.Text });

            // Any status other than Running rejects the code. The warning is shown inside the
            // update panel, then the code and periods are cleared and focus returns to the box.
            if (status != BudgetReportStatus.Running)
            {
                WebModal.ShowError(PnlMain.ContentTemplateContainer, WarninCap.Value, WarninDesc.Value);
                rctxtBudgetCode.Text = string.Empty;
                RCTermCmb.Items.Clear();
                rctxtBudgetCode.Focus();
            }
            else
            {
                // PrepareTerms runs first because it stores BudgetId from the returned periods.
                PrepareTerms();
                PrepareComponents();
            }
        }
        else
        {
            // A blank or whitespace-only code empties the period list but leaves BudgetId and the
            // tree unchanged.
            RCTermCmb.Items.Clear();
        }
    }

    private void PrepareTerms()
    {
        RCBusinessPage businessPage = Page as RCBusinessPage;
        ButceDonemTraDAL terms = businessPage.InvokeBll(
            Dorlevel.Catalog.Catalogs.IDM.Core.Budget.BUDGET_BALANCE_SHEET,
            "GetTermsByBudgetCode",
            new object[] { rctxtBudgetCode.Text }) as ButceDonemTraDAL;

        RCTermCmb.Items.Clear();
        // With no result or no rows, the combo stays empty and BudgetId keeps its previous value.
        if (!RCCoreLib.Assigned(terms) || terms.IsEmpty)
            return;

        terms.MoveFirst();
        // Taken from the first row; in OnPreRender this replaces the id just read from the query.
        BudgetId = terms.BudgetId;
        while (!terms.EOF)
        {
            ListItem item = new ListItem(terms.TermName, terms.IncKeyNo.ToString());
            // Both bounds are inclusive. If period ranges overlap, more than one item can be
            // marked selected.
            item.Selected = DateTime.Now >= terms.StartDate && DateTime.Now <= terms.EndDate;
            RCTermCmb.Items.Add(item);
            terms.MoveNext();
        }
    }

    protected override void OnPreRender(EventArgs e)
    {
        base.OnPreRender(e);
        // Only the first request loads from the query; later postbacks keep the text box and combo
        // state.
        if (IsPostBack)
            return;
        if (!RCCoreLib.Assigned(Request["BudgetId"]) || Request["BudgetId"] == string.Empty)
            return;

        // A non-numeric BudgetId value makes Convert.ToInt32 throw a FormatException.
        BudgetId = Convert.ToInt32(Request["BudgetId"]);
        RCBusinessPage businessPage = Page as RCBusinessPage;
        rctxtBudgetCode.Text = (string)businessPage.InvokeBll(
            Dorlevel.Catalog.Catalogs.DM.Core.Budget.BUDGETMAS,
            "GetBudgetCodeByBudgetId",
            new object[] { BudgetId });

        RCBusinessPage statusPage = Page as RCBusinessPage;
        BudgetReportStatus status = (BudgetReportStatus)statusPage.InvokeBll(
            Dorlevel.Catalog.Catalogs.DM.Core.Budget.BUDGETMAS,
            "GetReportStatus",
            new object[] { rctxtBudgetCode.Text });

        // Unlike the ValueChange path, a code that is not Running is cleared here without showing
        // the warning.
        if (status != BudgetReportStatus.Running)
        {
            rctxtBudgetCode.Text = string.Empty;
            RCTermCmb.Items.Clear();
            rctxtBudgetCode.Focus();
        }
        else
        {
            PrepareTerms();
            // Draws by BudgetId, which PrepareTerms may have replaced with the first period row's
            // id.
            BudgetTree.DrawTree(BudgetId, rctxtBudgetCode.Text, BudgetUserRole.Reader);
        }
    }
}
