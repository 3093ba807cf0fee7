/*
 * Shows the informing messages the current user may see, grouped into alarm, information and
 * warning sections. On form load it calls GetPermittedMessages on B2BPortalBLL through InvokeBll,
 * builds one InformingControl per message and adds it to the panel matching its DisplayType, then
 * picks the messages view or the no-message view. Header captions set through the public
 * properties replace the localized header texts. CollapseAll is copied into each child control
 * when that child is built, so it has to be set before form load.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.Profile;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

using Dorlevel.Core;
using Dorlevel.DAL.Core;
using Dorlevel.BLL.Core.B2B.Common;
using Dorlevel.WEB.UI;
using Dorlevel.DAL.Core.B2B.Informing;
using Dorlevel.WEB.WebForms.Core.B2B.Common;
using ASP;

[BWFProgram(-1)]
[BWFModule(44)]
public partial class NUserControls_NPTemelSet_B2B_Common_InformingControlContainer : RCBusinessUserControl
{
    /// <summary>
    /// Starts as an empty list but is replaced by the business-layer result, which may be
    /// unassigned, so readers check it with RCCoreLib first.
    /// </summary>
    InformingMessageList fInformingMessages = new InformingMessageList();
    /// <summary>
    /// Read only in CreateInformingControl, so changing it after children are built does not affect
    /// them.
    /// </summary>
    bool fCollapseAllAtStart = true;

    protected DefaultProfile Profile
    {
        get
        {
            return (DefaultProfile)Context.Profile;
        }
    }
    protected global_asax ApplicationInstance
    {
        get
        {
            return (global_asax)Context.ApplicationInstance;
        }
    }
    
    private void PrepareInfoMessages()
    {

        // The result is cast to InformingMessageList; PrepareControls and HasMessage both cope
        // with it being unassigned.
        fInformingMessages = (InformingMessageList)InvokeBll(typeof(B2BPortalBLL).FullName, "GetPermittedMessages");
    }

    private Control CreateInformingControl(IDOfInforming msg)
    {
        // Each call loads a new instance from the virtual path and uses it through the
        // IInformingControl interface, so every message gets its own child control.
        IInformingControl ctrl = (IInformingControl)LoadControl("~/NUserControls/NPTemelSet/B2B/Common/InformingControl.ascx");

        ctrl.JobId = msg.JobId;
        ctrl.JobDesc = msg.JobDesc;
        ctrl.DisplayType = msg.DisplayType;
        ctrl.IntervalTime = msg.IntervalTime;
        ctrl.MaxRecCount = msg.MaxRecCount;
        ctrl.MessageType = msg.MessageType;
        ctrl.Result = msg.Result;
        ctrl.Data = msg.Data;
        ctrl.UpdateMode = msg.UpdateMode;

        ctrl.CollapseAllAtStart = fCollapseAllAtStart;

        return (Control)ctrl;
    }

    private void PrepareControls()
    {
        if (RCCoreLib.NotAssigned(fInformingMessages))
            return;
        foreach (IDOfInforming idOfInforming in fInformingMessages)
        {
            Control ctrl = CreateInformingControl(idOfInforming);

            // A message whose DisplayType is not Alarm, Information or Warning is still created
            // but added to no panel.
            switch (idOfInforming.DisplayType)
            {
                case DisplayType.Alarm:
                    pnlAlarmMessages.Controls.Add(ctrl);
                    break;
                case DisplayType.Information:
                    pnlInfoMessages.Controls.Add(ctrl);
                    break;
                case DisplayType.Warning:
                    pnlWarningMessages.Controls.Add(ctrl);
                    break;
            }
        }

        // A section row is shown only when its panel holds more than one control: a count of 2
        // shows the row, a count of 1 hides it.
        trAlarm.Visible = pnlAlarmMessages.Controls.Count > 1;
        trInfo.Visible = pnlInfoMessages.Controls.Count > 1;
        trWarning.Visible = pnlWarningMessages.Controls.Count > 1;

    }

    /// <summary>
    /// Counts the fetched list, not the panels, so unmatched display types still select the
    /// messages view.
    /// </summary>
    private bool HasMessage()
    {
        return RCCoreLib.Assigned(fInformingMessages) && fInformingMessages.Count > 0;
    }
    protected override void DoAddManualLanguageResource(object sender, EventArgs e)
    {
        base.DoAddManualLanguageResource(sender, e);
        
        langBagExtender.AddControlPropRes(collapsiblePnlExtenderInfo, new LanguageResource(3881), "CollapsedText");
        langBagExtender.AddControlPropRes(collapsiblePnlExtenderInfo, new LanguageResource(3882), "ExpandedText");

        langBagExtender.AddControlPropRes(collapsiblePnllExtenderAlarm, new LanguageResource(3881), "CollapsedText");
        langBagExtender.AddControlPropRes(collapsiblePnllExtenderAlarm, new LanguageResource(3882), "ExpandedText");

        langBagExtender.AddControlPropRes(collapsiblePnlExtenderWarning, new LanguageResource(3881), "CollapsedText");
        langBagExtender.AddControlPropRes(collapsiblePnlExtenderWarning, new LanguageResource(3882), "ExpandedText");
        
        langBagExtender.AddControlPropRes(ucShowMessage, new LanguageResource(44, 1526), "Description");
        
        // A caption set through the matching property is used as is; otherwise the header text
        // comes from the language resource. The property must therefore be set before this method
        // runs.
        if (RCCoreLib.Assigned(fHeaderCaption_Alarm))
            lblAlarm.Text = fHeaderCaption_Alarm;
        else
            langBagExtender.AddControlPropRes(lblAlarm, new LanguageResource(44, 1528), "Text");
        if (RCCoreLib.Assigned(fHeaderCaption_Info))
            lblInfo.Text = fHeaderCaption_Info;
        else
            langBagExtender.AddControlPropRes(lblInfo, new LanguageResource(44, 1529), "Text");
        if (RCCoreLib.Assigned(fHeaderCaption_Warning))
            lblWarning.Text = fHeaderCaption_Warning;
        else
            langBagExtender.AddControlPropRes(lblWarning, new LanguageResource(44, 1530), "Text");
    }

    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);

        // Messages must be fetched before the controls are built, and both happen before the view
        // choice, which reads the same list.
        PrepareInfoMessages();
        PrepareControls();

        if (HasMessage())
            mvMain.SetActiveView(viewAllMessages);
        else
            mvMain.SetActiveView(viewNoMessage);
    }

    //business Properties

    public bool CollapseAll
    {
        get
        {
            return fCollapseAllAtStart;
        }
        // Set this before DoFormLoad, because the value is only read when the child controls are
        // created.
        set
        {
            fCollapseAllAtStart = value;
        }
    }
  
    /// <summary>
    /// When unassigned, lblWarning takes its text from resource 44/1530 instead.
    /// </summary>
    string fHeaderCaption_Warning;
    public String HeaderCaption_Warning
    {
        get
        {
            return fHeaderCaption_Warning;
        }
        set
        {
            fHeaderCaption_Warning = value;
        }
    }

    string fHeaderCaption_Alarm;
    public String HeaderCaption_Alarm
    {
        get
        {
            return fHeaderCaption_Alarm;
        }
        set
        {
            fHeaderCaption_Alarm = value;
        }
    }

    string fHeaderCaption_Info;
    public String HeaderCaption_Info
    {
        get
        {
            return fHeaderCaption_Info;
        }
        set
        {
            fHeaderCaption_Info = value;
        }
    }

}
