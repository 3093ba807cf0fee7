/// <summary>
/// Shows a module or program security error. SetRCExceptionHelper rebuilds a package-security
/// exception from the helper's data, writes its package type, security item, module id and program
/// id into four value labels, and then sets a fixed container caption. The ASP subclass builds the
/// control tree in FrameworkInitialize. That tree holds a warning image and eight labels, set
/// between literal table markup, and each build method also stores its control in the matching
/// protected field. The tree must exist before SetRCExceptionHelper runs, because the label fields
/// stay null until their build methods assign them.
/// </summary>
public class UserControls_RCError_Error001 : Dorlevel.WEB.UI.RCCommonBUC, Dorlevel.Exceptions.ISetRCExceptionHelper {
    
    protected global::System.Web.UI.WebControls.Image warn;
    
    protected Dorlevel.WEB.UI.RCLabel lblPack;
    
    protected Dorlevel.WEB.UI.RCLabel lblPackValue;
    
    protected Dorlevel.WEB.UI.RCLabel lblPackSec;
    
    protected Dorlevel.WEB.UI.RCLabel lblPackSecVal;
    
    protected Dorlevel.WEB.UI.RCLabel lblMod;
    
    protected Dorlevel.WEB.UI.RCLabel lblModValue;
    
    protected Dorlevel.WEB.UI.RCLabel lblProg;
    
    protected Dorlevel.WEB.UI.RCLabel lblProgValue;
    
    /// <summary>
    /// Holds the helper passed to SetRCExceptionHelper. It is assigned before the exception is
    /// built, so it stays set even if that constructor throws.
    /// </summary>
    private Dorlevel.Exceptions.RCExceptionHelper fHelper;
    
    /// <summary>
    /// A null helper throws at helper.Data, and by then fHelper has already been set to null.
    /// </summary>
    public void SetRCExceptionHelper(Dorlevel.Exceptions.RCExceptionHelper helper) {
        fHelper = helper;
        // The exception is rebuilt from the helper's Data. It is not thrown, only used to read the
        // four values shown below.
        Dorlevel.Packages.PackSecurityException packException = new Dorlevel.Packages.PackSecurityException(helper.Data);
        // Each value is shown through ToString. The caption labels next to these value labels keep
        // the fixed text given to them when the tree is built.
        lblPackValue.Text = packException.PackType.ToString();
        lblModValue.Text = packException.ModuleId.ToString();
        lblProgValue.Text = packException.ProgramId.ToString();
        lblPackSecVal.Text = packException.SecurityItem.ToString();
        // Sets a fixed Turkish caption meaning "Module / Program security error". A caller can
        // replace it afterwards through the interface property.
        base.ContainerCaption = "Modül / Program güvenlik hatası";
    }
    
    /// <summary>
    /// This explicit interface implementation forwards to the base property, so callers holding the
    /// interface and the class read and write the same caption.
    /// </summary>
    string Dorlevel.Exceptions.ISetRCExceptionHelper.ContainerCaption {
        get { return base.ContainerCaption; }
        set { base.ContainerCaption = value; }
    }
}

namespace ASP {
    
    
    /// <summary>
    ///Error001 için derlenmiş sınıf.
    ///</summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class RCError_Error001 : global::UserControls_RCError_Error001 {
        
        /// <summary>
        /// These statics are shared by every instance of the type, so the string resource is read
        /// at most once while the flag stays true.
        /// </summary>
        private static bool @__initialized;
        
