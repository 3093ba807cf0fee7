/*
 * Builds the fixed control tree of the order-master user control: an outer server table whose
 * first row wraps the customer-code picker and whose second row holds a nested HTML table with
 * order date, delivery date, a KOD1 combo and a project combo. Each builder method creates one
 * control, stores it in the matching protected field of AlrizaB2BMasterEx where one exists, sets
 * its ID and binding keys, and returns it to its parent builder. Control flows top-down:
 * FrameworkInitialize calls __BuildControlTree, which calls the table builder, which in turn calls
 * the row and cell builders in order. Literal markup is interleaved with server controls, so the
 * order of the AddParsedSubObject calls fixes the rendered HTML.
 */
namespace ASP {
    using System.Web;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    
    /// <summary>
    /// Subclasses AlrizaB2BMasterEx so the layout built here and the data logic of the base class
    /// share the same protected fields; the base class reads CustCode, rcdtOrderDate, rcdcDelDate,
    /// cmbKod1 and cmbProj after this class has filled them.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class customization_alriza_b2b_tuspab2bmasterex_ascx : global::AlrizaB2BMasterEx {
        
        /// <summary>
        /// Static flag shared by all instances; the first constructed instance sets it to true and
        /// later instances leave it as it is.
        /// </summary>
        private static bool @__initialized;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public customization_alriza_b2b_tuspab2bmasterex_ascx() {
            // Virtual path of the markup this control corresponds to, set on every instance before
            // any child control is built.
            this.AppRelativeVirtualPath = "~/Customization/Alriza/B2B/AlrizaB2BMasterEx.ascx";
            if ((global::ASP.customization_alriza_b2b_tuspab2bmasterex_ascx.@__initialized == false)) {
                global::ASP.customization_alriza_b2b_tuspab2bmasterex_ascx.@__initialized = true;
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.nusercontrols_nptemelset_b2b_order_b2bordercustcode_ascx @__BuildControlCustCode() {
            global::ASP.nusercontrols_nptemelset_b2b_order_b2bordercustcode_ascx @__ctrl;
            @__ctrl = new global::ASP.nusercontrols_nptemelset_b2b_order_b2bordercustcode_ascx();
            this.CustCode = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "CustCode";
            @__ctrl.UIPopKey = "CustomerId";
            @__ctrl.DataField = "CARI_KODU";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control4() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Align = "left";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <table>\r\n                <tr>\r\n                    <td>\r\n " +
                        "                       "));
            global::ASP.nusercontrols_nptemelset_b2b_order_b2bordercustcode_ascx @__ctrl1 = this.@__BuildControlCustCode();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n            </table>\r\n        "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control3(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control4();
            @__ctrl.Add(@__ctrl1);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrCustCode() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.trCustCode = @__ctrl;
            @__ctrl.ID = "trCustCode";
            @__ctrl.Align = "left";
            this.@__BuildControl__control3(@__ctrl.Cells);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControlrclblOrderDate() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclblOrderDate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclblOrderDate";
            @__ctrl.UIPOPKey = "Date";
            @__ctrl.Text = "Sipariş Tarihi";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(154D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCDateTimeEdit @__BuildControlrcdtOrderDate() {
            Dorlevel.WEB.UI.Editors.RCDateTimeEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCDateTimeEdit();
            this.rcdtOrderDate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcdtOrderDate";
            @__ctrl.DataField = "TARIH";
            @__ctrl.UIPOPKey = "Date";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControlrclblDelDate() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclblDelDate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclblDelDate";
            @__ctrl.UIPOPKey = "DeliveryDate";
            @__ctrl.Text = "Teslim Tarihi";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControltdlblDelDate() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.tdlblDelDate = @__ctrl;
            @__ctrl.ID = "tdlblDelDate";
            @__ctrl.Attributes["style"] = "width: 154px";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            Dorlevel.WEB.UI.RCLabel @__ctrl1 = this.@__BuildControlrclblDelDate();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCDateChooser @__BuildControlrcdcDelDate() {
            Dorlevel.WEB.UI.Editors.RCDateChooser @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCDateChooser();
            this.rcdcDelDate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcdcDelDate";
            @__ctrl.DataField = "SIPARIS_TEST";
            @__ctrl.UIPOPKey = "DeliveryDate";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControltdtxtDelDate() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl3;
            @__ctrl3 = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.tdtxtDelDate = @__ctrl3;
            @__ctrl3.ID = "tdtxtDelDate";
            @__ctrl3.Align = "left";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl3));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            Dorlevel.WEB.UI.Editors.RCDateChooser @__ctrl4 = this.@__BuildControlrcdcDelDate();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        \r\n                    "));
            return @__ctrl3;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control8(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.@__BuildControltdlblDelDate();
            @__ctrl.Add(@__ctrl2);
            @__ctrl2 = this.@__BuildControltdtxtDelDate();
            @__ctrl.Add(@__ctrl2);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrDelDate() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.trDelDate = @__ctrl;
            @__ctrl.ID = "trDelDate";
            @__ctrl.Align = "left";
            this.@__BuildControl__control8(@__ctrl.Cells);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControllblKod1() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.lblKod1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblKod1";
            @__ctrl.Text = "Kod 1";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCComboBox @__BuildControlcmbKod1() {
            Dorlevel.WEB.UI.Editors.RCComboBox @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCComboBox();
            this.cmbKod1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "cmbKod1";
            @__ctrl.DataField = "KOD1";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControllblProj() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.lblProj = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblProj";
            @__ctrl.Text = "Proje Kodu";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCComboBox @__BuildControlcmbProj() {
            Dorlevel.WEB.UI.Editors.RCComboBox @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCComboBox();
            this.cmbProj = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "cmbProj";
            @__ctrl.DataField = "PROJE_KODU";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control7() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <table>\r\n                <tr>\r\n                    <td style=\"width:" +
                        " 154px;\">\r\n                        "));
            Dorlevel.WEB.UI.RCLabel @__ctrl1 = this.@__BuildControlrclblOrderDate();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                    <td align=\"left\">\r\n      " +
                        "                  "));
            Dorlevel.WEB.UI.Editors.RCDateTimeEdit @__ctrl2 = this.@__BuildControlrcdtOrderDate();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n                "));
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl3 = this.@__BuildControltrDelDate();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                \r\n                <tr>\r\n                    <td style=\"width: 154" +
                        "px\">\r\n                        "));
            Dorlevel.WEB.UI.RCLabel @__ctrl4 = this.@__BuildControllblKod1();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                    <td>\r\n                     " +
                        "   "));
            Dorlevel.WEB.UI.Editors.RCComboBox @__ctrl5 = this.@__BuildControlcmbKod1();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n                   " +
                        " <td style=\"width: 154px\">\r\n                        "));
            Dorlevel.WEB.UI.RCLabel @__ctrl6 = this.@__BuildControllblProj();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                    <td>\r\n                     " +
                        "   "));
            Dorlevel.WEB.UI.Editors.RCComboBox @__ctrl7 = this.@__BuildControlcmbProj();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n            </table>\r\n        "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control6(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl8;
            @__ctrl8 = this.@__BuildControl__control7();
            @__ctrl.Add(@__ctrl8);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control5() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.@__BuildControl__control6(@__ctrl.Cells);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control2(System.Web.UI.HtmlControls.HtmlTableRowCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl3;
            @__ctrl3 = this.@__BuildControltrCustCode();
            @__ctrl.Add(@__ctrl3);
            @__ctrl3 = this.@__BuildControl__control5();
            @__ctrl.Add(@__ctrl3);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTable @__BuildControltblMaster() {
            global::System.Web.UI.HtmlControls.HtmlTable @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTable();
            this.tblMaster = @__ctrl;
            @__ctrl.ID = "tblMaster";
            @__ctrl.Width = "100%";
            @__ctrl.CellPadding = 2;
            @__ctrl.CellSpacing = 0;
            this.@__BuildControl__control2(@__ctrl.Rows);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.customization_alriza_b2b_tuspab2bmasterex_ascx @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTable @__ctrl1;
            @__ctrl1 = this.@__BuildControltblMaster();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}

namespace __ASP {
    /// <summary>
    /// Holds a static creation method that returns a new instance of the control on each call; the
    /// private constructor means this holder class is itself never instantiated.
    /// </summary>
    internal class FastObjectFactory_app_web_tuspab2bmasterex_ascx_8c9cff61 {
        
        private FastObjectFactory_app_web_tuspab2bmasterex_ascx_8c9cff61() {
        }
        
        private static object Create_ASP_customization_alriza_b2b_tuspab2bmasterex_ascx() {
            return new ASP.customization_alriza_b2b_tuspab2bmasterex_ascx();
        }
    }
}
