/*
 * Builds the control tree of an ordering page that is shown inside the "bc" region of the Basic
 * master page. That tree is an UpdatePanel holding a MultiView with four steps: header details,
 * product search with a cart, a totals preview, and a save confirmation. The first construction in
 * an application domain reads a string resource and a dependency list into static fields.
 * FrameworkInitialize then points the page at that resource before building the tree, because some
 * of the HTML between controls is cut out of it by offset and length. Each Panel, View and user
 * control has a builder method that creates it, stores it in an inherited field, sets its
 * properties and appends its children in markup order, so the nesting follows the call chain down
 * from __BuildControlTree. The search, grid and preview controls are configured through lists of
 * parameter objects that pair data field names with captions.
 */
namespace ASP {
    /// <summary>
    /// The page class derives from Customization_Egitim_Order and implements IHttpHandler, so
    /// requests for this page enter through ProcessRequest. Every control it builds is assigned to
    /// an inherited field such as MulView, uc_Grid or Button2, which is how page logic reaches them
    /// after the tree is built.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class customization_obnoria_order1_aspx : global::Customization_Egitim_Order, System.Web.IHttpHandler {
        
        /// <summary>
        /// Starts false and is set to true only after both static fields below are filled, so every
        /// later construction skips the resource read and the dependency wrapping.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the page's string resource. FrameworkInitialize passes it to
        /// SetStringResourcePointer, and CreateResourceBasedLiteralControl later cuts literal HTML
        /// out of it by offset and length.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Wrapped form of the path list built in the constructor. Each page instance registers it
        /// in FrameworkInitialize through AddWrappedFileDependencies.
        /// </summary>
        private static object @__fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public customization_obnoria_order1_aspx() {
            // Records the app-relative path of this page on every instance. The framework resolves
            // ~ and relative URLs for the page against this path.
            this.AppRelativeVirtualPath = "~/Customization/OBNORIA/Order1.aspx";
            // Each construction tests the static flag, but only the first instance in an
            // application domain takes this branch and fills the shared statics that all later
            // instances read.
            if ((global::ASP.customization_obnoria_order1_aspx.@__initialized == false)) {
                // Read once and kept in a static field; this is the object that
                // SetStringResourcePointer receives for every later instance.
                global::ASP.customization_obnoria_order1_aspx.@__stringResource = this.ReadStringResource();
                // The list covers the page markup and code-behind, both master pages (Basic and
                // Header), and the .ascx and .ascx.cs files of many user controls. It includes
                // controls that this class never builds directly, such as B2BItemList,
                // InnerItemDetail and CustomerCodeEx, so trimming it means checking every file the
                // page pulls in.
                global::ASP.customization_obnoria_order1_aspx.@__fileDependencies = this.GetWrappedFileDependencies(new string[] {
                        "~/NUserControls/NPTemelSet/B2B/Order/B2BMasterInfo.ascx.cs",
                        "~/NUserControls/NPTemelSet/B2B/Order/B2BSimpleItemSearch.ascx",
                        "~/NMasterPages/Header.master",
                        "~/Customization/OBNORIA/Order1.aspx.cs",
                        "~/NUserControls/NPTemelSet/B2B/Order/B2BAddItemByQuantity.ascx",
                        "~/NUserControls/NPTemelSet/B2B/Reports/CustomerCodeEx.ascx",
                        "~/NUserControls/NPTemelSet/B2B/Order/B2BOrderCustCode.ascx.cs",
                        "~/NUserControls/NPTemelSet/B2B/Order/InnerItemDetail.ascx.cs",
                        "~/NUserControls/NPTemelSet/B2B/Order/ItemSearch.ascx",
                        "~/NMasterPages/Header.master.cs",
                        "~/NUserControls/NPTemelSet/B2B/Order/ItemSearchResultsGridView.ascx.cs",
                        "~/NUserControls/NPTemelSet/B2B/Order/B2BMasterInfo.ascx",
                        "~/NUserControls/NPTemelSet/B2B/Order/B2BShoppingCart.ascx",
                        "~/NUserControls/NPTemelSet/B2B/Order/B2BPrintPreview.ascx",
                        "~/NUserControls/NPTemelSet/B2B/Order/B2BAfterSave.ascx.cs",
                        "~/NUserControls/NPTemelSet/B2B/Order/B2BItemList.ascx.cs",
                        "~/NUserControls/ImageHeader.ascx.cs",
                        "~/NUserControls/NPTemelSet/B2B/Order/B2BPrintPreview.ascx.cs",
                        "~/NMasterPages/Basic.master.cs",
                        "~/NUserControls/NPTemelSet/B2B/Order/B2BOrderCustCode.ascx",
                        "~/NUserControls/NPTemelSet/B2B/Order/B2BSimpleItemSearch.ascx.cs",
                        "~/NMasterPages/Basic.master",
                        "~/NUserControls/NPTemelSet/B2B/Order/ItemSearchResultsCytara.ascx.cs",
                        "~/NUserControls/ImageHeader.ascx",
                        "~/NUserControls/NPTemelSet/B2B/Reports/CustomerCodeEx.ascx.cs",
                        "~/NUserControls/NPTemelSet/B2B/Order/B2BShoppingCart.ascx.cs",
                        "~/NUserControls/NPTemelSet/B2B/Order/B2BAfterSave.ascx",
                        "~/NUserControls/NPCommon/SearchEditor.ascx",
                        "~/NUserControls/NPTemelSet/B2B/Order/B2BSummaryPage.ascx.cs",
                        "~/NUserControls/NPTemelSet/B2B/Order/B2BAddItemByQuantity.ascx.cs",
                        "~/NUserControls/NPTemelSet/B2B/Order/ItemSearchResultsGridView.ascx",
                        "~/NUserControls/NPCommon/SearchEditor.ascx.cs",
                        "~/NUserControls/NPTemelSet/B2B/Order/ItemSearch.ascx.cs",
                        "~/NUserControls/NPTemelSet/B2B/Order/B2BItemList.ascx",
                        "~/NUserControls/NPTemelSet/B2B/Order/OrderAdditionalDesc.ascx",
                        "~/Customization/OBNORIA/Order1.aspx",
                        "~/NUserControls/NPTemelSet/B2B/Order/OrderAdditionalDesc.ascx.cs",
                        "~/NUserControls/NPTemelSet/B2B/Order/InnerItemDetail.ascx",
                        "~/NUserControls/NPTemelSet/B2B/Order/ItemSearchResultsCytara.ascx",
                        "~/NUserControls/NPTemelSet/B2B/Order/B2BSummaryPage.ascx"});
                // Set only after both assignments succeed. If ReadStringResource or
                // GetWrappedFileDependencies throws, the flag stays false and the next
                // construction tries the whole setup again.
                global::ASP.customization_obnoria_order1_aspx.@__initialized = true;
            }
            // ScriptTimeout is measured in seconds, so 30000000 is about 347 days (30000000 /
            // 86400 ≈ 347.2). It is assigned on every construction, not only the first. The
            // framework honours this limit only when debug compilation is off.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Settings for uc_MasterInfo: ShowCustCode, ShowOrderDate and ShowDeliveryDate are true,
        /// while ShowDelCurAcc, ShowSpecCode1 and ShowSpecCode2 are false. Every call creates a new
        /// object, so no page instance shares its settings with another.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.WebForms.Core.B2B.Common.MasterInfoParam @__BuildControl__control3() {
            Dorlevel.WEB.WebForms.Core.B2B.Common.MasterInfoParam @__ctrl;
            @__ctrl = new Dorlevel.WEB.WebForms.Core.B2B.Common.MasterInfoParam();
            @__ctrl.ShowCustCode = true;
            @__ctrl.ShowOrderDate = true;
            @__ctrl.ShowDelCurAcc = false;
            @__ctrl.ShowDeliveryDate = true;
            @__ctrl.ShowSpecCode1 = false;
            @__ctrl.ShowSpecCode2 = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the header-details user control. The field uc_MasterInfo is assigned first.
        /// InitializeAsUserControl(this.Page) then builds the control's own child tree against this
        /// page, which is needed because the control is created with new rather than loaded from
        /// its .ascx file.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.nusercontrols_nptemelset_b2b_order_b2bmasterinfo_ascx @__BuildControluc_MasterInfo() {
            global::ASP.nusercontrols_nptemelset_b2b_order_b2bmasterinfo_ascx @__ctrl;
            @__ctrl = new global::ASP.nusercontrols_nptemelset_b2b_order_b2bmasterinfo_ascx();
            this.uc_MasterInfo = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "uc_MasterInfo";
            // The parameter object is built after ID is assigned and then handed over whole
            // through DesignParameters; the user control reads its field visibility from it.
            Dorlevel.WEB.WebForms.Core.B2B.Common.MasterInfoParam __ctrlUc_MasterInfo1 = this.@__BuildControl__control3();
            @__ctrl.DesignParameters = __ctrlUc_MasterInfo1;
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds PnlMaster with the title "Üst Bilgiler". A Panel with GroupingText renders as a
        /// fieldset with a legend. Its only real child is uc_MasterInfo, between two whitespace
        /// literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel @__BuildControlPnlMaster() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.PnlMaster = @__ctrl;
            // The page's stylesheet-theme skin for Panel is applied before ID and GroupingText are
            // set. Values set explicitly afterwards therefore override anything the skin supplies.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "PnlMaster";
            @__ctrl.GroupingText = "Üst Bilgiler";
            // Children are appended through IParserAccessor in markup order, so the order of these
            // AddParsedSubObject calls is the render order.
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                \r\n                                 "));
            global::ASP.nusercontrols_nptemelset_b2b_order_b2bmasterinfo_ascx __ctrlUc_MasterInfo = this.@__BuildControluc_MasterInfo();
            @__parser.AddParsedSubObject(__ctrlUc_MasterInfo);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                  \r\n                                  \r\n                            \r\n                            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// First field for uc_AdditionalInfo: data field ACIK1 with the caption "Açıklama 1:". No
        /// style is set on it, unlike the grid columns further down.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__BuildControl__control5() {
            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__ctrl;
            @__ctrl = new Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam();
            @__ctrl.DataField = "ACIK1";
            @__ctrl.Caption = "Açıklama 1:";
            return @__ctrl;
        }
        
