/*
 * Code-behind for a four-step customer quotation wizard built on RQContainerPage. DrawSteps,
 * called from DoActivationDataBind, reads the quotation parameters and stores in view state
 * whether conditions are active. DoFormLoad shows or hides the condition step from that flag,
 * subscribes to the viewer's events, hooks the master control's default-data event, and copies a
 * posted DocNo into the master control. Finishing the wizard saves the master data, calculates,
 * saves and reloads the page; the clear link clears the data and reloads.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Dorlevel.WEB.UI.Container;

/// <summary>
/// The IReadOnlySessionState interface on the class gives this page read-only access to session
/// state.
/// </summary>
[Dorlevel.WEB.UI.BWFProgram(4)]
[Dorlevel.WEB.UI.BWFModule(40)]
public class NPTemelSet_RQ_CustomerQuotationRegistration : Dorlevel.WEB.WebForms.Core.RQ.Common.RQContainerPage, System.Web.SessionState.IReadOnlySessionState, System.Web.SessionState.IRequiresSessionState
{
    /// <summary>
    /// These fields are assigned by the page's tree builders; the four user controls sit in views 0
    /// to 3 of PagePartViewer.
    /// </summary>
    protected global::ASP.nusercontrols_nptemelset_rq_rqmasterinfo_ascx masterInfo;

    protected RCPagePartView PVMasterInfo;

    protected global::ASP.nusercontrols_nptemelset_rq_rqconditioninfo_ascx condInfo;

    protected RCPagePartView PVCondInfo;

    protected global::ASP.nusercontrols_nptemelset_rq_rqquickinput_ascx quickInput;

    protected RCPagePartView PVQuickInput;

    protected global::ASP.nusercontrols_nptemelset_rq_rqtotalsinfo_ascx totalInfo;

    protected RCPagePartView PVTotalInfo;

    protected RCPagePartViewer PagePartViewer;

    protected System.Web.UI.WebControls.LinkButton clearRQ;

    protected System.Web.UI.UpdatePanel upMain;

    protected System.Web.UI.WebControls.Panel pnlContainer;

    protected System.Web.Profile.DefaultProfile Profile
    {
        get { return (System.Web.Profile.DefaultProfile)this.Context.Profile; }
    }

    protected global::ASP.global_asax ApplicationInstance
    {
        get { return (global::ASP.global_asax)this.Context.ApplicationInstance; }
    }

    public NPTemelSet_RQ_CustomerQuotationRegistration()
    {
    }

    protected override void DoActivationDataBind()
    {
        base.DoActivationDataBind();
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
        // Views[1] is the condition view. Its ShowStep follows IsConditionActive, so the step is
        // hidden when that flag is false or unset.
        base.DoFormLoad(sender, e);
        (PagePartViewer.PagePartViews.Views[1] as RCPagePartView).ShowStep = IsConditionActive;
        PagePartViewer.OnActivatingView += new OnActivatingViewHandler(PagePartViewer_OnActivatingView);
        PagePartViewer.OnChangingView += new OnChangingViewHandler(PagePartViewer_OnChangingView);
        PagePartViewer.OnFinishButtonClicked += new OnFinishButtonHandler(PagePartViewer_OnFinishButtonClicked);
        // View 0 holds the master control, which FindControl looks up by its ID.
        RQMasterInfo master = (RQMasterInfo)(PagePartViewer.PagePartViews.Views[0] as RCPagePartView).FindControl("masterInfo");
        master.OnDefaultData += NPTemelSet_RQ_CustomerQuotationRegistration_OnDefaultData;
        // A posted DocNo replaces the master's initial document number. If the key is absent, the
        // Hashtable indexer returns null and ToString throws.
        if (Dorlevel.Core.RCCoreLib.Assigned(PostParameters))
        {
            Hashtable postParameters = PostParameters;
            master.DocumentNumber = postParameters["DocNo"].ToString();
        }
    }

    /// <summary>
    /// Copies the totals control's additional columns into the table passed in by the master
    /// control. Hashtable.Add throws if a key is already present there.
    /// </summary>
    private void NPTemelSet_RQ_CustomerQuotationRegistration_OnDefaultData(Hashtable AdditionalColumnsAndValues)
    {
        RQTotalsInfo totals = (RQTotalsInfo)(PagePartViewer.PagePartViews.Views[3] as RCPagePartView).FindControl("totalInfo");
        Hashtable values = totals.GetAdditionalColumnsAndValues();
        foreach (string key in values.Keys)
        {
            AdditionalColumnsAndValues.Add(key, values[key]);
        }
    }

    private void PagePartViewer_OnFinishButtonClicked(object sender, WizardFinishEventArgs e)
    {
        RQMasterInfo master = (RQMasterInfo)(PagePartViewer.PagePartViews.Views[0] as RCPagePartView).FindControl("masterInfo");
        // Order matters here: UI values are written back before Calculate and Save run. The page
        // is then requested again at its path, without the query string.
        master.SaveUIData();
        Calculate(false, false, false);
        Save(false, false, false);
        Response.Redirect(Request.Url.AbsolutePath);
    }

    private void PagePartViewer_OnChangingView(object sender, ChangingViewEventArgs e)
    {
    }

    private void PagePartViewer_OnActivatingView(object sender, ActivatingViewEventArgs e)
    {
    }

    protected override void OnPreRender(EventArgs e)
    {
        base.OnPreRender(e);
    }

    private void DrawSteps()
    {
        Dorlevel.DAL.Core.RQ.TEKLIFPRM parameters = GetParameters();
        // Only YesNo.Yes turns the condition step on.
        IsConditionActive = parameters.CONDITIONACTIVE == Dorlevel.DAL.Common.YesNo.Yes;
    }

    private bool IsConditionActive
    {
        get
        {
            // Returns false when view state holds nothing under this key.
            return Dorlevel.Core.RCCoreLib.Assigned(this.ViewState["IsConditionActive"])
                ? Convert.ToBoolean(this.ViewState["IsConditionActive"])
                : false;
        }
        set
        {
            this.ViewState["IsConditionActive"] = value;
        }
    }

    protected void clearRQClick(object sender, EventArgs e)
    {
        // Clears the data, then redirects to the same path without the query string, so the page
        // reloads fresh.
        DoClearRQ();
        Response.Redirect(Request.Url.AbsolutePath);
    }

    protected override Dorlevel.DAL.Core.Invoice.InvoiceUseType GetDocumentType()
    {
        return Dorlevel.DAL.Core.Invoice.InvoiceUseType.CustomerQuotation;
    }

    protected override void DoAddParameterKeyList(List<string> list)
    {
        base.DoAddParameterKeyList(list);
        // Adds these two keys after whatever keys the base list already holds.
        list.Add("Core.Project");
        list.Add("Core.SalesmanSystem");
    }
}
