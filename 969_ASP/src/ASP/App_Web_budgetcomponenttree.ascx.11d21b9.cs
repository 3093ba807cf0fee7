/*
 * Builds the BudgetComponentTree user control on top of BCTree. The constructor records the
 * control's virtual path and loads a string resource once into static fields that all instances
 * share. FrameworkInitialize then points the control at that resource and builds its children: the
 * resource-based literal markup, a drag-and-drop UltraWebTree stored in RCCompTree, and a trailing
 * line break. The tree calls the client script functions named for drag start, over and enter. It
 * posts back only when a node is dropped, and RCCompTree_NodeDropped handles that event.
 */
namespace ASP {
    
    
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_budget_budgetcomponenttree_ascx : global::BCTree {
        
        private static bool @__initialized;
        
        private static object @__stringResource;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_budget_budgetcomponenttree_ascx() {
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/Budget/BudgetComponentTree.ascx";
            // The first instance constructed reads the resource, and later instances skip the read
            // and reuse the static value.
            if ((global::ASP.nusercontrols_nptemelset_budget_budgetcomponenttree_ascx.@__initialized == false)) {
                global::ASP.nusercontrols_nptemelset_budget_budgetcomponenttree_ascx.@__stringResource = this.ReadStringResource();
                global::ASP.nusercontrols_nptemelset_budget_budgetcomponenttree_ascx.@__initialized = true;
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.WebUI.UltraWebNavigator.TreeClientSideEvents @__BuildControl__control2() {
            Infragistics.WebUI.UltraWebNavigator.TreeClientSideEvents @__ctrl;
            @__ctrl = new Infragistics.WebUI.UltraWebNavigator.TreeClientSideEvents();
            @__ctrl.DragStart = "UltraWebTree1_DragStart";
            @__ctrl.DragOver = "UltraWebTree1_DragOver";
            @__ctrl.DragEnter = "UltraWebTree1_DragEnter";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.WebUI.UltraWebNavigator.WebTreeAutoPostback @__BuildControl__control3() {
            Infragistics.WebUI.UltraWebNavigator.WebTreeAutoPostback @__ctrl;
            @__ctrl = new Infragistics.WebUI.UltraWebNavigator.WebTreeAutoPostback();
            // Only a node drop triggers a postback, so collapsing, expanding and changing nodes
            // stay on the client.
            @__ctrl.NodeDropped = true;
            @__ctrl.NodeCollapsed = false;
            @__ctrl.NodeExpanded = false;
            @__ctrl.NodeChanged = false;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.WebUI.UltraWebNavigator.UltraWebTree @__BuildControlRCCompTree() {
            Infragistics.WebUI.UltraWebNavigator.UltraWebTree @__ctrl;
            @__ctrl = new Infragistics.WebUI.UltraWebNavigator.UltraWebTree();
            // The member is assigned here so that RCCompTree refers to the tree built by this
            // method.
            this.RCCompTree = @__ctrl;
            @__ctrl.SkinID = "bdgUltraWebTree";
            // SkinID must be set before ApplyStyleSheetSkin, and the properties set after this
            // call override any the skin supplies.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCCompTree";
            @__ctrl.AllowDrag = true;
            @__ctrl.AllowDrop = true;
            @__ctrl.AutoPostBack = true;
            @__ctrl.ExpandOnClick = true;
            Infragistics.WebUI.UltraWebNavigator.TreeClientSideEvents @__ctrl2 = this.@__BuildControl__control2();
            @__ctrl.ClientSideEvents = @__ctrl2;
            Infragistics.WebUI.UltraWebNavigator.WebTreeAutoPostback @__ctrl3 = this.@__BuildControl__control3();
            @__ctrl.AutoPostBackFlags = @__ctrl3;
            @__ctrl.NodeDropped += new Infragistics.WebUI.UltraWebNavigator.NodeDroppedEventHandler(RCCompTree_NodeDropped);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.nusercontrols_nptemelset_budget_budgetcomponenttree_ascx @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Takes 2347 characters from offset 0 of the string resource as literal markup, which
            // needs the resource pointer set in FrameworkInitialize.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(0, 2347, true));
            Infragistics.WebUI.UltraWebNavigator.UltraWebTree @__ctrl2 = this.@__BuildControlRCCompTree();
            // Children are added in render order: the markup, then the tree, then the line break.
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // This must run before the tree is built, because the literal control reads through
            // this pointer.
            base.SetStringResourcePointer(global::ASP.nusercontrols_nptemelset_budget_budgetcomponenttree_ascx.@__stringResource, 0);
            this.@__BuildControlTree(this);
        }
    }
}
