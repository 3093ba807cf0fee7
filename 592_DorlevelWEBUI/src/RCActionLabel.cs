/*
 * Action menu shown as a label, with a red bold asterisk next to it when Required is set. It
 * reuses ActionsBand, supplying the asterisk as the custom control and overriding every menu style
 * class with MenuCss. POP settings are applied through UIPOPUtil.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.ComponentModel;
using System.Windows.Forms.Design;
using System.Drawing.Design;
using System.Web.UI.Design;
using Infragistics.WebUI.UltraWebGrid;
using Dorlevel.Core;
using System.Data.SqlClient;
using Infragistics.WebUI.WebDataInput;
using Infragistics.WebUI.WebSchedule;
using Dorlevel.Core.UI;

namespace Dorlevel.WEB.UI
{
    [ToolboxData("<{0}:RCActionLabel runat=server></{0}:RCActionLabel>")]
    public class RCActionLabel : ActionsBand, INECOPOPUIImplementation
    {
        protected override void OnPreRender(EventArgs e)
        {

            base.OnPreRender(e);

            // Runs after the base has built the menu items; the asterisk stays in the markup and
            // only its display toggles with Required. The cast relies on CreateChildControls
            // having created an HtmlGenericControl.
            if (Required)
            {
                ((CustomControl as HtmlGenericControl)).Style["display"] = "";
            }
            else
            {
                ((CustomControl as HtmlGenericControl)).Style["display"] = "none";
            }

            // All six menu style slots get the single MenuCss class on every render, replacing the
            // classes ActionsBand copied in PrepareMenu.
            Menu.StaticMenuItemStyle.CssClass = MenuCss;
            Menu.StaticHoverStyle.CssClass = MenuCss;
            Menu.DynamicHoverStyle.CssClass = MenuCss;
            Menu.DynamicMenuItemStyle.CssClass = MenuCss;
            Menu.DynamicMenuStyle.CssClass = MenuCss;
            Menu.StaticSelectedStyle.CssClass = MenuCss;

        }

        protected override void CreateChildControls()
        {
            // Must be assigned before base.CreateChildControls, because the base reads the custom
            // control while building the table and only then adds the second cell.
            CustomControl = new HtmlGenericControl("B");

            (CustomControl as HtmlGenericControl).Style["font-size"] = "150%";
            (CustomControl as HtmlGenericControl).Style["color"] = "red";
            (CustomControl as HtmlGenericControl).InnerText = "*";

            base.CreateChildControls();
        }

        [DefaultValue("")]
        [Localizable(true)]
        [Bindable(true)]
        [DorlevelCategory]
        public string UIPOPKey
        {
            get { return UIPOPUtil.GetPopKey(ViewState); }
            set { UIPOPUtil.SetPopKey(ViewState, value); }
        }

        /// <summary>
        /// Applies the UIPOPUtil settings for code id, required flag, the Text language resource,
        /// tooltip description and dynamic interface to this control.
        /// </summary>
        public void DoPopOperation()
        {
            UIPOPUtil.EnabledCodeId(this);
            UIPOPUtil.EnabledRequired(this);
            UIPOPUtil.EnabledLangRes(this, "Text");
            UIPOPUtil.EnabledToolTipDescription(this);

            UIPOPUtil.EnableDynamicInterface(this);

        }

        [DorlevelCategory]
        [Bindable(true)]
        [DefaultValue(false)]
        public bool Required
        {
            // Kept in ViewState and defaults to false when unset.
            get { return RCWEBCoreLib.GetValue<bool>(ViewState, "Required", false); }
            set { ViewState["Required"] = value; }
        }

        [DorlevelCategory]
        [DefaultValue("")]
        [Bindable(true)]
        public string MenuCss
        {
            // Kept in ViewState under "fMenuCss" and defaults to an empty string when unset.
            get { return RCWEBCoreLib.GetValue<string>(ViewState, "fMenuCss", string.Empty); }
            set { ViewState["fMenuCss"] = value; }
            
        }
    }
}
