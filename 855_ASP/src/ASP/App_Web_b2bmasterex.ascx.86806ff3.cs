/*
 * Builds the server-side control tree for the order header user control. Each private builder
 * creates one control, stores it in the matching protected field inherited from B2BMasterEx,
 * applies the page skin, and sets its ID, data field and starting values. The tree builder places
 * those controls between literal HTML table markup. FrameworkInitialize is the entry point: it
 * points the control at a string resource, which the constructor reads once for the type, and then
 * runs the tree builder. Event handlers defined in B2BMasterEx are wired to the combo and text
 * editors here, so the inherited code works on the same instances created in this class.
 */
namespace ASP {
    using System;


    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class customization_lorlato_b2b_b2bmasterex_ascx : global::B2BMasterEx {
        
        /// <summary>
        /// Static, so it is set once for the type. After the first instance has read the string
        /// resource, later instances reuse the stored copy.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Resource handle shared by all instances. FrameworkInitialize passes it to
        /// SetStringResourcePointer, and the closing markup of the tree is read from it.
        /// </summary>
        private static object @__stringResource;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public customization_lorlato_b2b_b2bmasterex_ascx() {
            // Gives the framework the control's .ascx path relative to the application root.
            this.AppRelativeVirtualPath = "~/Customization/Lorlato/B2B/B2BMasterEx.ascx";
            // Only the first construction reads the resource; every later instance skips this
            // block.
            if ((global::ASP.customization_lorlato_b2b_b2bmasterex_ascx.@__initialized == false)) {
                global::ASP.customization_lorlato_b2b_b2bmasterex_ascx.@__stringResource = this.ReadStringResource();
                global::ASP.customization_lorlato_b2b_b2bmasterex_ascx.@__initialized = true;
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel __BuildControllblSipTip() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            // Storing the instance in the inherited field before anything else lets B2BMasterEx
            // reach this exact control once the tree exists. Every builder below follows the same
            // pattern.
            base.lblSipTip = @__ctrl;
            // The page's stylesheet skin is applied before the explicit properties below, so the
            // ID, text and other values set here replace any values the skin supplied.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblSipTip";
            @__ctrl.Text = "Sipariş Tipi";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control3() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "Sevkiyat İsteği";
            @__ctrl.Value = "INTERNET-SEVK";
            @__ctrl.Selected = true;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control4() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "Üretim İsteği";
            @__ctrl.Value = "INTERNET-URETIM";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control2(System.Web.UI.WebControls.ListItemCollection __ctrl) {
            System.Web.UI.WebControls.ListItem @__ctrl1;
            @__ctrl1 = this.__BuildControl__control3();
            __ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.ListItem @__ctrl2;
            @__ctrl2 = this.__BuildControl__control4();
            __ctrl.Add(@__ctrl2);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCComboBox __BuildControlcmbTip() {
            Dorlevel.WEB.UI.Editors.RCComboBox @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCComboBox();
            base.cmbTip = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "cmbTip";
            @__ctrl.DataField = "ACIKLAMA";
            // AutoPostBack sends a selection change to the server at once, which lets
            // cmbTip_SelectedIndexChanged show or hide the delivery-date row.
            @__ctrl.AutoPostBack = true;
            this.__BuildControl__control2(@__ctrl.Items);
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.cmbTip_SelectedIndexChanged);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel __BuildControllblKod2() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            base.lblKod2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblKod2";
            @__ctrl.Text = "Ödeme Şekli";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCComboBox __BuildControlcmbKod2() {
            Dorlevel.WEB.UI.Editors.RCComboBox @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCComboBox();
            base.cmbKod2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "cmbKod2";
            // No items are added here. prepareSpecCode2Combo in B2BMasterEx clears and refills
            // this list on every activation data bind.
            @__ctrl.DataField = "KOD2";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel __BuildControlrclblOrderDate() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            base.rclblOrderDate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclblOrderDate";
            @__ctrl.Text = " Tarih";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCDateTimeEdit __BuildControlrcdtOrderDate() {
            Dorlevel.WEB.UI.Editors.RCDateTimeEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCDateTimeEdit();
            base.rcdtOrderDate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcdtOrderDate";
            @__ctrl.DataField = "TARIH";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(75D, System.Web.UI.WebControls.UnitType.Pixel);
            // Display-only. DoActivationDataBind also sets this field to today and disables it
            // again, so any value a user could enter is overwritten.
            @__ctrl.Enabled = false;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel __BuildControllblDelCust() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            base.lblDelCust = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblDelCust";
            @__ctrl.Text = "Teslim Yeri 1";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCComboBox __BuildControlcmbDelCust() {
            Dorlevel.WEB.UI.Editors.RCComboBox @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCComboBox();
            base.cmbDelCust = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "cmbDelCust";
            // Bound to CARI_KOD2, the same field as txtDelCustCode. It sits in a table row styled
            // display: none, so it is created but not shown.
            @__ctrl.DataField = "CARI_KOD2";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel __BuildControlRCLabel1() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            base.RCLabel1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCLabel1";
            @__ctrl.Text = "Teslim Yeri 1";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCTextEdit __BuildControltxtDelCustCode() {
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCTextEdit();
            base.txtDelCustCode = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtDelCustCode";
            // B2BMasterEx clears the CodeID of the DeliveryCurrentAccount entry in
            // DoBeforeApplyPOPFunctions, and that key is the one this editor uses.
            @__ctrl.UIPOPKey = "DeliveryCurrentAccount";
            // A change posts back so txtDelCustCode_ValueChange can blank a code that is not among
            // the allowed delivery accounts.
            @__ctrl.AutoPostBack = true;
            @__ctrl.DataField = "CARI_KOD2";
            // The lookup filter limits the pick list to accounts tied to the common customer code.
            // The ValueChange handler below repeats that check for codes typed in directly.
            @__ctrl.OnLookUpFilter += new Dorlevel.WEB.UI.Common.LookUpFilterEventType(this.txtDelCustCode_OnLookUpFilter);
            @__ctrl.ValueChange += new Infragistics.WebUI.WebDataInput.ValueChangeHandler(this.txtDelCustCode_ValueChange);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel __BuildControlrclblDelDate() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            base.rclblDelDate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclblDelDate";
            @__ctrl.UIPOPKey = "DeliveryDate";
            // The text already ends with 2, so the suffix check in OnPreRender leaves it unchanged
            // unless the text has been replaced by then.
            @__ctrl.Text = "Teslim Tarihi 2";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControltdlblDelDate() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            // A server-side cell, unlike the literal cells around it, so the label can be placed
            // inside the server-side row that gets hidden.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            base.tdlblDelDate = @__ctrl;
            @__ctrl.ID = "tdlblDelDate";
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Whitespace literals only reproduce the markup layout in the rendered output.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            Dorlevel.WEB.UI.RCLabel @__ctrl1;
            @__ctrl1 = this.__BuildControlrclblDelDate();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCDateTimeEdit __BuildControlrcdtDelDate() {
            Dorlevel.WEB.UI.Editors.RCDateTimeEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCDateTimeEdit();
            base.rcdtDelDate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcdtDelDate";
            // Bound to SIPARIS_TEST. DoActivationDataBind replaces an empty or past value here
            // with today.
            @__ctrl.DataField = "SIPARIS_TEST";
            @__ctrl.UIPOPKey = "DeliveryDate";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(75D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControltdtxtDelDate() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            base.tdtxtDelDate = @__ctrl;
            @__ctrl.ID = "tdtxtDelDate";
            @__ctrl.Align = "left";
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            Dorlevel.WEB.UI.Editors.RCDateTimeEdit @__ctrl1;
            @__ctrl1 = this.__BuildControlrcdtDelDate();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control5(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControltdlblDelDate();
            __ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.__BuildControltdtxtDelDate();
            __ctrl.Add(@__ctrl2);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrDelDate() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            base.trDelDate = @__ctrl;
            @__ctrl.ID = "trDelDate";
            @__ctrl.Align = "left";
            this.__BuildControl__control5(@__ctrl.Cells);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(customization_lorlato_b2b_b2bmasterex_ascx __ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<table cellpadding=\"2\" cellspacing=\"0\">\r\n    <tr>\r\n        <td style=\"" +
                    "width: 100px\">\r\n            "));
            Dorlevel.WEB.UI.RCLabel @__ctrl1;
            @__ctrl1 = this.__BuildControllblSipTip();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </td>\r\n        <td>\r\n            "));
            Dorlevel.WEB.UI.Editors.RCComboBox @__ctrl2;
            @__ctrl2 = this.__BuildControlcmbTip();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n    <tr>\r\n        <td>\r\n            "));
            Dorlevel.WEB.UI.RCLabel @__ctrl3;
            @__ctrl3 = this.__BuildControllblKod2();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </td>\r\n        <td>\r\n            "));
            Dorlevel.WEB.UI.Editors.RCComboBox @__ctrl4;
            @__ctrl4 = this.__BuildControlcmbKod2();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n    <tr>\r\n        <td>\r\n            "));
            Dorlevel.WEB.UI.RCLabel @__ctrl5;
            @__ctrl5 = this.__BuildControlrclblOrderDate();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </td>\r\n        <td align=\"left\">\r\n            "));
            Dorlevel.WEB.UI.Editors.RCDateTimeEdit @__ctrl6;
            @__ctrl6 = this.__BuildControlrcdtOrderDate();
            @__parser.AddParsedSubObject(@__ctrl6);
            // The row opened by this literal is hidden with CSS, so lblDelCust and cmbDelCust are
            // still built but not displayed.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n    <tr style=\"display: none\">\r\n        <td>\r\n      " +
                    "      "));
            Dorlevel.WEB.UI.RCLabel @__ctrl7;
            @__ctrl7 = this.__BuildControllblDelCust();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </td>\r\n        <td>\r\n            "));
            Dorlevel.WEB.UI.Editors.RCComboBox @__ctrl8;
            @__ctrl8 = this.__BuildControlcmbDelCust();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n    <tr>\r\n        <td>\r\n            "));
            Dorlevel.WEB.UI.RCLabel @__ctrl9;
            @__ctrl9 = this.__BuildControlRCLabel1();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </td>\r\n        <td>\r\n            "));
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl10;
            @__ctrl10 = this.__BuildControltxtDelCustCode();
            @__parser.AddParsedSubObject(@__ctrl10);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n    "));
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl11;
            @__ctrl11 = this.__BuildControltrDelDate();
            @__parser.AddParsedSubObject(@__ctrl11);
            // The rest of the markup comes from the shared string resource: 625 characters
            // starting at offset 0. This call depends on FrameworkInitialize having set the
            // resource pointer first.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(0, 625, false));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(global::ASP.customization_lorlato_b2b_b2bmasterex_ascx.@__stringResource, 0);
            this.__BuildControlTree(this);
        }
    }
}


namespace __ASP {
    using System;
    
    
    /// <summary>
    /// Exposes a static method that creates the control with a direct constructor call. The private
    /// constructor prevents instances of the factory itself.
    /// </summary>
    internal class FastObjectFactory_app_web_b2bmasterex_ascx_86806ff3 {
        
        private FastObjectFactory_app_web_b2bmasterex_ascx_86806ff3() {
        }
        
        /// <summary>
        /// Returns a new control typed as object. Each call yields a separate instance, which
        /// builds its own tree when it initializes.
        /// </summary>
        private static object Create_ASP_customization_lorlato_b2b_b2bmasterex_ascx() {
            object @__o;
            global::ASP.customization_lorlato_b2b_b2bmasterex_ascx @__ctrl = new global::ASP.customization_lorlato_b2b_b2bmasterex_ascx();
            @__o = @__ctrl;
            return @__o;
        }
    }
}
