/*
 * A test page that builds an empty five-column DataTable and hands the same table to two search
 * editor user controls. DoFormCreate sets both editors' data sources. DoFormLoad subscribes to the
 * second editor's apply event, and button clicks then draw, close, read a filter from, save or
 * load the first editor. Save serializes the first editor's state to a fixed local file and Load
 * reads that file back, so Load depends on an earlier Save. The ASP namespace class sets the
 * master page and builds the content controls, and the factory creates page instances.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Data;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.Database.SQLQuery;


    /// <summary>
    /// Page code-behind holding the button and editor handlers; its control fields are assigned by
    /// the build methods of the derived ASP page class when the content template is instantiated.
    /// </summary>
    [Dorlevel.WEB.UI.BWFCommonProgramAttribute]
    [Dorlevel.WEB.UI.BWFCommonModuleAttribute]
    public class __test__SearchEditor : RCBusinessPage, System.Web.SessionState.IReadOnlySessionState, System.Web.SessionState.IRequiresSessionState
    {

        /// <summary>
        /// Each button field is set in its matching __BuildControl method, which also attaches the
        /// Click handler shown below, except Button2.
        /// </summary>
        protected System.Web.UI.WebControls.Button uisrcDraw;
        protected System.Web.UI.WebControls.Button uisrcClose;
        protected System.Web.UI.WebControls.Button uisrcGetSQL;
        protected System.Web.UI.WebControls.Button uisrcSave;
        protected System.Web.UI.WebControls.Button uisrcLoad;
        protected System.Web.UI.WebControls.Button Button2;
        /// <summary>
        /// First editor: drawn with a default column list and the only target of Close, Get
        /// SQLFilter, Save and Load.
        /// </summary>
        protected ASP.nusercontrols_npcommon_searcheditor_ascx ucSearchEditor;
        /// <summary>
        /// Casts the request's profile to DefaultProfile; the cast throws InvalidCastException if
        /// the configured profile is another type.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile
        {
            get
            {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }

        /// <summary>
        /// Casts the running HttpApplication to the global.asax class, with the same cast rule as
        /// Profile.
        /// </summary>
        protected ASP.global_asax ApplicationInstance
        {
            get
            {
                return ((ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        /// <summary>
        /// Second editor: built with UseActions set to true, drawn with no default column list, and
        /// the only editor whose apply event is handled here.
        /// </summary>
        protected ASP.nusercontrols_npcommon_searcheditor_ascx ucSearchEditorNew;

        /// <summary>
        /// Reports TEMELSET as this page's package type to the base page.
        /// </summary>
        protected override Dorlevel.Packages.PackageType GetPackageType()
        {
            return Dorlevel.Packages.PackageType.TEMELSET;
        }

        /// <summary>
        /// The handler is attached on every request because each request, postback included,
        /// creates a new page object, and event subscriptions on the old one do not carry over. It
        /// is attached before base.DoFormLoad runs.
        /// </summary>
        protected override void DoFormLoad(object sender, EventArgs e)
        {
            ucSearchEditorNew.OnApplyClick += new RCSearchControlBase.GettingSQLFilterHandler(ucSearchEditorNew_OnApplyClick);
            base.DoFormLoad(sender, e);
        }

        /// <summary>
        /// Receives the SQLFilter the second editor builds when its apply action is clicked; the
        /// filter arrives in e.Filter.
        /// </summary>
        void ucSearchEditorNew_OnApplyClick(GettingSQLFilterEventArgs e)
        {
            SQLFilter sf = e.Filter;
        }

        /// <summary>
        /// Replaces the editor caption with a fixed Turkish title.
        /// </summary>
        void ucSearchEditor_OnDrawingEditorCaption(DrawingEditorCaptionEventArgs e)
        {
            e.Caption = "Deneme Kısıt Editörü";
        }

        /// <summary>
        /// Maps raw column names to display labels by exact, case-sensitive comparison. For
        /// example, "ADI" becomes "Adı" and "YAS" becomes "Yaşı". A name outside the five, or
        /// different casing such as "adi", leaves ColumnExpression as it was.
        /// </summary>
        void ucSearchEditor_OnDrawingDataColumn(DrawingDataColumnEventArgs e)
        {
            if (e.ColumnName == "TCNO")
                e.ColumnExpression = "Kimlik Numarası";
            else
                if (e.ColumnName == "ADI")
                    e.ColumnExpression = "Adı";
                else
                    if (e.ColumnName == "DOGUM_TARIHI")
                        e.ColumnExpression = "Doğum Tarihi";
                    else
                        if (e.ColumnName == "EVLI")
                            e.ColumnExpression = "Evli";
                        else
                            if (e.ColumnName == "YAS")
                                e.ColumnExpression = "Yaşı";
        }

        /// <summary>
        /// Runs base creation first, then gives both editors a schema-only table. The table has
        /// columns and no rows, and both editors hold the same DataTable instance, so a schema
        /// change here reaches both.
        /// </summary>
        protected override void DoFormCreate(object sender, EventArgs e)
        {
            base.DoFormCreate(sender, e);

            DataTable dt = new DataTable("TblKullanıcılar");
            // Type.GetType with full core type names resolves the column types. TCNO is Int32, YAS
            // is Int16, and the date and flag columns are DateTime and Boolean, which fixes the
            // value types each editor sees.
            dt.Columns.Add("TCNO", System.Type.GetType("System.Int32"));
            dt.Columns.Add("ADI", System.Type.GetType("System.String"));
            dt.Columns.Add("DOGUM_TARIHI", System.Type.GetType("System.DateTime"));
            dt.Columns.Add("EVLI", System.Type.GetType("System.Boolean"));
            dt.Columns.Add("YAS", System.Type.GetType("System.Int16"));

            // Both editors are told the source is a DataTable before the table itself is assigned.
            ucSearchEditor.DataSourceType = NUserControls_NPCommon_SearchEditor.EditorDataSourceTypes.DataTable;
            ucSearchEditor.DataSource = dt;

            ucSearchEditorNew.DataSourceType = NUserControls_NPCommon_SearchEditor.EditorDataSourceTypes.DataTable;
            ucSearchEditorNew.DataSource = dt;
        }

        /// <summary>
        /// Draws both editors. The first gets TCNO and ADI as its default columns, and the second
        /// is drawn with no list.
        /// </summary>
        protected void uisrcDraw_Click(object sender, EventArgs e)
        {
            List<string> fxDefault = new List<string>();
            fxDefault.Add("TCNO");
            fxDefault.Add("ADI");

            ucSearchEditor.DrawInnerControl(fxDefault);

            ucSearchEditorNew.DrawInnerControl();
        }

        /// <summary>
        /// Closes only the first editor; the second is untouched.
        /// </summary>
        protected void uisrcClose_Click(object sender, EventArgs e)
        {
            ucSearchEditor.Close();
        }

        /// <summary>
        /// Asks the first editor for its current filter; the result is kept only in a local.
        /// </summary>
        protected void uisrcGetSQL_Click(object sender, EventArgs e)
        {
            SQLFilter f = ucSearchEditor.GetSQLFilter();
        }

        /// <summary>
        /// Serializes the first editor's state, reloads that same string into it, then writes it as
        /// UTF-8 to a fixed path. File.Create overwrites an existing file and throws
        /// DirectoryNotFoundException if the folder is absent.
        /// </summary>
        protected void uisrcSave_Click(object sender, EventArgs e)
        {
            string s = ucSearchEditor.SaveData();
            ucSearchEditor.LoadData(s);
            System.IO.FileStream fs = System.IO.File.Create(@"C:\Output\searchedit.dat");
            System.IO.StreamWriter sw = new System.IO.StreamWriter(fs, System.Text.Encoding.UTF8);
            sw.Write(s);
            sw.Close();
        }

        /// <summary>
        /// Reads the whole file written by Save as UTF-8 and restores the first editor from it.
        /// Without a prior Save the StreamReader constructor throws FileNotFoundException.
        /// </summary>
        protected void uisrcLoad_Click(object sender, EventArgs e)
        {
            System.IO.StreamReader sr = new System.IO.StreamReader(@"C:\Output\searchedit.dat", System.Text.Encoding.UTF8);
            string s = sr.ReadToEnd();
            sr.Close();
            ucSearchEditor.LoadData(s);
        }
    }

namespace ASP
{
    /// <summary>
    /// Page class that ASP.NET runs for this URL. It derives from the code-behind class and adds
    /// the control tree, the master page setting and the file dependency list.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class __test___searcheditor_aspx : global::__test__SearchEditor, System.Web.IHttpHandler {
        
        /// <summary>
        /// Static flag shared by all instances; once true, later constructors skip rebuilding the
        /// dependency list.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Wrapped dependency list built once in the constructor and attached to each instance in
        /// FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public __test___searcheditor_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/__test__/SearchEditor.aspx";
            if ((global::ASP.__test___searcheditor_aspx.@__initialized == false)) {
                // The array size of 20 matches the entries filled at indexes 0 to 19: master
                // pages, user controls, their code files and this page.
                dependencies = new string[20];
                dependencies[0] = "~/NMasterPages/Main.master";
                dependencies[1] = "~/NMasterPages/Basic.master";
                dependencies[2] = "~/NMasterPages/Header.master";
                dependencies[3] = "~/__test__/SearchEditor.aspx.cs";
                dependencies[4] = "~/__test__/SearchEditor.aspx";
                dependencies[5] = "~/NUserControls/NPCommon/SearchEditor.ascx.cs";
                dependencies[6] = "~/NUserControls/footer.ascx.cs";
                dependencies[7] = "~/NUserControls/UserShortCutMenu.ascx";
                dependencies[8] = "~/NMasterPages/Basic.master.cs";
                dependencies[9] = "~/NMasterPages/Main.master.cs";
                dependencies[10] = "~/NMasterPages/Header.master.cs";
                dependencies[11] = "~/NUserControls/NPCommon/NTF/MiniNotifier.ascx.cs";
                dependencies[12] = "~/NUserControls/footer.ascx";
                dependencies[13] = "~/NUserControls/NPCommon/NTF/MiniNotifier.ascx";
                dependencies[14] = "~/NUserControls/CollapsibleUserShortCutMenu.ascx";
                dependencies[15] = "~/NUserControls/CollapsibleUserShortCutMenu.ascx.cs";
                dependencies[16] = "~/NUserControls/ImageHeader.ascx.cs";
                dependencies[17] = "~/NUserControls/ImageHeader.ascx";
                dependencies[18] = "~/NUserControls/NPCommon/SearchEditor.ascx";
                dependencies[19] = "~/NUserControls/UserShortCutMenu.ascx.cs";
                global::ASP.__test___searcheditor_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.__test___searcheditor_aspx.@__initialized = true;
            }
            // ScriptTimeout is measured in seconds; this sets it for the current request on every
            // construction.
            this.Server.ScriptTimeout = 30000000;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControluisrcDraw() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.uisrcDraw = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "uisrcDraw";
            @__ctrl.CausesValidation = false;
            @__ctrl.Text = "Draw";
            @__ctrl.Click += new System.EventHandler(this.uisrcDraw_Click);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControluisrcClose() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.uisrcClose = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "uisrcClose";
            @__ctrl.CausesValidation = false;
            @__ctrl.Text = "Close";
            @__ctrl.Click += new System.EventHandler(this.uisrcClose_Click);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControluisrcGetSQL() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.uisrcGetSQL = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "uisrcGetSQL";
            @__ctrl.CausesValidation = false;
            @__ctrl.Text = "Get SQLFilter";
            @__ctrl.Click += new System.EventHandler(this.uisrcGetSQL_Click);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControluisrcSave() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.uisrcSave = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "uisrcSave";
            @__ctrl.CausesValidation = false;
            @__ctrl.Text = "Save";
            @__ctrl.Click += new System.EventHandler(this.uisrcSave_Click);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControluisrcLoad() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.uisrcLoad = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "uisrcLoad";
            @__ctrl.CausesValidation = false;
            @__ctrl.Text = "Load";
            @__ctrl.Click += new System.EventHandler(this.uisrcLoad_Click);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlButton2() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.Button2 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Button2";
            @__ctrl.CausesValidation = false;
            @__ctrl.Text = "Postback";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.nusercontrols_npcommon_searcheditor_ascx @__BuildControlucSearchEditor() {
            global::ASP.nusercontrols_npcommon_searcheditor_ascx @__ctrl;
            @__ctrl = new global::ASP.nusercontrols_npcommon_searcheditor_ascx();
            this.ucSearchEditor = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "ucSearchEditor";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.nusercontrols_npcommon_searcheditor_ascx @__BuildControlucSearchEditorNew() {
            global::ASP.nusercontrols_npcommon_searcheditor_ascx @__ctrl;
            @__ctrl = new global::ASP.nusercontrols_npcommon_searcheditor_ascx();
            this.ucSearchEditorNew = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "ucSearchEditorNew";
            ((global::NUserControls_NPCommon_SearchEditor)(@__ctrl)).UseActions = true;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent1(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 1 ""
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    <table width=\"100%\" cellpadding=\"0\" cellspacing=\"0\">\r\n        <tr>\r\n           " +
                        " <td style=\"padding: 0px 5px 10px 0px\">\r\n                "));
            
            #line default
            #line hidden
            
            #line 8 ""
            // Building the button here also assigns the uisrcDraw field, so the field is null
            // until this template runs.
            global::System.Web.UI.WebControls.Button @__ctrl1 = this.@__BuildControluisrcDraw();
            
            #line default
            #line hidden
            
            #line 8 ""
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line 8 ""
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                "));
            
            #line default
            #line hidden
            
            #line 9 ""
            global::System.Web.UI.WebControls.Button @__ctrl2 = this.@__BuildControluisrcClose();
            
            #line default
            #line hidden
            
            #line 9 ""
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line 9 ""
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                "));
            
            #line default
            #line hidden
            
            #line 10 ""
            global::System.Web.UI.WebControls.Button @__ctrl3 = this.@__BuildControluisrcGetSQL();
            
            #line default
            #line hidden
            
            #line 10 ""
            @__parser.AddParsedSubObject(@__ctrl3);
            
            #line 10 ""
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                "));
            
            #line default
            #line hidden
            
            #line 11 ""
            global::System.Web.UI.WebControls.Button @__ctrl4 = this.@__BuildControluisrcSave();
            
            #line default
            #line hidden
            
            #line 11 ""
            @__parser.AddParsedSubObject(@__ctrl4);
            
            #line 11 ""
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                "));
            
            #line default
            #line hidden
            
            #line 12 ""
            global::System.Web.UI.WebControls.Button @__ctrl5 = this.@__BuildControluisrcLoad();
            
            #line default
            #line hidden
            
            #line 12 ""
            @__parser.AddParsedSubObject(@__ctrl5);
            
            #line 12 ""
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                "));
            
            #line default
            #line hidden
            
            #line 13 ""
            global::System.Web.UI.WebControls.Button @__ctrl6 = this.@__BuildControlButton2();
            
            #line default
            #line hidden
            
            #line 13 ""
            @__parser.AddParsedSubObject(@__ctrl6);
            
            #line 13 ""
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        \r\n        <tr>\r\n            <td style=" +
                        "\"width: 50%; vertical-align: top; padding: 10px 5px 10 px 0px;\">\r\n                "));
            
            #line default
            #line hidden
            
            #line 18 ""
            // This call assigns ucSearchEditor; DoFormCreate and DoFormLoad use both editor fields
            // and need them assigned by then.
            global::ASP.nusercontrols_npcommon_searcheditor_ascx @__ctrl7 = this.@__BuildControlucSearchEditor();
            
            #line default
            #line hidden
            
            #line 18 ""
            @__parser.AddParsedSubObject(@__ctrl7);
            
            #line 18 ""
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td style=" +
                        "\"width: 50%; vertical-align: top; padding: 10px 5px 10 px 0px;\">\r\n                yenilenen arama editörü\r\n                <br />\r\n               " +
                        " "));
            
            #line default
            #line hidden
            
            #line 24 ""
            global::ASP.nusercontrols_npcommon_searcheditor_ascx @__ctrl8 = this.@__BuildControlucSearchEditorNew();
            
            #line default
            #line hidden
            
            #line 24 ""
            @__parser.AddParsedSubObject(@__ctrl8);
            
            #line 24 ""
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n    </table>\r\n"));
            
            #line default
            #line hidden
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.__test___searcheditor_aspx @__ctrl) {
            
            #line 1 "__test__\SearchEditor.aspx"
            this.MasterPageFile = "~/NMasterPages/Main.master";
            
            #line default
            #line hidden
            
            #line 2 "__test__\SearchEditor.aspx"
            this.Title = "Untitled Page";
            
            #line default
            #line hidden
            
            #line 1 ""
            this.InitializeCulture();
            
            #line default
            #line hidden
            // The template is stored, not run. __BuildControlContent1 executes when the master
            // page instantiates the "mc" placeholder's content.
            this.AddContentTemplate("mc", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent1)));
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 1 ""
            // The only direct child of the page itself is a line-break literal; visible content
            // comes through the master page.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            
            #line default
            #line hidden
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.__test___searcheditor_aspx.@__fileDependencies);
            this.Request.ValidateInput();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -1707789103;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
namespace __ASP {
    using System;
    
    
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    internal class FastObjectFactory_app_web_searcheditor_aspx_c715c549 {
        
        private FastObjectFactory_app_web_searcheditor_aspx_c715c549() {
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private static object @Create_ASP___test___searcheditor_aspx() {
            // Each call returns a new page object, matching the one-page-per-request model the
            // handlers rely on.
            return new global::ASP.__test___searcheditor_aspx();
        }
    }
}
