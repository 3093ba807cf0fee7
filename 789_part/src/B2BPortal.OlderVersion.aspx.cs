/*
 * Fetches the messages the current user is permitted to see through a business-layer call, builds
 * one informing user control per message, and adds each to an alarm, info or warning panel
 * according to its display type. On form load the fetch runs first, then control building, and
 * then the multiview shows either the message list or the no-message view. The message list field
 * is the shared state: the control builder and the message check only read what the fetch stored
 * there.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;

using Dorlevel.DAL.Core;
using Dorlevel.WEB.UI;
using Dorlevel.Packages;
using Dorlevel.Core;
using Dorlevel.Catalog.Catalogs.BLL.Core.B2B;
using Dorlevel.WEB.WebForms.Core;
using Dorlevel.WEB.WebForms.Core.B2B.Common;
using Dorlevel.DAL.Core.B2B.Informing;

public partial class NPTemelSet_B2B_Informing_B2BPortal : RCBusinessPage
{
    /// <summary>
    /// Starts as an empty list but is replaced by the fetch result, which may be unassigned, so
    /// readers check it before use.
    /// </summary>
    InformingMessageList fInformingMessages = new InformingMessageList();

    #region Profile varsayımlarından isim olarak etkilenmemek için isim değiştirmeler

    protected new System.Web.Profile.DefaultProfile Profile
    {
        get { return (System.Web.Profile.DefaultProfile)base.Context.Profile; }
    }

    protected new ASP.global_asax ApplicationInstance
    {
        get { return (ASP.global_asax)base.Context.ApplicationInstance; }
    }

    #endregion

    private void PrepareInfoMessages()
    {
        fInformingMessages = (InformingMessageList)InvokeBll(PORTAL_BLL.BLLName, "GetPermittedMessages");
    }

    private Control CreateInformingControl(IDOfInforming msg)
    {
        // The cast throws if the loaded control does not implement the informing interface.
        IInformingControl ctlInforming = (IInformingControl)LoadControl("~/NUserControls/NPTemelSet/B2B/Common/InformingControl.ascx");
        ctlInforming.JobId = msg.JobId;
        ctlInforming.JobDesc = msg.JobDesc;
        ctlInforming.DisplayType = msg.DisplayType;
        ctlInforming.IntervalTime = msg.IntervalTime;
        ctlInforming.MaxRecCount = msg.MaxRecCount;
        ctlInforming.MessageType = msg.MessageType;
        ctlInforming.Result = msg.Result;
        ctlInforming.Data = msg.Data;
        ctlInforming.UpdateMode = msg.UpdateMode;

        return (Control)ctlInforming;
    }

    private void PrepareControls()
    {
        if (RCCoreLib.NotAssigned(fInformingMessages)) return;

        Control ctl;
        foreach (IDOfInforming msg in fInformingMessages)
        {
            ctl = CreateInformingControl(msg);

            // Mesaj türüne göre uygun panele ekle
            switch (msg.DisplayType)
            {
                case DisplayType.Alarm:
                    pnlAlarmMessages.Controls.Add(ctl);
                    break;
                case DisplayType.Info:
                    pnlInfoMessages.Controls.Add(ctl);
                    break;
                case DisplayType.Warning:
                    pnlWarningMessages.Controls.Add(ctl);
                    break;
            }
        }

        trAlarm.Visible = pnlAlarmMessages.Controls.Count > 1;
        trInfo.Visible = pnlInfoMessages.Controls.Count > 1;
        trWarning.Visible = pnlWarningMessages.Controls.Count > 1;
    }

    private bool HasMessage()
    {
        // Looks at the fetched list rather than the panels, so messages of an unplaced display
        // type still select the message-list view.
        return (RCCoreLib.Assigned(fInformingMessages)) &&
                (fInformingMessages.Count > 0);
    }

    #region RCBusinessPage overrides

    protected override PackageType GetPackageType()
    {
        return PackageType.Core;
    }

    protected override void DoFormLoad(object sender, EventArgs e)
    {
        // The base load runs before any message work on this page.
        base.DoFormLoad(sender, e);

        PrepareInfoMessages();
        PrepareControls();
        if (HasMessage())
        {
            mvMain.SetActiveView(viewAllMessages);
        }
        else
        {
            mvMain.SetActiveView(viewNoMessage);
        }
    }

    #endregion
}
