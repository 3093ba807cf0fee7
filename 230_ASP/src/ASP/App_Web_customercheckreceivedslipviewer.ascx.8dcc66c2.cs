/*
 * Builds the control tree of the customer received-slip viewer. FrameworkInitialize calls
 * __BuildControlTree, which puts the UpdatePanel UpdMain on the control. The panel's content
 * template, __BuildControl__control2, adds the LangBag extender and then a two-row table: the
 * shared CPNReceivedSlipViewer control sits in the top row and the GridColumn cell forms the
 * bottom row. Each builder stores its new control in the matching protected field of the
 * code-behind class. Those fields stay null until the panel instantiates its template. Literal
 * markup and controls are added strictly in sequence, so that the rendered table tags nest around
 * the child controls.
 */
namespace ASP {
    using System.Web;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.Security;
    using Dorlevel.DAL.Common;
    using Dorlevel.Database;
    using Dorlevel.Database.SQLQuery;
    using Dorlevel.POPS.Core.CheckPromissoryNotes;
    using Dorlevel.UIService.Core.CheckPromissoryNotes;
    using Dorlevel.WEB.UI;
    using Dorlevel.WEB.WebForms.Core.CheckPromissoryNotes;
    using ExtClass = Dorlevel.POPS.Core.CheckPromissoryNotes;


    public class nusercontrols_nptemelset_checkpromissorynotes_customercheck_customercheckreceivedslipviewer_ascx : global::NUserControls_NPTemelSet_CheckPromissoryNotes_CustomerCheck_CustomerCheckReceivedSlipViewer {
        
        /// <summary>
        /// Static flag shared by every instance; the first constructor call sets it to true and
        /// later constructions skip that branch.
        /// </summary>
        private static bool @__initialized;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_checkpromissorynotes_customercheck_customercheckreceivedslipviewer_ascx() {
            // The two string pieces concatenate into one app-relative path to the control's markup
            // file.
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/CheckPromissoryNotes/CustomerCheck/CustomerCheckRece" +
                "ivedSlipViewer.ascx";
            if ((global::ASP.nusercontrols_nptemelset_checkpromissorynotes_customercheck_customercheckreceivedslipviewer_ascx.@__initialized == false)) {
                global::ASP.nusercontrols_nptemelset_checkpromissorynotes_customercheck_customercheckreceivedslipviewer_ascx.@__initialized = true;
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.LanguageBagExtender @__BuildControlLangBag() {
            global::Dorlevel.WEB.UI.LanguageBagExtender @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            // Sets the code-behind field so page logic can reach the extender once the template
            // has run.
            this.LangBag = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "LangBag";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.nusercontrols_nptemelset_checkpromissorynotes_common_cpnreceivedslipviewer_ascx @__BuildControlCPNReceivedSlipViewer() {
            global::ASP.nusercontrols_nptemelset_checkpromissorynotes_common_cpnreceivedslipviewer_ascx @__ctrl;
            @__ctrl = new global::ASP.nusercontrols_nptemelset_checkpromissorynotes_common_cpnreceivedslipviewer_ascx();
            this.CPNReceivedSlipViewer = @__ctrl;
            // This user control is created with new rather than loaded from its markup path, so
            // this call attaches it to the page and lets it set up its own children before it is
            // added here.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "CPNReceivedSlipViewer";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControlGridColumn() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            // The "td" tag name makes the cell render as a table data cell inside the second row.
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.GridColumn = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "GridColumn";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Whitespace is the cell's only parsed content, so the cell starts out with no child
            // controls of its own.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Template body, called with the container each time UpdMain instantiates its content; the
        /// controls and table markup are appended in the order they must render.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control2(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            global::Dorlevel.WEB.UI.LanguageBagExtender @__ctrl1 = this.@__BuildControlLangBag();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
        <table style=""height: 100%; width: 100%"">
            <tr>
                <td style=""height: 20%"" align=""center"">
                    "));
            global::ASP.nusercontrols_nptemelset_checkpromissorynotes_common_cpnreceivedslipviewer_ascx @__ctrl2 = this.@__BuildControlCPNReceivedSlipViewer();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                </td>
            </tr>
            <tr>
                "));
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl3 = this.@__BuildControlGridColumn();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </tr>\r\n        </table>\r\n    "));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.UpdatePanel @__BuildControlUpdMain() {
            global::System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new global::System.Web.UI.UpdatePanel();
            this.UpdMain = @__ctrl;
            // The delegate defers building the extender, viewer and cell until the panel
            // instantiates its template, so those fields are not set when this method returns.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControl__control2);
            @__ctrl.ID = "UpdMain";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.nusercontrols_nptemelset_checkpromissorynotes_customercheck_customercheckreceivedslipviewer_ascx @__ctrl) {
            // The panel is built before it is added, so the template is already attached when the
            // panel joins the control tree.
            System.Web.UI.UpdatePanel @__ctrl4 = this.@__BuildControlUpdMain();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
