namespace ASP {
    using System;
    
    
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nmasterpages_core_inventory_inventoryfilter_master : global::NMasterPages_Core_Inventory_InventoryFiltering {
        
        private System.Web.UI.ITemplate __Template_cphCustom2_1;
        
        private System.Web.UI.ITemplate __Template_cphCustom2_2;
        
        private System.Web.UI.ITemplate __Template_cphCustom2_3;
        
        private System.Web.UI.ITemplate __Template_cphCustom2_4;
        
        private static bool __initialized;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nmasterpages_core_inventory_inventoryfilter_master() {
            this.AppRelativeVirtualPath = "~/NMasterPages/Core/Inventory/InventoryFilter.master";
            if ((global::ASP.nmasterpages_core_inventory_inventoryfilter_master.__initialized == false)) {
                global::ASP.nmasterpages_core_inventory_inventoryfilter_master.__initialized = true;
            }
            this.ContentPlaceHolders.Add("cphcustom2_1");
            this.ContentPlaceHolders.Add("cphcustom2_2");
            this.ContentPlaceHolders.Add("cphcustom2_3");
            this.ContentPlaceHolders.Add("cphcustom2_4");
        }

        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        [System.Web.UI.TemplateContainer(typeof(System.Web.UI.MasterPage))]
        [System.Web.UI.TemplateInstanceAttribute(System.Web.UI.TemplateInstance.Single)]
        public virtual System.Web.UI.ITemplate Template_cphCustom2_1 {
            get {
                return this.__Template_cphCustom2_1;
            }
            set {
                this.__Template_cphCustom2_1 = value;
            }
        }
        
        [System.Web.UI.TemplateContainer(typeof(System.Web.UI.MasterPage))]
        [System.Web.UI.TemplateInstanceAttribute(System.Web.UI.TemplateInstance.Single)]
        public virtual System.Web.UI.ITemplate Template_cphCustom2_2 {
            get {
                return this.__Template_cphCustom2_2;
            }
            set {
                this.__Template_cphCustom2_2 = value;
            }
        }
        
        [System.Web.UI.TemplateContainer(typeof(System.Web.UI.MasterPage))]
        [System.Web.UI.TemplateInstanceAttribute(System.Web.UI.TemplateInstance.Single)]
        public virtual System.Web.UI.ITemplate Template_cphCustom2_3 {
            get {
                return this.__Template_cphCustom2_3;
            }
            set {
                this.__Template_cphCustom2_3 = value;
            }
        }
        
        [System.Web.UI.TemplateContainer(typeof(System.Web.UI.MasterPage))]
        [System.Web.UI.TemplateInstanceAttribute(System.Web.UI.TemplateInstance.Single)]
        public virtual System.Web.UI.ITemplate Template_cphCustom2_4 {
            get {
                return this.__Template_cphCustom2_4;
            }
            set {
                this.__Template_cphCustom2_4 = value;
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlrclItemCode() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.rclItemCode = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclItemCode";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(120D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Text = "Stok kodu";
            @__ctrl.UIPOPKey = "ItemCode";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCDBCodeEdit __BuildControlrcteItemCode() {
            global::Dorlevel.WEB.UI.Editors.RCDBCodeEdit @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCDBCodeEdit();
            this.rcteItemCode = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcteItemCode";
            @__ctrl.DescriptionObjID = "rcluItemCode";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(250D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.UIPOPKey = "ItemCode";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Common.RCLookUpDesc __BuildControlrcluItemCode() {
            global::Dorlevel.WEB.UI.Common.RCLookUpDesc @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.RCLookUpDesc();
            this.rcluItemCode = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcluItemCode";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Percentage);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlrclGrpCode() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.rclGrpCode = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclGrpCode";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(120D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Text = "Grup kodu";
            @__ctrl.UIPOPKey = "GroupCode";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCTextEdit __BuildControlrcteGrpCode() {
            global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.rcteGrpCode = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcteGrpCode";
            @__ctrl.UIPOPKey = "GroupCode";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(250D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlrclCode1() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.rclCode1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclCode1";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(120D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Text = "Kod 1";
            @__ctrl.UIPOPKey = "Code1";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCTextEdit __BuildControlrcteCode1() {
            global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.rcteCode1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcteCode1";
            @__ctrl.UIPOPKey = "Code1";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(250D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlrclCode2() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.rclCode2 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclCode2";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(120D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Text = "Kod 2";
            @__ctrl.UIPOPKey = "Code2";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCTextEdit __BuildControlrcteCode2() {
            global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.rcteCode2 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcteCode2";
            @__ctrl.UIPOPKey = "Code2";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(250D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlrclCode3() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.rclCode3 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclCode3";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(120D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Text = "Kod 3";
            @__ctrl.UIPOPKey = "Code3";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCTextEdit __BuildControlrcteCode3() {
            global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.rcteCode3 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcteCode3";
            @__ctrl.UIPOPKey = "Code3";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(250D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlrclCode4() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.rclCode4 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclCode4";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(120D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Text = "Kod 4";
            @__ctrl.UIPOPKey = "Code4";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCTextEdit __BuildControlrcteCode4() {
            global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.rcteCode4 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcteCode4";
            @__ctrl.UIPOPKey = "Code4";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(250D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlrclCode5() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.rclCode5 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclCode5";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(120D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Text = "Kod 5";
            @__ctrl.UIPOPKey = "Code5";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCTextEdit __BuildControlrcteCode5() {
            global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.rcteCode5 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcteCode5";
            @__ctrl.UIPOPKey = "Code5";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(250D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control3(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <table style=\"width: 100%\">\r\n                    <tr>\r\n       " +
                        "                 <td align=\"left\">\r\n                            "));
            global::Dorlevel.WEB.UI.RCLabel rclItemCode1;
            rclItemCode1 = this.__BuildControlrclItemCode();
            @__parser.AddParsedSubObject(rclItemCode1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                        <td align=\"left\">\r\n" +
                        "                            "));
            global::Dorlevel.WEB.UI.Editors.RCDBCodeEdit rcteItemCode1;
            rcteItemCode1 = this.__BuildControlrcteItemCode();
            @__parser.AddParsedSubObject(rcteItemCode1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                        <td style=\"width" +
                        ": 100%\">\r\n                            "));
            global::Dorlevel.WEB.UI.Common.RCLookUpDesc rcluItemCode1;
            rcluItemCode1 = this.__BuildControlrcluItemCode();
            @__parser.AddParsedSubObject(rcluItemCode1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                  " +
                        "  <tr>\r\n                        <td align=\"left\">\r\n                            "));
            global::Dorlevel.WEB.UI.RCLabel rclGrpCode1;
            rclGrpCode1 = this.__BuildControlrclGrpCode();
            @__parser.AddParsedSubObject(rclGrpCode1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                        <td align=\"left\"" +
                        " colspan=\"2\">\r\n                            "));
            global::Dorlevel.WEB.UI.Editors.RCTextEdit rcteGrpCode1;
            rcteGrpCode1 = this.__BuildControlrcteGrpCode();
            @__parser.AddParsedSubObject(rcteGrpCode1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                  " +
                        "  <tr>\r\n                        <td align=\"left\">\r\n                            "));
            global::Dorlevel.WEB.UI.RCLabel rclCode11;
            rclCode11 = this.__BuildControlrclCode1();
            @__parser.AddParsedSubObject(rclCode11);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                        <td align=\"left\"" +
                        " colspan=\"2\">\r\n                            "));
            global::Dorlevel.WEB.UI.Editors.RCTextEdit rcteCode11;
            rcteCode11 = this.__BuildControlrcteCode1();
            @__parser.AddParsedSubObject(rcteCode11);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                  " +
                        "  <tr>\r\n                        <td align=\"left\">\r\n                            "));
            global::Dorlevel.WEB.UI.RCLabel rclCode21;
            rclCode21 = this.__BuildControlrclCode2();
            @__parser.AddParsedSubObject(rclCode21);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                        <td align=\"left\"" +
                        " colspan=\"2\">\r\n                            "));
            global::Dorlevel.WEB.UI.Editors.RCTextEdit rcteCode21;
            rcteCode21 = this.__BuildControlrcteCode2();
            @__parser.AddParsedSubObject(rcteCode21);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                  " +
                        "  <tr>\r\n                        <td align=\"left\">\r\n                            "));
            global::Dorlevel.WEB.UI.RCLabel rclCode31;
            rclCode31 = this.__BuildControlrclCode3();
            @__parser.AddParsedSubObject(rclCode31);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                        <td align=\"left\"" +
                        " colspan=\"2\">\r\n                            "));
            global::Dorlevel.WEB.UI.Editors.RCTextEdit rcteCode31;
            rcteCode31 = this.__BuildControlrcteCode3();
            @__parser.AddParsedSubObject(rcteCode31);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                  " +
                        "  <tr>\r\n                        <td align=\"left\">\r\n                            "));
            global::Dorlevel.WEB.UI.RCLabel rclCode41;
            rclCode41 = this.__BuildControlrclCode4();
            @__parser.AddParsedSubObject(rclCode41);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                        <td align=\"left\"" +
                        " colspan=\"2\">\r\n                            "));
            global::Dorlevel.WEB.UI.Editors.RCTextEdit rcteCode41;
            rcteCode41 = this.__BuildControlrcteCode4();
            @__parser.AddParsedSubObject(rcteCode41);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                  " +
                        "  <tr>\r\n                        <td align=\"left\">\r\n                            "));
            global::Dorlevel.WEB.UI.RCLabel rclCode51;
            rclCode51 = this.__BuildControlrclCode5();
            @__parser.AddParsedSubObject(rclCode51);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                        <td align=\"left\"" +
                        " colspan=\"2\">\r\n                            "));
            global::Dorlevel.WEB.UI.Editors.RCTextEdit rcteCode51;
            rcteCode51 = this.__BuildControlrcteCode5();
            @__parser.AddParsedSubObject(rcteCode51);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                   " +
                        " \r\n                </table>\r\n            "));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control2(global::Dorlevel.WEB.UI.Common.ContainerPanel __ctrl) {
            __ctrl.InnerTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control3));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Common.DGroup __BuildControldgInventoryFilter() {
            global::Dorlevel.WEB.UI.Common.DGroup @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.DGroup();
            this.dgInventoryFilter = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "dgInventoryFilter";
            this.__BuildControl__control2(@__ctrl.InnerPanel);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlContent1(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            global::Dorlevel.WEB.UI.Common.DGroup dgInventoryFilter1;
            dgInventoryFilter1 = this.__BuildControldgInventoryFilter();
            @__parser.AddParsedSubObject(dgInventoryFilter1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <br />\r\n    <br />\r\n    <br />\r\n    <br />\r\n    <br />\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ContentPlaceHolder __BuildControlcphCustom2_1() {
            global::System.Web.UI.WebControls.ContentPlaceHolder @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ContentPlaceHolder();
            this.cphCustom2_1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "cphCustom2_1";
            if ((this.ContentTemplates != null)) {
                this.__Template_cphCustom2_1 = ((System.Web.UI.ITemplate)(this.ContentTemplates["cphCustom2_1"]));
            }
            if ((this.__Template_cphCustom2_1 != null)) {
                this.__Template_cphCustom2_1.InstantiateIn(@__ctrl);
            }
            else {
                System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
                @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            }
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlContent2(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            global::System.Web.UI.WebControls.ContentPlaceHolder cphCustom2_11;
            cphCustom2_11 = this.__BuildControlcphCustom2_1();
            @__parser.AddParsedSubObject(cphCustom2_11);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ContentPlaceHolder __BuildControlcphCustom2_2() {
            global::System.Web.UI.WebControls.ContentPlaceHolder @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ContentPlaceHolder();
            this.cphCustom2_2 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "cphCustom2_2";
            if ((this.ContentTemplates != null)) {
                this.__Template_cphCustom2_2 = ((System.Web.UI.ITemplate)(this.ContentTemplates["cphCustom2_2"]));
            }
            if ((this.__Template_cphCustom2_2 != null)) {
                this.__Template_cphCustom2_2.InstantiateIn(@__ctrl);
            }
            else {
                System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
                @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            }
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlContent3(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            global::System.Web.UI.WebControls.ContentPlaceHolder cphCustom2_21;
            cphCustom2_21 = this.__BuildControlcphCustom2_2();
            @__parser.AddParsedSubObject(cphCustom2_21);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ContentPlaceHolder __BuildControlcphCustom2_3() {
            global::System.Web.UI.WebControls.ContentPlaceHolder @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ContentPlaceHolder();
            this.cphCustom2_3 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "cphCustom2_3";
            if ((this.ContentTemplates != null)) {
                this.__Template_cphCustom2_3 = ((System.Web.UI.ITemplate)(this.ContentTemplates["cphCustom2_3"]));
            }
            if ((this.__Template_cphCustom2_3 != null)) {
                this.__Template_cphCustom2_3.InstantiateIn(@__ctrl);
            }
            else {
                System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
                @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            }
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlContent4(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            global::System.Web.UI.WebControls.ContentPlaceHolder cphCustom2_31;
            cphCustom2_31 = this.__BuildControlcphCustom2_3();
            @__parser.AddParsedSubObject(cphCustom2_31);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ContentPlaceHolder __BuildControlcphCustom2_4() {
            global::System.Web.UI.WebControls.ContentPlaceHolder @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ContentPlaceHolder();
            this.cphCustom2_4 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "cphCustom2_4";
            if ((this.ContentTemplates != null)) {
                this.__Template_cphCustom2_4 = ((System.Web.UI.ITemplate)(this.ContentTemplates["cphCustom2_4"]));
            }
            if ((this.__Template_cphCustom2_4 != null)) {
                this.__Template_cphCustom2_4.InstantiateIn(@__ctrl);
            }
            else {
                System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
                @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            }
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlContent5(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            global::System.Web.UI.WebControls.ContentPlaceHolder cphCustom2_41;
            cphCustom2_41 = this.__BuildControlcphCustom2_4();
            @__parser.AddParsedSubObject(cphCustom2_41);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(global::ASP.nmasterpages_core_inventory_inventoryfilter_master __ctrl) {
            __ctrl.MasterPageFile = "~/NMasterPages/Filtering.master";
            this.AddContentTemplate("cphCustom1", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlContent1)));
            this.AddContentTemplate("cphCustom2", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlContent2)));
            this.AddContentTemplate("cphCustom3", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlContent3)));
            this.AddContentTemplate("cphCustom4", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlContent4)));
            this.AddContentTemplate("cphCustom5", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlContent5)));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}
