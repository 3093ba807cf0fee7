/*
 * Lets a user close one complaint by entering a closing date and a description. A caller passes
 * the complaint code, and optionally a flag, through SetData. On activation the complaint is
 * loaded, checked against its empty and closed states, and its customer code and date are kept in
 * ViewState. OK compares the closing date with the complaint date before UIObject.CloseComplaint
 * runs, then returns to the complaint operation part; Cancel returns at once. Local actions open
 * related parts and pass them the same codes.
 */
using System;
using System.Collections.Generic;
using Infragistics.WebUI.WebSchedule;
using Infragistics.WebUI.WebDataInput;
using Dorlevel.Core;
using Dorlevel.Core.UI.Actions;
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.POPS.Core.CRM;
using Dorlevel.Resource.Common;
using Dorlevel.UIService.Core.CRM;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.UI.Part;
using System.Web.UI;

[BWFProgramAttribute(54)]
[BWFModuleAttribute(42)]
public partial class NUserControls_NPTemelSet_CRM_CRMCloseComplaint : RCUIBusinessUserControl<UICRMSkySabitUI, UICRMSkySabitPOPS>, IDataProcess, IDualDataProcess, IDataFlow
{
    #region Field Definitions
    /// <summary>
    /// DG_CAPTION and DG_DESCRIPTION label the DGClose group in DoAddManualLanguageResource.
    /// </summary>
    private readonly LanguageResource DATE = new LanguageResource(42, 266);
    private readonly LanguageResource DESCRIPTION = new LanguageResource(42, 30);
    private readonly LanguageResource DATE_EMPTY_ERROR = new LanguageResource(210);
    private readonly LanguageResource DG_CAPTION = new LanguageResource(42, 1040);
    private readonly LanguageResource DG_DESCRIPTION = new LanguageResource(42, 1376);
    #endregion
    #region Property

    /// <summary>
    /// Kept in ViewState so it survives postbacks between SetData, activation and the button
    /// handlers; it reads as an empty string until set.
    /// </summary>
    private string ComplaintCode
    {
        get { return RCCoreLib.Assigned(ViewState["CompCode"]) ? ViewState["CompCode"].ToString() : String.Empty; }
        set { ViewState["CompCode"] = value; }
    }

    /// <summary>
    /// Stored as "1" or "0"; a missing entry reads as false. It is passed on to the orientation,
    /// customer-code and activity parts.
    /// </summary>
    private bool ShowCloseComplaintActions
    {
        get { return RCCoreLib.Assigned(ViewState["ShowActs"]) ? ViewState["ShowActs"].ToString() == "1" : false; }
        set { ViewState["ShowActs"] = value ? "1" : "0"; }
    }

    private string CustomerCode
    {
        get { return RCCoreLib.Assigned(ViewState["CustCode"]) ? ViewState["CustCode"].ToString() : String.Empty; }
        set { ViewState["CustCode"] = value; }
    }

    /// <summary>
    /// Falls back to today when activation has not stored the complaint's own date yet.
    /// </summary>
    private DateTime ComplaintDate
    {
        get { return RCCoreLib.Assigned(ViewState["fCompDate"]) ? Convert.ToDateTime(ViewState["fCompDate"]) : DateTime.Today.Date; }
        set { ViewState["fCompDate"] = value; }
    }

    /// <summary>
    /// Stored under the "AllowInsert" key as "1" or "0". DoFormCreate fills it from RCSecurity, and
    /// DoCheckDisplayCondition reads it.
    /// </summary>
    private bool AllowUpdate
    {
        get { return RCCoreLib.Assigned(ViewState["AllowInsert"]) ? ViewState["AllowInsert"].ToString() == "1" : false; }
        set { ViewState["AllowInsert"] = value ? "1" : "0"; }
    }
    #endregion

    #region Method
    /// <summary>
    /// Does nothing if no complaint operation part is registered.
    /// </summary>
    private void GoBack()
    {
        if (RCCoreLib.Assigned(ActiveDPartManager.FindDPart("DPComplaintOperation")))
            ActiveDPartManager.ActivateDPart("DPComplaintOperation", CustomerCode, ComplaintCode);
    }

    protected override void OnPreRender(EventArgs e)
    {
        base.OnPreRender(e);
        // The script runs client validation for the 'CloseComplaint' group and cancels the OK
        // click when that validation fails.
        ScriptManager.RegisterClientScriptBlock(this, typeof(Page), "CCValidateGroupOnClick",
            "function CCValidateGroupOnClick(sender, e){if(!Page_ClientValidate('CloseComplaint'))e.Cancel=true;}", true);
        // The handler is only attached when no client click handler is set, so an existing one is
        // kept.
        if (ImgOk.ClientSideEvents.Click == string.Empty) ImgOk.ClientSideEvents.Click = "CCValidateGroupOnClick";
    }

    protected override bool DoCheckDisplayCondition()
    {
        return AllowUpdate;
    }

    protected override void DoAddManualLanguageResource(object sender, EventArgs e)
    {
        base.DoAddManualLanguageResource(sender, e);
        RCLangBagExt.AddControlPropRes(DGClose, DG_CAPTION, "GroupCaption");
        RCLangBagExt.AddControlPropRes(DGClose, DG_DESCRIPTION, "Description");
        RCLangBagExt.AddControlPropRes(ImgOk, new LanguageResource(36), "Text");
        RCLangBagExt.AddControlPropRes(ImgOk, new LanguageResource(36), "ToolTip");
        RCLangBagExt.AddControlPropRes(ImgCancel, new LanguageResource(25), "Text");
        RCLangBagExt.AddControlPropRes(ImgCancel, new LanguageResource(25), "ToolTip");
    }

