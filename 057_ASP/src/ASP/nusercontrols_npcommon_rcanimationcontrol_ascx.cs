/*
 * Builds the server-side control tree for the animation user control by subclassing its
 * code-behind class and filling the inherited protected fields with the child controls it creates.
 * The constructor reads a string resource once into static state that all instances share.
 * FrameworkInitialize hands that resource to the instance and then runs the tree builder, whose
 * first literal is cut from it. The tree builder calls the nested per-control builders in order: a
 * hidden flyout div, the trigger image button, and an info div holding the close button wrapper,
 * the message literal and the image panel.
 */
namespace ASP {
    using System.Data.SqlClient;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Management;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_npcommon_rcanimationcontrol_ascx : global::NUserControls_NPCommon_RCAnimationControl {
        
        /// <summary>
        /// Static, so it is shared by every instance; it becomes true after the first constructor
        /// has read the string resource, and later instances skip the read.
        /// </summary>
        private static bool __initialized;

        /// <summary>
        /// Holds the one resource read for the whole class; FrameworkInitialize points each
        /// instance at it so resource-based literals can slice from it.
        /// </summary>
        private static object __stringResource;

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_npcommon_rcanimationcontrol_ascx() {
            // Set on every instance, before the one-time resource read below.
            this.AppRelativeVirtualPath = "~/NUserControls/NPCommon/RCAnimationControl.ascx";
            if ((global::ASP.nusercontrols_npcommon_rcanimationcontrol_ascx.__initialized == false)) {
                global::ASP.nusercontrols_npcommon_rcanimationcontrol_ascx.__stringResource = this.ReadStringResource();
                global::ASP.nusercontrols_npcommon_rcanimationcontrol_ascx.__initialized = true;
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlflyout() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;

            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            // Storing the div in the inherited field lets the code-behind read its ClientID when
            // it writes the animation scripts.
            this.flyout = @__ctrl;
            // The inline style set next starts the flyout hidden, absolutely positioned and zero
            // pixels high; the open animation shows, resizes and hides it again.
            @__ctrl.ID = "flyout";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "display: none; overflow: hidden; z-index: 1000; height: 0px;\r\n    visibility: hidden; position: absolute");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton __BuildControlbtnAnimation() {
            System.Web.UI.WebControls.ImageButton @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            this.btnAnimation = @__ctrl;
            // Applies the page theme's stylesheet skin before the ID and client click handler are
            // set.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnAnimation";
            // Returning false from the client click stops the postback, so a click only drives the
            // client-side animation.
            @__ctrl.OnClientClick = "return false;";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton __BuildControlbtnClose() {
            System.Web.UI.WebControls.ImageButton @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            this.btnClose = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnClose";
            @__ctrl.OnClientClick = "return false;";
            // The tilde path resolves against the application root.
            @__ctrl.ImageUrl = "~/NImages/closepanel.gif";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlbtnCloseParent() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;

            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.btnCloseParent = @__ctrl;
            // The wrapper floats right and starts fully transparent through the inline style set
            // next.
            @__ctrl.ID = "btnCloseParent";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "float: right; opacity: 0;");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            // The close button is nested in this wrapper, so its builder runs here and not from
            // the tree builder.
            System.Web.UI.WebControls.ImageButton @__ctrl1 = this.__BuildControlbtnClose();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal __BuildControlltMessage() {
            System.Web.UI.WebControls.Literal @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.Literal();
            // Text stays empty until the code-behind's MessageText setter fills it.
            this.ltMessage = @__ctrl;
            @__ctrl.ID = "ltMessage";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Image __BuildControldisplayedImage() {
            System.Web.UI.WebControls.Image @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.Image();
            this.displayedImage = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "displayedImage";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel __BuildControlpnlImage() {
            System.Web.UI.WebControls.Panel @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.pnlImage = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "pnlImage";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n           "));
            // The displayed image is the only server control inside the panel, between two
            // whitespace literals.
            System.Web.UI.WebControls.Image @__ctrl1 = this.__BuildControldisplayedImage();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlinfo() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;

            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.info = @__ctrl;
            // The inline style set next keeps info hidden and transparent until the open sequence
            // sets display block and fades it in; its border is what the color animations recolor.
            @__ctrl.ID = "info";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "display: none; z-index: 2; opacity: 0; border:2px groove");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl1 = this.__BuildControlbtnCloseParent();
            @__parser.AddParsedSubObject(@__ctrl1);
            // A plain inner div opens in this literal and closes in the last one, wrapping the
            // message and the image panel.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <div>\r\n         "));
            System.Web.UI.WebControls.Literal @__ctrl2 = this.__BuildControlltMessage();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            System.Web.UI.WebControls.Panel @__ctrl3 = this.__BuildControlpnlImage();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    </div>\r\n"));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(global::ASP.nusercontrols_npcommon_rcanimationcontrol_ascx __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // The first child is a literal made from the 679 characters at offset 0 of the shared
            // string resource, so the resource pointer must already be set.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(0, 679, true));
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl1 = this.__BuildControlflyout();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            System.Web.UI.WebControls.ImageButton @__ctrl2 = this.__BuildControlbtnAnimation();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl3 = this.__BuildControlinfo();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Must run before the tree build, because the build's first literal is read through
            // this pointer.
            this.SetStringResourcePointer(global::ASP.nusercontrols_npcommon_rcanimationcontrol_ascx.__stringResource, 0);
            this.__BuildControlTree(this);
        }
    }
}
