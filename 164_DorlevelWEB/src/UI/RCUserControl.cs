/*
 * Base class for ASP.NET user controls that run inside the application's business page and tie
 * their own lifecycle to the page's library-form events. During Init it checks the page type,
 * builds optional header, body and footer wrappers from virtual hooks, and loads a message panel.
 * It then subscribes to the page's before, load and after library-form events and re-raises them
 * as its own events inside trace scopes. Load runs the create hooks only on a first request and
 * the load hook on every request. Messages written during the request are stored on the panel and
 * shown at PreRender.
 */
namespace Dorlevel.WEB.UI
{
  using System;
  using System.ComponentModel;
  using System.Web.UI;
  using System.Collections;
  using Dorlevel.Core;
  using Dorlevel.WEB;
  using Dorlevel.Packages;

  public class RCUserControl : System.Web.UI.UserControl, Dorlevel.Core.UI.IControlContainer
  {
    /// <summary>
    /// Built from Controls by HashControls and replaced on each read of that property.
    /// </summary>
    private Hashtable fHashControls;
    private LanguageBagExtender fLBE;
    /// <summary>
    /// Message panel loaded in PrepareHeader; it stays null until DoAfterInit has run, so
    /// WriteMessage does nothing before then.
    /// </summary>
    private Control fShowMessage;
    /// <summary>
    /// Set by WriteMessage; OnPreRender shows the panel only when this is true.
    /// </summary>
    private bool fHasMessage;

    /// <summary>
    /// On a first request, OnLibraryFormCreate is raised before DoFormCreate, so external
    /// subscribers run before the subclass hook; DoFormLoad runs on postbacks too.
    /// </summary>
    private void AfterLoad(object sender, EventArgs e)
    {
      if (!IsPostBack)
      {
        if (RCCoreLib.Assigned(OnLibraryFormCreate))
          OnLibraryFormCreate(this, new EventArgs());
        DoFormCreate(this, e);
      }
      DoFormLoad(this, e);
    }

    private void AfterInit(object sender, EventArgs e)
    {
      DoAfterInit(sender, e);
    }

    private void AfterPreRender(object sender, EventArgs e)
    {
      DoAfterPreRender(sender, e);
    }

    /// <summary>
    /// Runs when the page raises its before-load event; the subclass hook, which may add manual
    /// language resources, runs before the public event so subscribers see its results.
    /// </summary>
    private void RCUserControl_OnBeforeLibraryFormLoad(object sender, EventArgs e)
    {
      using (NewBeforeAfterTrace("DoBeforeLibraryFormLoad", "RCUserControl"))
      {
        DoBeforeLibraryFormLoad();
      }

      if (RCCoreLib.Assigned(OnBeforeLibraryFormLoad))
      {
        using (NewBeforeAfterTrace("OnBeforeLibraryFormLoad", "RCUserControl"))
        {
          OnBeforeLibraryFormLoad(this, new EventArgs());
        }
      }
    }

    private void RCUserControl_OnLibraryFormLoad(object sender, EventArgs e)
    {
      if (RCCoreLib.Assigned(OnLibraryFormLoad))
      {
        using (NewBeforeAfterTrace("OnLibraryFormLoad", "RCUserControl"))
        {
          OnLibraryFormLoad(this, new EventArgs());
        }
      }
    }

    /// <summary>
    /// Mirrors the before handler: DoAfterLibraryFormLoad runs first, then the public event, but
    /// here only the public event is wrapped in a trace.
    /// </summary>
    private void RCUserControl_OnAfterLibraryFormLoad(object sender, EventArgs e)
    {
      DoAfterLibraryFormLoad();
      if (RCCoreLib.Assigned(OnAfterLibraryFormLoad))
      {
        using (NewBeforeAfterTrace("OnAfterLibraryFormLoad", "RCUserControl"))
        {
          OnAfterLibraryFormLoad(this, new EventArgs());
        }
      }
    }


    /// <summary>
    /// The category gets the control ID appended, e.g. "RCUserControl" with ID "grid1" gives
    /// "RCUserControl-grid1", so traces from several instances on one page can be told apart.
    /// </summary>
    protected BeforeAfterTrace NewBeforeAfterTrace(string methodName, string category)
    {
      return new BeforeAfterTrace(this.Page, methodName, category + "-" + this.ID);
    }

    /// <summary>
    /// Degiskenleri tanimlamak, sematik degistirmek, Datasetleri ve View miras alinarak uretilen Gridleri Bind etmek gibi islemleri yapmak icin kullan.
    /// </summary>
    protected virtual void DoFormCreate(object sender, EventArgs e)
    {
    }

