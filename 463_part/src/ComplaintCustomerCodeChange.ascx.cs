/*
 * Lets the user replace the customer code on one complaint. SetData receives the complaint code
 * and an optional bool flag and keeps both in ViewState. DoActivationDataBind loads the complaint,
 * fills the labels and stores its current customer code in a hidden field. DoChange saves the code
 * typed by the user and reopens the complaint operation part with it. The local action list
 * depends on that flag and on other parts' display conditions, and the control is shown only when
 * AllowUpdate, read from security at form creation, is true.
 */
using System;
using System.Collections.Generic;
using System.Web;
using Dorlevel.Core;
using Dorlevel.Core.UI.Actions;
using Dorlevel.POPS.Core.CRM;
using Dorlevel.UIService.Core.CRM;
using Dorlevel.Resource.Common;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Part;
using Dorlevel.WEB.UI.Common;

[BWFProgram(56)]
[BWFModule(42)]
public partial class NUserControls_NPTemelSet_CRM_ComplaintCustomerCodeChange :
    RCUIBusinessUserControl<UICRMSkySabitUI, UICRMSkySabitPOPS>, IDataProcess, IDualDataProcess, IDataFlow
{
    readonly LanguageResource CAPTION = new LanguageResource(42, 1220);
    readonly LanguageResource DESCRIPTION = new LanguageResource(42, 1443);

    private bool ShowCloseComplaintActions
    {
        // The flag is stored as "1" or "0"; a missing entry reads as false, so the close and
        // orientate actions stay hidden until SetData passes true.
        get { return RCCoreLib.Assigned(ViewState["ShowActs"]) ? ViewState["ShowActs"].ToString() == "1" : false; }
        set { ViewState["ShowActs"] = value ? "1" : "0"; }
    }
    private string ComplaintCode
    {
        // A missing entry reads as an empty string, which SetData rejects.
        get { return RCCoreLib.Assigned(ViewState["ComplaintCode"]) ? ViewState["ComplaintCode"].ToString() : string.Empty; }
        set { ViewState["ComplaintCode"] = value; }
    }
    private string CustomerCode
    {
        // Backed by the hdnCustomerCode control's Value rather than ViewState.
        get { return hdnCustomerCode.Value; }
        set { hdnCustomerCode.Value = value; }
    }
    private bool AllowUpdate
    {
        // Kept under the "AllowInsert" key, though DoFormCreate fills it from the update
        // permission.
        get { return RCCoreLib.Assigned(ViewState["AllowInsert"]) ? ViewState["AllowInsert"].ToString() == "1" : false; }
        set { ViewState["AllowInsert"] = value ? "1" : "0"; }
    }

    protected override void OnPreRender(EventArgs e)
    {
        base.OnPreRender(e);
        // The client function cancels the OK click when the 'ComplaintRecord' validation group
        // fails in Page_ClientValidate.
        System.Web.UI.ScriptManager.RegisterClientScriptBlock(this, typeof(System.Web.UI.Page), "CCCValidateGroupOnClick",
            "function CCCValidateGroupOnClick(sender, e){if(!Page_ClientValidate('ComplaintRecord'))e.Cancel=true;}", true);

        // Attaches the handler only when no click handler is set yet, so an existing one is kept.
        if (Imgok.ClientSideEvents.Click == string.Empty)
            Imgok.ClientSideEvents.Click = "CCCValidateGroupOnClick";
    }
    protected void DoCancel(object sender, Infragistics.WebUI.WebDataInput.ButtonEventArgs e)
    {
        // Goes back to the complaint operation part only if it exists, passing the customer code
        // and then the complaint code.
        if (RCCoreLib.Assigned(ActiveDPartManager.FindDPart("DPComplaintOperation")))
            ActiveDPartManager.ActivateDPart("DPComplaintOperation", CustomerCode, ComplaintCode);
    }
    protected override bool DoCheckDisplayCondition()
    {
        return AllowUpdate;
    }
    protected override IEnumerable<UIAction> DoBindLocalActions()
    {
        List<UIAction> listLocalActions = new List<UIAction>(base.DoBindLocalActions());
        Dictionary<string, UIActionData> actionList = UIObject.GetActionsData(this);

        // Each of these two actions needs a true second SetData value and its own target part's
        // display condition.
        if (ShowCloseComplaintActions)
        {
            if (ActiveDPartManager.CheckDisplayCondition("DPCloseComplaint"))
                AddActionList(listLocalActions, actionList, "CloseComplaint");
            if (ActiveDPartManager.CheckDisplayCondition("DPOrientateComplaint"))
                AddActionList(listLocalActions, actionList, "OrientateComplaint");
        }

        if (ActiveDPartManager.CheckDisplayCondition("DPComplaintOperation"))
        {
            // Unlike the others, this action is built inline rather than taken from actionList.
            listLocalActions.Add(new UILocalAction(new UIActionData("ViewComplaint")
            {
                Group = new LanguageResource(42, 1366),
                Description = new LanguageResource(42, 1108)
                ,ImageFileName="sikayet_girisi1616.png"
            }));
        }
        if (ActiveDPartManager.CheckDisplayCondition("DPActivityList"))
            AddActionList(listLocalActions, actionList, "ViewActivityList");

        return listLocalActions;
    }
    protected override void DoActivationDataBind()
    {
        base.DoActivationDataBind();
        var pcdal = UIObject.GetComplaintByCode(ComplaintCode);
        // An unknown complaint code raises an error here, so the labels below are never filled
        // from an empty result.
        RCCoreLib.RaiseErrByCondition(pcdal.IsEmpty, this, typeof(RCException<NUserControls_NPTemelSet_CRM_ComplaintCustomerCodeChange>)
                                                                        , TextResource.CouldNotFound("Complaint Code"));

        RCComplaintCode.Text = ComplaintCode;
        // Each activation overwrites the hidden field with the customer code stored on the
        // complaint.
        CustomerCode = pcdal.CustomerCode;
        RCComplaintSubject.Text = pcdal.Subject;
    }
    protected void DoChange(object sender, Infragistics.WebUI.WebDataInput.ButtonEventArgs e)
    {
        // The hidden field is updated before the save, so the reactivation below receives the new
        // code; unlike DoCancel, only the customer code is passed.
        CustomerCode = RCCustomerCodeEdt.Text;
        UIObject.ChangeCustomerCode(ComplaintCode, CustomerCode);
        if (RCCoreLib.Assigned(ActiveDPartManager.FindDPart("DPComplaintOperation")))
            ActiveDPartManager.ActivateDPart("DPComplaintOperation", CustomerCode);
    }
    protected override void DoAddManualLanguageResource(object sender, EventArgs e)
    {
        base.DoAddManualLanguageResource(sender, e);

        RCLangBagExt.AddControlPropRes(DGChangeCode, CAPTION, "GroupCaption");
        RCLangBagExt.AddControlPropRes(DGChangeCode, DESCRIPTION, "Description");
        RCLangBagExt.AddControlPropRes(Imgok, new LanguageResource(36), "Text");
        RCLangBagExt.AddControlPropRes(Imgok, new LanguageResource(36), "ToolTip");
        RCLangBagExt.AddControlPropRes(ImgCancel, new LanguageResource(25), "Text");
        RCLangBagExt.AddControlPropRes(ImgCancel, new LanguageResource(25), "ToolTip");
    }
    protected override void DoFormCreate(object sender, EventArgs e)
    {
        base.DoFormCreate(sender, e);
        // Set once at form creation and read by DoCheckDisplayCondition.
        AllowUpdate = RCSecurity.AllowUpdate;
    }

    public void OrientateComplaint()
    {
        // The four public methods below share their names with the actions added in
        // DoBindLocalActions, and each opens the part of the same name.
        ActiveDPartManager.ActivateDPart("DPOrientateComplaint", ComplaintCode, ShowCloseComplaintActions);
    }
    public void ViewComplaint()
    {
        ActiveDPartManager.ActivateDPart("DPComplaintOperation", CustomerCode, ComplaintCode);
    }
    public void ViewActivityList()
    {
        ActiveDPartManager.ActivateDPart("DPActivityList", ComplaintCode, CustomerCode, ShowCloseComplaintActions);
    }
    public void CloseComplaint()
    {
        ActiveDPartManager.ActivateDPart("DPCloseComplaint", ComplaintCode, ShowCloseComplaintActions);
    }

    public void SetData(params object[] partData)
    {
        RCCoreLib.Assert(!RCCoreLib.ValidArray(partData), TextResource.CantBeEmpty("Part Data"));
        ComplaintCode = partData[0].ToString();
        RCCoreLib.Assert(ComplaintCode == string.Empty, TextResource.CantBeEmpty("Complaint Code"));
        // For example, SetData("C1") gives ComplaintCode "C1" with the flag false, and
        // SetData("C1", true) sets the flag; a second value that is not a bool fails the cast.
        ShowCloseComplaintActions = partData.Length > 1 ? (bool)partData[1] : false;
    }
    public object GetData(string dataKey)
    {
        // Keys match regardless of case, so "complaintcode" also works; any other key returns an
        // empty string, not null.
        if (dataKey.Equals("CustomerCode", StringComparison.InvariantCultureIgnoreCase))
            return CustomerCode;
        if (dataKey.Equals("ComplaintCode", StringComparison.InvariantCultureIgnoreCase))
            return ComplaintCode;

        return string.Empty;
    }
    public List<PFVData> GetDPartFlowList()
    {
        // The list always holds exactly one entry.
        var list = new List<PFVData>();
        list.Add(new PFVData(new LanguageResource(42, 1683)));
        return list;
    }
}