        private static object @__stringResource;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public RCError_Error001() {
            this.AppRelativeVirtualPath = "~/NUserControls/Errors/error.001.ascx";
            // The first constructed instance reads the string resource and caches it. Later
            // instances reuse that object, which FrameworkInitialize passes to
            // SetStringResourcePointer.
            if ((ASP.RCError_Error001.@__initialized == false)) {
                ASP.RCError_Error001.@__stringResource = this.ReadStringResource();
                ASP.RCError_Error001.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Each build method creates one control and stores it in its field before returning, so
        /// SetRCExceptionHelper can reach it. It then applies the page's theme skin and sets the ID
        /// and any content.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Image @__BuildControlwarn() {
            global::System.Web.UI.WebControls.Image @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Image();
            this.warn = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "warn";
            // The "~" makes the image path resolve against the application root, not against the
            // folder of the page hosting this control.
            @__ctrl.ImageUrl = "~/NImages/NWebModal/warn.gif";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControllblPack() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.lblPack = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblPack";
            // The caption text is added as a literal child, so the label renders it as its
            // content. The value labels get no child and are filled later through Text.
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("Paket adı"));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControllblPackValue() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.lblPackValue = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblPackValue";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControllblPackSec() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.lblPackSec = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblPackSec";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("Hak tipi"));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControllblPackSecVal() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.lblPackSecVal = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblPackSecVal";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControllblMod() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.lblMod = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblMod";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("Modül numarası"));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControllblModValue() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.lblModValue = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblModValue";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControllblProg() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.lblProg = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblProg";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("Program numarası"));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControllblProgValue() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.lblProgValue = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblProgValue";
            return @__ctrl;
        }
        
        /// <summary>
        /// Children are added in render order, so the literal markup and the controls must keep
        /// this exact sequence for the table to nest correctly.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(ASP.RCError_Error001 @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // Creates a literal from 490 characters of the string resource, starting at offset 0.
            // This is the markup rendered before the warning image, and it depends on the pointer
            // set in FrameworkInitialize.
            @__parser.AddParsedSubObject(@__ctrl.CreateResourceBasedLiteralControl(0, 490, false));
            global::System.Web.UI.WebControls.Image @__ctrl1 = this.@__BuildControlwarn();
            @__parser.AddParsedSubObject(@__ctrl1);
            // Each label pair fills one row: the caption label sits in a left-aligned header cell
            // and its value label in the next data cell. The literals between the controls open
            // and close those cells.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        </td>\r\n        <td>\r\n            <table cellspacing=\"5\">\r\n                <tr>\r\n                    <th align=\"left\">\r\n                        "));
            Dorlevel.WEB.UI.RCLabel @__ctrl2 = this.@__BuildControllblPack();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    </th>\r\n                    <td>\r\n                        "));
            Dorlevel.WEB.UI.RCLabel @__ctrl3 = this.@__BuildControllblPackValue();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n                    <th align=\"left\">\r\n                        "));
            Dorlevel.WEB.UI.RCLabel @__ctrl4 = this.@__BuildControllblPackSec();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    </th>\r\n                    <td>\r\n                        "));
            Dorlevel.WEB.UI.RCLabel @__ctrl5 = this.@__BuildControllblPackSecVal();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n                    <th align=\"left\">\r\n                        "));
            Dorlevel.WEB.UI.RCLabel @__ctrl6 = this.@__BuildControllblMod();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    </th>\r\n                    <td>\r\n                        "));
            Dorlevel.WEB.UI.RCLabel @__ctrl7 = this.@__BuildControllblModValue();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n                    <th align=\"left\">\r\n                        "));
            Dorlevel.WEB.UI.RCLabel @__ctrl8 = this.@__BuildControllblProg();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    </th>\r\n                    <td>\r\n                        "));
            Dorlevel.WEB.UI.RCLabel @__ctrl9 = this.@__BuildControllblProgValue();
            @__parser.AddParsedSubObject(@__ctrl9);
            // Closes the inner table, then the cell, row and table left open by the markup that
            // came before.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n            </table>\r\n        </td>\r\n    </tr>\r\n</table>\r\n"));
        }
        
        /// <summary>
        /// The base initialization runs first. The resource pointer is then set before the tree is
        /// built, because the resource-based literal in __BuildControlTree reads from that pointer.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(ASP.RCError_Error001.@__stringResource, 0);
            this.@__BuildControlTree(this);
        }
    }
}
