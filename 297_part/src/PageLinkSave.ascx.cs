/*
 * Shows one page link in one of two modes, chosen by the constructor that runs. In the plain mode
 * it is a link with a save image button that carries the page title, URL, module id and program id
 * as attributes. In the menu-settings mode it is a link with a selection checkbox, an editable
 * menu text box and a pair of favorite images. In menu-settings mode, OnPreRender builds client
 * script that wires click and blur handlers to these child controls by putting their ClientIDs
 * into placeholder tokens. Page URL, parent title and menu group live in ViewState, while the
 * favorite flag lives in a hidden field that script and server both use.
 */
using Dorlevel.WEB;
using Dorlevel.WEB.UI;
using System;
using System.Text;
using System.Web.UI;
using System.Web.UI.WebControls;
using Dorlevel.Core;

[BWFCommonModule, BWFCommonProgram]
public partial class NUserControls_NPCommon_PageLinkSave : RCBusinessUserControl
{
    protected global::Dorlevel.WEB.UI.LanguageBagExtender rcLangBagExt;
    protected global::System.Web.UI.WebControls.CheckBox chkbxSelectProg;
    protected global::System.Web.UI.WebControls.Image imgEditItemText;
    protected global::System.Web.UI.WebControls.Panel PanelEditMenuItemText;
    protected global::System.Web.UI.WebControls.TextBox txtMenuItemText;
    protected global::System.Web.UI.WebControls.Image imgSetDefaultValues;
    protected global::System.Web.UI.WebControls.LinkButton lnkPageUrl;
    protected global::System.Web.UI.WebControls.ImageButton imgBtnSavePage;
    protected global::System.Web.UI.WebControls.Image imgAddFav;
    protected global::System.Web.UI.WebControls.Image imgClearFav;
    protected global::System.Web.UI.WebControls.HiddenField hdnFav;
    /// <summary>
    /// Set to true only by the eight-argument constructor; OnPreRender registers client script only
    /// when it is true.
    /// </summary>
    private bool fIsUserMenuSettings = false;

    /// <summary>
    /// Leaves fIsUserMenuSettings false, so no client script is ever registered for an instance
    /// built this way.
    /// </summary>
    public NUserControls_NPCommon_PageLinkSave()
    {
    }
    /// <summary>
    /// Plain-link mode: the menu-settings controls are hidden and the save button is wired to the
    /// caller's handler.
    /// </summary>
    public NUserControls_NPCommon_PageLinkSave(
        string targetPageUrl,
        string pageTitle,
        EventHandler pageLinkServerClick,
        ImageClickEventHandler pageSaveButtonClick,
        int modulId, int programId)
    {
        this.PageUrl = targetPageUrl;
        fIsUserMenuSettings = false;
        lnkPageUrl.Click += pageLinkServerClick;
        lnkPageUrl.Text = pageTitle;
        lnkPageUrl.ToolTip = pageTitle;
        // Overwriting href with the resolved URL makes the LinkButton open the page directly, in a
        // new window because of Target, instead of using its generated postback link.
        lnkPageUrl.Attributes["href"] = ResolveUrl(targetPageUrl);
        lnkPageUrl.Attributes["Target"] = "_blank";
        lnkPageUrl.CssClass = "bulletLinkButton";
        imgBtnSavePage.Click += pageSaveButtonClick;

        // These attributes stay on the button, so a handler that receives it as sender can read
        // which page, module and program it stands for.
        imgBtnSavePage.Attributes.Add("pageTitle", pageTitle);
        imgBtnSavePage.Attributes.Add("pageUrl", targetPageUrl);
        imgBtnSavePage.Attributes.Add("moduleId", modulId.ToString());
        imgBtnSavePage.Attributes.Add("programId", programId.ToString());

        chkbxSelectProg.Visible = false;
        txtMenuItemText.Visible = false;
        imgEditItemText.Visible = false;
        imgSetDefaultValues.Visible = false;
        imgAddFav.Visible = false;
        imgClearFav.Visible = false;
    }
    /// <summary>
    /// Menu-settings mode: the save button is hidden, and the checkbox, text box and favorite
    /// images are used with the script from OnPreRender.
    /// </summary>
    public NUserControls_NPCommon_PageLinkSave(
        string targetPageUrl,
        string pageTitle,
        string parentTitle,
        string menuItemGroup,
        string menuText,
        EventHandler pageLinkServerClick,
        bool isItemChecked,
        bool isFavorite)
    {
        fIsUserMenuSettings = true;

        this.ParentTitle = parentTitle;
        this.MenuItemGroup = menuItemGroup;
        this.PageUrl = targetPageUrl;
        this.ProgramChecked = isItemChecked;
        this.IsFavorite = isFavorite;

        // IsFavorite is read back from the hidden field just set. Both images are kept rendered
        // and only one is shown through CSS display, so client script can swap them later; setting
        // Visible to false would leave them out of the page.
        if (IsFavorite)
        {
            imgAddFav.Style.Add(HtmlTextWriterStyle.Display, "none");
            imgClearFav.Style.Add(HtmlTextWriterStyle.Display, "inline");
        }
        else
        {
            imgClearFav.Style.Add(HtmlTextWriterStyle.Display, "none");
            imgAddFav.Style.Add(HtmlTextWriterStyle.Display, "inline");
        }

        // The edit panel is hidden by style rather than Visible, so it is still in the page for
        // ShowDomElement to reveal.
        PanelEditMenuItemText.Attributes.Add("style", "display:none;");
        txtMenuItemText.Text = menuText;
        txtMenuItemText.ToolTip = pageTitle;
        // The page title is kept in a defaultValue attribute, separate from the editable menu text
        // held in Text.
        txtMenuItemText.Attributes.Add("defaultValue", pageTitle);
        lnkPageUrl.Click += pageLinkServerClick;
        lnkPageUrl.Text = menuText;
        lnkPageUrl.ToolTip = pageTitle;
        lnkPageUrl.Attributes["href"] = ResolveUrl(targetPageUrl);
        lnkPageUrl.Attributes["Target"] = "_blank";
        lnkPageUrl.CssClass = "bulletLinkButton";
        imgBtnSavePage.Visible = false;
    }
    protected override void DoAddManualLanguageResource(object sender, EventArgs e)
    {
        base.DoAddManualLanguageResource(sender, e);

        // The save button gets the same resource for both its ToolTip and its AlternateText.
        rcLangBagExt.AddControlPropRes(imgBtnSavePage, new LanguageResource(36), "ToolTip");
        rcLangBagExt.AddControlPropRes(imgBtnSavePage, new LanguageResource(36), "AlternateText");

        rcLangBagExt.AddControlPropRes(imgEditItemText, new LanguageResource(3880), "ToolTip");
        rcLangBagExt.AddControlPropRes(imgAddFav, new LanguageResource(4478), "ToolTip");
        rcLangBagExt.AddControlPropRes(imgClearFav, new LanguageResource(4479), "ToolTip");
    }

