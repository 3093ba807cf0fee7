/*
 * Runs a CRM dashboard user control that shows weekly activities and an activity calendar for one
 * or more CRM user codes, with an optional Outlook private-items view. The selected codes are kept
 * in ViewState: page load or SetData fills them, the refresh and back buttons replace them, and
 * DoDataBind passes them to the two child views. The show/hide links and password panel toggle the
 * calendar's Outlook items. A modal popup's OK script clicks a hidden link so the password popup
 * can post back.
 */
using System;
using System.Collections.Generic;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using AjaxControlToolkit;
using Infragistics.WebUI.WebDataInput;
using Dorlevel.Catalog;
using Dorlevel.Core;
using Dorlevel.DAL.Common;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.Resource.Common;
using Dorlevel.WEB;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.WEB.UI.Part;

[BWFProgram(11)]
[BWFModule(42)]
public class NUserControls_NPTemelSet_CRM_CRMMonitoringDashBoardAct : RCBusinessUserControl, IDataProcess
{
    protected LanguageBagExtender RcLangBagExt;
    protected ASP.nusercontrols_nptemelset_crm_crmweeklyactivities_ascx WeeklyActivites;
    protected LinkButton lnkShowPrivateOutlookItems;
    protected LinkButton lnkHidePrivateOutlookItems;
    protected RCLabel lbPassword;
    protected RCTextEdit tePassword;
    protected Button rcimgShowPrivateItems;
    protected Button rcimgCancelPrivateItems;
    protected LinkButton lnkHiddenShowPrivateItems;
    protected Panel pnlShowPrivateItems;
    protected ModalPopupExtender modalPopup;
    protected UpdatePanel upSyncStartPopup;
    protected HtmlTableRow trSyncPasswordPopup;
    protected Label lblUserListTitle;
    protected Image CollapseUserList;
    protected RCHierarchicalUserList rchlist;
    protected RCImgButton btnRefresh;
    protected RCImgButton btnBack;
    protected Image ExpandUserMenuImg;
    protected ASP.nusercontrols_nptemelset_crm_crmactivitycalendar_ascx CRMActCalendar;
    protected DGroup DGMain;

    private readonly LanguageResource userListLR = new LanguageResource(3737);

    /// <summary>
    /// Falls back to an empty string when ViewState holds nothing, so callers never receive null
    /// from here.
    /// </summary>
    private string CurrentCRMUserCode
    {
        get
        {
            return RCCoreLib.Assigned(ViewState["CurrentCRMUserCode"]) ? ViewState["CurrentCRMUserCode"] as string : string.Empty;
        }
        set
        {
            ViewState["CurrentCRMUserCode"] = value;
        }
    }

    /// <summary>
    /// The getter stores a new empty list in ViewState on first access. Calls like Add and Clear on
    /// the returned list therefore change the list held in ViewState and persist across postbacks.
    /// </summary>
    private List<string> CRMUserCode
    {
        get
        {
            if (RCCoreLib.Assigned(ViewState["UserCodeCRM"]))
                return ViewState["UserCodeCRM"] as List<string>;

            List<string> codes = new List<string>();
            ViewState["UserCodeCRM"] = codes;
            return codes;
        }
        set
        {
            ViewState["UserCodeCRM"] = value;
        }
    }

    /// <summary>
    /// Stored as the string "1" or "0". A missing entry, or any other value, reads as false.
    /// </summary>
    private bool IsVisible
    {
        get
        {
            return RCCoreLib.Assigned(ViewState["IsVisible"]) && ViewState["IsVisible"].ToString() == "1";
        }
        set
        {
            ViewState["IsVisible"] = value ? "1" : "0";
        }
    }

    private bool GroupInfoShare
    {
        get
        {
            return RCCoreLib.Assigned(ViewState["GroupInfoShare"]) && (bool)ViewState["GroupInfoShare"];
        }
        set
        {
            ViewState["GroupInfoShare"] = value;
        }
    }