    protected override void DoActivationDataBind()
    {
        base.DoActivationDataBind();
        // The date box starts at today, which the complaint date may not be later than for a save
        // to succeed.
        RCDateTxt.SetValue(DateTime.Today.ToShortDateString());
        var complaintDAL = UIObject.GetComplaintByCode(ComplaintCode);
        // Each Assert gets a rejecting condition with its message: a code that finds no complaint,
        // or one already closed.
        RCCoreLib.Assert(complaintDAL.IsEmpty, TextResource.CouldNotFound("Complaint Code"));
        RCCoreLib.Assert(complaintDAL.Status == ComplaintStatus.Closed, "Closed Complaint");
        RcCodeVal.Text = ComplaintCode;
        RCSubjectVal.Text = complaintDAL.Subject;
        // Kept for GoBack, GetData and the related-part actions.
        CustomerCode = complaintDAL.CustomerCode;
        ComplaintDate = complaintDAL.ComplaintDate;

    }

    protected void DoCloseComplaint(object sender, ButtonEventArgs e)
    {
        // Example: a complaint dated 10 March with a closing date of 9 March gives CompareTo < 0,
        // so only a warning is shown and nothing is saved.
        if (Convert.ToDateTime(RCDateTxt.GetValue()).CompareTo(ComplaintDate) < 0)
            WriteMessage(WebMessageType.Warn,"Kapanış tarihi şikayet tarihinden küçük olamaz");
        else
        {
            UIObject.CloseComplaint(ComplaintCode, Convert.ToDateTime(RCDateTxt.Text), RCDescriptionEdt.Text);
            GoBack();
        }
    }

    protected void DoCancel(object sender, ButtonEventArgs e)
    {
        GoBack();
    }

    protected override IEnumerable<UIAction> DoBindLocalActions()
    {
        var actions = new List<UIAction>(base.DoBindLocalActions());

        // The action names below match the public methods of this control.
        var actionsData = UIObject.GetActionsData(this);
        if (ActiveDPartManager.CheckDisplayCondition("DPComplaintOperation"))
            actions.Add(new UILocalAction(new UIActionData("ViewComplaint")
            {
                Group = new LanguageResource(42, 1366),
                Description = new LanguageResource(42, 1108),
                ImageFileName = "sikayet_girisi1616.png"
            }));
        // Orientation is offered only when the caller passed true as the second SetData value.
        if (ShowCloseComplaintActions)
        {
            if (ActiveDPartManager.CheckDisplayCondition("DPOrientateComplaint"))
                AddActionList(actions, actionsData, "OrientateComplaint");
        }
        if (ActiveDPartManager.CheckDisplayCondition("DPChangeCustomerCode"))
            AddActionList(actions, actionsData, "CustomerCodeChange");
        if (ActiveDPartManager.CheckDisplayCondition("DPActivityList"))
            AddActionList(actions, actionsData, "ViewActivityList");
        return actions;
    }

    protected override void DoFormCreate(object sender, EventArgs e)
    {
        base.DoFormCreate(sender, e);
        AllowUpdate = RCSecurity.AllowUpdate;
    }

    public void CustomerCodeChange()
    {
        ActiveDPartManager.ActivateDPart("DPChangeCustomerCode", ComplaintCode, ShowCloseComplaintActions);
    }
    public void ViewComplaint()
    {
        ActiveDPartManager.ActivateDPart("DPComplaintOperation", CustomerCode, ComplaintCode);
    }

    public void ViewActivityList()
    {
        ActiveDPartManager.ActivateDPart("DPActivityList", ComplaintCode, CustomerCode, ShowCloseComplaintActions);
    }

    public void OrientateComplaint()
    {
        ActiveDPartManager.ActivateDPart("DPOrientateComplaint", ComplaintCode, ShowCloseComplaintActions);
    }

    public void SetData(params object[] partData)
    {
        // partData[0] must convert to a non-empty complaint code. partData[1] is optional and must
        // be a bool when given. Example: SetData("C1") leaves ShowCloseComplaintActions false.
        RCCoreLib.Assert(!RCCoreLib.ValidArray(partData), TextResource.CantBeNull("Part Data"));
        ComplaintCode = partData[0].ToString();
        RCCoreLib.Assert(ComplaintCode == string.Empty, TextResource.CantBeEmpty("Complaint Code"));
        ShowCloseComplaintActions = partData.Length > 1 ? (bool)partData[1] : false;
    }

    public object GetData(string dataKey)
    {
        // Keys match ignoring case, and any other key yields an empty string, not null.
        if (dataKey.Equals("CustomerCode", StringComparison.InvariantCultureIgnoreCase))
            return CustomerCode;
        if (dataKey.Equals("ComplaintCode", StringComparison.InvariantCultureIgnoreCase))
            return ComplaintCode;
        return string.Empty;
    }
    #endregion

  
   
     /// <summary>
     /// Returns two flow entries built from fixed language resources, in that order.
     /// </summary>
     public List<PFVData> GetDPartFlowList()
    {
        List<PFVData> dataList = new List<PFVData>();
        dataList.Add(new PFVData(new LanguageResource(42, 1684)));
        dataList.Add(new PFVData(new LanguageResource(42, 1685)));
        return dataList;
    }
}
