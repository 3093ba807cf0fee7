/*
 * Report page that wires a customer-code control to the page's own lifecycle and localizes its
 * three dropdown lists. On load it subscribes to the control's program-id request, and later hooks
 * feed it the customer code and the page's UI object. The base page's work always runs before each
 * override adds its own step, so the control sees the state the base has just set up.
 */
using System;
using System.Security.Cryptography.X509Certificates;
using System.Web;
using System.Web.Caching;
using System.Web.Configuration;
using System.Web.Security;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Dorlevel.UIService.Core.B2B.Reports;
using career;
using System.Web.Profile;
using ASP;
using Dorlevel.WEB.UI;
using System.Data.SqlTypes;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.POPS.Core.B2B.Reports;
using Dorlevel.DAL.Core.B2B.Reports;
using Dorlevel.WEB.WebForms.Core.B2B.Common;
using Dorlevel.Security;

public partial class NPTemelSet_B2B_Reports_B2BCheckPromissoryNote : Dorlevel.WEB.WebForms.Core.B2B.Common.B2BReportWPage<Dorlevel.UIService.Core.B2B.Reports.B2BCheckPromissoryNoteUI, Dorlevel.POPS.Core.B2B.Reports.B2BCheckPromissoryNotePOPS, Dorlevel.DAL.Core.B2B.Reports.IFDOfB2BCheckPromissoryNote, Dorlevel.Core.UI.NECOPOPS>, System.Web.SessionState.IReadOnlySessionState, System.Web.SessionState.IRequiresSessionState
{
    /// <summary>
    /// Runs on each request's page instance, so the handler is attached anew every time and is not
    /// carried over between postbacks.
    /// </summary>
    protected override void DoFormLoad(object sender, System.EventArgs e)
    {
        base.DoFormLoad(sender, e);
        CustCode.OnProgramId += new Dorlevel.Core.UI.ProgramIdEvent(CustCode_OnProgramId);
    }
    /// <summary>
    /// Answers the control's request by copying this page's ProgramId into the event args, so the
    /// control works under the same program id as its host page.
    /// </summary>
    private void CustCode_OnProgramId(Dorlevel.Core.UI.ProgramIdEventArgs args)
    {
        args.ProgramId = this.ProgramId;
    }
    protected override void DoDataBind()
    {
        base.DoDataBind();
        // Re-applies the control's own current CustomerCode through SetCustomerCode once base
        // binding has finished.
        CustCode.SetCustomerCode(CustCode.CustomerCode);
    }
    protected override void DoAfterApplyPOPFunctions()
    {
        base.DoAfterApplyPOPFunctions();
        // Hands UIObject to the control only after the base has applied its POP functions, so the
        // control receives the object in its finished state.
        CustCode.SetMainPOPS(this.UIObject);
    }
    protected override void DoAddManualLanguageResource()
    {
        base.DoAddManualLanguageResource();
        Dorlevel.WEB.UI.LanguageBagExtender langBag = Dorlevel.WEB.UI.LanguageBagExtender.PrepareNewBag(this);
        // Items are addressed by index, so the markup must define at least four items here, six
        // for cbPlace and five for cbStatus, or the indexer throws.
        langBag.AddObjectPropRes(this.cbCheckPNoteTblName.Items[0], new LanguageResource(44, 1399), "Text");
        langBag.AddObjectPropRes(this.cbCheckPNoteTblName.Items[1], new LanguageResource(44, 1400), "Text");
        langBag.AddObjectPropRes(this.cbCheckPNoteTblName.Items[2], new LanguageResource(44, 1401), "Text");
        langBag.AddObjectPropRes(this.cbCheckPNoteTblName.Items[3], new LanguageResource(44, 1402), "Text");

        // The first item here and the first item of cbStatus share resource 779.
        langBag.AddObjectPropRes(this.cbPlace.Items[0], new LanguageResource(779), "Text");
        langBag.AddObjectPropRes(this.cbPlace.Items[1], new LanguageResource(1526), "Text");
        langBag.AddObjectPropRes(this.cbPlace.Items[2], new LanguageResource(44, 1403), "Text");
        langBag.AddObjectPropRes(this.cbPlace.Items[3], new LanguageResource(44, 1404), "Text");
        langBag.AddObjectPropRes(this.cbPlace.Items[4], new LanguageResource(44, 1405), "Text");
        langBag.AddObjectPropRes(this.cbPlace.Items[5], new LanguageResource(1525), "Text");
        
        langBag.AddObjectPropRes(this.cbStatus.Items[0], new LanguageResource(779), "Text");
        langBag.AddObjectPropRes(this.cbStatus.Items[1], new LanguageResource(44, 1406), "Text");
        langBag.AddObjectPropRes(this.cbStatus.Items[2], new LanguageResource(44, 1407), "Text");
        langBag.AddObjectPropRes(this.cbStatus.Items[3], new LanguageResource(44, 1408), "Text");
        langBag.AddObjectPropRes(this.cbStatus.Items[4], new LanguageResource(44, 1409), "Text");
    }
}
