/*
 * Renders a settings panel as a two-row HTML table, with a label and a text editor in each row.
 * FrameworkInitialize runs the base setup and then builds the control tree. The tree builder calls
 * the four builder methods in display order. Each builder creates one control, stores it in its
 * protected field, applies the page skin and sets its keys. In each row the label and the editor
 * share a UIPOPKey. Each editor's DataField is MAXKALADEDI in the first row and NAKLIYEKSAT in the
 * second.
 */
using System;
using Dorlevel.POPS.Core.Design;
using Dorlevel.UIService.Core.Design;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Editors;

[Dorlevel.WEB.UI.BWFModule(29)]
[Dorlevel.WEB.UI.BWFProgram(1)]
public class NUserControls_NPTemelSet_Design_RCDesignGeneralSimple : Dorlevel.WEB.UI.RCDataUserControl<DizaynGenelUI, DizaynGenelPOPS>
{
	/// <summary>
	/// Assigned by its builder method while the control tree is built, so it stays null until
	/// FrameworkInitialize has run; the same holds for the other three fields.
	/// </summary>
	protected Dorlevel.WEB.UI.RCLabel RCLabel1;
	
	
	
	protected Dorlevel.WEB.UI.Editors.RCTextEdit RCTextEdit1;
	
	
	
	protected Dorlevel.WEB.UI.RCLabel RCLabel2;
	
	
	
	protected Dorlevel.WEB.UI.Editors.RCTextEdit RCTextEdit2;
	
	
	protected void Page_Load(object sender, EventArgs e)
	{
		
    }

}
namespace ASP {
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_design_rcdesigngeneralsimple_ascx : global::NUserControls_NPTemelSet_Design_RCDesignGeneralSimple {
        private static bool @__initialized;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_design_rcdesigngeneralsimple_ascx() {
            // Sets the application-relative path the control reports as its own.
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/Design/RCDesignGeneralSimple.ascx";
            if ((global::ASP.nusercontrols_nptemelset_design_rcdesigngeneralsimple_ascx.@__initialized == false)) {
                global::ASP.nusercontrols_nptemelset_design_rcdesigngeneralsimple_ascx.@__initialized = true;
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel @__BuildControlRCLabel1() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.RCLabel1 = @__ctrl;
            // The skin is applied before the ID and keys are set, so the values assigned on the
            // following lines replace any the skin set for the same properties.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCLabel1";
            // The editor in this row uses the same key, which pairs the label with its field.
            @__ctrl.UIPOPKey="MaxNumOfItems";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCTextEdit @__BuildControlRCTextEdit1() {
            global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.RCTextEdit1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCTextEdit1";
            @__ctrl.UIPOPKey="MaxNumOfItems";
            // Names MAXKALADEDI as the data field this editor works with.
            @__ctrl.DataField="MAXKALADEDI";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel @__BuildControlRCLabel2() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.RCLabel2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCLabel2";
            @__ctrl.UIPOPKey="CarryForwardRowNumber";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCTextEdit @__BuildControlRCTextEdit2() {
            global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.RCTextEdit2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCTextEdit2";
            @__ctrl.UIPOPKey="CarryForwardRowNumber";
            // Names NAKLIYEKSAT as the data field for the second row's editor.
            @__ctrl.DataField="NAKLIYEKSAT";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.nusercontrols_nptemelset_design_rcdesigngeneralsimple_ascx @__ctrl) {
            // Each AddParsedSubObject call appends one child in sequence. The literal markup and
            // the controls must stay interleaved in this order so the table tags enclose the right
            // cells.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

// Opens the table, the first row and its label cell.
@__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n\r\n<table>\r\n    <tr>\r\n        <td>\r\n        "));

global::Dorlevel.WEB.UI.RCLabel @__ctrl1 = this.__BuildControlRCLabel1();

@__parser.AddParsedSubObject(@__ctrl1);

// Closes the label cell and opens the editor cell of the same row.
@__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </td>\r\n        <td>\r\n        "));

global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl2 = this.__BuildControlRCTextEdit1();

@__parser.AddParsedSubObject(@__ctrl2);

// Closes the first row and opens the label cell of the second row.
@__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n    <tr>\r\n        <td>\r\n        "));

global::Dorlevel.WEB.UI.RCLabel @__ctrl3 = this.__BuildControlRCLabel2();

@__parser.AddParsedSubObject(@__ctrl3);

@__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </td>\r\n        <td>\r\n        "));

global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl4 = this.__BuildControlRCTextEdit2();

@__parser.AddParsedSubObject(@__ctrl4);

// Closes the last editor cell, the second row and the table.
@__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n        </td>\r\n     </tr>\r\n \r\n  \r\n   \r\n\r\n</table>"));

        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // Base initialization runs first, and only then are the child controls built and
            // added.
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}
