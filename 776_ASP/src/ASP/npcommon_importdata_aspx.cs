/*
 * Builds the server control tree of the ImportData page and hosts it in the Main master page. The
 * tree holds a language bag extender, a hidden file-path field, a window opener for Preview.aspx,
 * a file-name and upload group, and a password group with an upload button. FrameworkInitialize
 * sets up the shared string resource and then calls __BuildControlTree. That method registers
 * __BuildControlContent1 as the template for the "mc" content placeholder, and
 * __BuildControlContent1 builds each section through nested builder methods. Each builder creates
 * a control, stores it in the field of the same name inherited from NPCommon_ImportData, and then
 * adds it to its parent. The string resource and file dependencies are static and are filled by
 * the first instance constructed. Every later instance reuses them.
 */
namespace ASP {
    using System.Web;
    using System.Web.UI;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.Profile;
    using System.ComponentModel;
    using System.Data.SqlClient;
    using System.Diagnostics;
    using System.Runtime.CompilerServices;
    using System.Web.Caching;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    
    /// <summary>
    /// Page type served for ~/NPCommon/ImportData.aspx. It inherits the field declarations and the
    /// event handlers btnUpload_Click and clientWindowOpener_OnCollectParameters from
    /// NPCommon_ImportData, and only connects them here.
    /// </summary>
    [CompilerGlobalScopeAttribute()]
    public class npcommon_importdata_aspx : global::NPCommon_ImportData, IHttpHandler {
        
        /// <summary>
        /// Set to true once the constructor has filled the two static fields below, so the resource
        /// read and the dependency wrapping run once rather than for every request.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Page string resource read by the first instance. FrameworkInitialize points each
        /// instance at it before any resource-based literal is created.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Wrapped form of the 18 dependency paths. Each instance adds it to its own dependencies
        /// in FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;
        
        [DebuggerNonUserCode()]
        public npcommon_importdata_aspx() {
            this.AppRelativeVirtualPath = "~/NPCommon/ImportData.aspx";
            if ((ASP.npcommon_importdata_aspx.@__initialized == false)) {
                ASP.npcommon_importdata_aspx.@__stringResource = this.ReadStringResource();
                string[] dependencies;
                // Lists the three master pages, this page, each user control it pulls in, and the
                // code file of each. The array size must match the number of entries assigned
                // below.
                dependencies = new string[18];
                dependencies[0] = "~/NMasterPages/Main.master";
                dependencies[1] = "~/NMasterPages/Basic.master";
                dependencies[2] = "~/NMasterPages/Header.master";
                dependencies[3] = "~/NPCommon/ImportData.aspx";
                dependencies[4] = "~/NUserControls/footer.ascx.cs";
                dependencies[5] = "~/NMasterPages/Basic.master.cs";
                dependencies[6] = "~/NMasterPages/Main.master.cs";
                dependencies[7] = "~/NMasterPages/Header.master.cs";
                dependencies[8] = "~/NPCommon/ImportData.aspx.cs";
                dependencies[9] = "~/NUserControls/NPCommon/NTF/MiniNotifier.ascx.cs";
                dependencies[10] = "~/NUserControls/footer.ascx";
                dependencies[11] = "~/NUserControls/NPCommon/NTF/MiniNotifier.ascx";
                dependencies[12] = "~/NUserControls/CollapsibleUserShortCutMenu.ascx";
                dependencies[13] = "~/NUserControls/CollapsibleUserShortCutMenu.ascx.cs";
                dependencies[14] = "~/NUserControls/ImageHeader.ascx.cs";
                dependencies[15] = "~/NUserControls/ImageHeader.ascx";
                dependencies[16] = "~/NUserControls/UserShortCutMenu.ascx";
                dependencies[17] = "~/NUserControls/UserShortCutMenu.ascx.cs";
                // The paths are wrapped once here and then reused for each instance, instead of
                // being rebuilt on every request.
                ASP.npcommon_importdata_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                ASP.npcommon_importdata_aspx.@__initialized = true;
            }
            // ScriptTimeout is given in seconds, so 30000000 seconds is about 347 days (30000000 /
            // 86400 ≈ 347.2). Long-running imports are therefore not cut off by the request
            // timeout. It is set on each instance because it is not part of the static block.
            this.Server.ScriptTimeout = 30000000;
        }
        
