/*
 * Renders one message as an icon, a caption and a description, with an optional postback button or
 * link. Callers fill it through the IWebMessage show methods, through SetData or through
 * properties. Text, type and client script persist in ViewState, while InfoBar and Go live in
 * plain fields and must be set again on each request. OnPreRender reads all of them together to
 * pick the icon and background and to decide whether the button or the link appears. Button clicks
 * are forwarded to handlers attached through GoButtonClicked.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

using Dorlevel.Core;
using Dorlevel.WEB;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Part;

public class ShowMessage : System.Web.UI.UserControl, IWebMessage, IDataProcess
{
    /// <summary>
    /// Kept in fields rather than ViewState, so both return to false on every postback unless set
    /// again.
    /// </summary>
    private Boolean fInfoBar = false;
    private Boolean fGo = false;

    protected global::System.Web.UI.WebControls.Image Image1;
    protected global::System.Web.UI.HtmlControls.HtmlTableCell message;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl title;
    protected global::System.Web.UI.WebControls.LinkButton go;
    protected global::System.Web.UI.WebControls.HyperLink hl;
    protected global::System.Web.UI.HtmlControls.HtmlTable trMain;

    protected override void OnLoad(EventArgs e)
    {
        base.OnLoad(e);

        // Wired on every load so the button's postback click reaches GoDetailClicked, since
        // postback events are raised after Load.
        go.Click += GoDetailClicked;
    }

    protected override void OnPreRender(EventArgs e)
    {
        base.OnPreRender(e);

        // The info-bar style uses a 16x16 icon for each type on the system info background. A type
        // matching no case leaves the image URL unchanged.
        if (fInfoBar == true)
        {
            switch (MessageType)
            {
                case WebMessageType.Info:
                    Image1.ImageUrl = RCWEBCoreLib.GetImagePath("NButtons", "info_16x16.png");
                    break;
                case WebMessageType.Error:
                    Image1.ImageUrl = RCWEBCoreLib.GetImagePath("NButtons", "error_16x16.png");
                    break;
                case WebMessageType.Warn:
                    Image1.ImageUrl = RCWEBCoreLib.GetImagePath("NButtons", "warning_16x16.png");
                    break;
            }
            trMain.Style.Add("background-color", "InfoBackground");
        }
        else
        {
            // Builds the image name from the enum name, so Error gives "Error.gif".
            Image1.ImageUrl = RCWEBCoreLib.GetImagePath("NWebModal", MessageType.ToString() + ".gif");
            trMain.Style.Add("background-color", "inherit");
            message.Align = "left";
        }

        title.InnerText = Caption;
        message.InnerText = Description;
        go.Visible = Go;

        if (RCCoreLib.Assigned(ClientClickJS) == true)
            go.OnClientClick = ClientClickJS;

        // The link shows only when the Go button is off and a URL is set, so the button and the
        // link never appear together.
        hl.Visible = Go != true && RCCoreLib.Assigned(NavigateURL);

        if (RCCoreLib.Assigned(NavigateURL) == true)
            hl.NavigateUrl = NavigateURL;
    }

    protected void GoDetailClicked(object sender, EventArgs e)
    {
        // Forwards the click only when at least one handler is attached.
        if (RCCoreLib.Assigned(fGoButtonClicked))
            fGoButtonClicked(sender, e);
    }

    #region IWebMessage Members

    void IWebMessage.ShowMessage(String title, String desc)
    {
        Caption = title;
        Description = desc;
        MessageType = WebMessageType.Info;
    }

    void IWebMessage.ShowError(String title, String desc)
    {
        Caption = title;
        Description = desc;
        MessageType = WebMessageType.Error;
    }

    void IWebMessage.ShowWarning(String title, String desc)
    {
        Caption = title;
        Description = desc;
        MessageType = WebMessageType.Warn;
    }

    [Bindable(true)]
    [DefaultValue(WebMessageType.Info)]
    [DorlevelCategory]
    public WebMessageType MessageType
    {
        // Falls back to Info when no type has been stored yet.
        get { return RCWEBCoreLib.GetValue<WebMessageType>(ViewState, "MessageType", WebMessageType.Info); }
        set { ViewState["MessageType"] = value; }
    }

    [Bindable(true)]
    [DefaultValue(false)]
    [DorlevelCategory]
    public Boolean InfoBar
    {
        get { return fInfoBar; }
        set { fInfoBar = value; }
    }

    [Bindable(true)]
    [DefaultValue("")]
    [DorlevelCategory]
    public String Description
    {
        get { return RCWEBCoreLib.GetValue<String>(ViewState, "Description"); }
        set { ViewState["Description"] = value; }
    }

    [Bindable(true)]
    [DefaultValue("")]
    [DorlevelCategory]
    public String Caption
    {
        get { return RCWEBCoreLib.GetValue<String>(ViewState, "Caption"); }
        set { ViewState["Caption"] = value; }
    }

    [Bindable(true)]
    [DefaultValue(false)]
    [DorlevelCategory]
    public Boolean Go
    {
        get { return fGo; }
        set { fGo = value; }
    }

    [Bindable(true)]
    [DefaultValue("")]
    [DorlevelCategory]
    public String ClientClickJS
    {
        get { return RCWEBCoreLib.GetValue<String>(ViewState, "ClientClickJS"); }
        set { ViewState["ClientClickJS"] = value; }
    }

    [Bindable(true)]
    [DefaultValue("")]
    [DorlevelCategory]
    public String NavigateURL
    {
        get { return RCWEBCoreLib.GetValue<String>(ViewState, "NavigateURL"); }
        set { ViewState["NavigateURL"] = value; }
    }

    private EventHandler fGoButtonClicked;
    /// <summary>
    /// Explicit implementation, so handlers can only be attached through an IWebMessage reference.
    /// </summary>
    event EventHandler IWebMessage.GoButtonClicked
    {
        add { fGoButtonClicked += value; }
        remove { fGoButtonClicked -= value; }
    }

    #endregion

    #region IDataProcess Members

    public void SetData(params object[] partData)
    {
        // Needs at least three items, in order: type, caption, description. Extra items are
        // ignored, and a null or shorter array leaves the control unchanged.
        if (!(!RCCoreLib.Assigned(partData) || partData.Length < 3))
        {
            MessageType = (WebMessageType)partData[0];
            Caption = (String)partData[1];
            Description = (String)partData[2];
        }
    }

    #endregion
}
