/*
 * Builds the fixed control tree for the statement items grid user control when the page framework
 * initializes it. The markup is a one-column table with two rows: the first holds an info display
 * child stored in the sid field, the second an NDBGrid stored in the grid field. The grid's
 * edit/update editor is a template, and each time it is instantiated a statement item control with
 * ID "si" is created inside the template's container. FrameworkInitialize runs the base setup
 * first and then the tree builder, which calls the per-control builders in markup order.
 */
namespace ASP {
    
    
    /// <summary>
    /// nusercontrols_nptemelset_statement_statementitemsgrid_ascx
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_statement_statementitemsgrid_ascx : global::NUserControls_NPTemelSet_Statement_StatementItemsGrid {
        
        private static bool @__initialized;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_statement_statementitemsgrid_ascx() {
            // The app-relative path names the markup file this control's layout comes from.
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/Statement/StatementItemsGrid.ascx";
            // The static flag is set only by the first instance constructed, and the branch does
            // nothing else.
            if ((global::ASP.nusercontrols_nptemelset_statement_statementitemsgrid_ascx.@__initialized == false)) {
                global::ASP.nusercontrols_nptemelset_statement_statementitemsgrid_ascx.@__initialized = true;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.nusercontrols_nptemelset_statement_statementinfodisplay_ascx @__BuildControlsid() {
            global::ASP.nusercontrols_nptemelset_statement_statementinfodisplay_ascx @__ctrl;
            @__ctrl = new global::ASP.nusercontrols_nptemelset_statement_statementinfodisplay_ascx();
            // The field is assigned before the child is initialized, so the sid member of the base
            // class refers to this exact instance.
            this.sid = @__ctrl;
            // Binding the child to the hosting page lets it run its own framework initialization
            // and build its own tree.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "sid";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.nusercontrols_nptemelset_statement_statementitem_ascx @__BuildControl__control3() {
            global::ASP.nusercontrols_nptemelset_statement_statementitem_ascx @__ctrl;
            @__ctrl = new global::ASP.nusercontrols_nptemelset_statement_statementitem_ascx();
            @__ctrl.InitializeAsUserControl(this.Page);
            // The control is not kept in a field because a new one is made on every template
            // instantiation; it can only be reached through its container by the ID "si".
            @__ctrl.ID = "si";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control2(global::System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            global::ASP.nusercontrols_nptemelset_statement_statementitem_ascx @__ctrl1;
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            @__ctrl1 = this.@__BuildControl__control3();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Grid.NDBGrid @__BuildControlgrid() {
            global::Dorlevel.WEB.UI.Grid.NDBGrid @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Grid.NDBGrid();
            this.grid = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // The edit/update editor is deferred, so its content is built only when the grid
            // instantiates the template.
            @__ctrl.EditUpdateEditor = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control2));
            @__ctrl.ID = "grid";
            // The grid renders as a plain table with filtering and sorting turned off and editing
            // turned on.
            @__ctrl.AllowFiltering = false;
            @__ctrl.AllowSorting = false;
            @__ctrl.DisplayStyle = Dorlevel.WEB.UI.Grid.GridDisplayStyle.Table;
            @__ctrl.AllowEditing = true;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.nusercontrols_nptemelset_statement_statementitemsgrid_ascx @__ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            global::ASP.nusercontrols_nptemelset_statement_statementinfodisplay_ascx @__ctrl1;
            global::Dorlevel.WEB.UI.Grid.NDBGrid @__ctrl2;
            
            // The literal opens the table and the first cell, so the info display lands in row
            // one.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
<table cellpadding=""0"" cellspacing=""0"" width=""100%"">
    <tr>
        <td>
            "));
            @__ctrl1 = this.@__BuildControlsid();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
        </td>
    </tr>
    <tr>
        <td>
            "));
            // The grid goes into the second row's cell, between the two literals that close and
            // reopen the table markup.
            @__ctrl2 = this.@__BuildControlgrid();
            __parser.AddParsedSubObject(@__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
        </td>
    </tr>
</table>
"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // The base initialization runs first, and only then are the table and child controls
            // added to this instance.
            this.@__BuildControlTree(this);
        }
    }
}
