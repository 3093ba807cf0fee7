/*
 * Shows hosted content in an expanded panel with a collapse image, and swaps to a narrow collapsed
 * panel with an expand image when either image is clicked. The swap happens in the browser through
 * startup script registered in OnPreRender, which also calls a per-instance callback function; the
 * server handler of that callback stores the new state through a BLL write under a key built from
 * ClientID. When SaveState is set, ArrangeInterface reads that stored boolean during form creation
 * and renders the collapsed panel visible if it is false. The class in the ASP namespace builds
 * the control tree that fills the protected fields, including pnlControl, which AddControl fills
 * with caller content.
 */
using System;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

using Dorlevel.Catalog;
using static Dorlevel.Catalog.Catalogs.BLL;
using Dorlevel.WEB;
using Dorlevel.WEB.UI;

[BWFCommonProgram]
[BWFCommonModule]
public class NUserControls_NPCommon_CollapsiblePanelExtender : RCBusinessUserControl
{
    protected RCCallBackHelper rccbhCollapseExpandControl;
    protected Image imgExpandControl;
    protected Panel pnlCollapsedControl;
    protected Image imgCollapseControl;
    protected Panel pnlControl;
    protected Panel pnlExpandedControl;

    /// <summary>
    /// Only gates reading the stored state in ArrangeInterface; the server callback writes the
    /// state whatever this value is.
    /// </summary>
    bool _SaveState = false;

    public bool SaveState
    {
        get { return _SaveState; }
        set { _SaveState = value; }
    }


    /// <summary>
    /// Including ClientID makes the name unique per instance, e.g. ClientID "ctl00_cp1" gives
    /// "doCollapseExpandControl_ctl00_cp1", so two panels on one page do not share a function.
    /// DoFormLoad assigns this name to the callback helper and the startup script calls it, so both
    /// must use this method.
    /// </summary>
    private string GetCallBackFunctionName()
    {
        return "doCollapseExpandControl_" + this.ClientID;
    }

    /// <summary>
    /// The same key is written by the callback handler and read by ArrangeInterface, so the stored
    /// state belongs to this ClientID; an instance rendered with a different ClientID reads and
    /// writes a different key.
    /// </summary>
    private string GetUniqueKey()
    {
        return this.ClientID + "o";
    }

    private void rccbhCollapseExpandControl_OnServerCallBack(object sender, EventArgs e)
    {
        // ClientArgs carries the first argument the startup script passes to the callback
        // function, "expand" or "collapse".
        Dorlevel.WEB.CallBackEventArgs cbArgs = e as Dorlevel.WEB.CallBackEventArgs;

        switch (cbArgs.ClientArgs)
        {
            case "expand":
                InvokeBll(Common.DORLEVEL_REGEDIT_BLL, "WriteData", GetUniqueKey(), true);
                break;
            // Any argument other than "expand" falls through here and is stored as collapsed
            // (false).
            case "collapse":
            default:
                InvokeBll(Common.DORLEVEL_REGEDIT_BLL, "WriteData", GetUniqueKey(), false);
                break;
        }
    }


    /// <summary>
    /// Applies the stored state by setting panel styles on the server, so the page is first
    /// rendered in the saved state.
    /// </summary>
    protected override void DoFormCreate(object sender, EventArgs e)
    {
        ArrangeInterface();
    }

      protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);

        // Handler and client function name are set together; the name must match what OnPreRender
        // writes into the script, or the clicks call a function that does not exist.
        rccbhCollapseExpandControl.OnServerCallBack += new EventHandler(rccbhCollapseExpandControl_OnServerCallBack);
        rccbhCollapseExpandControl.ClientFunction = GetCallBackFunctionName();
    }
   
    protected override void OnPreRender(EventArgs e)
    {
        base.OnPreRender(e);

        // expand collapse operations
        string key = this.ClientID + "SEJs";
        
        StringBuilder startup = new StringBuilder();

        // collapse control on click

        startup.AppendFormat("$addHandler($get('{0}'), 'click',", imgCollapseControl.ClientID);
        startup.Append("function() {");
        startup.AppendFormat("$get('{0}').style.display='none';", pnlExpandedControl.ClientID);
        startup.AppendFormat("$get('{0}').style.display='block';", pnlCollapsedControl.ClientID);
        startup.AppendFormat("{0}('collapse', this);", GetCallBackFunctionName());
        startup.Append("});");

        // expand control on click
        startup.AppendFormat("$addHandler($get('{0}'), 'click',", imgExpandControl.ClientID);
        startup.Append("function() {");
        startup.AppendFormat("$get('{0}').style.display='none';", pnlCollapsedControl.ClientID);
        startup.AppendFormat("$get('{0}').style.display='block';", pnlExpandedControl.ClientID);
        startup.AppendFormat("{0}('expand', this);", GetCallBackFunctionName());
        startup.Append("});");
        
        // The final true wraps the text in script tags; the script uses $addHandler and $get from
        // the ASP.NET AJAX client library, which must be loaded on the page.
        ScriptManager.RegisterStartupScript(this, this.GetType(), key, startup.ToString(), true);
    } // protected override void OnPreRender(EventArgs e)

    /// <summary>
    /// The content goes inside pnlExpandedControl, so it is hidden whenever the panel is collapsed;
    /// pnlControl exists only after the control tree has been built.
    /// </summary>
    public void AddControl(Control ctrl)
    {
        this.pnlControl.Controls.Add(ctrl);
    } // public void AddControl(Control ctrl)

    /// <summary>
    /// Defaults to expanded, which matches the markup styles (collapsed panel display none,
    /// expanded panel display block), so only the collapsed case needs style changes.
    /// </summary>
    public void ArrangeInterface()
    {
        bool IsExpanded = true;

        if (SaveState)
        {
            // The unboxing cast requires the BLL call to return a bool; any other result,
            // including null, throws here.
            IsExpanded = (bool)InvokeBll(Common.DORLEVEL_REGEDIT_BLL, "ReadBoolean", GetUniqueKey());
        }

        if (!IsExpanded)
        {
            // Exactly one of the two panels is visible at a time; these two styles must be set
            // together to keep that rule.
            pnlCollapsedControl.Attributes.Add("style", "display: block");
            pnlExpandedControl.Attributes.Add("style", "display: none");
        }
    }
} // public class NUserControls_NPCommon_CollapsiblePanelExtender : RCBusinessUserControl