    protected override void OnPreRender(EventArgs e)
    {
        base.OnPreRender(e);
        if (fIsUserMenuSettings)
        {
            // The edit script acts only while the checkbox is checked: it swaps the link for the
            // edit panel, focuses the text box and hides the edit and favorite images.
            StringBuilder sb = new StringBuilder();
            sb.Append("if(isItemChecked('@CheckboxId')) { ");
            sb.Append("   HideDomElement('@LinkButtonId'); ");
            sb.Append("   ShowDomElement('@PanelEditMenuItemText'); ");
            sb.Append("   SetFocus('@TextEditId'); ");
            sb.Append("   HideDomElement('@ImgEditItemText'); ");
            sb.Append("   HideDomElement('@ImgAddFavId'); ");
            sb.Append("   HideDomElement('@ImgClearFavId'); ");
            sb.Append("} ");
            String jsOneditCheckbox = sb.ToString();

            String jsFavCheckbox = "SetFavoriteValue('@HdnFavId','@ImgAddFavId','@ImgClearFavId','@CheckboxId'); ";

            // Clicking the checkbox first tries the edit script. When the box is unchecked and the
            // hidden field reports a favorite, SetFavoriteValue runs instead.
            String jsCheckEvent = jsOneditCheckbox + " else if (isFavorite('@HdnFavId')) " + jsFavCheckbox;

            // The blur handler waits 150 ms before it hides the panel, copies the text into the
            // link and shows the one favorite image that matches the hidden field.
            sb = new StringBuilder();
            sb.Append("window.setTimeout( function() { ");
            sb.Append("     HideDomElement('@PanelEditMenuItemText'); ");
            sb.Append("     SetText('@TextEditId','@LinkButtonId'); ");
            sb.Append("     ShowDomElement('@LinkButtonId');");
            sb.Append("     ShowDomElement('@ImgEditItemText');");
            sb.Append("     if (!isFavorite('@HdnFavId')) ShowDomElement('@ImgAddFavId');");
            sb.Append("     if (isFavorite('@HdnFavId')) ShowDomElement('@ImgClearFavId');");
            sb.Append("}, 150);");

            String jsOnblurTextbox = sb.ToString();
            String jsSetDefaultEvent = "GetDefaultValue('@TextEditId','@LinkButtonId'); ";

            sb = new StringBuilder();
            sb.Append("$addHandler($get('@ImgEditItem'), 'click', function() { " + jsOneditCheckbox + " } );");
            sb.Append("$addHandler($get('@ImgAddFavId'), 'click', function() { " + jsFavCheckbox + " } );");
            sb.Append("$addHandler($get('@ImgClearFavId'), 'click', function() { " + jsFavCheckbox + " } );");
            sb.Append("$addHandler($get('@CheckboxId'), 'click', function() { " + jsCheckEvent + " } );");
            sb.Append("$addHandler($get('@TextEditId'), 'blur', function() { " + jsOnblurTextbox + " } );");
            sb.Append("$addHandler($get('@ImgSetDefaultsId'), 'click', function() { " + jsSetDefaultEvent + " } );");

            String js = sb.ToString();

            // Every token is replaced in all the handler strings at once, including the copies of
            // the edit and favorite scripts inside them.
            js = js.Replace("@TextEditId", txtMenuItemText.ClientID);
            js = js.Replace("@PanelEditMenuItemText", PanelEditMenuItemText.ClientID);
            js = js.Replace("@LinkButtonId", lnkPageUrl.ClientID);
            js = js.Replace("@ImgEditItemText", imgEditItemText.ClientID);
            js = js.Replace("@ImgSetDefaultsId", imgSetDefaultValues.ClientID);
            // This must come after the @ImgEditItemText replacement. Otherwise "@ImgEditItemText"
            // would match this shorter token first and turn into the ClientID followed by "Text".
            js = js.Replace("@ImgEditItem", imgEditItemText.ClientID);

            js = js.Replace("@HdnFavId", hdnFav.ClientID);
            js = js.Replace("@ImgAddFavId", imgAddFav.ClientID);
            js = js.Replace("@ImgClearFavId", imgClearFav.ClientID);

            js = js.Replace("@CheckboxId", chkbxSelectProg.ClientID);

            // A new Guid gives each instance its own key. Because of this, several of these
            // controls on one page each register their script, and one does not replace another
            // under a shared type and key.
            ScriptManager.RegisterStartupScript(
                this,
                GetType(),
                "JSHandler_" + Guid.NewGuid().ToString(),
                js,
                true);
        }
    }

