/*
 * A hyperlink control that writes a red asterisk after its text when Required is set. After the
 * page loads its library form, it can turn into a link that opens a new-record page in a new
 * window for the code held in CodeId. Required and CodeId are kept in ViewState, so values set on
 * one request survive postbacks. DoPopOperation hands the control to UIPOPUtil helpers that act on
 * its code id, required flag, Text resource, tooltip and dynamic interface.
 */
using System;
using System.ComponentModel;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using static Dorlevel.Catalog.Catalogs;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.WCF.WFDMService;
using Dorlevel.Security;
using Dorlevel.WEB.Session;

namespace Dorlevel.WEB.UI
{
    /// <summary>
    /// Represents linked hypertext in Dorlevel Controls.
    /// </summary>
    [DefaultProperty("Text")]
    [ToolboxData("<{0}:RCLabel runat=server></{0}:RCLabel>")]
    public class RCLabel : System.Web.UI.WebControls.HyperLink, INECOPOPUIImplementation
    {
        protected override void RenderContents(HtmlTextWriter writer)
        {
            // The base text is written first, so the asterisk always comes after the link text
            // inside the rendered element.
            base.RenderContents(writer);
            if (this.Required)
            {
                writer.Write("<b style='font-size:150%;color:red;'>*</b>");
            }
        }

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            // The handler is subscribed in OnInit on every request. The event comes from the page
            // that RCWEBCoreLib.AsRCPage returns.
            RCWEBCoreLib.AsRCPage(this.Page).OnAfterLibraryFormLoad += new EventHandler(RCLabel_OnAfterLibraryFormLoad);
        }

        protected void RCLabel_OnAfterLibraryFormLoad(object sender, EventArgs e)
        {
            // The link is set up only when CodeId has a value and CodeLinkPageFactory accepts it;
            // otherwise NavigateUrl, Target and TabIndex are left as they were.
            if (CodeId.Assigned() && CodeLinkPageFactory.CheckUrl(CodeId))
            {
                this.NavigateUrl = CodeLinkPageFactory.GetNavigateURLForNewRecord(CodeId);
                this.Target = "_blank";
                // A tab index of -1 takes the link out of keyboard tab order, so tabbing through
                // the form's inputs skips it.
                this.TabIndex = -1;
            }
        }

        /// <summary>
        /// Dilimize ilgili açıklamayı alır
        /// </summary>
        [Bindable(true)]
        [DorlevelCategory()]
        [Localizable(true)]
        [DefaultValue("")]
        public string UIPOPKey
        {
            get
            {
                return UIPOPUtil.GetPopKey(ViewState);
            }

            set
            {
                UIPOPUtil.SetPopKey(ViewState, value);
            }
        }

        /// <summary>
        /// Operasyonları yapar
        /// </summary>
        public void DoPopOperation()
        {
            UIPOPUtil.EnabledCodeId(this);
            UIPOPUtil.EnabledRequired(this);
            UIPOPUtil.EnabledLangRes(this, "Text");
            UIPOPUtil.EnabledToolTipDescription(this);
            UIPOPUtil.EnableDynamicInterface(this);            
        }

        /// <summary>
        /// Ekranda bırakılması zorunlu mu?
        /// </summary>
        [Bindable(true)]
        [DefaultValue(false)]
        [DorlevelCategory()]
        public bool Required
        {
            get
            {
                // With no ViewState entry this reads as false, so the default is never written
                // back.
                return RCWEBCoreLib.GetValue<bool>(this.ViewState, "Required", false);
            }
            set
            {
                this.ViewState["Required"] = value;
            }
        }

        /// <summary>
        /// Kod Alanı Adı
        /// </summary>
        [Bindable(true)]
        [DefaultValue(false)]
        [DorlevelCategory()]
        public string CodeId
        {
            get
            {
                // The value is stored under the key CodeIdPage, not under the property name, and
                // reads as an empty string while unset.
                return RCWEBCoreLib.GetValue<string>(this.ViewState, "CodeIdPage", "");
            }
            set
            {
                this.ViewState["CodeIdPage"] = value;
            }
        }
    }
}
