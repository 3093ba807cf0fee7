/*
 * Runs a step-by-step web form for registering a purchase requisition on top of RQContainerPage,
 * with its steps held as page part views in PagePartViewer. During activation binding, DrawSteps
 * reads the requisition parameters into a view-state flag, and on form load that flag decides
 * whether the second view shows as a step. When the user leaves a view, that view's control first
 * saves its UI data, and entering the totals view triggers Calculate. Finishing saves the master
 * data, calculates, saves and reloads the page. The master info's default data is extended with
 * extra columns taken from the totals control.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using SD.LanguageProvider.BusinessLogicLayer;
using Dorlevel.DAL.Common;
using Dorlevel.Core.Invoice;
using Dorlevel.DAL.Core.Invoice;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Container;
using Dorlevel.WEB.UI.RCSession;
using Dorlevel.DAL.Core;
using Dorlevel.Service.Common.Customer;
using Dorlevel.Service.Common.Customer.Contract;
using Dorlevel.Service.Core.Invoice;
using Dorlevel.Service.Core.Invoice.Contract;
using Dorlevel.WEB.WebForms.Core.Invoice;
using Dorlevel.WEB.WebForms.Core.Invoice.Common;
using Dorlevel.Core;
using Dorlevel.Core.RQ;
using Dorlevel.DAL.Core.RQ;
using Dorlevel.WEB.WebForms.Core.RQ.Common;
using Dorlevel.WEB.WebForms.Core.RQ;


[BWFProgram(1)]
[BWFModule(40)]
public partial class NPTemelSet_RQ_PurchaseRequisitionRegistration :
    RQContainerPage
{
    #region Properties
    #region property helpers
    protected System.Web.Profile.DefaultProfile Profile { get { return (System.Web.Profile.DefaultProfile)Context.Profile; } }
    protected ASP.global_asax ApplicationInstance { get { return (ASP.global_asax)Context.ApplicationInstance; } }
    #endregion
    #endregion

    #region Methods
    #region Methods/Public

    #endregion

    #region Methods/Protected
    #region Methods/Protected/Override
    protected override void DoActivationDataBind()
    {
        base.DoActivationDataBind();
        // Runs after the base binding so IsConditionActive is refreshed from the current
        // parameters before DoFormLoad uses it for the second view's ShowStep.
        DrawSteps();
    }

    protected override void OnInit(EventArgs e)
    {
        base.OnInit(e);
    }

    protected override void DoFormCreate(object sender, EventArgs e)
    {
        base.DoFormCreate(sender, e);
    }

    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);
        (PagePartViewer.PagePartViews.Views[1] as RCPagePartView).ShowStep = IsConditionActive;

        ((RQMasterInfo)PagePartViewer.ActivePagePartView.FindControl("masterInfo")).OnDefaultData += new Dorlevel.WEB.UI.OnGetPostDataTable(NPTemelSet_RQ_PurchaseRequisitionRegistration_OnDefaultData);
        // The same three events are subscribed each time this method runs, so the handlers below
        // are attached for the request being processed.
        PagePartViewer.OnActivatingView += new OnActivatingViewHandler(PagePartViewer_OnActivatingView);
        PagePartViewer.OnChangingView += new OnChangingViewHandler(PagePartViewer_OnChangingView);
        PagePartViewer.OnFinishButtonClicked += new OnFinishButtonHandler(PagePartViewer_OnFinishButtonClicked);
    }

    /// <summary>
    /// Copies every key and value reported by the totals control (assumed to sit at view index 3)
    /// into the caller's table. Hashtable.Add throws if the caller's table already has one of those
    /// keys.
    /// </summary>
    private void NPTemelSet_RQ_PurchaseRequisitionRegistration_OnDefaultData(Hashtable AdditionalColumnsAndValues)
    {
        Hashtable totals = ((RQTotalsInfo)(((RCPagePartView)PagePartViewer.PagePartViews.Views[3]).FindControl("totalInfo"))).GetAdditionalColumnsAndValues();
        foreach (string item in totals.Keys)
        {
            AdditionalColumnsAndValues.Add(item, totals[item]);
        }
    }

    /// <summary>
    /// Master data is saved first so Calculate and Save use the latest master values. The redirect
    /// to AbsolutePath drops any query string and loads the page again as a fresh GET.
    /// </summary>
    private void PagePartViewer_OnFinishButtonClicked(object sender, WizardFinishEventArgs e)
    {
        ((RQMasterInfo)((RCPagePartView)PagePartViewer.PagePartViews.Views[0]).FindControl("masterInfo")).SaveUIData();
        Calculate(false, false, false);
        Save(false, false, false);
        Response.Redirect(Request.Url.AbsolutePath);
    }

    private void PagePartViewer_OnChangingView(object sender, ChangingViewEventArgs e)
    {
        switch (PagePartViewer.ActivePagePartView.ID)
        {
            case "PVMasterInfo":
                // From the master view, a move straight to PVTotalInfo is cancelled, while any
                // other target is allowed. Other active views never cancel here.
                e.Cancel = e.ActivatedPagePartView.ID.Equals("PVTotalInfo");
                break;
            default:
                break;
        }

    }

    /// <summary>
    /// Runs for the view being left, so each case saves the outgoing view's control before the next
    /// view is shown.
    /// </summary>
    private void PagePartViewer_OnActivatingView(object sender, ActivatingViewEventArgs e)
    {
        switch (PagePartViewer.ActivePagePartView.ID)
        {
            case "PVMasterInfo":
                ((RQMasterInfo)PagePartViewer.ActivePagePartView.FindControl("masterInfo")).SaveUIData();
                break;
            case "PVCondInfo":
                if (PagePartViewer.ActivePagePartView.FindControl("condInfo") is RQConditionInfo)
                    (PagePartViewer.ActivePagePartView.FindControl("condInfo") as RQConditionInfo).SaveUIData();
                break;
            case "PVQuickInput":
                if (PagePartViewer.ActivePagePartView.FindControl("quickInput") is RQQuickInput)
                {
                    // A pending new item is posted before SaveQuickInput, so it is included in
                    // what gets saved.
                    if ((PagePartViewer.ActivePagePartView.FindControl("quickInput") as RQQuickInput).NewItemExists)
                    {
                        (PagePartViewer.ActivePagePartView.FindControl("quickInput") as RQQuickInput).PostNewItem();
                    }
                    (PagePartViewer.ActivePagePartView.FindControl("quickInput") as RQQuickInput).SaveQuickInput();
                }
                // Recalculation happens only when the next view is the totals view.
                if (e.ActivatedPagePartView.ID.Equals("PVTotalInfo"))
                    Calculate(false, false, false);
                break;
            // Leaving the totals view saves the master control at view index 0 again and
            // recalculates.
            case "PVTotalInfo":
                ((RQMasterInfo)((RCPagePartView)PagePartViewer.PagePartViews.Views[0]).FindControl("masterInfo")).SaveUIData();
                Calculate(false, false, false);
                break;
            default:
                break;
        }
    }

    protected override void DoAfterLibraryFormLoad()
    {
        base.DoAfterLibraryFormLoad();
    }

    protected override void OnPreRender(EventArgs e)
    {
        base.OnPreRender(e);
    }
    #endregion
    #endregion

    #region Methods/Private
    private void DrawSteps()
    {
        TEKLIFPRM par = GetParameters();
        // The flag is true only when the parameters' CONDITIONACTIVE equals YesNo.Yes.
        IsConditionActive = ((FATUPRMBASEDAL)par).CONDITIONACTIVE == YesNo.Yes;

    }
    #endregion
    #endregion

    /// <summary>
    /// Kept in ViewState so the value survives postbacks. It reads as false until it has been
    /// assigned.
    /// </summary>
    private bool IsConditionActive
    {
        get
        {
            return RCCoreLib.Assigned(ViewState["IsConditionActive"]) ? Convert.ToBoolean(ViewState["IsConditionActive"]) : false;
        }
        set
        {
            ViewState["IsConditionActive"] = value;
        }
    }
    protected void clearRQClick(object sender, EventArgs e)
    {
        DoClearRQ();
        // Reloading the page after clearing shows the emptied requisition.
        Response.Redirect(Request.Url.AbsolutePath);
    }

    protected override InvoiceUseType GetDocumentType()
    {
        return InvoiceUseType.SPNW;
    }

    protected override void DoAddParameterKeyList(System.Collections.Generic.List<string> list)
    {
        // The two extra keys are added after the base class's keys.
        base.DoAddParameterKeyList(list);
        list.Add("Core.Project");
        list.Add("Core.SalesmanSystem");
    }
}