    #region Properties

    public String ParentTitle
    {
        get
        {
            // Read through GetValue with "default" as the fallback argument.
            return RCWEBCoreLib.GetValue<String>(ViewState, "ParentTitle", "default");
        }
        set
        {
            ViewState["ParentTitle"] = value;
        }
    }

    public String MenuItemGroup
    {
        get
        {
            return RCWEBCoreLib.GetValue<String>(ViewState, "MenuItemGroup", "default");
        }
        set
        {
            ViewState["MenuItemGroup"] = value;
        }
    }

    /// <summary>
    /// Read-only. It returns the text box content, which after a postback is what the user typed.
    /// </summary>
    public String MenuItemText
    {
        get
        {
            return txtMenuItemText.Text;
        }
    }

    /// <summary>
    /// In menu-settings mode the link text is the menu text, not the page title passed to the
    /// constructor.
    /// </summary>
    public String PageTitle
    {
        get
        {
            return lnkPageUrl.Text;
        }
        set
        {
            lnkPageUrl.Text = value;
        }
    }

    public String PageUrl
    {
        get
        {
            // Stored under the ViewState key "TargetPageUrl", with "?" as the fallback argument.
            return RCWEBCoreLib.GetValue<String>(ViewState, "TargetPageUrl", "?");
        }
        set
        {
            ViewState["TargetPageUrl"] = value;
        }
    }

    public Boolean IsFavorite
    {
        get
        {
            // The value is false when Assigned rejects the hidden value. Otherwise
            // Convert.ToBoolean parses it, for example the "True" or "False" written by the
            // setter.
            return RCCoreLib.Assigned(hdnFav.Value) ? Convert.ToBoolean(hdnFav.Value) : false;
        }
        set
        {
            hdnFav.Value = value.ToString();
        }
    }

    public Boolean ProgramChecked
    {
        get
        {
            return chkbxSelectProg.Checked;
        }
        set
        {
            chkbxSelectProg.Checked = value;
        }
    }

    public ImageClickEventHandler SaveButtonClick
    {
        // Write-only. Each assignment adds another subscription to the button's Click, and none is
        // removed.
        set { imgBtnSavePage.Click += value; }
    }

    public EventHandler PageLinkClick
    {
        // As with SaveButtonClick, assigning adds a handler to the link's Click and never replaces
        // one.
        set { lnkPageUrl.Click += value; }
    }

    #endregion
}
