/*
 * Builds the fixed control tree for the SpecialParameterDefinitions user control and makes it
 * available through a parameterless factory. The constructor records the control's virtual path.
 * FrameworkInitialize first runs the base initialization and then builds the tree. The tree wraps
 * a single NDBGrid in a one-cell HTML table. The grid is stored in the inherited protected grid
 * field, so the code-behind class can configure it later in OnInit.
 */
#pragma warning disable 1591

namespace ASP {
    /// <summary>
    ///nusercontrols_npcommon_assistantprograms_specialparameterdefinitions_ascx class.
    ///</summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_npcommon_assistantprograms_specialparameterdefinitions_ascx : global::NUserControls_NPCommon_SpecialParameterDefinitions {
        
        /// <summary>
        /// Static, so it is shared by all instances; the first constructor call sets it to true and
        /// later calls leave it unchanged.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        ///nusercontrols_npcommon_assistantprograms_specialparameterdefinitions_ascx constructor.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_npcommon_assistantprograms_specialparameterdefinitions_ascx() {
            // Tells ASP.NET which markup file this instance belongs to; resolution of relative
            // paths depends on it.
            this.AppRelativeVirtualPath = "~/NUserControls/NPCommon/AssistantPrograms/SpecialParameterDefinitions.ascx";
            if ((global::ASP.nusercontrols_npcommon_assistantprograms_specialparameterdefinitions_ascx.@__initialized == false)) {
                global::ASP.nusercontrols_npcommon_assistantprograms_specialparameterdefinitions_ascx.@__initialized = true;
            }
        }
        
        /// <summary>
        ///__BuildControlgrid method.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Grid.NDBGrid @__BuildControlgrid() {
            global::Dorlevel.WEB.UI.Grid.NDBGrid @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Grid.NDBGrid();
            // Storing the grid in the inherited field is what lets the base class configure this
            // same instance in OnInit.
            this.grid = @__ctrl;
            // The skin is applied before the explicit properties, so any value set below overrides
            // the one from the skin.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "grid";
            @__ctrl.AllowFiltering = true;
            @__ctrl.AllowSorting = true;
            @__ctrl.AllowEditing = true;
            // Uses the enum's zero value as the display style.
            @__ctrl.DisplayStyle = default(global::Dorlevel.WEB.UI.Grid.GridDisplayStyle);
            return @__ctrl;
        }

        /// <summary>
        ///__BuildControlTree method.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.nusercontrols_npcommon_assistantprograms_specialparameterdefinitions_ascx @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            // Sub-objects are appended in call order, so the opening table markup, the grid and
            // the closing markup must be added exactly in this sequence.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<table width=\"100%\">\r\n    <tr>\r\n        <td>\r\n            "));

            global::Dorlevel.WEB.UI.Grid.NDBGrid grid1;
            grid1 = this.@__BuildControlgrid();
            @__parser.AddParsedSubObject(grid1);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n</table>\r\n"));

        }

        /// <summary>
        ///FrameworkInitialize method.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // Base initialization runs first; the tree is then built before Init, so grid is
            // non-null when OnInit runs.
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
namespace __ASP {
    
    
    /// <summary>
    ///FastObjectFactory_app_web_specialparameterdefinitions_ascx_cbbb89f8 class.
    ///</summary>
    internal class FastObjectFactory_app_web_specialparameterdefinitions_ascx_cbbb89f8 {
        
        private FastObjectFactory_app_web_specialparameterdefinitions_ascx_cbbb89f8() {
        }
        
        /// <summary>
        ///Create_ASP_nusercontrols_npcommon_assistantprograms_specialparameterdefinitions_ascx method.
        ///</summary>
        private static object Create_ASP_nusercontrols_npcommon_assistantprograms_specialparameterdefinitions_ascx() {
            // Returns the control typed as object; the private constructor stops this holder type
            // from being instantiated.
            return new global::ASP.nusercontrols_npcommon_assistantprograms_specialparameterdefinitions_ascx();
        }
    }
}
#pragma warning restore 1591