        /// <summary>
        /// Second field for uc_AdditionalInfo: data field ACIK2 with the caption "Açıklama 2:".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__BuildControl__control6() {
            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__ctrl;
            @__ctrl = new Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam();
            @__ctrl.DataField = "ACIK2";
            @__ctrl.Caption = "Açıklama 2:";
            return @__ctrl;
        }
        
        /// <summary>
        /// List handed to uc_AdditionalInfo.Params, holding ACIK1 then ACIK2. The order of Add is
        /// the order the control receives the two fields.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Collections.Generic.List<Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam> @__BuildControl__control4() {
            System.Collections.Generic.List<Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam> @__ctrl;
            @__ctrl = new System.Collections.Generic.List<Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam>();
            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam __ctrlUc_AdditionalInfo2 = this.@__BuildControl__control5();
            @__ctrl.Add(__ctrlUc_AdditionalInfo2);
            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam __ctrlUc_AdditionalInfo1 = this.@__BuildControl__control6();
            @__ctrl.Add(__ctrlUc_AdditionalInfo1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the note-entry user control. It follows the same steps as uc_MasterInfo: assign
        /// the field, initialize against the page, set ID, then attach the two-item Params list.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.nusercontrols_nptemelset_b2b_order_orderadditionaldesc_ascx @__BuildControluc_AdditionalInfo() {
            global::ASP.nusercontrols_nptemelset_b2b_order_orderadditionaldesc_ascx @__ctrl;
            @__ctrl = new global::ASP.nusercontrols_nptemelset_b2b_order_orderadditionaldesc_ascx();
            this.uc_AdditionalInfo = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "uc_AdditionalInfo";
            System.Collections.Generic.List<Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam> __ctrlUc_AdditionalInfo3 = this.@__BuildControl__control4();
            @__ctrl.Params = __ctrlUc_AdditionalInfo3;
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds PnlAdditional with the title "Sipariş ile ile ilgili notunuzu giriniz". It wraps
        /// uc_AdditionalInfo with the same whitespace literals PnlMaster uses.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel @__BuildControlPnlAdditional() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.PnlAdditional = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "PnlAdditional";
            @__ctrl.GroupingText = "Sipariş ile ile ilgili notunuzu giriniz";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                \r\n                                 "));
            global::ASP.nusercontrols_nptemelset_b2b_order_orderadditionaldesc_ascx __ctrlUc_AdditionalInfo = this.@__BuildControluc_AdditionalInfo();
            @__parser.AddParsedSubObject(__ctrlUc_AdditionalInfo);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                  \r\n                                  \r\n                            \r\n                            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds btnSaveMaster with the text "Ürün Arama". It is the last control in the TopInfo
        /// step, placed after both panels.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnSaveMaster() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnSaveMaster = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnSaveMaster";
            @__ctrl.Text = "Ürün Arama";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds TopInfo, the first View added to MulView and so the one ActiveViewIndex 0
        /// selects. It opens a table cell, then adds PnlMaster, a resource slice, PnlAdditional, a
        /// second slice and btnSaveMaster, and finally closes the table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.View @__BuildControlTopInfo() {
            System.Web.UI.WebControls.View @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.View();
            this.TopInfo = @__ctrl;
            @__ctrl.ID = "TopInfo";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                   <table>\r\n                        <tr>\r\n                            <td>\r\n                            "));
            System.Web.UI.WebControls.Panel __ctrlPnlMaster = this.@__BuildControlPnlMaster();
            @__parser.AddParsedSubObject(__ctrlPnlMaster);
            // Takes 274 units from offset 0 of the string resource. Each slice starts where the
            // previous one ended: 0 + 274 = 274 for the next slice here, and 274 + 306 = 580 for
            // the first slice in BasicSearch. Changing one length therefore means shifting every
            // later offset.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(0, 274, true));
            System.Web.UI.WebControls.Panel __ctrlPnlAdditional = this.@__BuildControlPnlAdditional();
            @__parser.AddParsedSubObject(__ctrlPnlAdditional);
            // Continues the resource at 274 and covers 306 units, ending at 580, where
            // BasicSearch's first slice begins.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(274, 306, true));
            System.Web.UI.WebControls.Button __ctrlbtnSaveMaster = this.@__BuildControlbtnSaveMaster();
            @__parser.AddParsedSubObject(__ctrlbtnSaveMaster);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n                   </table> \r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// First simple-search field: STOK_KODU. Only DataField is set; unlike the detailed-search
        /// fields, it has no caption and no lookup.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.WebForms.Core.B2B.Common.SearchParam @__BuildControl__control8() {
            Dorlevel.WEB.WebForms.Core.B2B.Common.SearchParam @__ctrl;
            @__ctrl = new Dorlevel.WEB.WebForms.Core.B2B.Common.SearchParam();
            @__ctrl.DataField = "STOK_KODU";
            return @__ctrl;
        }
        
        /// <summary>
        /// Simple-search field for URETICI_KODU. The detailed search uses the same field with a
        /// caption and a lookup, but through a separate object.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.WebForms.Core.B2B.Common.SearchParam @__BuildControl__control9() {
            Dorlevel.WEB.WebForms.Core.B2B.Common.SearchParam @__ctrl;
            @__ctrl = new Dorlevel.WEB.WebForms.Core.B2B.Common.SearchParam();
            @__ctrl.DataField = "URETICI_KODU";
            return @__ctrl;
        }
        
        /// <summary>
        /// Simple-search field for STOK_ADI. The single sort parameter built further down also uses
        /// this field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.WebForms.Core.B2B.Common.SearchParam @__BuildControl__control10() {
            Dorlevel.WEB.WebForms.Core.B2B.Common.SearchParam @__ctrl;
            @__ctrl = new Dorlevel.WEB.WebForms.Core.B2B.Common.SearchParam();
            @__ctrl.DataField = "STOK_ADI";
            return @__ctrl;
        }
        
        /// <summary>
        /// Simple-search field for KOD2_ISIM.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.WebForms.Core.B2B.Common.SearchParam @__BuildControl__control11() {
            Dorlevel.WEB.WebForms.Core.B2B.Common.SearchParam @__ctrl;
            @__ctrl = new Dorlevel.WEB.WebForms.Core.B2B.Common.SearchParam();
            @__ctrl.DataField = "KOD2_ISIM";
            return @__ctrl;
        }
        
        /// <summary>
        /// Simple-search field for KOD3_ISIM.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.WebForms.Core.B2B.Common.SearchParam @__BuildControl__control12() {
            Dorlevel.WEB.WebForms.Core.B2B.Common.SearchParam @__ctrl;
            @__ctrl = new Dorlevel.WEB.WebForms.Core.B2B.Common.SearchParam();
            @__ctrl.DataField = "KOD3_ISIM";
            return @__ctrl;
        }
        
        /// <summary>
        /// Simple-search field for KULL2S. The detailed search also uses this field, with the
        /// caption "Oem No:".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.WebForms.Core.B2B.Common.SearchParam @__BuildControl__control13() {
            Dorlevel.WEB.WebForms.Core.B2B.Common.SearchParam @__ctrl;
            @__ctrl = new Dorlevel.WEB.WebForms.Core.B2B.Common.SearchParam();
            @__ctrl.DataField = "KULL2S";
            return @__ctrl;
        }
        
        /// <summary>
        /// Simple-search field for KULL3S.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.WebForms.Core.B2B.Common.SearchParam @__BuildControl__control14() {
            Dorlevel.WEB.WebForms.Core.B2B.Common.SearchParam @__ctrl;
            @__ctrl = new Dorlevel.WEB.WebForms.Core.B2B.Common.SearchParam();
            @__ctrl.DataField = "KULL3S";
            return @__ctrl;
        }
        
        /// <summary>
        /// Simple-search field for KULL4S.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.WebForms.Core.B2B.Common.SearchParam @__BuildControl__control15() {
            Dorlevel.WEB.WebForms.Core.B2B.Common.SearchParam @__ctrl;
            @__ctrl = new Dorlevel.WEB.WebForms.Core.B2B.Common.SearchParam();
            @__ctrl.DataField = "KULL4S";
            return @__ctrl;
        }
        
        /// <summary>
        /// Simple-search field for KULL5S.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.WebForms.Core.B2B.Common.SearchParam @__BuildControl__control16() {
            Dorlevel.WEB.WebForms.Core.B2B.Common.SearchParam @__ctrl;
            @__ctrl = new Dorlevel.WEB.WebForms.Core.B2B.Common.SearchParam();
            @__ctrl.DataField = "KULL5S";
            return @__ctrl;
        }
        
        /// <summary>
        /// Simple-search field for KULL6S.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.WebForms.Core.B2B.Common.SearchParam @__BuildControl__control17() {
            Dorlevel.WEB.WebForms.Core.B2B.Common.SearchParam @__ctrl;
            @__ctrl = new Dorlevel.WEB.WebForms.Core.B2B.Common.SearchParam();
            @__ctrl.DataField = "KULL6S";
            return @__ctrl;
        }
        
        /// <summary>
        /// Last simple-search field: KULL7S.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.WebForms.Core.B2B.Common.SearchParam @__BuildControl__control18() {
            Dorlevel.WEB.WebForms.Core.B2B.Common.SearchParam @__ctrl;
            @__ctrl = new Dorlevel.WEB.WebForms.Core.B2B.Common.SearchParam();
            @__ctrl.DataField = "KULL7S";
            return @__ctrl;
        }
        
        /// <summary>
        /// Collects the 11 simple-search fields in this order: STOK_KODU, URETICI_KODU, STOK_ADI,
        /// KOD2_ISIM, KOD3_ISIM, then KULL2S through KULL7S. The list is what uc_SimpleSearch
        /// receives as Params.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Collections.Generic.List<Dorlevel.WEB.WebForms.Core.B2B.Common.SearchParam> @__BuildControl__control7() {
            System.Collections.Generic.List<Dorlevel.WEB.WebForms.Core.B2B.Common.SearchParam> @__ctrl;
            @__ctrl = new System.Collections.Generic.List<Dorlevel.WEB.WebForms.Core.B2B.Common.SearchParam>();
            Dorlevel.WEB.WebForms.Core.B2B.Common.SearchParam __ctrlUc_SimpleSearch2 = this.@__BuildControl__control8();
            @__ctrl.Add(__ctrlUc_SimpleSearch2);
            Dorlevel.WEB.WebForms.Core.B2B.Common.SearchParam __ctrlUc_SimpleSearch3 = this.@__BuildControl__control9();
            @__ctrl.Add(__ctrlUc_SimpleSearch3);
            Dorlevel.WEB.WebForms.Core.B2B.Common.SearchParam __ctrlUc_SimpleSearch6 = this.@__BuildControl__control10();
            @__ctrl.Add(__ctrlUc_SimpleSearch6);
            Dorlevel.WEB.WebForms.Core.B2B.Common.SearchParam __ctrlUc_SimpleSearch5 = this.@__BuildControl__control11();
            @__ctrl.Add(__ctrlUc_SimpleSearch5);
            Dorlevel.WEB.WebForms.Core.B2B.Common.SearchParam __ctrlUc_SimpleSearch4 = this.@__BuildControl__control12();
            @__ctrl.Add(__ctrlUc_SimpleSearch4);
            Dorlevel.WEB.WebForms.Core.B2B.Common.SearchParam __ctrlUc_SimpleSearch13 = this.@__BuildControl__control13();
            @__ctrl.Add(__ctrlUc_SimpleSearch13);
            Dorlevel.WEB.WebForms.Core.B2B.Common.SearchParam __ctrlUc_SimpleSearch14 = this.@__BuildControl__control14();
            @__ctrl.Add(__ctrlUc_SimpleSearch14);
            Dorlevel.WEB.WebForms.Core.B2B.Common.SearchParam __ctrlUc_SimpleSearch11 = this.@__BuildControl__control15();
            @__ctrl.Add(__ctrlUc_SimpleSearch11);
            Dorlevel.WEB.WebForms.Core.B2B.Common.SearchParam __ctrlUc_SimpleSearch7 = this.@__BuildControl__control16();
            @__ctrl.Add(__ctrlUc_SimpleSearch7);
            Dorlevel.WEB.WebForms.Core.B2B.Common.SearchParam __ctrlUc_SimpleSearch12 = this.@__BuildControl__control17();
            @__ctrl.Add(__ctrlUc_SimpleSearch12);
            Dorlevel.WEB.WebForms.Core.B2B.Common.SearchParam __ctrlUc_SimpleSearch10 = this.@__BuildControl__control18();
            @__ctrl.Add(__ctrlUc_SimpleSearch10);
            return @__ctrl;
        }
        
        /// <summary>
        /// The only sort rule: STOK_ADI in ascending order, using the SQLSortType enum from the
        /// database query library.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.WebForms.Core.B2B.Common.SortParam @__BuildControl__control20() {
            Dorlevel.WEB.WebForms.Core.B2B.Common.SortParam @__ctrl;
            @__ctrl = new Dorlevel.WEB.WebForms.Core.B2B.Common.SortParam();
            @__ctrl.DataField = "STOK_ADI";
            @__ctrl.SortType = Dorlevel.Database.SQLQuery.SQLSortType.Ascending;
            return @__ctrl;
        }
        
        /// <summary>
        /// One-element list of sort rules for uc_SimpleSearch.SortParams. Further rules would be
        /// added after the STOK_ADI entry, in the order they should apply.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Collections.Generic.List<Dorlevel.WEB.WebForms.Core.B2B.Common.SortParam> @__BuildControl__control19() {
            System.Collections.Generic.List<Dorlevel.WEB.WebForms.Core.B2B.Common.SortParam> @__ctrl;
            @__ctrl = new System.Collections.Generic.List<Dorlevel.WEB.WebForms.Core.B2B.Common.SortParam>();
            Dorlevel.WEB.WebForms.Core.B2B.Common.SortParam __ctrlUc_SimpleSearch15 = this.@__BuildControl__control20();
            @__ctrl.Add(__ctrlUc_SimpleSearch15);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the free-text search control. After the usual field, page and ID setup, it sets
        /// the watermark "Ürün Ara", the 11 search fields and the one sort rule.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.nusercontrols_nptemelset_b2b_order_b2bsimpleitemsearch_ascx @__BuildControluc_SimpleSearch() {
            global::ASP.nusercontrols_nptemelset_b2b_order_b2bsimpleitemsearch_ascx @__ctrl;
            @__ctrl = new global::ASP.nusercontrols_nptemelset_b2b_order_b2bsimpleitemsearch_ascx();
            this.uc_SimpleSearch = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "uc_SimpleSearch";
            @__ctrl.SearchWaterMarkText = "Ürün Ara";
            System.Collections.Generic.List<Dorlevel.WEB.WebForms.Core.B2B.Common.SearchParam> __ctrlUc_SimpleSearch1 = this.@__BuildControl__control7();
            @__ctrl.Params = __ctrlUc_SimpleSearch1;
            System.Collections.Generic.List<Dorlevel.WEB.WebForms.Core.B2B.Common.SortParam> __ctrlUc_SimpleSearch16 = this.@__BuildControl__control19();
            @__ctrl.SortParams = __ctrlUc_SimpleSearch16;
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds pnlBasicSearch with the title "Serbest Arama" around uc_SimpleSearch. It is the
        /// first panel inside the BasicSearch step.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel @__BuildControlpnlBasicSearch() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.pnlBasicSearch = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "pnlBasicSearch";
            @__ctrl.GroupingText = "Serbest Arama";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                \r\n                                 "));
            global::ASP.nusercontrols_nptemelset_b2b_order_b2bsimpleitemsearch_ascx __ctrlUc_SimpleSearch = this.@__BuildControluc_SimpleSearch();
            @__parser.AddParsedSubObject(__ctrlUc_SimpleSearch);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                  \r\n                                  \r\n                            \r\n                            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// First detailed-search field: KOD_2 with the caption "Araç Adı :". Every detailed-search
        /// field sets ShowLookUp to true.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.WebForms.Core.B2B.Common.SearchParam @__BuildControl__control22() {
            Dorlevel.WEB.WebForms.Core.B2B.Common.SearchParam @__ctrl;
            @__ctrl = new Dorlevel.WEB.WebForms.Core.B2B.Common.SearchParam();
            @__ctrl.Caption = "Araç Adı :";
            @__ctrl.DataField = "KOD_2";
            @__ctrl.ShowLookUp = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Detailed-search field KOD_3 with the caption "Araç Modeli :" and a lookup.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.WebForms.Core.B2B.Common.SearchParam @__BuildControl__control23() {
            Dorlevel.WEB.WebForms.Core.B2B.Common.SearchParam @__ctrl;
            @__ctrl = new Dorlevel.WEB.WebForms.Core.B2B.Common.SearchParam();
            @__ctrl.Caption = "Araç Modeli :";
            @__ctrl.DataField = "KOD_3";
            @__ctrl.ShowLookUp = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Detailed-search field KOD_5 with the caption "Parçanın Markası :". The results grid
        /// shows the same field under the caption "Marka".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.WebForms.Core.B2B.Common.SearchParam @__BuildControl__control24() {
            Dorlevel.WEB.WebForms.Core.B2B.Common.SearchParam @__ctrl;
            @__ctrl = new Dorlevel.WEB.WebForms.Core.B2B.Common.SearchParam();
            @__ctrl.Caption = "Parçanın Markası :";
            @__ctrl.DataField = "KOD_5";
            @__ctrl.ShowLookUp = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Detailed-search field GRUP_KODU with the caption "Ürün Ana Kategorisi :" and a lookup.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.WebForms.Core.B2B.Common.SearchParam @__BuildControl__control25() {
            Dorlevel.WEB.WebForms.Core.B2B.Common.SearchParam @__ctrl;
            @__ctrl = new Dorlevel.WEB.WebForms.Core.B2B.Common.SearchParam();
            @__ctrl.Caption = "Ürün Ana Kategorisi :";
            @__ctrl.DataField = "GRUP_KODU";
            @__ctrl.ShowLookUp = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Detailed-search field KOD_1 with the caption "Ürün Alt Kategorisi :" and a lookup.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.WebForms.Core.B2B.Common.SearchParam @__BuildControl__control26() {
            Dorlevel.WEB.WebForms.Core.B2B.Common.SearchParam @__ctrl;
            @__ctrl = new Dorlevel.WEB.WebForms.Core.B2B.Common.SearchParam();
            @__ctrl.Caption = "Ürün Alt Kategorisi :";
            @__ctrl.DataField = "KOD_1";
            @__ctrl.ShowLookUp = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Detailed-search field URETICI_KODU with the caption "Üretici kodu:". This object is
        /// separate from the URETICI_KODU entry in the simple search.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.WebForms.Core.B2B.Common.SearchParam @__BuildControl__control27() {
            Dorlevel.WEB.WebForms.Core.B2B.Common.SearchParam @__ctrl;
            @__ctrl = new Dorlevel.WEB.WebForms.Core.B2B.Common.SearchParam();
            @__ctrl.Caption = "Üretici kodu:";
            @__ctrl.DataField = "URETICI_KODU";
            @__ctrl.ShowLookUp = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Last detailed-search field: KULL2S with the caption "Oem No:" and a lookup.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.WebForms.Core.B2B.Common.SearchParam @__BuildControl__control28() {
            Dorlevel.WEB.WebForms.Core.B2B.Common.SearchParam @__ctrl;
            @__ctrl = new Dorlevel.WEB.WebForms.Core.B2B.Common.SearchParam();
            @__ctrl.Caption = "Oem No:";
            @__ctrl.DataField = "KULL2S";
            @__ctrl.ShowLookUp = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Collects the seven detailed-search fields in this order: KOD_2, KOD_3, KOD_5, GRUP_KODU,
        /// KOD_1, URETICI_KODU, KULL2S. The list goes to uc_ItemSearch.Params.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Collections.Generic.List<Dorlevel.WEB.WebForms.Core.B2B.Common.SearchParam> @__BuildControl__control21() {
            System.Collections.Generic.List<Dorlevel.WEB.WebForms.Core.B2B.Common.SearchParam> @__ctrl;
            @__ctrl = new System.Collections.Generic.List<Dorlevel.WEB.WebForms.Core.B2B.Common.SearchParam>();
            Dorlevel.WEB.WebForms.Core.B2B.Common.SearchParam __ctrlUc_ItemSearch2 = this.@__BuildControl__control22();
            @__ctrl.Add(__ctrlUc_ItemSearch2);
            Dorlevel.WEB.WebForms.Core.B2B.Common.SearchParam __ctrlUc_ItemSearch3 = this.@__BuildControl__control23();
            @__ctrl.Add(__ctrlUc_ItemSearch3);
            Dorlevel.WEB.WebForms.Core.B2B.Common.SearchParam __ctrlUc_ItemSearch4 = this.@__BuildControl__control24();
            @__ctrl.Add(__ctrlUc_ItemSearch4);
            Dorlevel.WEB.WebForms.Core.B2B.Common.SearchParam __ctrlUc_ItemSearch7 = this.@__BuildControl__control25();
            @__ctrl.Add(__ctrlUc_ItemSearch7);
            Dorlevel.WEB.WebForms.Core.B2B.Common.SearchParam __ctrlUc_ItemSearch6 = this.@__BuildControl__control26();
            @__ctrl.Add(__ctrlUc_ItemSearch6);
            Dorlevel.WEB.WebForms.Core.B2B.Common.SearchParam __ctrlUc_ItemSearch5 = this.@__BuildControl__control27();
            @__ctrl.Add(__ctrlUc_ItemSearch5);
            Dorlevel.WEB.WebForms.Core.B2B.Common.SearchParam __ctrlUc_ItemSearch13 = this.@__BuildControl__control28();
            @__ctrl.Add(__ctrlUc_ItemSearch13);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the detailed-search control. Its only configuration is the seven-field Params
        /// list.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.nusercontrols_nptemelset_b2b_order_itemsearch_ascx @__BuildControluc_ItemSearch() {
            global::ASP.nusercontrols_nptemelset_b2b_order_itemsearch_ascx @__ctrl;
            @__ctrl = new global::ASP.nusercontrols_nptemelset_b2b_order_itemsearch_ascx();
            this.uc_ItemSearch = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "uc_ItemSearch";
            System.Collections.Generic.List<Dorlevel.WEB.WebForms.Core.B2B.Common.SearchParam> __ctrlUc_ItemSearch1 = this.@__BuildControl__control21();
            @__ctrl.Params = __ctrlUc_ItemSearch1;
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds pnl_DetSearch with the title "Detaylı Arama" around uc_ItemSearch. In BasicSearch
        /// it comes after pnlBasicSearch.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel @__BuildControlpnl_DetSearch() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.pnl_DetSearch = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "pnl_DetSearch";
            @__ctrl.GroupingText = "Detaylı Arama";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                \r\n                                 "));
            global::ASP.nusercontrols_nptemelset_b2b_order_itemsearch_ascx __ctrlUc_ItemSearch = this.@__BuildControluc_ItemSearch();
            @__parser.AddParsedSubObject(__ctrlUc_ItemSearch);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                  \r\n                                  \r\n                            \r\n                            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Changes the ValueStyle object it is given rather than creating a new one: it sets
        /// Font.Bold on the STOK_KODU column's style and returns nothing.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control31(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Font.Bold = true;
        }
        
        /// <summary>
        /// Results-grid column STOK_KODU with the caption "Ürün Kodu". Its existing ValueStyle is
        /// passed to a helper that turns bold on.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__BuildControl__control30() {
            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__ctrl;
            @__ctrl = new Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam();
            @__ctrl.DataField = "STOK_KODU";
            @__ctrl.Caption = "Ürün Kodu";
            this.@__BuildControl__control31(@__ctrl.ValueStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Makes the STOK_ADI column's value style bold by changing the passed style in place.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control33(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Font.Bold = true;
        }
        
        /// <summary>
        /// Results-grid column STOK_ADI with the caption "Ürün adı", with bold values.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__BuildControl__control32() {
            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__ctrl;
            @__ctrl = new Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam();
            @__ctrl.DataField = "STOK_ADI";
            @__ctrl.Caption = "Ürün adı";
            this.@__BuildControl__control33(@__ctrl.ValueStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Makes the URETICI_KODU column's value style bold.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control35(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Font.Bold = true;
        }
        
        /// <summary>
        /// Results-grid column URETICI_KODU with the caption "Üretici Kodu", with bold values.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__BuildControl__control34() {
            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__ctrl;
            @__ctrl = new Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam();
            @__ctrl.DataField = "URETICI_KODU";
            @__ctrl.Caption = "Üretici Kodu";
            this.@__BuildControl__control35(@__ctrl.ValueStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Makes the KOD_5 column's value style bold.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control37(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Font.Bold = true;
        }
        
        /// <summary>
        /// Results-grid column KOD_5 with the caption "Marka", with bold values.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__BuildControl__control36() {
            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__ctrl;
            @__ctrl = new Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam();
            @__ctrl.DataField = "KOD_5";
            @__ctrl.Caption = "Marka";
            this.@__BuildControl__control37(@__ctrl.ValueStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Makes the KULL4S column's value style bold.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control39(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Font.Bold = true;
        }
        
        /// <summary>
        /// Results-grid column KULL4S with the caption "Fiyat", with bold values.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__BuildControl__control38() {
            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__ctrl;
            @__ctrl = new Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam();
            @__ctrl.DataField = "KULL4S";
            @__ctrl.Caption = "Fiyat";
            this.@__BuildControl__control39(@__ctrl.ValueStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Makes the KULL6S column's value style bold.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control41(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Font.Bold = true;
        }
        
        /// <summary>
        /// Results-grid column KULL6S with the caption "Satış Döviz Tipi", with bold values.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__BuildControl__control40() {
            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__ctrl;
            @__ctrl = new Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam();
            @__ctrl.DataField = "KULL6S";
            @__ctrl.Caption = "Satış Döviz Tipi";
            this.@__BuildControl__control41(@__ctrl.ValueStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Makes the KULL5S column's value style bold.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control43(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Font.Bold = true;
        }
        
        /// <summary>
        /// Results-grid column KULL5S with the caption "Stok Durumu", with bold values.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__BuildControl__control42() {
            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__ctrl;
            @__ctrl = new Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam();
            @__ctrl.DataField = "KULL5S";
            @__ctrl.Caption = "Stok Durumu";
            this.@__BuildControl__control43(@__ctrl.ValueStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Makes the KULL3S column's value style bold.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control45(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Font.Bold = true;
        }
        
        /// <summary>
        /// Results-grid column KULL3S with the caption "İndirimli fiyat", with bold values.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__BuildControl__control44() {
            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__ctrl;
            @__ctrl = new Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam();
            @__ctrl.DataField = "KULL3S";
            @__ctrl.Caption = "İndirimli fiyat";
            this.@__BuildControl__control45(@__ctrl.ValueStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Collects the eight grid fields. The order comes from the Add calls, not the field names:
        /// after STOK_KODU, STOK_ADI, URETICI_KODU and KOD_5 come KULL4S, KULL6S, KULL5S and
        /// KULL3S. That order is the order uc_Grid receives.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Collections.Generic.List<Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam> @__BuildControl__control29() {
            System.Collections.Generic.List<Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam> @__ctrl;
            @__ctrl = new System.Collections.Generic.List<Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam>();
            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam __ctrlUc_Grid8 = this.@__BuildControl__control30();
            @__ctrl.Add(__ctrlUc_Grid8);
            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam __ctrlUc_Grid39 = this.@__BuildControl__control32();
            @__ctrl.Add(__ctrlUc_Grid39);
            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam __ctrlUc_Grid6 = this.@__BuildControl__control34();
            @__ctrl.Add(__ctrlUc_Grid6);
            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam __ctrlUc_Grid11 = this.@__BuildControl__control36();
            @__ctrl.Add(__ctrlUc_Grid11);
            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam __ctrlUc_Grid5 = this.@__BuildControl__control38();
            @__ctrl.Add(__ctrlUc_Grid5);
            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam __ctrlUc_Grid12 = this.@__BuildControl__control40();
            @__ctrl.Add(__ctrlUc_Grid12);
            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam __ctrlUc_Grid2 = this.@__BuildControl__control42();
            @__ctrl.Add(__ctrlUc_Grid2);
            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam __ctrlUc_Grid3 = this.@__BuildControl__control44();
            @__ctrl.Add(__ctrlUc_Grid3);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the results-grid control and gives it the eight-field Params list. All eight
        /// entries set bold value styles.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.nusercontrols_nptemelset_b2b_order_itemsearchresultsgridview_ascx @__BuildControluc_Grid() {
            global::ASP.nusercontrols_nptemelset_b2b_order_itemsearchresultsgridview_ascx @__ctrl;
            @__ctrl = new global::ASP.nusercontrols_nptemelset_b2b_order_itemsearchresultsgridview_ascx();
            this.uc_Grid = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "uc_Grid";
            System.Collections.Generic.List<Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam> __ctrlUc_Grid1 = this.@__BuildControl__control29();
            @__ctrl.Params = __ctrlUc_Grid1;
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds Panel1 with the title "Arama kriterlerine uyan ürünler" around uc_Grid. Its
        /// whitespace literals are shorter than the other panels'.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel @__BuildControlPanel1() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.Panel1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Panel1";
            @__ctrl.GroupingText = "Arama kriterlerine uyan ürünler";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                       "));
            global::ASP.nusercontrols_nptemelset_b2b_order_itemsearchresultsgridview_ascx __ctrlUc_Grid = this.@__BuildControluc_Grid();
            @__parser.AddParsedSubObject(__ctrlUc_Grid);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the shopping-cart user control. Apart from its ID, no property is set, so it runs
        /// on its own defaults.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.nusercontrols_nptemelset_b2b_order_b2bshoppingcart_ascx @__BuildControluc_shoppingcart() {
            global::ASP.nusercontrols_nptemelset_b2b_order_b2bshoppingcart_ascx @__ctrl;
            @__ctrl = new global::ASP.nusercontrols_nptemelset_b2b_order_b2bshoppingcart_ascx();
            this.uc_shoppingcart = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "uc_shoppingcart";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds PanelShoppingCart with the title "Alışveriş Sepetim" around uc_shoppingcart. In
        /// BasicSearch it comes after the results panel.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel @__BuildControlPanelShoppingCart() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.PanelShoppingCart = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "PanelShoppingCart";
            @__ctrl.GroupingText = "Alışveriş Sepetim";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                \r\n                                 "));
            global::ASP.nusercontrols_nptemelset_b2b_order_b2bshoppingcart_ascx __ctrlUc_shoppingcart = this.@__BuildControluc_shoppingcart();
            @__parser.AddParsedSubObject(__ctrlUc_shoppingcart);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                 \r\n                                  \r\n                            \r\n                            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds Button2 with the text "Sipariş Oluştur". It is the last control in the
        /// BasicSearch step.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlButton2() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.Button2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Button2";
            @__ctrl.Text = "Sipariş Oluştur";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds BasicSearch, the second View in MulView (index 1). It holds the free-text search,
        /// detailed search, results and cart panels, then Button2, with resource slices between
        /// them.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.View @__BuildControlBasicSearch() {
            System.Web.UI.WebControls.View @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.View();
            this.BasicSearch = @__ctrl;
            @__ctrl.ID = "BasicSearch";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <table width=\"100%\">\r\n                        <tr>\r\n                            <td>\r\n                            "));
            System.Web.UI.WebControls.Panel __ctrlpnlBasicSearch = this.@__BuildControlpnlBasicSearch();
            @__parser.AddParsedSubObject(__ctrlpnlBasicSearch);
            // Slice from offset 580, length 265, ending at 845 (580 + 265). It sits between the
            // free-text and detailed search panels.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(580, 265, true));
            System.Web.UI.WebControls.Panel __ctrlpnl_DetSearch = this.@__BuildControlpnl_DetSearch();
            @__parser.AddParsedSubObject(__ctrlpnl_DetSearch);
            // Slice from offset 845, length 342, ending at 1187 (845 + 342). It sits between the
            // detailed search and the results panel.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(845, 342, true));
            System.Web.UI.WebControls.Panel __ctrlPanel1 = this.@__BuildControlPanel1();
            @__parser.AddParsedSubObject(__ctrlPanel1);
            // Slice from offset 1187, length 416, ending at 1603 (1187 + 416). It sits between the
            // results panel and the cart.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(1187, 416, true));
            System.Web.UI.WebControls.Panel __ctrlPanelShoppingCart = this.@__BuildControlPanelShoppingCart();
            @__parser.AddParsedSubObject(__ctrlPanelShoppingCart);
            // Last resource slice: offset 1603, length 332, ending at 1935 (1603 + 332). It sits
            // between the cart panel and Button2.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(1603, 332, true));
            System.Web.UI.WebControls.Button __ctrlButton2 = this.@__BuildControlButton2();
            @__parser.AddParsedSubObject(__ctrlButton2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n                   </table> \r\n                    \r\n                    \r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Header settings for the preview step: ReadOnly, ShowCustCode and ShowDeliveryDate are
        /// true. Unlike the settings for uc_MasterInfo, ShowOrderDate and the other flags are not
        /// set here and keep the type's defaults.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.WebForms.Core.B2B.Common.MasterInfoParam @__BuildControl__control46() {
            Dorlevel.WEB.WebForms.Core.B2B.Common.MasterInfoParam @__ctrl;
            @__ctrl = new Dorlevel.WEB.WebForms.Core.B2B.Common.MasterInfoParam();
            @__ctrl.ReadOnly = true;
            @__ctrl.ShowCustCode = true;
            @__ctrl.ShowDeliveryDate = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// First preview column: STOK_KODU with the caption "ÜRÜN KODU". None of the preview
        /// columns changes ValueStyle.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__BuildControl__control49() {
            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__ctrl;
            @__ctrl = new Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam();
            @__ctrl.DataField = "STOK_KODU";
            @__ctrl.Caption = "ÜRÜN KODU";
            return @__ctrl;
        }
        
        /// <summary>
        /// Preview column STOK_ADI with the caption "ÜRÜN ADI".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__BuildControl__control50() {
            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__ctrl;
            @__ctrl = new Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam();
            @__ctrl.DataField = "STOK_ADI";
            @__ctrl.Caption = "ÜRÜN ADI";
            return @__ctrl;
        }
        
        /// <summary>
        /// Preview column STHAR_GCMIK with the caption "MİKTAR".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__BuildControl__control51() {
            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__ctrl;
            @__ctrl = new Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam();
            @__ctrl.DataField = "STHAR_GCMIK";
            @__ctrl.Caption = "MİKTAR";
            return @__ctrl;
        }
        
        /// <summary>
        /// Preview column STHAR_NF with the caption "NET FİYAT".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__BuildControl__control52() {
            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__ctrl;
            @__ctrl = new Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam();
            @__ctrl.DataField = "STHAR_NF";
            @__ctrl.Caption = "NET FİYAT";
            return @__ctrl;
        }
        
        /// <summary>
        /// Preview column STHAR_BF with the caption "BRÜT FİYAT".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__BuildControl__control53() {
            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__ctrl;
            @__ctrl = new Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam();
            @__ctrl.DataField = "STHAR_BF";
            @__ctrl.Caption = "BRÜT FİYAT";
            return @__ctrl;
        }
        
        /// <summary>
        /// Preview column STHAR_KDV with the caption "KDV ORANI".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__BuildControl__control54() {
            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__ctrl;
            @__ctrl = new Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam();
            @__ctrl.DataField = "STHAR_KDV";
            @__ctrl.Caption = "KDV ORANI";
            return @__ctrl;
        }
        
        /// <summary>
        /// Last preview column: STHAR_SATISK with the caption "ISKONTO".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__BuildControl__control55() {
            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__ctrl;
            @__ctrl = new Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam();
            @__ctrl.DataField = "STHAR_SATISK";
            @__ctrl.Caption = "ISKONTO";
            return @__ctrl;
        }
        
        /// <summary>
        /// Collects the seven preview columns in display-caption order: code, name, quantity, net
        /// price, gross price, tax rate, discount.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Collections.Generic.List<Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam> @__BuildControl__control48() {
            System.Collections.Generic.List<Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam> @__ctrl;
            @__ctrl = new System.Collections.Generic.List<Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam>();
            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam __ctrlUc_printpreview6 = this.@__BuildControl__control49();
            @__ctrl.Add(__ctrlUc_printpreview6);
            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam __ctrlUc_printpreview2 = this.@__BuildControl__control50();
            @__ctrl.Add(__ctrlUc_printpreview2);
            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam __ctrlUc_printpreview1 = this.@__BuildControl__control51();
            @__ctrl.Add(__ctrlUc_printpreview1);
            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam __ctrlUc_printpreview3 = this.@__BuildControl__control52();
            @__ctrl.Add(__ctrlUc_printpreview3);
            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam __ctrlUc_printpreview4 = this.@__BuildControl__control53();
            @__ctrl.Add(__ctrlUc_printpreview4);
            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam __ctrlUc_printpreview = this.@__BuildControl__control54();
            @__ctrl.Add(__ctrlUc_printpreview);
            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam __ctrlUc_printpreview5 = this.@__BuildControl__control55();
            @__ctrl.Add(__ctrlUc_printpreview5);
            return @__ctrl;
        }
        
        /// <summary>
        /// Wraps the seven-column list in an ItemListParam. The preview control receives the
        /// columns only through this wrapper's Params.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.WebForms.Core.B2B.Common.ItemListParam @__BuildControl__control47() {
            Dorlevel.WEB.WebForms.Core.B2B.Common.ItemListParam @__ctrl;
            @__ctrl = new Dorlevel.WEB.WebForms.Core.B2B.Common.ItemListParam();
            System.Collections.Generic.List<Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam> __ctrlUc_printpreview8 = this.@__BuildControl__control48();
            @__ctrl.Params = __ctrlUc_printpreview8;
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates a SummaryPageParam without setting any property, so the summary part of the
        /// preview runs entirely on the type's defaults.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.WebForms.Core.B2B.Common.SummaryPageParam @__BuildControl__control56() {
            Dorlevel.WEB.WebForms.Core.B2B.Common.SummaryPageParam @__ctrl;
            @__ctrl = new Dorlevel.WEB.WebForms.Core.B2B.Common.SummaryPageParam();
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the preview user control. After the usual setup it receives three parameter
        /// objects: read-only header settings, the item-list columns and the default summary
        /// settings.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.nusercontrols_nptemelset_b2b_order_b2bprintpreview_ascx @__BuildControluc_printpreview() {
            global::ASP.nusercontrols_nptemelset_b2b_order_b2bprintpreview_ascx @__ctrl;
            @__ctrl = new global::ASP.nusercontrols_nptemelset_b2b_order_b2bprintpreview_ascx();
            this.uc_printpreview = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "uc_printpreview";
            Dorlevel.WEB.WebForms.Core.B2B.Common.MasterInfoParam __ctrlUc_printpreview7 = this.@__BuildControl__control46();
            @__ctrl.MasterInfoParams = __ctrlUc_printpreview7;
            Dorlevel.WEB.WebForms.Core.B2B.Common.ItemListParam __ctrlUc_printpreview9 = this.@__BuildControl__control47();
            @__ctrl.ItemListParams = __ctrlUc_printpreview9;
            Dorlevel.WEB.WebForms.Core.B2B.Common.SummaryPageParam __ctrlUc_printpreview10 = this.@__BuildControl__control56();
            @__ctrl.SummaryParams = __ctrlUc_printpreview10;
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds PnlPrintPreview with the title "Toplamlar" around uc_printpreview. It is the only
        /// panel in the PrintPreview step.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel @__BuildControlPnlPrintPreview() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.PnlPrintPreview = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "PnlPrintPreview";
            @__ctrl.GroupingText = "Toplamlar";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                \r\n                                 "));
            global::ASP.nusercontrols_nptemelset_b2b_order_b2bprintpreview_ascx __ctrlUc_printpreview = this.@__BuildControluc_printpreview();
            @__parser.AddParsedSubObject(__ctrlUc_printpreview);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                  \r\n                                  \r\n                            \r\n                            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds Button3 with the text "Siparişi Kaydet". It sits in its own table row below the
        /// preview panel.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlButton3() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.Button3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Button3";
            @__ctrl.Text = "Siparişi Kaydet";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds PrintPreview, the third View (index 2). Unlike TopInfo and BasicSearch, all its
        /// surrounding HTML is inline literal text and none comes from the string resource.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.View @__BuildControlPrintPreview() {
            System.Web.UI.WebControls.View @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.View();
            this.PrintPreview = @__ctrl;
            @__ctrl.ID = "PrintPreview";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <table width=\"100%\">\r\n                        <tr>\r\n                            <td>\r\n                            "));
            System.Web.UI.WebControls.Panel __ctrlPnlPrintPreview = this.@__BuildControlPnlPrintPreview();
            @__parser.AddParsedSubObject(__ctrlPnlPrintPreview);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            \r\n                            </td>                            \r\n                        </tr>\r\n                        \r\n                        <tr>\r\n                            <td>\r\n                                "));
            System.Web.UI.WebControls.Button __ctrlButton3 = this.@__BuildControlButton3();
            @__parser.AddParsedSubObject(__ctrlButton3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n                   </table> \r\n                \r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the after-save user control. As with the cart, only ID is set.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.nusercontrols_nptemelset_b2b_order_b2baftersave_ascx @__BuildControluc_AfterSave() {
            global::ASP.nusercontrols_nptemelset_b2b_order_b2baftersave_ascx @__ctrl;
            @__ctrl = new global::ASP.nusercontrols_nptemelset_b2b_order_b2baftersave_ascx();
            this.uc_AfterSave = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "uc_AfterSave";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds PnlMesaj with the title "Sipariş Kayıt Bilgileri" around uc_AfterSave.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel @__BuildControlPnlMesaj() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.PnlMesaj = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "PnlMesaj";
            @__ctrl.GroupingText = "Sipariş Kayıt Bilgileri";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                \r\n                                "));
            global::ASP.nusercontrols_nptemelset_b2b_order_b2baftersave_ascx __ctrlUc_AfterSave = this.@__BuildControluc_AfterSave();
            @__parser.AddParsedSubObject(__ctrlUc_AfterSave);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                 \r\n                            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds Button4 with the text "Ana Sayfa". It is placed in a table row below PnlMesaj.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlButton4() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.Button4 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Button4";
            @__ctrl.Text = "Ana Sayfa";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds OrderSave, the fourth and last View (index 3). It is laid out like PrintPreview:
        /// a message panel row, then a button row, all in inline literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.View @__BuildControlOrderSave() {
            System.Web.UI.WebControls.View @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.View();
            this.OrderSave = @__ctrl;
            @__ctrl.ID = "OrderSave";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    \r\n                    <table width=\"100%\">\r\n                        <tr>\r\n                            <td>\r\n                            "));
            System.Web.UI.WebControls.Panel __ctrlPnlMesaj = this.@__BuildControlPnlMesaj();
            @__parser.AddParsedSubObject(__ctrlPnlMesaj);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            \r\n                            </td>                            \r\n                        </tr>\r\n                        \r\n                        <tr>\r\n                            <td>\r\n                                "));
            System.Web.UI.WebControls.Button __ctrlButton4 = this.@__BuildControlButton4();
            @__parser.AddParsedSubObject(__ctrlButton4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n                   </table> \r\n                \r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds MulView, which renders only its active View. It adds TopInfo, BasicSearch,
        /// PrintPreview and OrderSave in that order; only View children count toward
        /// ActiveViewIndex, so the indices are 0 to 3 in the order of these calls.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.MultiView @__BuildControlMulView() {
            System.Web.UI.WebControls.MultiView @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.MultiView();
            this.MulView = @__ctrl;
            // TemplateControl is set to the page because this MultiView is created inside the
            // UpdatePanel's template rather than directly under the page.
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "MulView";
            // Index 0 selects TopInfo, so a fresh page starts at the header step. Reordering the
            // View additions below would change which step an index selects.
            @__ctrl.ActiveViewIndex = 0;
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            System.Web.UI.WebControls.View __ctrlTopInfo = this.@__BuildControlTopInfo();
            @__parser.AddParsedSubObject(__ctrlTopInfo);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            \r\n            \r\n            "));
            System.Web.UI.WebControls.View __ctrlBasicSearch = this.@__BuildControlBasicSearch();
            @__parser.AddParsedSubObject(__ctrlBasicSearch);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            \r\n                \r\n                \r\n                "));
            System.Web.UI.WebControls.View __ctrlPrintPreview = this.@__BuildControlPrintPreview();
            @__parser.AddParsedSubObject(__ctrlPrintPreview);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            System.Web.UI.WebControls.View __ctrlOrderSave = this.@__BuildControlOrderSave();
            @__parser.AddParsedSubObject(__ctrlOrderSave);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Body of the UpdatePanel's content template. Each time the template is instantiated it
        /// creates a new MultiView under the supplied container, between two whitespace literals,
        /// and reassigns MulView and every descendant field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control2(System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            System.Web.UI.WebControls.MultiView __ctrlMulView = this.@__BuildControlMulView();
            @__parser.AddParsedSubObject(__ctrlMulView);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" \r\n        "));
        }
        
        /// <summary>
        /// Builds UpdPanelMain. Its content is stored as a template rather than built here, so
        /// MulView and all fields below it stay unassigned until the UpdatePanel instantiates that
        /// template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel @__BuildControlUpdPanelMain() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.UpdPanelMain = @__ctrl;
            @__ctrl.TemplateControl = this;
            // The template delegate points at __BuildControl__control2, which builds the MultiView
            // into the UpdatePanel's content container.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control2));
            @__ctrl.ID = "UpdPanelMain";
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the "bc" content region with UpdPanelMain between whitespace literals. The page's
        /// visible content all passes through this method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent(System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            System.Web.UI.UpdatePanel __ctrlUpdPanelMain = this.@__BuildControlUpdPanelMain();
            @__parser.AddParsedSubObject(__ctrlUpdPanelMain);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    \r\n \r\n       \r\n"));
        }
        
        /// <summary>
        /// Sets the master page and title on the page itself, then registers the content for the
        /// "bc" region. The page gets only a newline literal as a direct child; all visible content
        /// reaches the output through the master page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.customization_obnoria_order1_aspx @__ctrl) {
            ((System.Web.UI.Page)(@__ctrl)).MasterPageFile = "~/NMasterPages/Basic.master";
            ((System.Web.UI.Page)(@__ctrl)).Title = "Untitled Page";
            // Runs before the content template is registered, so any culture an override sets is
            // already in effect when captions and literals are built later.
            this.InitializeCulture();
            // The key "bc" must match a ContentPlaceHolder ID in Basic.master. The builder is
            // stored and run later, not at this point.
            this.AddContentTemplate("bc", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent)));
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// Order matters here. The base setup runs first. The string-resource pointer is set before
        /// any resource-based literal can be created. The tree is built next, then the shared
        /// dependencies are attached and input validation is switched on.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Offset 0 means the slice offsets used in TopInfo and BasicSearch count from the
            // start of this shared resource.
            this.SetStringResourcePointer(global::ASP.customization_obnoria_order1_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            // Attaches the static dependency list prepared once in the constructor; no new list is
            // built per request.
            this.AddWrappedFileDependencies(global::ASP.customization_obnoria_order1_aspx.@__fileDependencies);
            // Switches on request validation, so form, query string and cookie values are checked
            // when the page first reads them.
            this.Request.ValidateInput();
        }
        
        /// <summary>
        /// Returns the same fixed number for every instance. The framework uses this per-type hash
        /// in view state handling for the page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 1522304126;
        }
        
        /// <summary>
        /// Hands the request straight to Page.ProcessRequest, which runs the page lifecycle,
        /// including FrameworkInitialize and the tree building above.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
