/*
 * Builds the control tree of the ChangeEntity page. The constructor fills static fields once with
 * a string resource and a list of file dependencies, and FrameworkInitialize then points the page
 * at that resource, builds the tree and registers the dependencies. __BuildControlTree attaches
 * the Main master page and gives it a template for the "mc" content area, which lays out a
 * heading, three caption labels and a DataList. Each DataList row comes from
 * __BuildControl__control2, which places a select button and three disabled labels between literal
 * table markup. Row events are wired to DataList1_ItemDataBound and DataList1_ItemCommand of the
 * base page, which fill those rows and act on them.
 */
namespace ASP {
[global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
public class npcommon_changeentity_aspx : global::NPCommon_ChangeEntity, System.Web.IHttpHandler {

    /// <summary>
    /// Set after the first instance has filled __stringResource and __fileDependencies; because it
    /// is static, later instances in the same application domain skip that work.
    /// </summary>
    private static bool @__initialized;

    /// <summary>
    /// Holds the text block returned by ReadStringResource; FrameworkInitialize passes it to
    /// SetStringResourcePointer so CreateResourceBasedLiteralControl can cut literal markup out of
    /// it by offset and length.
    /// </summary>
    private static object @__stringResource;

    /// <summary>
    /// Wrapped form of the eighteen paths set in the constructor; FrameworkInitialize adds it to
    /// each instance's dependencies.
    /// </summary>
    private static object @__fileDependencies;
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public npcommon_changeentity_aspx() {
        string[] dependencies;
        this.AppRelativeVirtualPath = "~/NPCommon/ChangeEntity.aspx";
        if ((global::ASP.npcommon_changeentity_aspx.@__initialized == false)) {
            global::ASP.npcommon_changeentity_aspx.@__stringResource = this.ReadStringResource();
            // Master pages, user controls and code files this page is built from, including its
            // own markup and code-behind; the array size must match the eighteen assignments
            // below.
            dependencies = new string[18];
            dependencies[0] = "~/NMasterPages/Main.master";
            dependencies[1] = "~/NMasterPages/Basic.master";
            dependencies[2] = "~/NMasterPages/Header.master";
            dependencies[3] = "~/NUserControls/footer.ascx.cs";
            dependencies[4] = "~/NMasterPages/Basic.master.cs";
            dependencies[5] = "~/NMasterPages/Main.master.cs";
            dependencies[6] = "~/NMasterPages/Header.master.cs";
            dependencies[7] = "~/NUserControls/NPCommon/NTF/MiniNotifier.ascx.cs";
            dependencies[8] = "~/NUserControls/footer.ascx";
            dependencies[9] = "~/NUserControls/NPCommon/NTF/MiniNotifier.ascx";
            dependencies[10] = "~/NUserControls/CollapsibleUserShortCutMenu.ascx";
            dependencies[11] = "~/NPCommon/ChangeEntity.aspx.cs";
            dependencies[12] = "~/NUserControls/CollapsibleUserShortCutMenu.ascx.cs";
            dependencies[13] = "~/NPCommon/ChangeEntity.aspx";
            dependencies[14] = "~/NUserControls/ImageHeader.ascx.cs";
            dependencies[15] = "~/NUserControls/ImageHeader.ascx";
            dependencies[16] = "~/NUserControls/UserShortCutMenu.ascx";
            dependencies[17] = "~/NUserControls/UserShortCutMenu.ascx.cs";
            global::ASP.npcommon_changeentity_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
            global::ASP.npcommon_changeentity_aspx.@__initialized = true;
        }
        // Runs on every construction, outside the one-time block: the request script timeout, in
        // seconds, is set to 30000000.
        this.Server.ScriptTimeout = 30000000;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::Dorlevel.WEB.UI.LanguageBagExtender @__BuildControllangBagExtender() {
        global::Dorlevel.WEB.UI.LanguageBagExtender @__ctrl;
        @__ctrl = new global::Dorlevel.WEB.UI.LanguageBagExtender();
        this.langBagExtender = @__ctrl;
        @__ctrl.TemplateControl = this;
        @__ctrl.ID = "langBagExtender";
        return @__ctrl;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlpCaption() {
        global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
        @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("h1");
        this.pCaption = @__ctrl;
        @__ctrl.TemplateControl = this;
        @__ctrl.ID = "pCaption";
        return @__ctrl;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::Dorlevel.WEB.UI.RCLabel @__BuildControllblPackageCaption() {
        global::Dorlevel.WEB.UI.RCLabel @__ctrl;
        @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
        this.lblPackageCaption = @__ctrl;
        @__ctrl.TemplateControl = this;
        // The skin is applied before ID and Text are assigned, so the values set afterwards take
        // precedence over any skin values.
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "lblPackageCaption";
        @__ctrl.Text = "deneme";
        return @__ctrl;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::Dorlevel.WEB.UI.RCLabel @__BuildControllblDbCaption() {
        global::Dorlevel.WEB.UI.RCLabel @__ctrl;
        @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
        this.lblDbCaption = @__ctrl;
        @__ctrl.TemplateControl = this;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "lblDbCaption";
        @__ctrl.Text = "deneme";
        return @__ctrl;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::Dorlevel.WEB.UI.RCLabel @__BuildControllblSegmentCaption() {
        global::Dorlevel.WEB.UI.RCLabel @__ctrl;
        @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
        this.lblSegmentCaption = @__ctrl;
        @__ctrl.TemplateControl = this;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "lblSegmentCaption";
        @__ctrl.Text = "deneme";
        return @__ctrl;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.WebControls.Button @__BuildControl__control3() {
        global::System.Web.UI.WebControls.Button @__ctrl;
        @__ctrl = new global::System.Web.UI.WebControls.Button();
        @__ctrl.TemplateControl = this;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "btnSelect";
        @__ctrl.Height = new System.Web.UI.WebControls.Unit(25, System.Web.UI.WebControls.UnitType.Pixel);
        @__ctrl.CommandName = "select";
        return @__ctrl;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::Dorlevel.WEB.UI.Common.RCDBLabel @__BuildControl__control4() {
        global::Dorlevel.WEB.UI.Common.RCDBLabel @__ctrl;
        @__ctrl = new global::Dorlevel.WEB.UI.Common.RCDBLabel();
        @__ctrl.TemplateControl = this;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "lbPack";
        @__ctrl.Text = "denemePack";
        @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.None;
        @__ctrl.Enabled = false;
        @__ctrl.Height = new System.Web.UI.WebControls.Unit(20, System.Web.UI.WebControls.UnitType.Pixel);
        return @__ctrl;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::Dorlevel.WEB.UI.Common.RCDBLabel @__BuildControl__control5() {
        global::Dorlevel.WEB.UI.Common.RCDBLabel @__ctrl;
        @__ctrl = new global::Dorlevel.WEB.UI.Common.RCDBLabel();
        @__ctrl.TemplateControl = this;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "lbDBName";
        @__ctrl.Text = "denemeDb";
        @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.None;
        @__ctrl.Enabled = false;
        @__ctrl.Height = new System.Web.UI.WebControls.Unit(20, System.Web.UI.WebControls.UnitType.Pixel);
        return @__ctrl;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::Dorlevel.WEB.UI.Common.RCDBLabel @__BuildControl__control6() {
        global::Dorlevel.WEB.UI.Common.RCDBLabel @__ctrl;
        @__ctrl = new global::Dorlevel.WEB.UI.Common.RCDBLabel();
        @__ctrl.TemplateControl = this;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "lbSegmentValue";
        @__ctrl.Text = "denemeSegment";
        @__ctrl.Attributes["WBorderStyle"] = "None";
        @__ctrl.Enabled = false;
        @__ctrl.Height = new System.Web.UI.WebControls.Unit(20, System.Web.UI.WebControls.UnitType.Pixel);
        return @__ctrl;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void @__BuildControl__control2(System.Web.UI.Control @__ctrl) {
        System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
        // The leading row markup comes from the cached resource at offset 0, length 392.
        @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(0, 392, true));
        System.Web.UI.WebControls.Button @__ctrl1;
        @__ctrl1 = this.__BuildControl__control3();
        @__parser.AddParsedSubObject(@__ctrl1);
        // Literal table cells separate the button and the three labels, so reordering these calls
        // reorders the rendered columns.
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                    </td>
                                    <td style=""width: 25%; text-align: left; border-right: 1px solid #eeeeee; border-bottom: 1px solid #eeeeee"">
                                        "));
        global::Dorlevel.WEB.UI.Common.RCDBLabel @__ctrl2;
        @__ctrl2 = this.__BuildControl__control4();
        @__parser.AddParsedSubObject(@__ctrl2);
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                    </td>
                                    <td style=""width: 25%; text-align: left; border-right: 1px solid #eeeeee; border-bottom: 1px solid #eeeeee"">
                                        "));
        global::Dorlevel.WEB.UI.Common.RCDBLabel @__ctrl3;
        @__ctrl3 = this.__BuildControl__control5();
        @__parser.AddParsedSubObject(@__ctrl3);
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                    </td>
                                    <td style=""width: 25%; text-align: left; border-right: 1px solid #eeeeee; border-bottom: 1px solid #eeeeee"">
                                        "));
        global::Dorlevel.WEB.UI.Common.RCDBLabel @__ctrl4;
        @__ctrl4 = this.__BuildControl__control6();
        @__parser.AddParsedSubObject(@__ctrl4);
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                    </td>
                                </tr>
                            </table>
                        "));
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void @__BuildControl__control7(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
        @__ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(1, System.Web.UI.WebControls.UnitType.Pixel);
        @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.XSmall;
        @__ctrl.Wrap = false;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void @__BuildControl__control8(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
        @__ctrl.Font.Bold = true;
        @__ctrl.ForeColor = System.Drawing.Color.WhiteSmoke;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.WebControls.DataList @__BuildControlDataList1() {
        global::System.Web.UI.WebControls.DataList @__ctrl;
        @__ctrl = new global::System.Web.UI.WebControls.DataList();
        this.DataList1 = @__ctrl;
        @__ctrl.TemplateControl = this;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control2));
        @__ctrl.ID = "DataList1";
        @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.None;
        @__ctrl.CaptionAlign = System.Web.UI.WebControls.TableCaptionAlign.Left;
        @__ctrl.Font.Bold = true;
        // With a single column, each id in the data source renders as its own row.
        @__ctrl.RepeatColumns = 1;
        @__ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);
        @__ctrl.CellPadding = 0;
        @__ctrl.CellSpacing = 0;
        @__ctrl.GridLines = System.Web.UI.WebControls.GridLines.None;
        // ItemStyle and HeaderStyle already exist on the DataList, so these helpers change them in
        // place rather than replacing them.
        this.@__BuildControl__control7(@__ctrl.ItemStyle);
        this.@__BuildControl__control8(@__ctrl.HeaderStyle);
        // Without these handlers, rows would keep their preset label texts and the select button
        // would trigger nothing.
        @__ctrl.ItemDataBound += new System.Web.UI.WebControls.DataListItemEventHandler(DataList1_ItemDataBound);
        @__ctrl.ItemCommand += new System.Web.UI.WebControls.DataListCommandEventHandler(DataList1_ItemCommand);
        return @__ctrl;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void @__BuildControlContent2(System.Web.UI.Control @__ctrl) {
        System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
    "));
        global::Dorlevel.WEB.UI.LanguageBagExtender @__ctrl1;
        @__ctrl1 = this.@__BuildControllangBagExtender();
        @__parser.AddParsedSubObject(@__ctrl1);
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
    <div class=""bodyTable"" style=""height: 100%; padding: 10px"">
        "));
        System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2;
        @__ctrl2 = this.@__BuildControlpCaption();
        @__parser.AddParsedSubObject(@__ctrl2);
        // The markup between the heading and the first caption comes from the cached resource at
        // offset 392, length 599, starting right where the row template's block ends.
        @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(392, 599, true));
        Dorlevel.WEB.UI.RCLabel @__ctrl3;
        @__ctrl3 = this.__BuildControllblPackageCaption();
        @__parser.AddParsedSubObject(@__ctrl3);
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                            </td>
                            <td style=""width: 25%; text-align: left; border-right: 1px solid #dddddd"">
                                "));
        Dorlevel.WEB.UI.RCLabel @__ctrl4;
        @__ctrl4 = this.__BuildControllblDbCaption();
        @__parser.AddParsedSubObject(@__ctrl4);
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                            </td>
                            <td style=""width: 25%; text-align: left"">
                                "));
        Dorlevel.WEB.UI.RCLabel @__ctrl5;
        @__ctrl5 = this.__BuildControllblSegmentCaption();
        @__parser.AddParsedSubObject(@__ctrl5);
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                            </td>
                        </tr>
                    </table>
                </td>
            </tr>
            <tr>
                <td align=""left"">
                    "));
        System.Web.UI.WebControls.DataList @__ctrl6;
        @__ctrl6 = this.@__BuildControlDataList1();
        @__parser.AddParsedSubObject(@__ctrl6);
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                </td>
            </tr>
        </table>
    </div>
"));
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void @__BuildControlTree(global::ASP.npcommon_changeentity_aspx @__ctrl) {
        @__ctrl.MasterPageFile = "~/NMasterPages/Main.master";
        @__ctrl.EnableEventValidation = false;
        this.InitializeCulture();
        // The key "mc" names the master page's content area that receives this content, which
        // __BuildControlContent2 builds.
        this.AddContentTemplate("mc", new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControlContent2));
        System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
"));
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    protected override void FrameworkInitialize() {
        base.FrameworkInitialize();
        this.SetStringResourcePointer(global::ASP.npcommon_changeentity_aspx.@__stringResource, 0);
        this.@__BuildControlTree(this);
        this.AddWrappedFileDependencies(global::ASP.npcommon_changeentity_aspx.@__fileDependencies);
        this.Request.ValidateInput();
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetTypeHashCode() {
        // Reports a fixed value for this page type instead of computing one at run time.
        return 1165016077;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override void ProcessRequest(System.Web.HttpContext context) {
        base.ProcessRequest(context);
    }
}
}

namespace __ASP {
    
    
    
    
    
    
    // Factory to create instances of type ASP.npcommon_changeentity_aspx, marked internal so that
    // it is not publicly accessible outside of this assembly.
    
    
    internal class FastObjectFactory_app_web_changeentity_aspx_2955d4b1 {
        
        /// <summary>
        /// The constructor is private, so no instance of this factory can be created from outside;
        /// the static method below does the work.
        /// </summary>
        private FastObjectFactory_app_web_changeentity_aspx_2955d4b1() {
        }
        
        /// <summary>
        /// Each call runs the page constructor, and its static initialization happens only on the
        /// first call.
        /// </summary>
        private static object Create_ASP_npcommon_changeentity_aspx() {
            global::ASP.npcommon_changeentity_aspx result = new global::ASP.npcommon_changeentity_aspx();
            return result;
        }
    }
}
