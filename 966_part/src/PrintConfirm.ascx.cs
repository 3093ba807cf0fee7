/*
 * Displays a confirmation dialog for reprinting a document, with OK and Cancel buttons whose
 * clicks are passed on to subscribers. Callers go through IPrintConfirmInit to set the title and
 * message, which are kept in ViewState so they survive postbacks, and to subscribe to the two
 * events. On each load the button handlers are wired and both labels are filled, falling back to
 * bracketed built-in text when no value was set. Button captions are translated later, once the
 * language bag is ready.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Dorlevel.Core;
using Dorlevel.WEB.WebForms.Common;
using Dorlevel.WEB.WebForms.Common.Design;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Common;
using Infragistics.WebUI.WebDataInput;
using System.Runtime.Remoting;

using RCWEB = Dorlevel.WEB.RCWEBCoreLib;


[BWFCommonModule()]
[BWFCommonProgram()]
public partial class NUserControls_NPTemelSet_Design_Print_PrintConfirm : RCBusinessUserControl, IPrintConfirmInit
{
    /// <summary>
    /// Numeric ids of language resources; lrOK and lrCancel are turned into button captions through
    /// GetLangCaption.
    /// </summary>
    readonly LanguageResource lrOK = new LanguageResource(44);
    readonly LanguageResource lrCancel = new LanguageResource(25);
    readonly LanguageResource lrPrintConfirmTitle = new LanguageResource(445);
    readonly LanguageResource lrPrintConfirmMessage1 = new LanguageResource(448);
    readonly LanguageResource lrPrintConfirmMessage2 = new LanguageResource(450);
    /// <summary>
    /// Backed by ViewState, so a value set on one request is still there on later postbacks; if it
    /// was never set, the getter returns an empty string, which DoFormLoad treats as a request for
    /// the default title.
    /// </summary>
    public string PrintConfirmTitle
    {
        get
        {
            return RCWEB.GetValue<string>(ViewState, "PrintConfirmTitle", string.Empty);
        }
        set
        {
            ViewState["PrintConfirmTitle"] = value;
        }
    }

    public string PrintConfirmMessage
    {
        get
        {
            return RCWEB.GetValue<string>(ViewState, "PrintConfirmMessage", string.Empty);
        }
        set
        {
            ViewState["PrintConfirmMessage"] = value;
        }
    }

    /// <summary>
    /// The click handlers are attached again on every load, because ASP.NET does not keep event
    /// subscriptions between requests.
    /// </summary>
    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);
        RCIBOK.Click += RCIBOK_Click;
        RCIBCancel.Click += RCIBCancel_Click;
        string replaceReadText = "";
        string[] translatedWords = null;
        List<LanguageResource> lrInitFill = new List<LanguageResource>();
        lrInitFill.Add(lrPrintConfirmMessage1);
        translatedWords = LanguageContext.GetResources(base.LogonDetail, lrInitFill);
        // A null or empty PrintConfirmMessage selects the bracketed default text, which holds line
        // breaks; for example, SetPrintConfirmMessage("") still shows the default.
        string resUpdateErrorFields = string.IsNullOrEmpty(PrintConfirmMessage) ? "[Bu belge için basım işlemi daha önce yapılmış. " + System.Environment.NewLine + "Tekrar basım yapmak istiyor musunuz?]" + System.Environment.NewLine + replaceReadText : PrintConfirmMessage;
        this.rcLblTitle.Text = string.IsNullOrEmpty(PrintConfirmTitle) ? "[Tekrarlı basım kontrolü]" : PrintConfirmTitle;
        this.rcLblBody.Text = resUpdateErrorFields;


    }

    /// <summary>
    /// Raises the cancel event only when someone has subscribed; with no subscribers the click does
    /// nothing.
    /// </summary>
    private void RCIBCancel_Click(object sender, ButtonEventArgs e)
    {
        if (fPrintConfirmCancelEvent != null)
            fPrintConfirmCancelEvent();
    }

    private void RCIBOK_Click(object sender, ButtonEventArgs e)
    {
        if (fPrintConfirmOKEvent != null)
            fPrintConfirmOKEvent();
    }


    protected override void DoAddManualLanguageResource(object sender, EventArgs e)
    {
        base.DoAddManualLanguageResource(sender, e);
    }

    /// <summary>
    /// Captions are set after base processing, once the language bag is ready, and not in
    /// DoFormLoad.
    /// </summary>
    protected override void DoAfterLanguageBagReady(object sender, EventArgs e)
    {
        base.DoAfterLanguageBagReady(sender, e);
        RCIBOK.Text = GetLangCaption(lrOK);
        RCIBCancel.Text = GetLangCaption(lrCancel);
    }

    /// <summary>
    /// The labels are filled only in DoFormLoad, so a value set after that runs shows up on the
    /// next load.
    /// </summary>
    public void SetPrintConfirmTitle(string pcTitle)
    {
        PrintConfirmTitle = pcTitle;
    }

    public void SetPrintConfirmMessage(string pcMessage)
    {
        PrintConfirmMessage = pcMessage;
    }

    /// <summary>
    /// Wraps one resource in a list and returns the first translation, so it relies on the result
    /// holding an element at index 0.
    /// </summary>
    private string GetLangCaption(LanguageResource lr)
    {
        List<LanguageResource> lrInitFill = new List<LanguageResource>();
        lrInitFill.Add(lr);
        string[] translatedWords = LanguageContext.GetResources(base.LogonDetail, lrInitFill);
        return translatedWords[0];
    }


    /// <summary>
    /// Explicit interface events, reachable only through an IPrintConfirmInit reference; add and
    /// remove forward to the private delegate fields.
    /// </summary>
    [Category("Print"), Browsable(true), Description("Invokes event when OK button is clicked")]
    event PrintConfirmOKEvent IPrintConfirmInit.OnPrintConfirmOK
    {
        add { fPrintConfirmOKEvent += value; }
        remove { fPrintConfirmOKEvent -= value; }
    }

    [Category("Print"), Browsable(true), Description("Invokes event when Cancel button is clicked")]
    event PrintConfirmCancelEvent IPrintConfirmInit.OnPrintConfirmCancel
    {
        add { fPrintConfirmCancelEvent += value; }
        remove { fPrintConfirmCancelEvent -= value; }
    }

    /// <summary>
    /// Both delegates stay null until a handler subscribes, which is why the click handlers check
    /// them before invoking.
    /// </summary>
    PrintConfirmOKEvent fPrintConfirmOKEvent;

    PrintConfirmCancelEvent fPrintConfirmCancelEvent;
}
