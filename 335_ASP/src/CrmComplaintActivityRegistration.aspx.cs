/*
 * Drives a CRM page that coordinates a customer representative selector with a part manager
 * holding four complaint views. On first creation it opens the delegate complaint list for the
 * logged-on user. Event handlers keep the selector's complaint code, customer info and selection
 * state in step with whichever part is active. The action band offers buttons that depend on the
 * active part and on whether a complaint code is set. Each action is named like one of the public
 * methods ViewComplaints, ViewComplaint, ViewActivities and NewActivity.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Web;
using System.Web.Profile;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

using Dorlevel.Core.UI.Actions;
using Dorlevel.WEB.UI;

using Dorlevel.WEB.WebForms.Core.CRM;
using Dorlevel.Core;
using Dorlevel.WEB.UI.Part;
using Dorlevel.WEB.WebForms.Core;
using Dorlevel.WEB.WebForms.Core.CRM.Common;

/// <summary>
/// The 42 here is the same module number that every LanguageResource on this page uses.
/// </summary>
[BWFModule(42)]
[BWFProgram(49)]
public class CRM_Complaint_Activity : CRMBusinessPage
{
    /// <summary>
    /// Resource ids of this page's captions (no language table ships with the repo, so they are numbered in order from 1).
    /// </summary>
    private static class LanguageResourceId
    {
        /// <summary>
        /// There are twelve ids, numbered 1 to 12. CompActListCapt does double duty as the activity
        /// list caption and as the ViewActivities button text.
        /// </summary>
        public const int ComplaintListCapt = 1, ComplaintDelegationCapt = 2, CompActListCapt = 3, PatcCapt = 4,
            ComplaintListDescr = 5, ComplaintDelegationDescr = 6, ActivityListDescr = 7, CompActDescr = 8,
            ComplaintActivityContainer = 9, CompDelBtnCapt = 10, viewComplaint = 11, newActivity = 12;
    }

    /// <summary>
    /// The four caption resources are kept as fields, while the description resources are created
    /// inline where they are registered.
    /// </summary>
    private readonly LanguageResource COMPLIST_CAPTION = new LanguageResource(42, LanguageResourceId.ComplaintListCapt);
    private readonly LanguageResource COMPDEL_CAPTION = new LanguageResource(42, LanguageResourceId.ComplaintDelegationCapt);
    private readonly LanguageResource ACTLIST_CAPTION = new LanguageResource(42, LanguageResourceId.CompActListCapt);
    private readonly LanguageResource COMPACT_CAPTION = new LanguageResource(42, LanguageResourceId.PatcCapt);

    protected LanguageBagExtender RcLangExt;
    protected ActionsBand PageActions;
    protected ASP.nusercontrols_nptemelset_crm_crmcustomerrepselection_ascx CustRepSelection;
    protected RCDPartASCX RCDelegateComplaints;
    protected RCDPartASCX RCComplaintDelegation;
    protected RCDPartASCX RCActivityList;
    protected RCDPartASCX RCCompAct;
    protected RCDPartManager PartManager;
    protected UpdatePanel UpdMain;
    
    protected DefaultProfile Profile
    {
        get { return (DefaultProfile)Context.Profile; }
    }

    protected ASP.global_asax ApplicationInstance
    {
        get { return (ASP.global_asax)Context.ApplicationInstance; }
    }

    /// <summary>
    /// Runs after the control tree is built, since it uses RcLangExt and the part fields. It
    /// registers a Caption and a Description for each of the four parts, plus the page's
    /// ContainerCaption.
    /// </summary>
    protected override void DoAddManualLanguageResource()
    {
        base.DoAddManualLanguageResource();
        RcLangExt.AddControlPropRes(RCDelegateComplaints, COMPLIST_CAPTION, "Caption");
        RcLangExt.AddControlPropRes(RCDelegateComplaints, new LanguageResource(42, LanguageResourceId.ComplaintListDescr), "Description");

        RcLangExt.AddControlPropRes(RCComplaintDelegation, COMPDEL_CAPTION, "Caption");
        RcLangExt.AddControlPropRes(RCComplaintDelegation, new LanguageResource(42, LanguageResourceId.ComplaintDelegationDescr), "Description");

        RcLangExt.AddControlPropRes(RCActivityList, ACTLIST_CAPTION, "Caption");
        RcLangExt.AddControlPropRes(RCActivityList, new LanguageResource(42, LanguageResourceId.ActivityListDescr), "Description");
        
        RcLangExt.AddControlPropRes(RCCompAct, COMPACT_CAPTION, "Caption");
        RcLangExt.AddControlPropRes(RCCompAct, new LanguageResource(42, LanguageResourceId.CompActDescr), "Description");
        
        RcLangExt.AddControlPropRes(this.Page as RCPage, new LanguageResource(42, LanguageResourceId.ComplaintActivityContainer), "ContainerCaption");
    }

    /// <summary>
    /// Handles a change of representative. It reopens the delegate complaint list for the new rep
    /// code and clears the complaint code. It hides the customer info and resets the delegation
    /// part's data to the values passed to SetData below.
    /// </summary>
    private void SetCustomerRepCode(int UserId)
    {
        this.PartManager.ActivateDPart("RCDelegateComplaints", CustRepSelection.CustomerRepresantativeCode.ToString());
        
        // An empty complaint code makes DoBindLocalActions leave out the three complaint-specific
        // buttons.
        CustRepSelection.ComplaintCode = string.Empty;
        CustRepSelection.ShowCustomerInfo(false);
        this.PartManager.FindDPart("RCComplaintDelegation").SetData(999, "TempComplaint", -1);
    }
    
    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);
        // The handlers are attached on every load and are not kept between requests.
        CustRepSelection.OnCustomerRepresantativeCodeChange += new CustomerRepresantativeCodeChange(this.SetCustomerRepCode);
        PartManager.OnDPartActivate += new OnDPartActivate(PartManager_OnDPartActivate);
        
    }
    private void PartManager_OnDPartActivate(string dPartID)
    {
        // Selection is enabled only when the delegate complaint list is the active part.
        CustRepSelection.SetSelection(dPartID == "RCDelegateComplaints");
        CustRepSelection.ComplaintCode = PartManager.FindDPart("RCComplaintDelegation").GetData("ComplaintCode").ToString();
        
        // When the delegation part opens, the customer code and name come from the delegate
        // complaints part and are copied into the selector.
        if (dPartID.Equals("RCComplaintDelegation"))
        {
            object CustomerCode = PartManager.FindDPart("RCDelegateComplaints").GetData("CustomerCode");
            object CustomerName = PartManager.FindDPart("RCDelegateComplaints").GetData("CustomerName");
            
            this.CustRepSelection.SetCustomerInfo(CustomerCode.ToString(), CustomerName.ToString());
        }
        
        
    }

    public void GetPageActions(List<UIAction> actions)
    {
        actions.AddRange(BindLocalActions());
    }

    protected override void DoFormCreate(object sender, EventArgs e)
    {
        base.DoFormCreate(sender, e);
        // The logged-on user becomes the default representative before the first list is shown.
        CustRepSelection.CustomerRepresantativeCode = LogonDetail.UserId;
        PartManager.ActivateDPart("RCDelegateComplaints", CustRepSelection.CustomerRepresantativeCode.ToString());

    }

    private void AddActionData(List<UIAction> ActionList, UIActionData ActionData)
    {
        ActionList.Add(new UILocalAction(ActionData));
    }

    public void ViewActivities()
    {
        // ViewActivities passes the complaint code before the rep code. ViewComplaints and
        // NewActivity pass the two in the opposite order.
        PartManager.ActivateDPart("RCActivityList", CustRepSelection.ComplaintCode, CustRepSelection.CustomerRepresantativeCode);
    }

    public void ViewComplaints()
    {
        PartManager.ActivateDPart("RCDelegateComplaints", CustRepSelection.CustomerRepresantativeCode, CustRepSelection.ComplaintCode);
    }

    public void NewActivity()
    {
        PartManager.ActivateDPart("RCCompAct", CustRepSelection.CustomerRepresantativeCode, CustRepSelection.ComplaintCode);
    }

    public void ViewComplaint()
    {
        // Reopens the delegation part with the ComplaintInfo array it stored itself; the value
        // must be an object[] for the cast to succeed.
        PartManager.ActivateDPart("RCComplaintDelegation", (object[])PartManager.FindDPart("RCComplaintDelegation").GetData("ComplaintInfo"));
    }

    private void AddViewComplaints(List<UIAction> ActionList)
    {
        AddActionData(ActionList, new UIActionData("ViewComplaints") 
        { 
            Description = new LanguageResource(42, LanguageResourceId.CompDelBtnCapt),
            ImageFileName = "musteri_temsilcisi_sikayet_listesi1616.png"
        }
        );
    }

    private void AddViewComplaint(List<UIAction> ActionList)
    {
        AddActionData(ActionList, new UIActionData("ViewComplaint")
        {
            Description = new LanguageResource(42, LanguageResourceId.viewComplaint),
            ImageFileName = "musteri_temsilcisi_sikayet_listesi1616.png"
        }
        );
    }


    private void AddViewActivites(List<UIAction> ActionList)
    {
        AddActionData(ActionList, new UIActionData("ViewActivities") 
        { 
            Description = new LanguageResource(42, LanguageResourceId.CompActListCapt), 
            ImageFileName = "sikayet_aktivite_listesi1616.png" 
        });
    }

    private void AddNewActivity(List<UIAction> ActionList)
    {
        AddActionData(ActionList, new UIActionData("NewActivity") 
        { 
            Description = new LanguageResource(42, LanguageResourceId.newActivity), 
            ImageFileName = "musteri_temsilcisi_sikayet_aktivitesi_girisi1616.png" 
        });
    }

    /// <summary>
    /// Starts from the base actions and adds buttons for parts that are not active. For example,
    /// with ActiveDPartID "RCActivityList" and a non-empty ComplaintCode, it adds ViewComplaints,
    /// ViewComplaint and NewActivity. With ActiveDPartID "RCDelegateComplaints" and an empty code,
    /// it adds nothing.
    /// </summary>
    protected override IEnumerable<UIAction> DoBindLocalActions()
    {
        List<UIAction> ActionList = new List<UIAction>(base.DoBindLocalActions());
        if (PartManager.ActiveDPartID != "RCDelegateComplaints")
            AddViewComplaints(ActionList);

        // The three complaint-specific buttons appear only once a complaint code has been set.
        if (CustRepSelection.ComplaintCode != string.Empty)
        {
            if (PartManager.ActiveDPartID != "RCComplaintDelegation")
                AddViewComplaint(ActionList);
            if (PartManager.ActiveDPartID != "RCActivityList")
                AddViewActivites(ActionList);
            if (PartManager.ActiveDPartID != "RCCompAct")
                AddNewActivity(ActionList);
        }
        return ActionList;
    }
    protected override Dorlevel.Packages.PackageType GetPackageType()
    {
        return Dorlevel.Packages.PackageType.TEMELSET;
    }
}
