/*
 * Builds the concrete risk-info user control on top of Customization_B2B_B2BRiskInfo, which
 * supplies the data-loading and status-message logic. When ASP.NET calls FrameworkInitialize, base
 * initialization runs first and then __BuildControlTree appends static HTML literals and five
 * labels in document order. Each __BuildControl method creates one label, configures it and stores
 * it in the matching protected field of the base class. That is how SetData and OnPreRender there
 * reach the controls. The result is a four-row table of right-aligned figures followed by a
 * centered status label.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    ///customization_dorlevel_b2b_b2briskinfo_ascx 
    ///</summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class customization_dorlevel_b2b_b2briskinfo_ascx : global::Customization_B2B_B2BRiskInfo {
        
        /// <summary>
        /// Shared by every instance of the control and set to true by the first constructor call.
        /// </summary>
        private static bool @__initialized;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public customization_dorlevel_b2b_b2briskinfo_ascx() {
            // Sets the app-relative path that identifies this control, so relative paths used
            // inside it resolve against this location.
            this.AppRelativeVirtualPath = "~/Customization/Dorlevel/B2B/B2BRiskInfo.ascx";
            if ((global::ASP.customization_dorlevel_b2b_b2briskinfo_ascx.@__initialized == false)) {
                global::ASP.customization_dorlevel_b2b_b2briskinfo_ascx.@__initialized = true;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Common.RCDBNumberLabel @__BuildControllblBorc() {
            global::Dorlevel.WEB.UI.Common.RCDBNumberLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.RCDBNumberLabel();
            // The field is assigned before any configuration, so base-class code can reach this
            // exact instance as lblBorc.
            this.lblBorc = @__ctrl;
            // The page theme skin is applied before ID and Decimal are set, so these explicit
            // values override anything the skin specifies.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblBorc";
            // Decimal is set to 2, the same value given to each of the four figure labels.
            @__ctrl.Decimal = 2;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Common.RCDBNumberLabel @__BuildControllblMasBorc() {
            global::Dorlevel.WEB.UI.Common.RCDBNumberLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.RCDBNumberLabel();
            // Same steps as for lblBorc: store the field, apply the skin, then set ID and Decimal.
            this.lblMasBorc = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblMasBorc";
            @__ctrl.Decimal = 2;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Common.RCDBNumberLabel @__BuildControllblMasAlacak() {
            global::Dorlevel.WEB.UI.Common.RCDBNumberLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.RCDBNumberLabel();
            this.lblMasAlacak = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblMasAlacak";
            @__ctrl.Decimal = 2;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Common.RCDBNumberLabel @__BuildControllblRiskLimit() {
            global::Dorlevel.WEB.UI.Common.RCDBNumberLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.RCDBNumberLabel();
            // The risk-limit label follows the same steps and fills the last table row.
            this.lblRiskLimit = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblRiskLimit";
            @__ctrl.Decimal = 2;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblMsg() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblMsg = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblMsg";
            // Bold, large white text; the background is set later in the base class's OnPreRender
            // to red or green.
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = global::System.Drawing.Color.White;
            @__ctrl.Font.Size = global::System.Web.UI.WebControls.FontUnit.Large;
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Decimal", "2");
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.customization_dorlevel_b2b_b2briskinfo_ascx @__ctrl) {
            // Each child added through IParserAccessor is appended after the previous one, so the
            // order of these calls is the rendered order.
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(@"

<table width=""300px"">
    <tr>
        <td style=""width:200px"">
            <strong>1 ay öncesine ait borç tutarı</strong>
        </td>
        <td align=""right"">
            "));
            
            // Each label is created just before it is added, which places it inside the
            // right-aligned cell opened by the preceding literal.
            global::Dorlevel.WEB.UI.Common.RCDBNumberLabel @__ctrl1 = this.@__BuildControllblBorc();
            
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(@"
        </td>
    </tr>
    <tr>
        <td>
            <strong>Toplam Borç </strong>
        </td>
        <td align=""right"">
            "));
            
            global::Dorlevel.WEB.UI.Common.RCDBNumberLabel @__ctrl2 = this.@__BuildControllblMasBorc();
            
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(@"
        </td>
    </tr>
    <tr>
        <td>
            <strong>Toplam Alacak </strong>
        </td>
        <td align=""right"">
            "));
            
            global::Dorlevel.WEB.UI.Common.RCDBNumberLabel @__ctrl3 = this.@__BuildControllblMasAlacak();
            
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(@"
        </td>
    </tr>
    <tr>
        <td>
            <strong>Risk Limiti :</strong>
        </td>
        <td align=""right"">
            "));
            
            global::Dorlevel.WEB.UI.Common.RCDBNumberLabel @__ctrl4 = this.@__BuildControllblRiskLimit();
            
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(@"
        </td>
    </tr>
</table>
<br />
<center>
"));
            
            // The status label sits in a centered block below the table.
            global::System.Web.UI.WebControls.Label @__ctrl5 = this.@__BuildControllblMsg();
            
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(@"
</center>
"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Base initialization runs first; the tree is then built on this same instance, so the
            // label fields are set once initialization completes.
            this.@__BuildControlTree(this);
        }
    }
}

#pragma warning restore 1591
