/*
 * Displays an order list in a web page through one user control, ucOrderList. DaldadexTopNOrders
 * supplies the master and detail sort orders in OnLoad, and the detail filter through a
 * DataBinding handler. The derived page class builds the control tree: it places the control in
 * the "bc" content of Basic.master, shows the top 2 orders with customer selection, links master
 * and detail rows by two field pairs, and defines the columns of both views. FrameworkInitialize
 * builds that tree before OnLoad runs, so ucOrderList is already set when OnLoad reads it.
 */
#pragma warning disable 1591

[Dorlevel.WEB.UI.BWFProgramAttribute(1)]
[Dorlevel.WEB.UI.BWFModuleAttribute(44)]
public class DaldadexTopNOrders : Dorlevel.WEB.UI.RCBusinessPage, System.Web.SessionState.IReadOnlySessionState, System.Web.SessionState.IRequiresSessionState {
    
    /// <summary>
    /// Assigned in __BuildControlucOrderList during FrameworkInitialize. It stays null until then,
    /// so code that runs earlier cannot use it.
    /// </summary>
    protected ASP.nusercontrols_nptemelset_b2b_order_b2bshortorderlist_ascx ucOrderList;
    
    protected System.Web.Profile.DefaultProfile Profile {
        get {
            // The direct cast throws InvalidCastException if the context profile is of another
            // type. It returns null when Context.Profile is null.
            return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }
    
    protected ASP.global_asax ApplicationInstance {
        get {
            // The cast fails with InvalidCastException unless the running application object is
            // ASP.global_asax.
            return ((ASP.global_asax)(this.Context.ApplicationInstance));
        }
    }
    
    /// <summary>
    /// Both sorts are assigned before base.OnLoad raises the page's Load event. Child controls load
    /// after the page, so ucOrderList already has them when its own Load runs.
    /// </summary>
    protected override void OnLoad(System.EventArgs e) {
        // Each getter builds a new array, so the control never shares a sort array with another
        // request or page.
        this.ucOrderList.DetailViewSort = this.GetDetailSqlColumnsSort;
        this.ucOrderList.MasterViewSort = this.GetMasterSqlColumnsSort;
        base.OnLoad(e);
    }
    
    /// <summary>
    /// GetPackageType
    /// </summary>
    protected override Dorlevel.Packages.PackageType GetPackageType() {
        // Returns the same package type on every call. No request data is involved.
        return Dorlevel.Packages.PackageType.TEMELSET;
    }
    
    /// <summary>
    /// Detail rows pass only when SIP_STHAR_GCKOD is not "C". This is applied in
    /// __DataBindingucOrderList, so it takes effect only when DataBind reaches the control.
    /// </summary>
    protected Dorlevel.Database.SQLQuery.SQLFilter GetDetailSQLFilter {
        get {
            return new Dorlevel.Database.SQLQuery.SQLCondition("SIP_STHAR_GCKOD", Dorlevel.Database.SQLQuery.SQLOperator.NotEqual, "C");
        }
    }
    
    /// <summary>
    /// Master rows are ordered on TARIH, largest value first. TARIH is also the second master
    /// column.
    /// </summary>
    protected Dorlevel.Database.SQLQuery.SQLColumnSort[] GetMasterSqlColumnsSort {
        get {
            return new Dorlevel.Database.SQLQuery.SQLColumnSort[] {
                    new Dorlevel.Database.SQLQuery.SQLColumnSort("TARIH") {
                        SortType = Dorlevel.Database.SQLQuery.SQLSortType.Descending}};
        }
    }
    
    /// <summary>
    /// Detail rows are ordered on STOK_ADI, smallest value first. It is the same field as the
    /// 240-pixel product-name detail column.
    /// </summary>
    protected Dorlevel.Database.SQLQuery.SQLColumnSort[] GetDetailSqlColumnsSort {
        get {
            return new Dorlevel.Database.SQLQuery.SQLColumnSort[] {
                    new Dorlevel.Database.SQLQuery.SQLColumnSort("STOK_ADI") {
                        SortType = Dorlevel.Database.SQLQuery.SQLSortType.Ascending}};
        }
    }
}
namespace ASP {
    using System;
    
    
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class customization_melsarel_b2b_ihlasb2borderlist_aspx : global::DaldadexTopNOrders, System.Web.IHttpHandler {
        
        /// <summary>
        /// Static, so the first constructed instance fills __fileDependencies and every later
        /// instance skips that block.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// The wrapped dependency list is shared by all instances of the page class and attached to
        /// each one in FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public customization_melsarel_b2b_ihlasb2borderlist_aspx() {
            string[] dependencies;
            // Set on every instance, before the static check, because it is per-instance state.
            this.AppRelativeVirtualPath = "~/Customization/MELSAREL/B2B/DaldadexB2BOrderList.aspx";
            if ((global::ASP.customization_melsarel_b2b_ihlasb2borderlist_aspx.@__initialized == false)) {
                // Twelve paths cover the page, its master pages and the user controls with their
                // code files. A change to any of them is tracked through the wrapped list.
                dependencies = new string[12];
                dependencies[0] = "~/Customization/MELSAREL/B2B/DaldadexB2BOrderList.aspx.cs";
                dependencies[1] = "~/NMasterPages/Header.master";
                dependencies[2] = "~/NUserControls/NPTemelSet/B2B/Reports/CustomerCode.ascx.cs";
                dependencies[3] = "~/NMasterPages/Basic.master.cs";
                dependencies[4] = "~/NUserControls/NPTemelSet/B2B/Order/B2BShortOrderList.ascx";
                dependencies[5] = "~/NUserControls/NPTemelSet/B2B/Reports/CustomerCode.ascx";
                dependencies[6] = "~/NMasterPages/Header.master.cs";
                dependencies[7] = "~/NUserControls/ImageHeader.ascx.cs";
                dependencies[8] = "~/NUserControls/NPTemelSet/B2B/Order/B2BShortOrderList.ascx.cs";
                dependencies[9] = "~/Customization/MELSAREL/B2B/DaldadexB2BOrderList.aspx";
                dependencies[10] = "~/NUserControls/ImageHeader.ascx";
                dependencies[11] = "~/NMasterPages/Basic.master";
                global::ASP.customization_melsarel_b2b_ihlasb2borderlist_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.customization_melsarel_b2b_ihlasb2borderlist_aspx.@__initialized = true;
            }
            // ScriptTimeout is measured in seconds and is set on every construction, including
            // after the first.
            this.Server.ScriptTimeout = 30000000;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.WebForms.Core.B2B.Common.ReleationParam @__BuildControl__control3() {
            Dorlevel.WEB.WebForms.Core.B2B.Common.ReleationParam @__ctrl;
            @__ctrl = new Dorlevel.WEB.WebForms.Core.B2B.Common.ReleationParam();
            @__ctrl.ParentFieldName = "FATIRS_NO";
            @__ctrl.ChildFieldName = "SIP_FISNO";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.WebForms.Core.B2B.Common.ReleationParam @__BuildControl__control4() {
            Dorlevel.WEB.WebForms.Core.B2B.Common.ReleationParam @__ctrl;
            @__ctrl = new Dorlevel.WEB.WebForms.Core.B2B.Common.ReleationParam();
            @__ctrl.ParentFieldName = "CARI_KODU";
            @__ctrl.ChildFieldName = "STHAR_ACIKLAMA";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Collections.Generic.List<Dorlevel.WEB.WebForms.Core.B2B.Common.ReleationParam> @__BuildControl__control2() {
            System.Collections.Generic.List<Dorlevel.WEB.WebForms.Core.B2B.Common.ReleationParam> @__ctrl;
            @__ctrl = new System.Collections.Generic.List<Dorlevel.WEB.WebForms.Core.B2B.Common.ReleationParam>();
            Dorlevel.WEB.WebForms.Core.B2B.Common.ReleationParam __parser1 = this.@__BuildControl__control3();
            @__ctrl.Add(__parser1);
            Dorlevel.WEB.WebForms.Core.B2B.Common.ReleationParam __parser2 = this.@__BuildControl__control4();
            @__ctrl.Add(__parser2);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__BuildControl__control6() {
            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__ctrl;
            @__ctrl = new Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam();
            @__ctrl.DataField = "FATIRS_NO";
            @__ctrl.Caption = "Belge No";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__BuildControl__control7() {
            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__ctrl;
            @__ctrl = new Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam();
            @__ctrl.DataField = "TARIH";
            @__ctrl.Caption = "Tarih";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__BuildControl__control8() {
            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__ctrl;
            @__ctrl = new Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam();
            @__ctrl.DataField = "ACIKLAMA";
            @__ctrl.Caption = "Açıklama";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.WebForms.Core.B2B.Common.NumberDataParam @__BuildControl__control9() {
            Dorlevel.WEB.WebForms.Core.B2B.Common.NumberDataParam @__ctrl;
            @__ctrl = new Dorlevel.WEB.WebForms.Core.B2B.Common.NumberDataParam();
            @__ctrl.DataField = "GENELTOPLAM";
            @__ctrl.Caption = "Genel Toplam";
            // Two decimals, the same precision as the price column SIP_STHAR_BF.
            @__ctrl.Decimal = ((byte)(2));
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Collections.Generic.List<Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam> @__BuildControl__control5() {
            System.Collections.Generic.List<Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam> @__ctrl;
            @__ctrl = new System.Collections.Generic.List<Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam>();
            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam __parser22 = this.@__BuildControl__control6();
            @__ctrl.Add(__parser22);
            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam __parser23 = this.@__BuildControl__control7();
            @__ctrl.Add(__parser23);
            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam __parser24 = this.@__BuildControl__control8();
            @__ctrl.Add(__parser24);
            Dorlevel.WEB.WebForms.Core.B2B.Common.NumberDataParam __parser25 = this.@__BuildControl__control9();
            @__ctrl.Add(__parser25);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control12(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(70, System.Web.UI.WebControls.UnitType.Pixel);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__BuildControl__control11() {
            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__ctrl;
            @__ctrl = new Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam();
            @__ctrl.DataField = "HAR_STHAR_TARIH";
            @__ctrl.Caption = "Tes.Tarih";
            // Passes the existing ValueStyle object so that its width is set to 70 pixels.
            this.@__BuildControl__control12(@__ctrl.ValueStyle);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__BuildControl__control13() {
            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__ctrl;
            @__ctrl = new Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam();
            @__ctrl.DataField = "STOK_KODU";
            @__ctrl.Caption = "Ürün Kodu";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control15(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(240, System.Web.UI.WebControls.UnitType.Pixel);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__BuildControl__control14() {
            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__ctrl;
            @__ctrl = new Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam();
            @__ctrl.DataField = "STOK_ADI";
            @__ctrl.Caption = "Ürün Adı";
            // The widest detail column. Its ValueStyle gets a width of 240 pixels.
            this.@__BuildControl__control15(@__ctrl.ValueStyle);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.WebForms.Core.B2B.Common.NumberDataParam @__BuildControl__control16() {
            Dorlevel.WEB.WebForms.Core.B2B.Common.NumberDataParam @__ctrl;
            @__ctrl = new Dorlevel.WEB.WebForms.Core.B2B.Common.NumberDataParam();
            // SIP_STHAR_GCMIK is a detail field with the caption "Sip. Miktarı".
            @__ctrl.DataField = "SIP_STHAR_GCMIK";
            @__ctrl.Caption = "Sip. Miktarı";
            // Ordered quantity uses 0 decimals with trailing zeros trimmed.
            @__ctrl.Decimal = ((byte)(0));
            @__ctrl.NDSZeroType = Dorlevel.Data.NDSZeroType.nztTrim;
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.WebForms.Core.B2B.Common.NumberDataParam @__BuildControl__control17() {
            Dorlevel.WEB.WebForms.Core.B2B.Common.NumberDataParam @__ctrl;
            @__ctrl = new Dorlevel.WEB.WebForms.Core.B2B.Common.NumberDataParam();
            @__ctrl.DataField = "HAR_STHAR_GCMIK";
            @__ctrl.Caption = "Tes.Miktarı";
            // The same 0-decimal, trimmed format as SIP_STHAR_GCMIK, so both quantity columns
            // display alike.
            @__ctrl.Decimal = ((byte)(0));
            @__ctrl.NDSZeroType = Dorlevel.Data.NDSZeroType.nztTrim;
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.WebForms.Core.B2B.Common.NumberDataParam @__BuildControl__control18() {
            Dorlevel.WEB.WebForms.Core.B2B.Common.NumberDataParam @__ctrl;
            @__ctrl = new Dorlevel.WEB.WebForms.Core.B2B.Common.NumberDataParam();
            @__ctrl.DataField = "SIP_STHAR_BF";
            @__ctrl.Caption = "Fiyat";
            // Two decimals for the price field SIP_STHAR_BF.
            @__ctrl.Decimal = ((byte)(2));
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Collections.Generic.List<Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam> @__BuildControl__control10() {
            System.Collections.Generic.List<Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam> @__ctrl;
            @__ctrl = new System.Collections.Generic.List<Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam>();
            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam __parser42 = this.@__BuildControl__control11();
            @__ctrl.Add(__parser42);
            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam __parser43 = this.@__BuildControl__control13();
            @__ctrl.Add(__parser43);
            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam __parser44 = this.@__BuildControl__control14();
            @__ctrl.Add(__parser44);
            Dorlevel.WEB.WebForms.Core.B2B.Common.NumberDataParam __parser45 = this.@__BuildControl__control16();
            @__ctrl.Add(__parser45);
            Dorlevel.WEB.WebForms.Core.B2B.Common.NumberDataParam __parser46 = this.@__BuildControl__control17();
            @__ctrl.Add(__parser46);
            Dorlevel.WEB.WebForms.Core.B2B.Common.NumberDataParam __parser47 = this.@__BuildControl__control18();
            @__ctrl.Add(__parser47);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.nusercontrols_nptemelset_b2b_order_b2bshortorderlist_ascx @__BuildControlucOrderList() {
            ASP.nusercontrols_nptemelset_b2b_order_b2bshortorderlist_ascx @__ctrl;
            @__ctrl = new ASP.nusercontrols_nptemelset_b2b_order_b2bshortorderlist_ascx();
            // Stored in the field before any other setup, so OnLoad and the rest of the page can
            // reach the same instance.
            this.ucOrderList = @__ctrl;
            // Ties the control to this page before its ID and properties are set.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "ucOrderList";
            // The control is configured to show 2 top orders, and the customer selection is turned
            // on.
            @__ctrl.TopOrderCount = 2;
            @__ctrl.EnableCustomerSelection = true;
            System.Collections.Generic.List<Dorlevel.WEB.WebForms.Core.B2B.Common.ReleationParam> __parser2 = this.@__BuildControl__control2();
            @__ctrl.RelationParams = __parser2;
            System.Collections.Generic.List<Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam> __parser3 = this.@__BuildControl__control5();
            @__ctrl.MasterDataParams = __parser3;
            System.Collections.Generic.List<Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam> __parser26 = this.@__BuildControl__control10();
            @__ctrl.DetailDataParams = __parser26;
            // The detail filter is attached here but only assigned when the control raises
            // DataBinding.
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBindingucOrderList);
            return @__ctrl;
        }

        /// <summary>
        /// Runs when ucOrderList raises DataBinding. The sender is cast back to the control type,
        /// so attaching this handler to another control type would throw.
        /// </summary>
        public void @__DataBindingucOrderList(object sender, System.EventArgs e) {
            global::ASP.nusercontrols_nptemelset_b2b_order_b2bshortorderlist_ascx @__ctrl;
            @__ctrl = ((global::ASP.nusercontrols_nptemelset_b2b_order_b2bshortorderlist_ascx)(sender));
            System.Web.UI.Control Container;
            Container = @__ctrl.BindingContainer;
            // A new SIP_STHAR_GCKOD condition is assigned on each data binding.
            @__ctrl.DetailViewFilter = this.GetDetailSQLFilter;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlc1(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <table>\r\n        <tr>\r\n            <td>\r\n                "));
            ASP.nusercontrols_nptemelset_b2b_order_b2bshortorderlist_ascx __parser6 = this.@__BuildControlucOrderList();
            @__parser.AddParsedSubObject(__parser6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n    </table>\r\n"));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.customization_melsarel_b2b_ihlasb2borderlist_aspx @__ctrl) {
            @__ctrl.MasterPageFile = "~/NMasterPages/Basic.master";
            // The culture is set before any content is built, so controls created later see it.
            this.InitializeCulture();
            // The builder is only registered here. __BuildControlc1, and with it ucOrderList, runs
            // when the master instantiates the template.
            this.AddContentTemplate("bc", new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControlc1));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The only direct child added to the page itself is a line break literal. All visible
            // content comes through the "bc" template.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }

        #pragma warning disable 1998
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.customization_melsarel_b2b_ihlasb2borderlist_aspx.@__fileDependencies);
            // The request collections are marked for validation, so suspicious input raises an
            // exception when they are read.
            this.Request.ValidateInput();
        }
        #pragma warning restore 1998

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -1367049730;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}

#pragma warning restore 1591