namespace ASP
{
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_npcommon_collapsiblepanelextender_ascx : global::NUserControls_NPCommon_CollapsiblePanelExtender {

        private static bool @__initialized;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_npcommon_collapsiblepanelextender_ascx() {
            this.AppRelativeVirtualPath = "~/NUserControls/NPCommon/CollapsiblePanelExtender.ascx";
            if ((ASP.nusercontrols_npcommon_collapsiblepanelextender_ascx.@__initialized == false)) {
                ASP.nusercontrols_npcommon_collapsiblepanelextender_ascx.@__initialized = true;
            }
        }

        #region Control Trees
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.RCCallBackHelper __BuildControlrccbhCollapseExpandControl() {
            global::Dorlevel.WEB.RCCallBackHelper @__ctrl;

            @__ctrl = new global::Dorlevel.WEB.RCCallBackHelper();
            this.rccbhCollapseExpandControl = @__ctrl;
            @__ctrl.ID = "rccbhCollapseExpandControl";
            System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Image __BuildControlimgExpandControl() {
            global::System.Web.UI.WebControls.Image @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.Image();
            this.imgExpandControl = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "imgExpandControl";
            @__ctrl.ImageUrl = "~/NImages/um_expand.jpg";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "cursor: pointer; vertical-align: middle;");
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel __BuildControlpnlCollapsedControl() {
            global::System.Web.UI.WebControls.Panel @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.pnlCollapsedControl = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "pnlCollapsedControl";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "width: 20px; display: none;");
            System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    <table cellpadding=\"0\" cellspacing=\"0\" style=\"height\" border=\"0\">\r\n        <tr>\r\n            <td style=\"text-align: center; vertical-align: middle; width: 20px\"\r\n" +
                        "                valign=\"middle\">\r\n                "));
            
            // Building the image here also assigns imgExpandControl, whose ClientID the startup
            // script needs.
            global::System.Web.UI.WebControls.Image __ctrl1 = this.__BuildControlimgExpandControl();

            @__parser.AddParsedSubObject(__ctrl1);
            
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n\r\n    </table>\r\n"));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Image __BuildControlimgCollapseControl() {
            global::System.Web.UI.WebControls.Image @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.Image();
            this.imgCollapseControl = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "imgCollapseControl";
            @__ctrl.ImageUrl = "~/NImages/um_collapse.jpg";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "cursor: pointer; vertical-align: middle;");
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel __BuildControlpnlControl() {
            global::System.Web.UI.WebControls.Panel @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.pnlControl = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "pnlControl";
            System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel __BuildControlpnlExpandedControl() {
            global::System.Web.UI.WebControls.Panel @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.pnlExpandedControl = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "pnlExpandedControl";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "display: block;");
            System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    <table border=\"0\" cellpadding=\"0\" cellspacing=\"0\" align=\"left\">\r\n        <tr" +
                        ">\r\n            <td style=\"vertical-align: middle; text-align: right; pa" +
                        "dding-bottom: 2px\">\r\n                "));
            
            global::System.Web.UI.WebControls.Image __ctrl2 = this.__BuildControlimgCollapseControl();

            @__parser.AddParsedSubObject(__ctrl2);
            
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n            \r\n" +
                        "                "));
            
            // pnlControl is nested here, so content added through AddControl renders below the
            // collapse image.
            global::System.Web.UI.WebControls.Panel __ctrl3 = this.__BuildControlpnlControl();

            @__parser.AddParsedSubObject(__ctrl3);
            
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n    </table>\r\n"));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(ASP.nusercontrols_npcommon_collapsiblepanelextender_ascx @__ctrl) {
            
            global::Dorlevel.WEB.RCCallBackHelper __ctrl1 = this.__BuildControlrccbhCollapseExpandControl();
            System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\r\n\r\n\r\n"));
            
            global::System.Web.UI.WebControls.Panel __ctrl2 = this.__BuildControlpnlCollapsedControl();

            @__parser.AddParsedSubObject(__ctrl2);
            
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            
            global::System.Web.UI.WebControls.Panel __ctrl3 = this.__BuildControlpnlExpandedControl();

            @__parser.AddParsedSubObject(__ctrl3);
            
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
        }
        #endregion
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}
