/*
 * Specializes the generic CPNHistory page for the customer check module, using CustomerCheckUI and
 * CustomerCheckPOPS as its type arguments. It hands the CNPInfo user control to the base as its
 * data control, supplies the customer check number code, tags CNPInfo with the CustomerCheck
 * module type during load, and registers localized texts for the two DGroup sections.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.WebForms.Core.CheckPromissoryNotes;
using Dorlevel.UIService.Core.CheckPromissoryNotes;
using Dorlevel.POPS.Core.CheckPromissoryNotes;

[BWFProgram(17)]
[BWFModule(9)]
public class NPTemelSet_CPN_CustomerCheck_CheckHistory : CPNHistory<CustomerCheckUI, CustomerCheckPOPS>
{
    protected LanguageBagExtender LangBag;
    protected NUserControls_NPTemelSet_CheckPromissoryNotes_CPNInfo_CheckPromissoryNotesInfo CNPInfo;
    protected DGroup rcdgMasterInfo;
    protected NUserControls_NPTemelSet_CheckPromissoryNotes_CheckPromissoryNotesHistory CPNHistory;
    protected DGroup rcdgHistoryInfo;

    protected System.Web.Profile.DefaultProfile Profile => (System.Web.Profile.DefaultProfile)Context.Profile;
    protected ASP.global_asax ApplicationInstance => (ASP.global_asax)Context.ApplicationInstance;

    protected override void OnLoad(EventArgs e)
    {
        base.OnLoad(e);
        // This runs after base.OnLoad, so the module type is assigned only once the base load
        // logic has finished.
        CNPInfo.ModuleType = Dorlevel.DAL.Core.CheckPromissoryNotes.ModuleType.CustomerCheck;
    }

    /// <summary>
    /// The base class reaches the page's data through this property, which returns the same CNPInfo
    /// instance that OnLoad configures.
    /// </summary>
    protected override Dorlevel.WEB.UI.Part.IDataProcess CPNDataUserControl { get { return CNPInfo; } }

    protected override string CPNNoCodeID
    {
        get { return Dorlevel.Catalog.Catalogs.Code.Core.CheckPromissoryNotes.CUSTOMER_CHECK_NO; }
    }

    protected override void DoAddManualLanguageResource()
    {
        // The base registrations run first, and the group-specific resources below are added to
        // them.
        base.DoAddManualLanguageResource();
        // Each group gets two resources from the CheckPromissoryNotes set: one for GroupCaption
        // and one for Description.
        LangBag.AddControlPropRes(rcdgMasterInfo, new Dorlevel.Core.LanguageResource(Dorlevel.Core.LanguageResource.CheckPromissoryNotes, 1339), "GroupCaption");
        LangBag.AddControlPropRes(rcdgMasterInfo, new Dorlevel.Core.LanguageResource(Dorlevel.Core.LanguageResource.CheckPromissoryNotes, 1340), "Description");
        
        LangBag.AddControlPropRes(rcdgHistoryInfo, new Dorlevel.Core.LanguageResource(Dorlevel.Core.LanguageResource.CheckPromissoryNotes, 1341), "GroupCaption");
        LangBag.AddControlPropRes(rcdgHistoryInfo, new Dorlevel.Core.LanguageResource(Dorlevel.Core.LanguageResource.CheckPromissoryNotes, 1342), "Description");
    }
}