        [DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.LanguageBagExtender @__BuildControllangBagExt() {
            global::Dorlevel.WEB.UI.LanguageBagExtender @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            this.langBagExt = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "langBagExt";
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlhdnFilePath() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnFilePath = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnFilePath";
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private void @__BuildControl__control2(global::Dorlevel.WEB.ClientWindow.ClientWindowOptions @__ctrl) {
            @__ctrl.Height = 1000;
            @__ctrl.Width = 2000;
            @__ctrl.Status = true;
            @__ctrl.TitleBar = true;
            @__ctrl.Resizable = true;
            @__ctrl.FullScreen = true;
            @__ctrl.ScrollBars = true;
        }
        
        [DebuggerNonUserCode()]
        private global::Dorlevel.WEB.ClientWindow.ClientWindowOpener @__BuildControlclientWindowOpener() {
            global::Dorlevel.WEB.ClientWindow.ClientWindowOpener @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.ClientWindow.ClientWindowOpener();
            this.clientWindowOpener = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "clientWindowOpener";
            @__ctrl.OpenInNewWindow = true;
            @__ctrl.PageURL = "Preview.aspx";
            // Must run after the opener is created, because it changes that opener's own
            // WindowOptions instance.
            this.@__BuildControl__control2(@__ctrl.WindowOptions);
            @__ctrl.OnCollectParameters += new global::Dorlevel.WEB.ClientWindow.CollectParametersEventType(this.clientWindowOpener_OnCollectParameters);
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private void @__BuildControl__control3(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(300, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.HorizontalAlign = global::System.Web.UI.WebControls.HorizontalAlign.Right;
        }
        
        [DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.RCLabel @__BuildControllblFileName() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.lblFileName = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblFileName";
            @__ctrl.UIPOPKey = "FileName";
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TableCell @__BuildControl__control10() {
            global::System.Web.UI.WebControls.TableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TableCell();
            @__ctrl.ApplyStyleSheetSkin(this);
            global::Dorlevel.WEB.UI.RCLabel @__ctrl1;
            @__ctrl1 = this.@__BuildControllblFileName();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.FileUpload @__BuildControlcmpFileUpload() {
            global::System.Web.UI.WebControls.FileUpload @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.FileUpload();
            this.cmpFileUpload = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "cmpFileUpload";
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TableCell @__BuildControl__control11() {
            global::System.Web.UI.WebControls.TableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TableCell();
            @__ctrl.ApplyStyleSheetSkin(this);
            global::System.Web.UI.WebControls.FileUpload @__ctrl1;
            @__ctrl1 = this.@__BuildControlcmpFileUpload();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private void @__BuildControl__control9(global::System.Web.UI.WebControls.TableCellCollection @__ctrl) {
            global::System.Web.UI.WebControls.TableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control10();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.WebControls.TableCell @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control11();
            @__ctrl.Add(@__ctrl2);
        }
        
        [DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TableRow @__BuildControl__control8() {
            global::System.Web.UI.WebControls.TableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TableRow();
            @__ctrl.ApplyStyleSheetSkin(this);
            this.@__BuildControl__control9(@__ctrl.Cells);
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private void @__BuildControl__control7(global::System.Web.UI.WebControls.TableRowCollection @__ctrl) {
            global::System.Web.UI.WebControls.TableRow @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control8();
            @__ctrl.Add(@__ctrl1);
        }
        
        [DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Table @__BuildControl__control6() {
            global::System.Web.UI.WebControls.Table @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Table();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            this.@__BuildControl__control7(@__ctrl.Rows);
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private void @__BuildControl__control5(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
            global::System.Web.UI.WebControls.Table @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control6();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                "));
        }
        
        [DebuggerNonUserCode()]
        private void @__BuildControl__control4(global::Dorlevel.WEB.UI.Common.ContainerPanel @__ctrl) {
            @__ctrl.InnerTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control5));
        }
        
        [DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Common.DGroup @__BuildControlDGroup1() {
            global::Dorlevel.WEB.UI.Common.DGroup @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.DGroup();
            this.DGroup1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "DGroup1";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(100, global::System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.GroupCaption = "";
            @__ctrl.Description = "";
            this.@__BuildControl__control3(@__ctrl.DescriptionCellStyle);
            this.@__BuildControl__control4(@__ctrl.InnerPanel);
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private void @__BuildControl__control17(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(300, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Wrap = true;
        }
        
        [DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.RCLabel @__BuildControllblPass() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.lblPass = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblPass";
            @__ctrl.Text = "Sifre giriniz :";
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TableCell @__BuildControl__control24() {
            global::System.Web.UI.WebControls.TableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TableCell();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.HorizontalAlign = global::System.Web.UI.WebControls.HorizontalAlign.Left;
            global::Dorlevel.WEB.UI.RCLabel @__ctrl1;
            @__ctrl1 = this.@__BuildControllblPass();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.CustomValidator @__BuildControlCustomValidator1() {
            global::System.Web.UI.WebControls.CustomValidator @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CustomValidator();
            this.CustomValidator1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "CustomValidator1";
            // The control is resolved by this ID within the naming container when validation runs.
            // For that reason it can be added before txtPass in the same cell.
            @__ctrl.ControlToValidate = "txtPass";
            @__ctrl.ValidateEmptyText = true;
            @__ctrl.ClientValidationFunction = "CheckIfValid";
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltxtPass() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtPass = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtPass";
            @__ctrl.TextMode = global::System.Web.UI.WebControls.TextBoxMode.Password;
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TableCell @__BuildControl__control25() {
            global::System.Web.UI.WebControls.TableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TableCell();
            @__ctrl.ApplyStyleSheetSkin(this);
            global::System.Web.UI.WebControls.CustomValidator @__ctrl1;
            @__ctrl1 = this.@__BuildControlCustomValidator1();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.TextBox @__ctrl2;
            @__ctrl2 = this.@__BuildControltxtPass();
            @__parser.AddParsedSubObject(@__ctrl2);
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TableCell @__BuildControl__control26() {
            global::System.Web.UI.WebControls.TableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TableCell();
            @__ctrl.ApplyStyleSheetSkin(this);
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private void @__BuildControl__control23(global::System.Web.UI.WebControls.TableCellCollection @__ctrl) {
            global::System.Web.UI.WebControls.TableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control24();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.WebControls.TableCell @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control25();
            @__ctrl.Add(@__ctrl2);
            global::System.Web.UI.WebControls.TableCell @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control26();
            @__ctrl.Add(@__ctrl3);
        }
        
        [DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TableRow @__BuildControl__control22() {
            global::System.Web.UI.WebControls.TableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TableRow();
            @__ctrl.ApplyStyleSheetSkin(this);
            this.@__BuildControl__control23(@__ctrl.Cells);
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TableCell @__BuildControl__control29() {
            global::System.Web.UI.WebControls.TableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TableCell();
            @__ctrl.ApplyStyleSheetSkin(this);
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Common.RCImgButton @__BuildControlbtnUpload() {
            global::Dorlevel.WEB.UI.Common.RCImgButton @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.RCImgButton();
            this.btnUpload = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnUpload";
            @__ctrl.ButtonType = ((global::Dorlevel.WEB.UI.Common.RCImgButtonType)(9));
            @__ctrl.CustomImageURL = "~/NImages/NButtons/up.png";
            @__ctrl.Click += new global::Infragistics.WebUI.WebDataInput.ClickHandler(this.btnUpload_Click);
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.RCLabel @__BuildControllbllbl() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.lbllbl = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbllbl";
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TableCell @__BuildControl__control30() {
            global::System.Web.UI.WebControls.TableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TableCell();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.HorizontalAlign = global::System.Web.UI.WebControls.HorizontalAlign.Right;
            global::Dorlevel.WEB.UI.Common.RCImgButton @__ctrl1;
            @__ctrl1 = this.@__BuildControlbtnUpload();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::Dorlevel.WEB.UI.RCLabel @__ctrl2;
            @__ctrl2 = this.@__BuildControllbllbl();
            @__parser.AddParsedSubObject(@__ctrl2);
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private void @__BuildControl__control28(global::System.Web.UI.WebControls.TableCellCollection @__ctrl) {
            global::System.Web.UI.WebControls.TableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control29();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.WebControls.TableCell @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control30();
            @__ctrl.Add(@__ctrl2);
        }
        
        [DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TableRow @__BuildControl__control27() {
            global::System.Web.UI.WebControls.TableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TableRow();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.HorizontalAlign = global::System.Web.UI.WebControls.HorizontalAlign.Right;
            this.@__BuildControl__control28(@__ctrl.Cells);
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private void @__BuildControl__control21(global::System.Web.UI.WebControls.TableRowCollection @__ctrl) {
            global::System.Web.UI.WebControls.TableRow @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control22();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.WebControls.TableRow @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control27();
            @__ctrl.Add(@__ctrl2);
        }
        
        [DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Table @__BuildControl__control20() {
            global::System.Web.UI.WebControls.Table @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Table();
            @__ctrl.ApplyStyleSheetSkin(this);
            this.@__BuildControl__control21(@__ctrl.Rows);
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Panel @__BuildControlpnlPass() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.pnlPass = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "pnlPass";
            @__ctrl.Visible = true;
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                    "));
            global::System.Web.UI.WebControls.Table @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control20();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                "));
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private void @__BuildControl__control19(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                "));
            global::System.Web.UI.WebControls.Panel @__ctrl1;
            @__ctrl1 = this.@__BuildControlpnlPass();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            "));
        }
        
        [DebuggerNonUserCode()]
        private void @__BuildControl__control18(global::Dorlevel.WEB.UI.Common.ContainerPanel @__ctrl) {
            @__ctrl.InnerTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control19));
        }
        
        [DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Common.DGroup @__BuildControlgrpPass() {
            global::Dorlevel.WEB.UI.Common.DGroup @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.DGroup();
            this.grpPass = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "grpPass";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(100, global::System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.GroupCaption = "";
            @__ctrl.Description = "Dosya şifre korumalı ise, lütfen şifre giriniz; aksi halde şifre girmenize gerek yoktur...";
            @__ctrl.ImageURL = "~/NImages/sifre.png";
            this.@__BuildControl__control17(@__ctrl.DescriptionCellStyle);
            this.@__BuildControl__control18(@__ctrl.InnerPanel);
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TableCell @__BuildControl__control16() {
            global::System.Web.UI.WebControls.TableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TableCell();
            @__ctrl.ApplyStyleSheetSkin(this);
            global::Dorlevel.WEB.UI.Common.DGroup @__ctrl1;
            @__ctrl1 = this.@__BuildControlgrpPass();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private void @__BuildControl__control15(global::System.Web.UI.WebControls.TableCellCollection @__ctrl) {
            global::System.Web.UI.WebControls.TableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control16();
            @__ctrl.Add(@__ctrl1);
        }
        
        [DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TableRow @__BuildControl__control14() {
            global::System.Web.UI.WebControls.TableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TableRow();
            @__ctrl.ApplyStyleSheetSkin(this);
            this.@__BuildControl__control15(@__ctrl.Cells);
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private void @__BuildControl__control13(global::System.Web.UI.WebControls.TableRowCollection @__ctrl) {
            global::System.Web.UI.WebControls.TableRow @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control14();
            @__ctrl.Add(@__ctrl1);
        }
        
        [DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Table @__BuildControl__control12() {
            global::System.Web.UI.WebControls.Table @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Table();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            this.@__BuildControl__control13(@__ctrl.Rows);
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private void @__BuildControlContent1(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    "));
            global::Dorlevel.WEB.UI.LanguageBagExtender @__ctrl1;
            @__ctrl1 = this.@__BuildControllangBagExt();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    "));
            global::System.Web.UI.WebControls.HiddenField @__ctrl2;
            @__ctrl2 = this.@__BuildControlhdnFilePath();
            @__parser.AddParsedSubObject(@__ctrl2);
            // Takes 399 characters starting at offset 0 of the string resource set by
            // SetStringResourcePointer. This is why that pointer must be set before the tree is
            // built.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(0, 399, false));
            global::Dorlevel.WEB.ClientWindow.ClientWindowOpener @__ctrl3;
            @__ctrl3 = this.@__BuildControlclientWindowOpener();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        "));
            global::Dorlevel.WEB.UI.Common.DGroup @__ctrl4;
            @__ctrl4 = this.@__BuildControlDGroup1();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        "));
            global::System.Web.UI.WebControls.Table @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control12();
            @__parser.AddParsedSubObject(@__ctrl5);
            // Closing static markup for the content area. It ends with a closing div tag.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    </div>\r\n    \r\n"));
        }
        
        [DebuggerNonUserCode()]
        private void @__BuildControlTree(ASP.npcommon_importdata_aspx @__ctrl) {
            @__ctrl.MasterPageFile = "~/NMasterPages/Main.master";
            // With event validation off, postback and callback arguments are not checked against
            // the values registered during rendering.
            @__ctrl.EnableEventValidation = false;
            // Culture is initialized here, before any control is created, so controls built
            // afterwards see the request culture.
            this.InitializeCulture();
            // Registers a builder, not controls. __BuildControlContent1 runs only when the master
            // page instantiates the "mc" placeholder.
            this.AddContentTemplate("mc", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent1)));
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
        }
        
        [DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(ASP.npcommon_importdata_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(ASP.npcommon_importdata_aspx.@__fileDependencies);
            // Turns on request validation for the form, query string and cookie collections.
            // Unsafe-looking input then raises an exception when the page code reads those values.
            this.Request.ValidateInput();
        }
        
        [DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return 623433521;
        }
        
        [DebuggerNonUserCode()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
