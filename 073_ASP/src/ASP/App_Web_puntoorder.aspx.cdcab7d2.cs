/*
 * Builds the control tree of a multi-step ordering page and serves it as an ASP.NET HTTP handler.
 * The constructor loads, once per loaded type, the page's string resource and the list of source
 * files whose change makes this compiled page stale. ProcessRequest then leads through
 * FrameworkInitialize to __BuildControlTree, which sets the master page and registers one content
 * template for placeholder "bc". Inside that template, upMain holds a customer panel above the
 * MultiView mvMain, whose five Views run from customer choice through cart and book search,
 * delivery and extra details, summary, and the after-save view. Every button in those views calls
 * a handler inherited from the base class.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// customization_veltanex_b2b_puntoorder_aspx class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class customization_veltanex_b2b_puntoorder_aspx : global::Customization_VeltanexB2B, System.Web.IHttpHandler {
        
        /// <summary>
        /// Static, so all instances of this page share it. The first constructor sets it to true
        /// after filling the two fields below, and every later instance skips that work.
        /// </summary>
        private static bool @__initialized;

        /// <summary>
        /// Holds the object returned by ReadStringResource. FrameworkInitialize passes it to
        /// SetStringResourcePointer, and every CreateResourceBasedLiteralControl call in this class
        /// reads its markup slice from that resource.
        /// </summary>
        private static object @__stringResource;

        /// <summary>
        /// Holds the 46 dependency paths in the wrapped form from GetWrappedFileDependencies.
        /// FrameworkInitialize attaches it to each new instance through AddWrappedFileDependencies.
        /// </summary>
        private static object @__fileDependencies;

        /// <summary>
        /// Runs for every request, because each request gets a new page instance. Only the block
        /// guarded by __initialized is skipped after the first time. ScriptTimeout below is
        /// assigned on every construction.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public customization_veltanex_b2b_puntoorder_aspx() {
            // Used only inside the first-time block. Once its contents are wrapped into
            // __fileDependencies, it is discarded.
            string[] dependencies;
            // Relative paths on this page resolve against this path's folder,
            // ~/Customization/Veltanex/B2B/. The same path appears as dependencies[13].
            this.AppRelativeVirtualPath = "~/Customization/Veltanex/B2B/VeltanexOrder.aspx";
            // The constructor runs before FrameworkInitialize, so both static objects exist by the
            // time they are used there. On later instances this test fails and the cached objects
            // are reused as they are.
            if ((@__initialized == false)) {
                // Loaded first because every resource-based literal in the tree reads from it. If
                // it were missing when SetStringResourcePointer runs, the slices (offset, length)
                // requested by the builders would have nothing to read from.
                @__stringResource = this.ReadStringResource();
                // The size must equal the highest index plus one. Indexes 0 to 45 fill all 46
                // slots. Adding a path without growing the array throws IndexOutOfRangeException
                // on the first request.
                dependencies = new string[46];
                // Most user controls appear twice in this list, once as .ascx markup and once as
                // .ascx.cs code, so an edit to either side marks this page as out of date. The
                // order of entries carries no meaning here.
                dependencies[0] = "~/NUserControls/NPTemelSet/B2B/Order/B2BMasterInfo.ascx.cs";
                dependencies[1] = "~/NUserControls/NPTemelSet/B2B/Order/InnerItemDetail.ascx.cs";
                // The master pages are listed as well. MasterPageFile in __BuildControlTree names
                // Basic.master, so a change there also makes this compiled page stale.
                dependencies[2] = "~/NMasterPages/Header.master";
                dependencies[3] = "~/NUserControls/NPTemelSet/B2B/Order/B2BAddItemByQuantity.ascx";
                dependencies[4] = "~/Customization/Veltanex/B2B/VeltanexB2BMenu.ascx.cs";
                dependencies[5] = "~/NUserControls/NPTemelSet/B2B/Order/B2BAdvItemSearch.ascx";
                dependencies[6] = "~/NUserControls/NPTemelSet/B2B/Order/B2BOrderCustCode.ascx.cs";
                dependencies[7] = "~/Customization/Veltanex/B2B/VeltanexItemSearchEx.ascx";
                dependencies[8] = "~/Customization/Veltanex/B2B/VeltanexItemSearchEx.ascx.cs";
                dependencies[9] = "~/NMasterPages/Header.master.cs";
                dependencies[10] = "~/NUserControls/NPTemelSet/B2B/Order/ItemSearchResultsGridView.ascx.cs";
                dependencies[11] = "~/NUserControls/NPTemelSet/B2B/Order/B2BMasterInfo.ascx";
                dependencies[12] = "~/NUserControls/NPTemelSet/B2B/Order/CustomerInfo.ascx.cs";
                // This entry is the page's own markup, the same path assigned to
                // AppRelativeVirtualPath above. Its code file is entry 45.
                dependencies[13] = "~/Customization/Veltanex/B2B/VeltanexOrder.aspx";
                dependencies[14] = "~/NUserControls/NPTemelSet/B2B/Order/B2BItemList.ascx";
                dependencies[15] = "~/NUserControls/NPTemelSet/B2B/Order/B2BAfterSave.ascx.cs";
                dependencies[16] = "~/NUserControls/NPTemelSet/B2B/Order/B2BAdvItemSearch.ascx.cs";
                dependencies[17] = "~/NUserControls/NPTemelSet/B2B/Order/B2BItemList.ascx.cs";
                dependencies[18] = "~/NUserControls/NPTemelSet/B2B/Order/LinkedDeliveryCombo.ascx";
                dependencies[19] = "~/NUserControls/NPTemelSet/B2B/Order/B2BShoppingCart.ascx";
                dependencies[20] = "~/NMasterPages/Basic.master.cs";
                dependencies[21] = "~/NUserControls/NPTemelSet/B2B/Order/B2BOrderCustCode.ascx";
                dependencies[22] = "~/NUserControls/NPTemelSet/B2B/Order/B2BPrintPreview.ascx.cs";
                dependencies[23] = "~/NMasterPages/Basic.master";
                dependencies[24] = "~/NUserControls/ImageHeader.ascx.cs";
                dependencies[25] = "~/NUserControls/NPTemelSet/B2B/Order/ItemSearchResultsCytara.ascx.cs";
                dependencies[26] = "~/NUserControls/ImageHeader.ascx";
                dependencies[27] = "~/NUserControls/NPTemelSet/B2B/Reports/CustomerCodeEx.ascx.cs";
                dependencies[28] = "~/NUserControls/NPTemelSet/B2B/Order/B2BShoppingCart.ascx.cs";
                dependencies[29] = "~/Customization/Veltanex/B2B/VeltanexB2BMenu.ascx";
                dependencies[30] = "~/NUserControls/NPCommon/SearchEditor.ascx";
                dependencies[31] = "~/NUserControls/NPTemelSet/B2B/Order/B2BSummaryPage.ascx.cs";
                dependencies[32] = "~/NUserControls/NPTemelSet/B2B/Order/B2BPrintPreview.ascx";
                dependencies[33] = "~/NUserControls/NPTemelSet/B2B/Order/B2BAddItemByQuantity.ascx.cs";
                dependencies[34] = "~/NUserControls/NPTemelSet/B2B/Order/ItemSearchResultsGridView.ascx";
                dependencies[35] = "~/NUserControls/NPCommon/SearchEditor.ascx.cs";
                dependencies[36] = "~/NUserControls/NPTemelSet/B2B/Order/B2BAfterSave.ascx";
                dependencies[37] = "~/NUserControls/NPTemelSet/B2B/Reports/CustomerCodeEx.ascx";
                dependencies[38] = "~/NUserControls/NPTemelSet/B2B/Order/CustomerInfo.ascx";
                dependencies[39] = "~/NUserControls/NPTemelSet/B2B/Order/OrderAdditionalDesc.ascx";
                dependencies[40] = "~/NUserControls/NPTemelSet/B2B/Order/OrderAdditionalDesc.ascx.cs";
                dependencies[41] = "~/NUserControls/NPTemelSet/B2B/Order/LinkedDeliveryCombo.ascx.cs";
                dependencies[42] = "~/NUserControls/NPTemelSet/B2B/Order/InnerItemDetail.ascx";
                dependencies[43] = "~/NUserControls/NPTemelSet/B2B/Order/ItemSearchResultsCytara.ascx";
                dependencies[44] = "~/NUserControls/NPTemelSet/B2B/Order/B2BSummaryPage.ascx";
                // The last slot, index 45, is the page's code file. Filling it completes the
                // array, so no slot is left null before wrapping.
                dependencies[45] = "~/Customization/Veltanex/B2B/VeltanexOrder.aspx.cs";
                // Turns the plain virtual paths into the object AddWrappedFileDependencies
                // accepts. The wrapping happens once here, so each request only attaches the
                // stored result.
                __fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // The flag is set only after __stringResource and __fileDependencies are assigned.
                // Any instance that reads it as true therefore finds both already populated.
                @__initialized = true;
            }
            // ScriptTimeout is measured in seconds. 30000000 seconds divided by 86400 seconds a
            // day is about 347 days, so a request on this page is in effect never cut off by the
            // script timeout. ASP.NET applies this value only when debug compilation is off.
            this.Server.ScriptTimeout = 30000000;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private ASP.customization_veltanex_b2b_puntob2bmenu_ascx @__BuildControlB2BMenu() {
            ASP.customization_veltanex_b2b_puntob2bmenu_ascx @__ctrl;
            @__ctrl = new ASP.customization_veltanex_b2b_puntob2bmenu_ascx();
            this.B2BMenu = @__ctrl;
            // InitializeAsUserControl ties the control to this.Page and runs its own framework
            // initialization. It must come before the control is added to a parent, which happens
            // in __BuildControlc1.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "B2BMenu";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__BuildControl__control4() {
            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__ctrl;
            @__ctrl = new Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam();
            
            @__ctrl.DataField = "CARI_KOD";
            
            @__ctrl.Caption = "M\u00fc\u015fteri Kodu:";
            
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__BuildControl__control5() {
            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__ctrl;
            @__ctrl = new Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam();
            
            @__ctrl.DataField = "CARI_ISIM";
            
            @__ctrl.Caption = "M\u00fc\u015fteri \u0130smi:";
            
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__BuildControl__control6() {
            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__ctrl;
            @__ctrl = new Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam();
            
            @__ctrl.DataField = "CARI_TEL";
            
            @__ctrl.Caption = "Tel:";
            
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Collections.Generic.List<Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam> @__BuildControl__control3() {
            System.Collections.Generic.List<Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam> @__ctrl;
            @__ctrl = new System.Collections.Generic.List<Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam>();
            
            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam __item1 = this.@__BuildControl__control4();
            
            @__ctrl.Add(__item1);
            
            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam __item2 = this.@__BuildControl__control5();
            
            @__ctrl.Add(__item2);
            
            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam __item3 = this.@__BuildControl__control6();
            
            @__ctrl.Add(__item3);
            
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private ASP.nusercontrols_nptemelset_b2b_order_customerinfo_ascx @__BuildControlucCustInfo() {
            ASP.nusercontrols_nptemelset_b2b_order_customerinfo_ascx @__ctrl;
            @__ctrl = new ASP.nusercontrols_nptemelset_b2b_order_customerinfo_ascx();
            this.ucCustInfo = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "ucCustInfo";
            // ColumnCount is 5 while the Params list holds 3 entries. How the control lays out
            // fewer entries than columns is decided inside that user control.
            @__ctrl.ColumnCount = 5;
            
            @__ctrl.ShowRisk = false;
            
            @__ctrl.ReadOnly = true;
            
            System.Collections.Generic.List<Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam> __list1 = this.@__BuildControl__control3();
            
            @__ctrl.Params = __list1;
            
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Panel @__BuildControlpnlCustInfo() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.pnlCustInfo = @__ctrl;
            // Set because this panel is created by a template builder rather than as a direct
            // child of the page. It links the panel back to this page for resolving relative paths
            // and template context.
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "pnlCustInfo";
            
            @__ctrl.GroupingText = "M\u00fc\u015fteri Bilgileri";
            
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Percentage);
            // AddParsedSubObject appends children in call order. The literal, the user control and
            // the closing literal end up in the same order in which the markup placed them.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            
            ASP.nusercontrols_nptemelset_b2b_order_customerinfo_ascx @__ctrl1 = this.@__BuildControlucCustInfo();
            
            __parser.AddParsedSubObject(@__ctrl1);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Display flags for ucConstCustInfo. ShowCustCode is the only one set to true, so the
        /// customer-selection step shows the customer-code part and hides date, delivery account
        /// and both special-code parts.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.WebForms.Core.B2B.Common.MasterInfoParam @__BuildControl__control7() {
            Dorlevel.WEB.WebForms.Core.B2B.Common.MasterInfoParam @__ctrl;
            @__ctrl = new Dorlevel.WEB.WebForms.Core.B2B.Common.MasterInfoParam();
            
            @__ctrl.ShowCustCode = true;
            
            @__ctrl.ShowOrderDate = false;
            
            @__ctrl.ShowDelCurAcc = false;
            
            @__ctrl.ShowDeliveryDate = false;
            
            @__ctrl.ShowSpecCode1 = false;
            
            @__ctrl.ShowSpecCode2 = false;
            
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private ASP.nusercontrols_nptemelset_b2b_order_b2bmasterinfo_ascx @__BuildControlucConstCustInfo() {
            ASP.nusercontrols_nptemelset_b2b_order_b2bmasterinfo_ascx @__ctrl;
            @__ctrl = new ASP.nusercontrols_nptemelset_b2b_order_b2bmasterinfo_ascx();
            this.ucConstCustInfo = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "ucConstCustInfo";
            Dorlevel.WEB.WebForms.Core.B2B.Common.MasterInfoParam __designParams1 = this.@__BuildControl__control7();
            
            @__ctrl.DesignParameters = __designParams1;
            
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnForward1() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnForward1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnForward1";
            
            @__ctrl.Text = "\u0130lerle";
            
            // Wired here because the control is created in code. Removing or renaming the handler
            // in the base class breaks this line at compile time.
            @__ctrl.Click += new System.EventHandler(this.btnForward1_Click);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Panel @__BuildControlpnlCustSel() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.pnlCustSel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "pnlCustSel";
            
            @__ctrl.GroupingText = "M\u00fc\u015fteri Se\u00e7imi";
            
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Percentage);
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Reads 270 characters starting at offset 0. The next slice starts at 270 and reads
            // 410, ending at 680, which is exactly where viewCustomer's own slice begins. Across
            // the whole class the slices cover offsets 0 to 7243 back to back, with no gap and no
            // overlap.
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(0, 270, true));
            
            ASP.nusercontrols_nptemelset_b2b_order_b2bmasterinfo_ascx @__ctrl1 = this.@__BuildControlucConstCustInfo();
            
            __parser.AddParsedSubObject(@__ctrl1);
            
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(270, 410, true));
            
            System.Web.UI.WebControls.Button @__ctrl2 = this.@__BuildControlbtnForward1();
            
            __parser.AddParsedSubObject(@__ctrl2);
            
            // Closes the markup that was opened in the resource slices above, so one HTML table
            // spans several literal controls. A change to the tags on one side has to be matched
            // on the other.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            </td>\r\n                                                        <" +
                        "/tr>\r\n                                                    </table>\r\n                                                "));
            
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.View @__BuildControlviewCustomer() {
            System.Web.UI.WebControls.View @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.View();
            this.viewCustomer = @__ctrl;
            @__ctrl.ID = "viewCustomer";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The slice runs from 680 to 680 + 324 = 1004. It is added before pnlCustSel is built,
            // even though pnlCustSel's slices start at offset 0, so the offsets follow the
            // resource layout rather than the order of calls.
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(680, 324, true));
            
            System.Web.UI.WebControls.Panel @__ctrl1 = this.@__BuildControlpnlCustSel();
            
            __parser.AddParsedSubObject(@__ctrl1);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                        <" +
                        "/tr>\r\n                                    </table>\r\n                                "));
            
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private ASP.nusercontrols_nptemelset_b2b_order_b2bshoppingcart_ascx @__BuildControlucShoppingCart() {
            ASP.nusercontrols_nptemelset_b2b_order_b2bshoppingcart_ascx @__ctrl;
            @__ctrl = new ASP.nusercontrols_nptemelset_b2b_order_b2bshoppingcart_ascx();
            this.ucShoppingCart = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "ucShoppingCart";
            // The mode is given as the number 4 cast to AddItemMode. If that enum's values are
            // renumbered, this page's behaviour changes without any edit here.
            @__ctrl.AddItemAttitude = ((global::NUserControls_NPTemelSet_B2B_Order_B2BShoppingCart.AddItemMode)(4));
            
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Panel @__BuildControlpnlCart() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.pnlCart = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "pnlCart";
            
            @__ctrl.GroupingText = "Sepetiniz";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                "));
            
            ASP.nusercontrols_nptemelset_b2b_order_b2bshoppingcart_ascx @__ctrl1 = this.@__BuildControlucShoppingCart();
            
            __parser.AddParsedSubObject(@__ctrl1);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
            
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Image @__BuildControlimgYC() {
            System.Web.UI.WebControls.Image @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Image();
            this.imgYC = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "imgYC";
            
            @__ctrl.ImageUrl = "~/NImages/B2B/btn_thumbnail.png";
            
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.LinkButton @__BuildControlbtnShowYC() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            this.btnShowYC = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnShowYC";
            
            @__ctrl.CommandArgument = "0";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The link text is a literal child of the LinkButton, added through the parser, rather
            // than set through its Text property.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Yeni \u00c7\u0131kanlar"));
            @__ctrl.Click += new System.EventHandler(this.btnShowBooks_Click);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Image @__BuildControlimgCS() {
            System.Web.UI.WebControls.Image @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Image();
            this.imgCS = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "imgCS";
            
            @__ctrl.ImageUrl = "~/NImages/B2B/btn_thumbnail.png";
            
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.LinkButton @__BuildControlbtnShowCS() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            this.btnShowCS = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnShowCS";
            
            @__ctrl.CommandArgument = "1";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\u00c7ok Satanlar "));
            @__ctrl.Click += new System.EventHandler(this.btnShowBooks_Click);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Image @__BuildControlimgSK() {
            System.Web.UI.WebControls.Image @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Image();
            this.imgSK = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "imgSK";
            
            @__ctrl.ImageUrl = "~/NImages/B2B/btn_thumbnail.png";
            
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.LinkButton @__BuildControlbtnShowSK() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            this.btnShowSK = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnShowSK";
            
            @__ctrl.CommandArgument = "2";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Sezon Kitaplar\u0131"));
            @__ctrl.Click += new System.EventHandler(this.btnShowBooks_Click);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Image @__BuildControlimgSearch() {
            System.Web.UI.WebControls.Image @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Image();
            this.imgSearch = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "imgSearch";
            
            @__ctrl.ImageUrl = "~/NImages/B2B/btn_list.png";
            
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.LinkButton @__BuildControlbtnSearch() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            this.btnSearch = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnSearch";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Detayl\u0131 Arama"));
            @__ctrl.Click += new System.EventHandler(this.btnShowSearch_Click);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControltdSearhHR() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            // The constructor argument is the tag name. The cell renders as a td element whose
            // content is the literal added below.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.tdSearhHR = @__ctrl;
            @__ctrl.ID = "tdSearhHR";
            
            @__ctrl.Visible = false;
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                                                            <hr style=""color: #eee"" />
                                                                        "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private ASP.customization_veltanex_b2b_puntoitemsearchex_ascx @__BuildControlucItemSrc() {
            ASP.customization_veltanex_b2b_puntoitemsearchex_ascx @__ctrl;
            @__ctrl = new ASP.customization_veltanex_b2b_puntoitemsearchex_ascx();
            this.ucItemSrc = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "ucItemSrc";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControltdSearch() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.tdSearch = @__ctrl;
            @__ctrl.ID = "tdSearch";
            
            @__ctrl.Visible = false;
            
            @__ctrl.Align = "left";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // 1004 + 441 = 1445, and the closing slice reads 338 from 1445 to reach 1783, where
            // pnlArama's first slice starts.
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(1004, 441, true));
            
            ASP.customization_veltanex_b2b_puntoitemsearchex_ascx @__ctrl1 = this.@__BuildControlucItemSrc();
            
            __parser.AddParsedSubObject(@__ctrl1);
            
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(1445, 338, true));
            
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Panel @__BuildControlpnlArama() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.pnlArama = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "pnlArama";
            
            @__ctrl.GroupingText = "Kitap Arama";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The slices here chain from 1783: +642 = 2425, +271 = 2696, +291 = 2987, +271 = 3258,
            // +291 = 3549, +271 = 3820, +291 = 4111, +271 = 4382, +566 = 4948. 4948 is where
            // viewItems' first slice starts.
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(1783, 642, true));
            
            System.Web.UI.WebControls.Image @__ctrl1 = this.@__BuildControlimgYC();
            
            __parser.AddParsedSubObject(@__ctrl1);
            
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(2425, 271, true));
            
            System.Web.UI.WebControls.LinkButton @__ctrl2 = this.@__BuildControlbtnShowYC();
            
            __parser.AddParsedSubObject(@__ctrl2);
            
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(2696, 291, true));
            
            System.Web.UI.WebControls.Image @__ctrl3 = this.@__BuildControlimgCS();
            
            __parser.AddParsedSubObject(@__ctrl3);
            
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(2987, 271, true));
            
            System.Web.UI.WebControls.LinkButton @__ctrl4 = this.@__BuildControlbtnShowCS();
            
            __parser.AddParsedSubObject(@__ctrl4);
            
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(3258, 291, true));
            
            System.Web.UI.WebControls.Image @__ctrl5 = this.@__BuildControlimgSK();
            
            __parser.AddParsedSubObject(@__ctrl5);
            
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(3549, 271, true));
            
            System.Web.UI.WebControls.LinkButton @__ctrl6 = this.@__BuildControlbtnShowSK();
            
            __parser.AddParsedSubObject(@__ctrl6);
            
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(3820, 291, true));
            
            System.Web.UI.WebControls.Image @__ctrl7 = this.@__BuildControlimgSearch();
            
            __parser.AddParsedSubObject(@__ctrl7);
            
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(4111, 271, true));
            
            System.Web.UI.WebControls.LinkButton @__ctrl8 = this.@__BuildControlbtnSearch();
            
            __parser.AddParsedSubObject(@__ctrl8);
            
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(4382, 566, true));
            
            // tdSearhHR is added last in the first row. The literal that follows ends that row and
            // opens a second row with valign top for tdSearch.
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl9 = this.@__BuildControltdSearhHR();
            
            __parser.AddParsedSubObject(@__ctrl9);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                    </tr>\r\n                " +
                        "                                                    <tr valign=\"top\">\r\n                                " +
                        "                                                        "));
            
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl10 = this.@__BuildControltdSearch();
            
            __parser.AddParsedSubObject(@__ctrl10);
            
            // Ends the second row and the table of pnlArama. The table's opening tags sit in the
            // resource slice at 1783.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                    </tr>\r\n                " +
                        "                                                </table>\r\n                                          " +
                        "                  "));
            
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__BuildControl__control9() {
            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__ctrl;
            @__ctrl = new Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam();
            
            @__ctrl.DataField = "STOK_KODU";
            
            @__ctrl.Caption = "EAN-13";
            
            // CaptionStyle is an existing style object on the DataParam, so only its Width is set
            // here and its other style values stay as they are.
            @__ctrl.CaptionStyle.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Pixel);
            
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__BuildControl__control10() {
            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__ctrl;
            @__ctrl = new Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam();
            
            @__ctrl.DataField = "STOK_ADI";
            
            @__ctrl.Caption = "Kitap Ad\u0131";
            
            @__ctrl.CaptionStyle.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Pixel);
            
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__BuildControl__control11() {
            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__ctrl;
            @__ctrl = new Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam();
            
            @__ctrl.DataField = "INGISIM";
            
            @__ctrl.Caption = "Yazar Ad\u0131";
            
            @__ctrl.CaptionStyle.Width = new System.Web.UI.WebControls.Unit(50D, System.Web.UI.WebControls.UnitType.Pixel);
            
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__BuildControl__control12() {
            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__ctrl;
            @__ctrl = new Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam();
            
            @__ctrl.DataField = "KULL1N";
            
            @__ctrl.Caption = "Sayfa";
            
            @__ctrl.CaptionStyle.Width = new System.Web.UI.WebControls.Unit(30D, System.Web.UI.WebControls.UnitType.Pixel);
            
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__BuildControl__control13() {
            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__ctrl;
            @__ctrl = new Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam();
            
            @__ctrl.DataField = "KOD1_ISIM";
            
            @__ctrl.Caption = "Yay\u0131n Evi";
            
            @__ctrl.CaptionStyle.Width = new System.Web.UI.WebControls.Unit(30D, System.Web.UI.WebControls.UnitType.Pixel);
            
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__BuildControl__control14() {
            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__ctrl;
            @__ctrl = new Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam();
            
            @__ctrl.DataField = "KOD4_ISIM";
            
            @__ctrl.Caption = "Stok Durumu";
            
            @__ctrl.CaptionStyle.Width = new System.Web.UI.WebControls.Unit(30D, System.Web.UI.WebControls.UnitType.Pixel);
            
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.WebForms.Core.B2B.Common.NumberDataParam @__BuildControl__control15() {
            Dorlevel.WEB.WebForms.Core.B2B.Common.NumberDataParam @__ctrl;
            @__ctrl = new Dorlevel.WEB.WebForms.Core.B2B.Common.NumberDataParam();
            
            @__ctrl.DataField = "LISTEFIAT1";
            
            @__ctrl.Caption = "Fiyat(TL)";
            
            @__ctrl.Decimal = ((byte)(2));
            
            @__ctrl.CaptionStyle.Width = new System.Web.UI.WebControls.Unit(30D, System.Web.UI.WebControls.UnitType.Pixel);
            
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__BuildControl__control16() {
            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__ctrl;
            @__ctrl = new Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam();
            
            @__ctrl.DataField = "KULL2S";
            
            @__ctrl.Caption = "";
            
            @__ctrl.CaptionStyle.Width = new System.Web.UI.WebControls.Unit(30D, System.Web.UI.WebControls.UnitType.Pixel);
            
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Collections.Generic.List<Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam> @__BuildControl__control8() {
            System.Collections.Generic.List<Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam> @__ctrl;
            @__ctrl = new System.Collections.Generic.List<Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam>();
            
            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam __item17 = this.@__BuildControl__control9();
            
            @__ctrl.Add(((Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam)(__item17)));
            
            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam __item18 = this.@__BuildControl__control10();
            
            @__ctrl.Add(((Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam)(__item18)));
            
            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam __item19 = this.@__BuildControl__control11();
            
            @__ctrl.Add(((Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam)(__item19)));
            
            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam __item20 = this.@__BuildControl__control12();
            
            @__ctrl.Add(((Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam)(__item20)));
            
            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam __item21 = this.@__BuildControl__control13();
            
            @__ctrl.Add(((Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam)(__item21)));
            
            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam __item22 = this.@__BuildControl__control14();
            
            @__ctrl.Add(((Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam)(__item22)));
            
            Dorlevel.WEB.WebForms.Core.B2B.Common.NumberDataParam __item23 = this.@__BuildControl__control15();
            
            @__ctrl.Add(((Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam)(__item23)));
            
            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam __item24 = this.@__BuildControl__control16();
            
            @__ctrl.Add(((Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam)(__item24)));
            
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private ASP.nusercontrols_nptemelset_b2b_order_itemsearchresultsgridview_ascx @__BuildControlucGridViewSR() {
            ASP.nusercontrols_nptemelset_b2b_order_itemsearchresultsgridview_ascx @__ctrl;
            @__ctrl = new ASP.nusercontrols_nptemelset_b2b_order_itemsearchresultsgridview_ascx();
            this.ucGridViewSR = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "ucGridViewSR";
            // The two result views page differently: 50 rows here against CytaraPageSize 20 in
            // ucCytaraSR. Switching views changes how many books one page holds.
            @__ctrl.GridPageSize = 50;
            System.Collections.Generic.List<Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam> __list2 = this.@__BuildControl__control8();
            
            // Params is assigned after GridPageSize. Each page instance gets its own list object
            // from the builder.
            @__ctrl.Params = __list2;
            
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.View @__BuildControlviewGSR() {
            System.Web.UI.WebControls.View @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.View();
            this.viewGSR = @__ctrl;
            @__ctrl.ID = "viewGSR";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                        \r\n                  " +
                        "                                      "));
            
            ASP.nusercontrols_nptemelset_b2b_order_itemsearchresultsgridview_ascx @__ctrl1 = this.@__BuildControlucGridViewSR();
            
            __parser.AddParsedSubObject(@__ctrl1);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                    "));
            
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control19(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Font.Bold = true;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__BuildControl__control18() {
            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__ctrl;
            @__ctrl = new Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam();
            
            @__ctrl.DataField = "KOD1_ISIM";
            
            @__ctrl.Caption = "Yay\u0131n Evi:";
            // Passes CaptionStyle by reference to the helper, so the bold flag lands on this
            // DataParam's own style.
            this.@__BuildControl__control19(@__ctrl.CaptionStyle);
            
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control21(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Font.Bold = true;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__BuildControl__control20() {
            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__ctrl;
            @__ctrl = new Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam();
            
            @__ctrl.DataField = "KOD2_ISIM";
            
            @__ctrl.Caption = "Dizi:";
            this.@__BuildControl__control21(@__ctrl.CaptionStyle);
            
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control23(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Font.Bold = true;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__BuildControl__control22() {
            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__ctrl;
            @__ctrl = new Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam();
            
            @__ctrl.DataField = "STOK_KODU";
            
            @__ctrl.Caption = "Stok Kodu:";
            this.@__BuildControl__control23(@__ctrl.CaptionStyle);
            
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control25(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Font.Bold = true;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__BuildControl__control24() {
            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__ctrl;
            @__ctrl = new Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam();
            
            @__ctrl.DataField = "STOK_ADI";
            
            @__ctrl.Caption = "Stok Ad\u0131:";
            this.@__BuildControl__control25(@__ctrl.CaptionStyle);
            
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control27(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Font.Bold = true;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__BuildControl__control26() {
            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__ctrl;
            @__ctrl = new Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam();
            
            @__ctrl.DataField = "INGISIM";
            
            @__ctrl.Caption = "Yazar:";
            this.@__BuildControl__control27(@__ctrl.CaptionStyle);
            
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control29(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.WebForms.Core.B2B.Common.NumberDataParam @__BuildControl__control28() {
            Dorlevel.WEB.WebForms.Core.B2B.Common.NumberDataParam @__ctrl;
            @__ctrl = new Dorlevel.WEB.WebForms.Core.B2B.Common.NumberDataParam();
            
            @__ctrl.DataField = "KULL1N";
            
            @__ctrl.Caption = "Sayfa:";
            
            @__ctrl.Decimal = ((byte)(0));
            this.@__BuildControl__control29(@__ctrl.ValueStyle);
            
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control31(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.WebForms.Core.B2B.Common.NumberDataParam @__BuildControl__control30() {
            Dorlevel.WEB.WebForms.Core.B2B.Common.NumberDataParam @__ctrl;
            @__ctrl = new Dorlevel.WEB.WebForms.Core.B2B.Common.NumberDataParam();
            
            @__ctrl.DataField = "LISTEFIAT1";
            
            @__ctrl.Caption = "Fiyat(TL):";
            
            @__ctrl.Decimal = ((byte)(2));
            this.@__BuildControl__control31(@__ctrl.ValueStyle);
            
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control33(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Font.Bold = true;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__BuildControl__control32() {
            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__ctrl;
            @__ctrl = new Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam();
            
            @__ctrl.DataField = "KOD4_ISIM";
            
            @__ctrl.Caption = "Stok Durumu:";
            this.@__BuildControl__control33(@__ctrl.CaptionStyle);
            
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Collections.Generic.List<Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam> @__BuildControl__control17() {
            System.Collections.Generic.List<Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam> @__ctrl;
            @__ctrl = new System.Collections.Generic.List<Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam>();
            
            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam __item34 = this.@__BuildControl__control18();
            
            @__ctrl.Add(((Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam)(__item34)));
            
            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam __item35 = this.@__BuildControl__control20();
            
            @__ctrl.Add(((Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam)(__item35)));
            
            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam __item36 = this.@__BuildControl__control22();
            
            @__ctrl.Add(((Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam)(__item36)));
            
            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam __item37 = this.@__BuildControl__control24();
            
            @__ctrl.Add(((Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam)(__item37)));
            
            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam __item38 = this.@__BuildControl__control26();
            
            @__ctrl.Add(((Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam)(__item38)));
            
            Dorlevel.WEB.WebForms.Core.B2B.Common.NumberDataParam __item39 = this.@__BuildControl__control28();
            
            @__ctrl.Add(((Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam)(__item39)));
            
            Dorlevel.WEB.WebForms.Core.B2B.Common.NumberDataParam __item40 = this.@__BuildControl__control30();
            
            @__ctrl.Add(((Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam)(__item40)));
            
            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam __item41 = this.@__BuildControl__control32();
            
            @__ctrl.Add(((Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam)(__item41)));
            
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private ASP.nusercontrols_nptemelset_b2b_order_itemsearchresultstaso_ascx @__BuildControlucCytaraSR() {
            ASP.nusercontrols_nptemelset_b2b_order_itemsearchresultstaso_ascx @__ctrl;
            @__ctrl = new ASP.nusercontrols_nptemelset_b2b_order_itemsearchresultstaso_ascx();
            this.ucCytaraSR = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "ucCytaraSR";
            @__ctrl.ShowImage = true;
            @__ctrl.CytaraPageSize = 20;
            @__ctrl.ColumnCount = 2;
            @__ctrl.TableWidth = new System.Web.UI.WebControls.Unit(390D, System.Web.UI.WebControls.UnitType.Pixel);
            // ImageSize is given as the number 0 cast to ItemImageSize. Which size that names is
            // defined with the enum, and renumbering it changes this page.
            @__ctrl.ImageSize = ((Dorlevel.WEB.WebForms.Core.B2B.Common.ItemImageSize)(0));
            
            System.Collections.Generic.List<Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam> __list3 = this.@__BuildControl__control17();
            
            @__ctrl.Params = __list3;
            
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.View @__BuildControlviewTSR() {
            System.Web.UI.WebControls.View @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.View();
            this.viewTSR = @__ctrl;
            @__ctrl.ID = "viewTSR";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                        "));
            
            ASP.nusercontrols_nptemelset_b2b_order_itemsearchresultstaso_ascx @__ctrl1 = this.@__BuildControlucCytaraSR();
            
            __parser.AddParsedSubObject(@__ctrl1);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                    "));
            
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.MultiView @__BuildControlmvSR() {
            System.Web.UI.WebControls.MultiView @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.MultiView();
            this.mvSR = @__ctrl;
            @__ctrl.ID = "mvSR";
            // Index 1 is viewTSR, the second View added below, so results start in ucCytaraSR rather
            // than in ucGridViewSR at index 0.
            @__ctrl.ActiveViewIndex = 1;
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                    "));
            
            System.Web.UI.WebControls.View @__ctrl1 = this.@__BuildControlviewGSR();
            
            __parser.AddParsedSubObject(@__ctrl1);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                    "));
            
            System.Web.UI.WebControls.View @__ctrl2 = this.@__BuildControlviewTSR();
            
            __parser.AddParsedSubObject(@__ctrl2);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                "));
            
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Panel @__BuildControlpnlBooks() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.pnlBooks = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "pnlBooks";
            
            @__ctrl.GroupingText = "Kitaplar";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                "));
            
            System.Web.UI.WebControls.MultiView @__ctrl1 = this.@__BuildControlmvSR();
            
            __parser.AddParsedSubObject(@__ctrl1);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
            
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnBackCustomer() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnBackCustomer = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnBackCustomer";
            
            @__ctrl.Text = "M\u00fc\u015fteri Bilgileri";
            
            @__ctrl.Click += new System.EventHandler(this.btnBackCustomer_Click);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.View @__BuildControlviewItems() {
            System.Web.UI.WebControls.View @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.View();
            this.viewItems = @__ctrl;
            @__ctrl.ID = "viewItems";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // 4948 + 527 = 5475, 5475 + 627 = 6102, and 6102 + 324 = 6426. 6426 is the start of
            // the slice in viewMaster.
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(4948, 527, true));
            
            System.Web.UI.WebControls.Panel @__ctrl1 = this.@__BuildControlpnlCart();
            
            __parser.AddParsedSubObject(@__ctrl1);
            
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(5475, 627, true));
            
            System.Web.UI.WebControls.Panel @__ctrl2 = this.@__BuildControlpnlArama();
            
            __parser.AddParsedSubObject(@__ctrl2);
            
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(6102, 324, true));
            
            System.Web.UI.WebControls.Panel @__ctrl3 = this.@__BuildControlpnlBooks();
            
            __parser.AddParsedSubObject(@__ctrl3);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                      " +
                        "                              </tr>\r\n                                                </tabl" +
                        "e>\r\n                                                "));
            
            System.Web.UI.WebControls.Button @__ctrl4 = this.@__BuildControlbtnBackCustomer();
            
            __parser.AddParsedSubObject(@__ctrl4);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                        <" +
                        "/tr>\r\n                                    </table>\r\n                                "));
            
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private ASP.nusercontrols_nptemelset_b2b_order_linkeddeliverycombo_ascx @__BuildControlucDelCombo() {
            ASP.nusercontrols_nptemelset_b2b_order_linkeddeliverycombo_ascx @__ctrl;
            @__ctrl = new ASP.nusercontrols_nptemelset_b2b_order_linkeddeliverycombo_ascx();
            this.ucDelCombo = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "ucDelCombo";
            @__ctrl.AllowCustomerDefault = true;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.WebForms.Core.B2B.Common.MasterInfoParam @__BuildControl__control34() {
            Dorlevel.WEB.WebForms.Core.B2B.Common.MasterInfoParam @__ctrl;
            @__ctrl = new Dorlevel.WEB.WebForms.Core.B2B.Common.MasterInfoParam();
            
            @__ctrl.ShowCustCode = false;
            
            @__ctrl.ShowOrderDate = false;
            
            @__ctrl.ShowDelCurAcc = false;
            
            @__ctrl.ShowDeliveryDate = false;
            
            @__ctrl.ShowSpecCode1 = false;
            
            @__ctrl.ShowSpecCode2 = false;
            
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private ASP.nusercontrols_nptemelset_b2b_order_b2bmasterinfo_ascx @__BuildControlucConstInfo() {
            ASP.nusercontrols_nptemelset_b2b_order_b2bmasterinfo_ascx @__ctrl;
            @__ctrl = new ASP.nusercontrols_nptemelset_b2b_order_b2bmasterinfo_ascx();
            this.ucConstInfo = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "ucConstInfo";
            Dorlevel.WEB.WebForms.Core.B2B.Common.MasterInfoParam __designParams2 = this.@__BuildControl__control34();
            
            @__ctrl.DesignParameters = __designParams2;
            
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Panel @__BuildControlpnlMaster() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.pnlMaster = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "pnlMaster";
            
            @__ctrl.GroupingText = "Sipari\u015f Teslim Bilgileri";
            
            // DefaultButton is an ID string, not a reference. Pressing Enter in a field of this
            // panel clicks btnActivateSum, so renaming that button requires the same change here
            // and in pnlAdd.
            @__ctrl.DefaultButton = "btnActivateSum";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            
            ASP.nusercontrols_nptemelset_b2b_order_linkeddeliverycombo_ascx @__ctrl1 = this.@__BuildControlucDelCombo();
            
            __parser.AddParsedSubObject(@__ctrl1);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            
            ASP.nusercontrols_nptemelset_b2b_order_b2bmasterinfo_ascx @__ctrl2 = this.@__BuildControlucConstInfo();
            
            __parser.AddParsedSubObject(@__ctrl2);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    <br />\r\n                  " +
                        "                              "));
            
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__BuildControl__control36() {
            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__ctrl;
            @__ctrl = new Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam();
            
            @__ctrl.DataField = "ACIK8";
            
            @__ctrl.Caption = "Sipari\u015f Veren";
            
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__BuildControl__control37() {
            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__ctrl;
            @__ctrl = new Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam();
            
            @__ctrl.DataField = "ACIK10";
            
            @__ctrl.Caption = "M\u00fc\u015fteri Sipari\u015f Referans\u0131";
            
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__BuildControl__control38() {
            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__ctrl;
            @__ctrl = new Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam();
            
            @__ctrl.DataField = "ACIK6";
            
            @__ctrl.Caption = "E-Posta Adresi";
            
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Collections.Generic.List<Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam> @__BuildControl__control35() {
            System.Collections.Generic.List<Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam> @__ctrl;
            @__ctrl = new System.Collections.Generic.List<Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam>();
            
            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam __item42 = this.@__BuildControl__control36();
            
            @__ctrl.Add(__item42);
            
            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam __item43 = this.@__BuildControl__control37();
            
            @__ctrl.Add(__item43);
            
            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam __item44 = this.@__BuildControl__control38();
            
            @__ctrl.Add(__item44);
            
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private ASP.nusercontrols_nptemelset_b2b_order_orderadditionaldesc_ascx @__BuildControlucAddDesc() {
            ASP.nusercontrols_nptemelset_b2b_order_orderadditionaldesc_ascx @__ctrl;
            @__ctrl = new ASP.nusercontrols_nptemelset_b2b_order_orderadditionaldesc_ascx();
            this.ucAddDesc = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "ucAddDesc";
            System.Collections.Generic.List<Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam> __list4 = this.@__BuildControl__control35();
            
            @__ctrl.Params = __list4;
            
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Panel @__BuildControlpnlAdd() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.pnlAdd = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "pnlAdd";
            
            @__ctrl.GroupingText = "Sipari\u015f Yard\u0131mc\u0131 Bilgileri";
            
            @__ctrl.DefaultButton = "btnActivateSum";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            
            ASP.nusercontrols_nptemelset_b2b_order_orderadditionaldesc_ascx @__ctrl1 = this.@__BuildControlucAddDesc();
            
            __parser.AddParsedSubObject(@__ctrl1);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    <br />\r\n                  " +
                        "                              "));
            
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnActivateSum() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnActivateSum = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnActivateSum";
            
            @__ctrl.Text = "Sipari\u015fi Hesapla";
            
            @__ctrl.Click += new System.EventHandler(this.btnActivateSum_Click);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.View @__BuildControlviewMaster() {
            System.Web.UI.WebControls.View @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.View();
            this.viewMaster = @__ctrl;
            @__ctrl.ID = "viewMaster";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    <table>\r\n                                        <tr" +
                        ">\r\n                                            <td>\r\n                                    " +
                        "            "));
            
            System.Web.UI.WebControls.Panel @__ctrl1 = this.@__BuildControlpnlMaster();
            
            __parser.AddParsedSubObject(@__ctrl1);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                              " +
                        "          </tr>\r\n                                        <tr>\r\n                       " +
                        "                     <td>\r\n                                                "));
            
            System.Web.UI.WebControls.Panel @__ctrl2 = this.@__BuildControlpnlAdd();
            
            __parser.AddParsedSubObject(@__ctrl2);
            
            // 6426 + 258 = 6684, which is the offset of pnlAfterSave's first slice.
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(6426, 258, true));
            
            System.Web.UI.WebControls.Button @__ctrl3 = this.@__BuildControlbtnActivateSum();
            
            __parser.AddParsedSubObject(@__ctrl3);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                              " +
                        "          </tr>\r\n                                    </table>\r\n                " +
                        "                "));
            
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.WebForms.Core.B2B.Common.SummaryPageStyleParam @__BuildControl__control40() {
            Dorlevel.WEB.WebForms.Core.B2B.Common.SummaryPageStyleParam @__ctrl;
            @__ctrl = new Dorlevel.WEB.WebForms.Core.B2B.Common.SummaryPageStyleParam();
            
            @__ctrl.TableWidth = new System.Web.UI.WebControls.Unit(300D, System.Web.UI.WebControls.UnitType.Pixel);
            
            @__ctrl.CaptionWidth = new System.Web.UI.WebControls.Unit(50D, System.Web.UI.WebControls.UnitType.Percentage);
            
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.WebForms.Core.B2B.Common.SummaryPageParam @__BuildControl__control39() {
            Dorlevel.WEB.WebForms.Core.B2B.Common.SummaryPageParam @__ctrl;
            @__ctrl = new Dorlevel.WEB.WebForms.Core.B2B.Common.SummaryPageParam();
            
            @__ctrl.ShowDiscount = true;
            
            @__ctrl.ShowZeroValues = false;
            
            @__ctrl.ShowSubTotal = false;
            
            @__ctrl.ShowTotal = true;
            
            @__ctrl.ShowVat = false;
            
            @__ctrl.ShowDue = false;
            
            @__ctrl.ShowGrossTotalVat = true;
            
            @__ctrl.ShowGrossTotal = false;
            // The style object is built separately and attached last, after the eight flags.
            Dorlevel.WEB.WebForms.Core.B2B.Common.SummaryPageStyleParam __style1 = this.@__BuildControl__control40();
            
            @__ctrl.Style = __style1;
            
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.WebForms.Core.B2B.Common.MasterInfoParam @__BuildControl__control41() {
            Dorlevel.WEB.WebForms.Core.B2B.Common.MasterInfoParam @__ctrl;
            @__ctrl = new Dorlevel.WEB.WebForms.Core.B2B.Common.MasterInfoParam();
            
            @__ctrl.ReadOnly = true;
            
            @__ctrl.ShowCustCode = false;
            
            @__ctrl.ShowDelCurAcc = true;
            
            @__ctrl.ShowOrderDate = false;
            
            @__ctrl.ShowDeliveryDate = false;
            
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__BuildControl__control44() {
            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__ctrl;
            @__ctrl = new Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam();
            
            @__ctrl.DataField = "STOK_KODU";
            
            @__ctrl.Caption = "EAN-13";
            
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__BuildControl__control45() {
            // Column reading STOK_ADI.
            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__ctrl;
            @__ctrl = new Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam();
            
            @__ctrl.DataField = "STOK_ADI";
            
            @__ctrl.Caption = "Kitap Ad\u0131";
            
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__BuildControl__control46() {
            // Column reading STHAR_GCMIK.
            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__ctrl;
            @__ctrl = new Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam();
            
            @__ctrl.DataField = "STHAR_GCMIK";
            
            @__ctrl.Caption = "Miktar";
            
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__BuildControl__control47() {
            // Column reading STHAR_SATISK. It is a plain DataParam, so no Decimal setting applies
            // to it.
            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__ctrl;
            @__ctrl = new Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam();
            
            @__ctrl.DataField = "STHAR_SATISK";
            
            @__ctrl.Caption = "\u0130sk%";
            
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__BuildControl__control48() {
            // Column reading STHAR_BF, also a plain DataParam with no Decimal setting, unlike the
            // price entries in the result lists.
            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__ctrl;
            @__ctrl = new Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam();
            
            @__ctrl.DataField = "STHAR_BF";
            
            @__ctrl.Caption = "Fiyat";
            
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__BuildControl__control49() {
            // Column reading CALCULATEDAMOUNT. The page only names this field; the value comes
            // from whatever data the preview binds.
            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__ctrl;
            @__ctrl = new Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam();
            
            @__ctrl.DataField = "CALCULATEDAMOUNT";
            
            @__ctrl.Caption = "Tutar";
            
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__BuildControl__control50() {
            // Last column of the summary item list, reading EKALAN.
            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__ctrl;
            @__ctrl = new Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam();
            
            @__ctrl.DataField = "EKALAN";
            
            @__ctrl.Caption = "Stok durumu";
            
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Collections.Generic.List<Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam> @__BuildControl__control43() {
            System.Collections.Generic.List<Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam> @__ctrl;
            @__ctrl = new System.Collections.Generic.List<Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam>();
            
            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam __item45 = this.@__BuildControl__control44();
            
            @__ctrl.Add(((Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam)(__item45)));
            
            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam __item46 = this.@__BuildControl__control45();
            
            @__ctrl.Add(((Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam)(__item46)));
            
            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam __item47 = this.@__BuildControl__control46();
            
            @__ctrl.Add(((Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam)(__item47)));
            
            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam __item48 = this.@__BuildControl__control47();
            
            @__ctrl.Add(((Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam)(__item48)));
            
            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam __item49 = this.@__BuildControl__control48();
            
            @__ctrl.Add(((Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam)(__item49)));
            
            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam __item50 = this.@__BuildControl__control49();
            
            @__ctrl.Add(((Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam)(__item50)));
            
            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam __item51 = this.@__BuildControl__control50();
            
            @__ctrl.Add(((Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam)(__item51)));
            
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.WebForms.Core.B2B.Common.ItemListParam @__BuildControl__control42() {
            Dorlevel.WEB.WebForms.Core.B2B.Common.ItemListParam @__ctrl;
            @__ctrl = new Dorlevel.WEB.WebForms.Core.B2B.Common.ItemListParam();
            
            @__ctrl.AllowPaging = false;
            
            System.Collections.Generic.List<Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam> __list5 = this.@__BuildControl__control43();
            
            @__ctrl.Params = __list5;
            
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private ASP.nusercontrols_nptemelset_b2b_order_b2bprintpreview_ascx @__BuildControlucPrintPreview() {
            ASP.nusercontrols_nptemelset_b2b_order_b2bprintpreview_ascx @__ctrl;
            @__ctrl = new ASP.nusercontrols_nptemelset_b2b_order_b2bprintpreview_ascx();
            this.ucPrintPreview = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "ucPrintPreview";
            Dorlevel.WEB.WebForms.Core.B2B.Common.SummaryPageParam __summaryParams1 = this.@__BuildControl__control39();
            
            @__ctrl.SummaryParams = __summaryParams1;
            
            Dorlevel.WEB.WebForms.Core.B2B.Common.MasterInfoParam __infoParams1 = this.@__BuildControl__control41();
            
            @__ctrl.MasterInfoParams = __infoParams1;
            
            Dorlevel.WEB.WebForms.Core.B2B.Common.ItemListParam __itemsParams1 = this.@__BuildControl__control42();
            
            @__ctrl.ItemListParams = __itemsParams1;
            
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnBacktoMaster() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnBacktoMaster = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnBacktoMaster";
            
            @__ctrl.Text = "Sipari\u015f Temel Bilgileri";
            
            @__ctrl.ToolTip = "Sipari\u015f temel bilgileri ekran\u0131na geri d\u00f6nmek i\u00e7in t\u0131klay" +
                "\u0131n\u0131z";
            
            @__ctrl.Click += new System.EventHandler(this.btnBackToMaster_Click);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnBackToItems() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnBackToItems = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnBackToItems";
            
            @__ctrl.Text = " Sepet";
            
            @__ctrl.ToolTip = "Sepetinize geri d\u00f6nmek i\u00e7in t\u0131klay\u0131n\u0131z";
            
            @__ctrl.Click += new System.EventHandler(this.btnBackToItems_Click);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnSave() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnSave = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnSave";
            
            @__ctrl.Text = "Sipari\u015fi Onayla";
            
            @__ctrl.ToolTip = "Sat\u0131n alma i\u015flemini ger\u00e7ekle\u015ftirmek i\u00e7in t\u0131klay\u0131n\u0131" +
                "z";
            
            @__ctrl.Click += new System.EventHandler(this.btnSave_Click);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.View @__BuildControlviewSummary() {
            System.Web.UI.WebControls.View @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.View();
            this.viewSummary = @__ctrl;
            @__ctrl.ID = "viewSummary";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            
            ASP.nusercontrols_nptemelset_b2b_order_b2bprintpreview_ascx @__ctrl1 = this.@__BuildControlucPrintPreview();
            
            __parser.AddParsedSubObject(@__ctrl1);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            
            System.Web.UI.WebControls.Button @__ctrl2 = this.@__BuildControlbtnBacktoMaster();
            
            __parser.AddParsedSubObject(@__ctrl2);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            
            System.Web.UI.WebControls.Button @__ctrl3 = this.@__BuildControlbtnBackToItems();
            
            __parser.AddParsedSubObject(@__ctrl3);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            
            System.Web.UI.WebControls.Button @__ctrl4 = this.@__BuildControlbtnSave();
            
            __parser.AddParsedSubObject(@__ctrl4);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private ASP.nusercontrols_nptemelset_b2b_order_b2baftersave_ascx @__BuildControlucAfterSave() {
            ASP.nusercontrols_nptemelset_b2b_order_b2baftersave_ascx @__ctrl;
            @__ctrl = new ASP.nusercontrols_nptemelset_b2b_order_b2baftersave_ascx();
            this.ucAfterSave = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "ucAfterSave";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnNew() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnNew = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnNew";
            
            @__ctrl.Text = "Yeni sipari\u015f";
            
            @__ctrl.Click += new System.EventHandler(this.btnNew_Click);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Panel @__BuildControlpnlAfterSave() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.pnlAfterSave = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "pnlAfterSave";
            
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Percentage);
            
            @__ctrl.GroupingText = "Sipari\u015f Kay\u0131t Bilgileri";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(6684, 302, true));
            
            ASP.nusercontrols_nptemelset_b2b_order_b2baftersave_ascx @__ctrl1 = this.@__BuildControlucAfterSave();
            
            __parser.AddParsedSubObject(@__ctrl1);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));
            
            System.Web.UI.WebControls.Button @__ctrl2 = this.@__BuildControlbtnNew();
            
            __parser.AddParsedSubObject(@__ctrl2);
            
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(6986, 257, true));
            
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.View @__BuildControlviewAfterSave() {
            System.Web.UI.WebControls.View @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.View();
            this.viewAfterSave = @__ctrl;
            @__ctrl.ID = "viewAfterSave";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            
            System.Web.UI.WebControls.Panel @__ctrl1 = this.@__BuildControlpnlAfterSave();
            
            __parser.AddParsedSubObject(@__ctrl1);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.MultiView @__BuildControlmvMain() {
            System.Web.UI.WebControls.MultiView @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.MultiView();
            this.mvMain = @__ctrl;
            // Set because mvMain is created inside upMain's template, linking it back to this page
            // in the same way as pnlCustInfo.
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "mvMain";
            // The first request shows viewCustomer. Any other step is reached only when something
            // changes ActiveViewIndex or the active View.
            @__ctrl.ActiveViewIndex = 0;
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            
            System.Web.UI.WebControls.View @__ctrl1 = this.@__BuildControlviewCustomer();
            
            __parser.AddParsedSubObject(@__ctrl1);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            
            System.Web.UI.WebControls.View @__ctrl2 = this.@__BuildControlviewItems();
            
            __parser.AddParsedSubObject(@__ctrl2);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            
            System.Web.UI.WebControls.View @__ctrl3 = this.@__BuildControlviewMaster();
            
            __parser.AddParsedSubObject(@__ctrl3);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            
            System.Web.UI.WebControls.View @__ctrl4 = this.@__BuildControlviewSummary();
            
            __parser.AddParsedSubObject(@__ctrl4);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            
            System.Web.UI.WebControls.View @__ctrl5 = this.@__BuildControlviewAfterSave();
            
            __parser.AddParsedSubObject(@__ctrl5);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control2(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            <table width=\"100%\">\r\n                                <tr>\r\n   " +
                        "                                 <td>\r\n                                        "));
            
            System.Web.UI.WebControls.Panel @__ctrl1 = this.@__BuildControlpnlCustInfo();
            
            __parser.AddParsedSubObject(@__ctrl1);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                </tr>\r\n" +
                        "                            </table>\r\n                            "));
            
            System.Web.UI.WebControls.MultiView @__ctrl2 = this.@__BuildControlmvMain();
            
            __parser.AddParsedSubObject(@__ctrl2);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.UpdatePanel @__BuildControlupMain() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.upMain = @__ctrl;
            // The template builder only wraps __BuildControl__control2. The panel's children are
            // created when the update panel instantiates its template, not at this line.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(@__BuildControl__control2);
            @__ctrl.ID = "upMain";
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            @__ctrl.ChildrenAsTriggers = true;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Panel @__BuildControlpnlContainer() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.pnlContainer = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "pnlContainer";
            
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Percentage);
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            
            System.Web.UI.UpdatePanel @__ctrl1 = this.@__BuildControlupMain();
            
            __parser.AddParsedSubObject(@__ctrl1);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.LinkButton @__BuildControlclearOrder() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            this.clearOrder = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "clearOrder";
            
            @__ctrl.Text = "Sipari\u015fi Temizle";
            
            @__ctrl.ToolTip = "Sipari\u015f i\u00e7in girmi\u015f oldu\u011funuz b\u00fct\u00fcn bilgileri siler";
            
            // With validation off, a click is not held back by validators on the page that would
            // fail on incomplete input.
            @__ctrl.CausesValidation = false;
            
            @__ctrl.Click += new System.EventHandler(this.clearOrder_Click);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlc1(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
    <br />
    <table>
        <tr>
            <td valign=""top"">
                "));
            
            ASP.customization_veltanex_b2b_puntob2bmenu_ascx @__ctrl1 = this.@__BuildControlB2BMenu();
            
            __parser.AddParsedSubObject(@__ctrl1);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n            <td>\r\n                "));
            
            System.Web.UI.WebControls.Panel @__ctrl2 = this.@__BuildControlpnlContainer();
            
            __parser.AddParsedSubObject(@__ctrl2);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <p style=\"font-size: x-small;\">\r\n                    "));
            
            System.Web.UI.WebControls.LinkButton @__ctrl3 = this.@__BuildControlclearOrder();
            
            __parser.AddParsedSubObject(@__ctrl3);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </p>\r\n            </td>\r\n        </tr>\r\n    </table>\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(ASP.customization_veltanex_b2b_puntoorder_aspx @__ctrl) {
            // MasterPageFile has to be assigned before the master page is applied, which this
            // early stage of FrameworkInitialize ensures.
            @__ctrl.MasterPageFile = "~/NMasterPages/Basic.master";
            this.InitializeCulture();
            // The key "bc" must match a ContentPlaceHolder ID in Basic.master. The template method
            // __BuildControlc1 runs when the master page instantiates that content.
            this.AddContentTemplate("bc", new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControlc1));
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Hands the cached resource to this instance with offset 0. Every
            // CreateResourceBasedLiteralControl call then reads relative to it.
            this.SetStringResourcePointer(@__stringResource, 0);
            this.@__BuildControlTree(this);
            // Attaches the cached dependency list to this instance. It was computed once in the
            // constructor, not per request.
            this.AddWrappedFileDependencies(@__fileDependencies);
            // Turns on request validation, so later reads of form, query string and cookie values
            // are checked for markup-like input.
            this.Request.ValidateInput();
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return -1758808874;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
#pragma warning restore 1591
