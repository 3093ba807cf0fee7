/*
 * Defines the page class that the control tree derives from. It declares the protected fields that
 * the builder methods fill and feeds the history base class the info control and a note number
 * code. It sets the info control's module type on every load and binds language resources to the
 * caption and description of both groups.
 */
using System;
using static Dorlevel.Catalog.Catalogs.Code.Core;
using Dorlevel.Core;
using Dorlevel.DAL.Core;
using Dorlevel.DAL.Core.CheckPromissoryNotes;
using Dorlevel.Core.CheckPromissoryNotes;
using Dorlevel.UIService.Core.CheckPromissoryNotes;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.WebForms.Core.CheckPromissoryNotes;

[BWFProgram(17), BWFModule(9)]
public class NPTemelSet_CPN_CompanyPNote_PNoteHistory : CPNHistory<CompanyPNoteUI, Dorlevel.POPS.Core.CheckPromissoryNotes.CompanyPNotePOPS>, System.Web.SessionState.IReadOnlySessionState, System.Web.SessionState.IRequiresSessionState
{
    /// <summary>
    /// These fields are assigned by the builder methods when the control tree is built; none is set
    /// in this class.
    /// </summary>
    protected Dorlevel.WEB.UI.LanguageBagExtender LangBag;
    protected ASP.nusercontrols_nptemelset_checkpromissorynotes_cpninfo_checkpromissorynotesinfo_ascx CNPInfo;
    protected Dorlevel.WEB.UI.Common.DGroup rcdgMasterInfo;
    protected ASP.nusercontrols_nptemelset_checkpromissorynotes_cpninfo_checkpromissorynoteshistory_ascx CPNHistory;
    protected Dorlevel.WEB.UI.Common.DGroup rcdgHistoryInfo;

    /// <summary>
    /// The cast throws if the context profile is not a DefaultProfile.
    /// </summary>
    protected System.Web.Profile.DefaultProfile Profile
    {
        get { return (System.Web.Profile.DefaultProfile)this.Context.Profile; }
    }

    protected ASP.global_asax ApplicationInstance
    {
        get { return (ASP.global_asax)this.Context.ApplicationInstance; }
    }

    /// <summary>
    /// Passes CNPInfo to the base class as its data control; the value is null until the template
    /// has built that control.
    /// </summary>
    protected override Dorlevel.WEB.UI.Part.IDataProcess CPNDataUserControl
    {
        get { return this.CNPInfo; }
    }

    protected override string CPNNoCodeID
    {
        get { return Dorlevel.Catalog.Catalogs.Code.Core.CheckPromissoryNotes.COMPANY_PNOTE_NO; }
    }

    protected override void OnLoad(EventArgs e)
    {
        // The base OnLoad runs before ModuleType is set, so anything it does sees the control's
        // earlier ModuleType value.
        base.OnLoad(e);
        this.CNPInfo.ModuleType = Dorlevel.DAL.Core.CheckPromissoryNotes.ModuleType.CompanyPNote;
    }

    protected override void DoAddManualLanguageResource()
    {
        base.DoAddManualLanguageResource();

        // Each call links a group property to a numbered resource, replacing the literal caption
        // and description text set when the control tree was built.
        this.LangBag.AddControlPropRes(this.rcdgMasterInfo, new LanguageResource(LanguageResource.CheckPromissoryNotes, 1308), "GroupCaption");
        this.LangBag.AddControlPropRes(this.rcdgMasterInfo, new LanguageResource(LanguageResource.CheckPromissoryNotes, 1310), "Description");

        this.LangBag.AddControlPropRes(this.rcdgHistoryInfo, new LanguageResource(LanguageResource.CheckPromissoryNotes, 1309), "GroupCaption");
        this.LangBag.AddControlPropRes(this.rcdgHistoryInfo, new LanguageResource(LanguageResource.CheckPromissoryNotes, 1311), "Description");
    }

}
