using System;
using System.Collections.Generic;
using System.ComponentModel;
using Infragistics.WebUI.WebDataInput;
using Dorlevel.Core;
using Dorlevel.WEB;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.WebForms.Common.Design;

/// <summary>
/// PrintError ascx
/// </summary>
[BWFCommonProgram]
[BWFCommonModule]
public class NUserControls_NPTemelSet_Design_Print_PrintError : RCBusinessUserControl, IPrintErrorInit
{
    protected RCLabel rcLblTitle;
    protected RCLabel rcLblBody;
    protected RCImgButton RCIBOK;
    protected DGroup DGroup1;

    private readonly LanguageResource lrOK = new LanguageResource(44);

    private PrintErrorOKEvent fPrintErrorOKEvent;

    /// <summary>
    /// DefaultProfile
    /// </summary>
    protected new System.Web.Profile.DefaultProfile Profile
    {
        get { return (System.Web.Profile.DefaultProfile)Context.Profile; }
    }

    /// <summary>
    /// global_asax - For Application
    /// </summary>
    protected new ASP.global_asax ApplicationInstance
    {
        get { return (ASP.global_asax)Context.ApplicationInstance; }
    }

    /// <summary>
    /// PrintErrorMessage
    /// </summary>
    public string PrintErrorMessage
    {
        get { return RCWEBCoreLib.GetValue<string>(ViewState, "PrintErrorMessage", string.Empty); }
        // Kept in ViewState so the message survives postbacks.
        set { ViewState["PrintErrorMessage"] = value; }
    }

    /// <summary>
    /// Form load olduğunda
    /// </summary>
    /// <param name="sender"> object from event</param>
    /// <param name="e"> EventArgs from event</param>
    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);
        // The handler is attached again on every request, because event subscriptions on a control
        // are not kept between postbacks.
        RCIBOK.Click += RCIBOK_Click;
    }

    private void RCIBOK_Click(object sender, ButtonEventArgs e)
    {
        // With no subscriber, clicking OK does nothing.
        if (fPrintErrorOKEvent != null)
            fPrintErrorOKEvent();
    }

    /// <summary>
    ///  fPrintErrorOKEvent change
    /// </summary>
    [Browsable(true)]
    [Category("Print")]
    [Description("Invokes event when OK button is clicked")]
    event PrintErrorOKEvent IPrintErrorInit.OnPrintErrorOK
    {
        // Delegate.Combine lets several hosts subscribe; adding the same handler twice makes it
        // run twice. The field is not persisted, so the host must subscribe on every request.
        add { fPrintErrorOKEvent = (PrintErrorOKEvent)Delegate.Combine(fPrintErrorOKEvent, value); }
        remove { fPrintErrorOKEvent = (PrintErrorOKEvent)Delegate.Remove(fPrintErrorOKEvent, value); }
    }

    /// <summary>
    /// DoAddManualLanguageResource
    /// </summary>
    /// <param name="sender"> object from event</param>
    /// <param name="e"> EventArgs from event</param>
    protected override void DoAddManualLanguageResource(object sender, EventArgs e)
    {
        base.DoAddManualLanguageResource(sender, e);
    }

    /// <summary>
    /// DoAfterLanguageBagReady
    /// </summary>
    /// <param name="sender">object from event</param>
    /// <param name="e">EventArgs from event</param>
    protected override void DoAfterLanguageBagReady(object sender, EventArgs e)
    {
        base.DoAfterLanguageBagReady(sender, e);
        RCIBOK.Text = GetLangCaption(lrOK);
    }

    private string GetLangCaption(LanguageResource lr)
    {
        List<LanguageResource> resources = new List<LanguageResource>();
        resources.Add(lr);
        string[] captions = LanguageContext.GetResources(LogonDetail, resources);
        // Only one resource was requested, so index 0 is its caption.
        return captions[0];
    }

    /// <summary>
    /// Sets PrintErrorMessage
    /// </summary>
    /// <param name="pErrMessage">This is PrintErrorMessage</param>
    public void SetPrintErrorMessage(string pErrMessage)
    {
        PrintErrorMessage = pErrMessage;
        // The label is filled from the stored value, so it shows the same text the property
        // returns on later requests.
        rcLblBody.Text = PrintErrorMessage;
    }
}