    /// <summary>
    /// When the CRM module parameter object is not returned, group sharing defaults to off rather
    /// than keeping an earlier value.
    /// </summary>
    private void SetShareInfo()
    {
        CRMParamDal param = ChannelFactoryCache.WebFormWCFManager.Channel.GetModuleParameter(LogonDetail, Catalogs.DM.Core.CRM.CRM_PARAM) as CRMParamDal;
        if (RCCoreLib.Assigned(param))
            GroupInfoShare = param.ActivityGroupInfoShare == YesNo.Yes;
        else
            GroupInfoShare = false;
    }

    protected override void DoActivationDataBind()
    {
        base.DoActivationDataBind();
        // The condition is the empty-list case, which matches the "can't be empty" message.
        RCCoreLib.Assert(CRMUserCode.Count == 0, TextResource.CantBeEmpty("CRM User Code List"));
    }

    protected override void DoDataBind()
    {
        base.DoDataBind();
        // The weekly view gets only the single current code, while the calendar gets the whole
        // selected list.
        WeeklyActivites.DrawWeeklyActivities(CurrentCRMUserCode);
        CRMActCalendar.DrawActivities(CRMUserCode);
    }

    protected override void DoFormCreate(object sender, EventArgs e)
    {
        base.DoFormCreate(sender, e);
        // Visible if the user holds any one of the four permissions.
        IsVisible = RCSecurity.AllowQuery || RCSecurity.AllowDelete || RCSecurity.AllowInsert || RCSecurity.AllowUpdate;
        SetShareInfo();

        // Casts the BLL result directly, so a null or non-bool result throws here. The result
        // controls both the password row and the show link; the hide link always starts hidden.
        bool syncSettingsDone = (bool)InvokeBll(Catalogs.BLL.Core.CRM.CRM_SYNCHRONIZATION, "IsSyncSettingsDone", new object[] { (short)LogonDetail.UserId });
        trSyncPasswordPopup.Visible = syncSettingsDone;
        lnkShowPrivateOutlookItems.Visible = syncSettingsDone;
        lnkHidePrivateOutlookItems.Visible = false;
    }

    protected override void DoFormLoad(object sender, EventArgs e)
    {
        // On the first load with no codes, defaults the selection to the logged-on user's own CRM
        // code.
        if (CRMUserCode.Count == 0)
        {
            string userCode = GetCurrentUserCRMCode();
            CRMUserCode.Add(userCode);
            CurrentCRMUserCode = userCode;
        }

        // The user list is drawn and preselected only on the initial request, with the first code
        // in the list.
        if (!IsPostBack)
        {
            rchlist.GroupInfoShare = GroupInfoShare;
            rchlist.DrawComponent();
            if (CRMUserCode.Count > 0)
                rchlist.SetValue(CRMUserCode[0]);
        }
    }

    private string GetCurrentUserCRMCode()
    {
        // The result is cached per page under the user's information key plus this method's name.
        // The lambda calls the CRM users BLL to supply the value.
        return RCWEBCoreLib.GetPageCacheValue<string>(Page, LogonDetail.UserInformationKey + "GetCurrentUserCRMCode",
            new ResultAction<string>(() => InvokeBll(Catalogs.BLL.Core.CRM.CRM_USERS, "GetCurrentUserCRMCode").ToString()));
    }

    protected void btnRefresh_Click(object sender, EventArgs e)
    {
        // Clears the old instance before replacing it, so anything still holding the previous list
        // also sees it emptied. GetValue must return a string[] or the cast throws.
        CRMUserCode.Clear();
        List<string> codes = new List<string>();
        codes.AddRange((string[])rchlist.GetValue());
        CRMUserCode = codes;
    }

    protected void btnBack_Click(object sender, EventArgs e)
    {
        // Resets the selection to just the logged-on user and syncs the list control to match.
        CRMUserCode.Clear();
        string userCode = GetCurrentUserCRMCode();
        CRMUserCode.Add(userCode);
        rchlist.SetValue(userCode);
    }