    protected virtual void DoFormLoad(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Page uzerindeki language bag' i olacak binding isleri icin
    /// </summary>
    protected virtual void DoAfterLanguageBagReady(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// The default is true only on a first request, so manual resources and bag-ready bindings are
    /// skipped on postbacks unless a subclass overrides this.
    /// </summary>
    protected virtual bool DoApplyLanguageResource()
    {
      return !Page.IsPostBack;
    }

    protected virtual void DoAddManualLanguageResource(object sender, EventArgs e)
    {

    }

    protected virtual void DoBeforeLibraryFormLoad()
    {
      if (DoApplyLanguageResource())
        DoAddManualLanguageResource(this, EventArgs.Empty);
    }

    protected virtual void DoAfterLibraryFormLoad()
    {
      if (DoApplyLanguageResource())
        DoAfterLanguageBagReady(this, EventArgs.Empty);
    }

    protected virtual string DoGetContainerCaption()
    {
      return ContainerCaption;
    }

    /// <summary>
    /// base.OnInit raises Init, so AfterInit, and with it the page check and header, body and
    /// footer building, runs before the page-event subscriptions below and before
    /// EnsureChildControls.
    /// </summary>
    protected override void OnInit(EventArgs e)
    {
      base.OnInit(e);
      // The library-form handlers are attached only when the page converts to an RC page;
      // otherwise they never fire.
      if (RCCoreLib.Assigned(Page.AsRCPage()))
      {
        Page.AsRCPage().OnBeforeLibraryFormLoad += new EventHandler(RCUserControl_OnBeforeLibraryFormLoad);
        Page.AsRCPage().OnLibraryFormLoad += new EventHandler(RCUserControl_OnLibraryFormLoad);
        Page.AsRCPage().OnAfterLibraryFormLoad += new EventHandler(RCUserControl_OnAfterLibraryFormLoad);

        if (this is IConsume)
        {
          Page.AsRCPage().RegisterAsConsumer(this as IConsume);
        }
      }

      // Returning false here leaves child creation to ASP.NET's usual on-demand
      // CreateChildControls.
      if (IsChildControlCreatedOnInit())
      {
        EnsureChildControls();
      }
    }

    protected virtual bool IsChildControlCreatedOnInit()
    {
      return true;
    }

    /// <summary>
    /// Throws unless the page is an RCBusinessPage; the prepare order matters because body and
    /// footer positions depend on what the header step has already added.
    /// </summary>
    protected virtual void DoAfterInit(object sender, EventArgs e)
    {
      RCCoreLib.RaiseErrByCondition((!(Page is UI.RCBusinessPage)), this, typeof(RCException<RCUserControl>), "Invalid page class to use this menu");
      PrepareHeader();
      PrepareBody();
      PrepareFooter();
    }

    protected override void OnPreRender(EventArgs e)
    {
      // Visibility is settled before base.OnPreRender raises PreRender, so DoAfterPreRender sees
      // the final state.
      fShowMessage.Visible = fHasMessage && GetIsMessagePanelVisible(); ;
      base.OnPreRender(e);
    }

    protected virtual void DoAfterPreRender(object sender, EventArgs e)
    {
      RCCoreLib.RaiseErrByCondition((!(Page is UI.RCBusinessPage)), this, typeof(RCException<RCUserControl>), "Invalid page class to use this menu");
    }

    /// <summary>
    /// The header wrapper is added at index 0 only if the hook filled it; the message panel is then
    /// inserted at index 0 of the collection from DoGetShowMessageControlCollection, which by
    /// default puts it ahead of the header.
    /// </summary>
    private void PrepareHeader()
    {
      var headerControl = new Control();
      DoPrepareHeader(headerControl);
      if (headerControl.HasControls())
      {
        Controls.AddAt(0, headerControl);
      }

      fShowMessage = Page.LoadControl("~/NUserControls/ShowMessage.ascx");
      fShowMessage.Visible = false;
      (fShowMessage as IWebMessage).GoButtonClicked += new EventHandler(wm_GoButtonClicked);

      DoGetShowMessageControlCollection().AddAt(0, fShowMessage);
    }

    /// <summary>
    /// The body is inserted just before the current last child. Example: children [msg, header, A,
    /// B] become [msg, header, A, body, B]; PrepareFooter then gives [msg, header, A, body, footer,
    /// B].
    /// </summary>
    private void PrepareBody()
    {
      var bodyControl = new Control();
      DoPrepareBody(bodyControl);
      if (bodyControl.HasControls())
      {
        Controls.AddAt(Controls.Count - 1, bodyControl);
      }
    }

    private void PrepareFooter()
    {
      var footerControl = new Control();
      DoPrepareFooter(footerControl);
      if (footerControl.HasControls())
      {
        Controls.AddAt(Controls.Count - 1, footerControl);
      }
    }

    protected virtual ControlCollection DoGetShowMessageControlCollection()
    {
      return Controls;
    }

    protected virtual bool GetIsMessagePanelVisible()
    {
      return true;
    }

    protected virtual void DoPrepareHeader(Control headerControl)
    {

    }

    protected virtual void DoPrepareBody(Control bodyControl)
    {

    }

    protected virtual void DoPrepareFooter(Control footerControl)
    {

    }

    public event EventHandler OnLibraryFormCreate;
    public event EventHandler OnLibraryFormLoad;
    public event EventHandler OnAfterLibraryFormLoad;
    public event EventHandler OnBeforeLibraryFormLoad;

    public RCUserControl()
    {
      Init += new EventHandler(AfterInit);
      Load += new EventHandler(AfterLoad);
      PreRender += new EventHandler(AfterPreRender);
    }

    protected virtual bool DoCheckDisplayCondition()
    {
      return true;
    }
    
    /// <summary>
    ///  Header, body, footer proeprties can access items in a container, if it is true
    /// </summary>
    protected virtual bool GetAllowAutoTab()
    {
      return false;
    }

    public RCBusinessPage RCBusinessPage
    {
      get { return (Page as RCBusinessPage); }
    }

    public Control FastFindControl(string controlId)
    {
        return (Control)HashControls[controlId];
    }

    public IComponent FastFindComponent(string controlId)
    {
      return FastFindControl(controlId);
    }

    /// <summary>
    /// Each read discards the previous table and rebuilds it from Controls, so lookups include
    /// controls added since the last read.
    /// </summary>
    public Hashtable HashControls
    {
      get
      {
        fHashControls = null;
        if (RCCoreLib.NotAssigned(fHashControls))
        {
          fHashControls = RCControlContainerHelper.ConstructHashControls(Controls);
        }
        return fHashControls;
      }
    }

    public IComponent ControlObject
    {
      get { return this; }
    }

    /// <summary>
    /// Kept in ViewState, so a caption set on one request is still there on postbacks.
    /// </summary>
    public string ContainerCaption
    {
      get
      {
        return ViewState.GetValue<string>("ContainerCaption");
      }
      set { ViewState["ContainerCaption"] = value; }
    }

    public LanguageBagExtender LanguageBag
    {
      get
      {
        // Created on first access and reused for the life of this control instance.
        if (RCCoreLib.NotAssigned(fLBE))
          fLBE = LanguageBagExtender.PrepareNewBag(this);
        return fLBE;
      }
    }

    public bool LocalIsPostBack
    {
      get { return Page.IsPostBack; }
    }

    public UI.Part.RCDPartManager ActiveDPartManager
    {
      get { return UI.Part.RCDPartManager.ActiveDPartManager(this); }
    }

    public bool AllowAutoTab
    {
      get
      {
        return GetAllowAutoTab();
      }
    }

    /// <summary>
    /// showGoButton is false, clientClickJS is null by default
    /// </summary>
    /// <param name="messageType"></param>
    /// <param name="message"></param>
    public void WriteMessage(WebMessageType messageType, string message)
    {
      WriteMessage(messageType, message, false);
    }

    /// <summary>
    /// clientClickJS is empty by default
    /// </summary>
    public void WriteMessage(WebMessageType messageType, string message, bool showGoButton)
    {
      WriteMessage(messageType, message, showGoButton, string.Empty);
    }

    /// <summary>
    /// Fills every field of the panel and flags it for display at PreRender; the navigate URL is
    /// cleared here, while the next overload sets it. A later call overwrites the earlier message.
    /// </summary>
    public void WriteMessage(WebMessageType messageType, string message, bool showGoButton, string clientClickJS)
    {
      if (RCCoreLib.NotAssigned(fShowMessage))
        return;
      IWebMessage iWebMessage = fShowMessage as IWebMessage;
      iWebMessage.MessageType = messageType;
      iWebMessage.Description = message;
      iWebMessage.InfoBar = true;
      iWebMessage.Go = showGoButton;
      iWebMessage.ClientClickJS = clientClickJS;
      iWebMessage.NavigateURL = string.Empty;

      fHasMessage = true;
    }

    public void WriteMessage(WebMessageType messageType, string message, bool showGoButton, string clientClickJS, string navigateUrl)
    {
      if (RCCoreLib.NotAssigned(fShowMessage))
        return;
      IWebMessage iWebMessage = fShowMessage as IWebMessage;
      iWebMessage.MessageType = messageType;
      iWebMessage.Description = message;
      iWebMessage.InfoBar = true;
      iWebMessage.Go = showGoButton;
      iWebMessage.ClientClickJS = clientClickJS;
      iWebMessage.NavigateURL = navigateUrl;

      fHasMessage = true;
    }

    /// <summary>
    /// Forwards the panel's Go button click; the sender passed on is the panel, not this control.
    /// </summary>
    private void wm_GoButtonClicked(object sender, EventArgs e)
    {
      if (RCCoreLib.Assigned(WebMessageGoButtonClicked))
        WebMessageGoButtonClicked(sender, e);
    }

    public event EventHandler WebMessageGoButtonClicked;

    #region IConsume Members

    /// <summary>
    /// Members used once OnInit has registered this control as a consumer with the page.
    /// </summary>
    public bool CheckDisplayCondition
    {
      get { return DoCheckDisplayCondition(); }
    }

    public PackageType Package
    {
      get { return RCBusinessPage.Package; }
    }

    public void AddGenericControlToList(IComponent control)
    {
      Controls.Add(control as System.Web.UI.Control);
    }

    #endregion
  }
}