    protected void rcimgShowPrivateItems_Click(object sender, EventArgs e)
    {
        // The links swap even when no password was entered, but the calendar is switched to
        // Outlook items only when the password is assigned. The panel is hidden in either case.
        lnkShowPrivateOutlookItems.Visible = false;
        lnkHidePrivateOutlookItems.Visible = true;
        string password = ((WebTextEdit)tePassword).Text;
        if (RCCoreLib.Assigned(password))
        {
            CRMActCalendar.OutlookPassword = Encrypte(password);
            CRMActCalendar.ShowOutlookItems = true;
        }
        pnlShowPrivateItems.Visible = false;
    }

    /// <summary>
    /// Reverses the show action and makes the password panel available again.
    /// </summary>
    protected void lnkHidePrivateOutlookItems_Click(object sender, EventArgs e)
    {
        CRMActCalendar.ShowOutlookItems = false;
        lnkShowPrivateOutlookItems.Visible = true;
        lnkHidePrivateOutlookItems.Visible = false;
        pnlShowPrivateItems.Visible = true;
    }

    protected override void DoAddManualLanguageResource(object sender, EventArgs e)
    {
        base.DoAddManualLanguageResource(sender, e);
        // Each entry binds a localized resource to a named property, and several controls get the
        // same resource for both Text and ToolTip.
        RcLangBagExt.AddControlPropRes(DGMain, new LanguageResource(42, 1560), "GroupCaption");
        RcLangBagExt.AddControlPropRes(lblUserListTitle, userListLR, "Text");
        RcLangBagExt.AddControlPropRes(lnkHidePrivateOutlookItems, new LanguageResource(42, 2438), "Text");
        RcLangBagExt.AddControlPropRes(lnkHidePrivateOutlookItems, new LanguageResource(42, 2438), "ToolTip");
        RcLangBagExt.AddControlPropRes(lnkShowPrivateOutlookItems, new LanguageResource(42, 2437), "Text");
        RcLangBagExt.AddControlPropRes(lnkShowPrivateOutlookItems, new LanguageResource(42, 2437), "ToolTip");
        RcLangBagExt.AddControlPropRes(lbPassword, new LanguageResource(532), "Text");
        RcLangBagExt.AddControlPropRes(tePassword, new LanguageResource(532), "ToolTip");
        RcLangBagExt.AddControlPropRes(rcimgShowPrivateItems, new LanguageResource(44), "Text");
        RcLangBagExt.AddControlPropRes(rcimgShowPrivateItems, new LanguageResource(44), "ToolTip");
        RcLangBagExt.AddControlPropRes(rcimgCancelPrivateItems, new LanguageResource(25), "Text");
        RcLangBagExt.AddControlPropRes(rcimgCancelPrivateItems, new LanguageResource(25), "ToolTip");
    }

    protected override void OnPreRender(EventArgs e)
    {
        base.OnPreRender(e);
        // This runs at PreRender so it uses the hidden link's final ClientID. For a ClientID of
        // "ctl_lnk" the script becomes "if ($get('ctl_lnk')){$get('ctl_lnk').click();}", which
        // triggers that link's postback when OK is pressed.
        modalPopup.OnOkScript = "if ($get('@ID')){$get('@ID').click();}".Replace("@ID", lnkHiddenShowPrivateItems.ClientID);
    }

    private string Encrypte(string val)
    {
        string result = string.Empty;
        for (int i = 0; i < val.Length; i++)
            result = string.Concat(result, (char)(val[i] + 5));
        return result;
    }

    public void SetData(params object[] partData)
    {
        // Rejects a missing or empty argument array before index 0 is read.
        RCCoreLib.Assert(!RCCoreLib.ValidArray(partData), TextResource.CantBeNull("Part data"));
        // Appends rather than replaces, and the current code is always the list's first entry. For
        // example, with ["A"] already stored, SetData("B") gives ["A","B"] and the current code
        // stays "A".
        CRMUserCode.Add(partData[0].ToString());
        CurrentCRMUserCode = CRMUserCode[0];
    }
}
