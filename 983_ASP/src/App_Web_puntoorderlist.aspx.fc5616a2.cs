/// <summary>
/// A web form page shows an order list through one embedded short-order-list user control, set up
/// as master rows linked to detail rows. The first class fixes how detail rows are sorted and
/// filtered. It sets the sort on the control in OnLoad and exposes a filter that the page class
/// below pushes into the control each time the control data-binds. The page class in the ASP
/// namespace sets the master page and places the control inside the "bc" content template. It
/// configures the control with two relation pairs, four master columns and seven detail columns,
/// and records the page's file dependencies once in static fields. A small factory class in the
/// __ASP namespace holds a static method that creates a new page instance.
/// </summary>
[Dorlevel.WEB.UI.BWFProgramAttribute(1)]
[Dorlevel.WEB.UI.BWFModuleAttribute(44)]
public class Veltanex_B2B_VeltanexOrderList : Dorlevel.WEB.UI.RCBusinessPage, System.Web.SessionState.IReadOnlySessionState, System.Web.SessionState.IRequiresSessionState {
    /// <summary>
    /// OnLoad writes the detail sort through this field, so the control's build method must have
    /// assigned it before OnLoad runs.
    /// </summary>
    protected ASP.nusercontrols_nptemelset_b2b_order_b2bshortorderlist_ascx ucOrderList;
    /// <summary>
    /// Casts the context profile to DefaultProfile, so a profile of any other type makes this
    /// getter throw InvalidCastException.
    /// </summary>
    protected System.Web.Profile.DefaultProfile Profile {
        get {
            return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }
    /// <summary>
    /// A direct cast as well: if the running application instance is not of type ASP.global_asax,
    /// reading this throws InvalidCastException.
    /// </summary>
    protected ASP.global_asax ApplicationInstance {
        get {
            return ((ASP.global_asax)(this.Context.ApplicationInstance));
        }
    }

    /// <summary>
    /// Sets the detail sort before calling base.OnLoad. The sort is therefore in place before the
    /// page's Load handlers run, and before the child controls, which load after the page.
    /// </summary>
    protected override void OnLoad(System.EventArgs e) {
        // The property builds a new array on every read, so the control receives its own
        // one-element sort.
        this.ucOrderList.DetailViewSort = this.GetDetailSqlColumnsSort;
        base.OnLoad(e);
    }

    /// <summary>
    /// Tells the base business page which package this page belongs to.
    /// </summary>
    protected override Dorlevel.Packages.PackageType GetPackageType() {
        return Dorlevel.Packages.PackageType.TEMELSET;
    }

    /// <summary>
    /// Returns a new condition object on each read. The page class reads it inside the control's
    /// DataBinding handler, so every bind gets a fresh filter.
    /// </summary>
    protected Dorlevel.Database.SQLQuery.SQLFilter GetDetailSQLFilter {
        get {
            // Detail rows are limited to those whose SIP_STHAR_GCKOD column equals "C".
            return new Dorlevel.Database.SQLQuery.SQLCondition("SIP_STHAR_GCKOD", Dorlevel.Database.SQLQuery.SQLOperator.Equal, "C");
        }
    }

    /// <summary>
    /// Builds a one-element array each time it is read, giving detail rows in A-to-Z order by
    /// STOK_ADI.
    /// </summary>
    protected Dorlevel.Database.SQLQuery.SQLColumnSort[] GetDetailSqlColumnsSort {
        get {
            Dorlevel.Database.SQLQuery.SQLColumnSort sqlSort = new Dorlevel.Database.SQLQuery.SQLColumnSort("STOK_ADI");
            // Ascending is set explicitly on the sort object rather than left to the SQLColumnSort
            // default.
            sqlSort.SortType = Dorlevel.Database.SQLQuery.SQLSortType.Ascending;
            return new Dorlevel.Database.SQLQuery.SQLColumnSort[] { sqlSort };
        }
    }
}

namespace ASP {
    /// <summary>
    /// The concrete page type for the page's virtual path. It builds the control tree and wires the
    /// order list control to the base class's sort and filter.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class customization_veltanex_b2b_puntoorderlist_aspx : global::Veltanex_B2B_VeltanexOrderList, System.Web.IHttpHandler {
        /// <summary>
        /// Static guard shared by every instance, so the dependency array is built and wrapped only
        /// on the first construction.
        /// </summary>
        private static bool @__initialized;
        /// <summary>
        /// Holds the wrapped dependency list built once in the constructor; FrameworkInitialize
        /// adds it to each page instance.
        /// </summary>
        private static object @__fileDependencies;

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public customization_veltanex_b2b_puntoorderlist_aspx() {
            // Only filled on the first construction; later instances skip straight past the
            // guarded block.
            string[] dependencies;
            ((System.Web.UI.TemplateControl)(this)).AppRelativeVirtualPath = "~/Customization/Veltanex/B2B/VeltanexOrderList.aspx";
            // The guard is true once the block below has stored __fileDependencies, so later
            // constructions reuse the stored value.
            if ((global::ASP.customization_veltanex_b2b_puntoorderlist_aspx.@__initialized == false)) {
                // Twelve entries: the page and its code file, both master pages and their code
                // files, and three user controls with their code files.
                dependencies = new string[12];
                dependencies[0] = "~/NUserControls/NPTemelSet/B2B/Order/B2BShortOrderList.ascx.cs";
                dependencies[1] = "~/NMasterPages/Header.master";
                dependencies[2] = "~/NMasterPages/Basic.master.cs";
                dependencies[3] = "~/Customization/Veltanex/B2B/VeltanexOrderList.aspx";
                dependencies[4] = "~/NUserControls/NPTemelSet/B2B/Order/B2BShortOrderList.ascx";
                dependencies[5] = "~/NUserControls/NPTemelSet/B2B/Reports/CustomerCode.ascx";
                dependencies[6] = "~/NMasterPages/Header.master.cs";
                dependencies[7] = "~/NUserControls/ImageHeader.ascx.cs";
                dependencies[8] = "~/NUserControls/NPTemelSet/B2B/Reports/CustomerCode.ascx.cs";
                dependencies[9] = "~/Customization/Veltanex/B2B/VeltanexOrderList.aspx.cs";
                dependencies[10] = "~/NUserControls/ImageHeader.ascx";
                dependencies[11] = "~/NMasterPages/Basic.master";
                // Stored before the flag is set, so once __initialized is true the static list has
                // been assigned.
                global::ASP.customization_veltanex_b2b_puntoorderlist_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.customization_veltanex_b2b_puntoorderlist_aspx.@__initialized = true;
            }
            ((System.Web.UI.Page)this).Server.ScriptTimeout = 30000000;
        }

        /// <summary>
        /// Pairs master field FATIRS_NO with detail field SIP_FISNO. This is the first of the two
        /// relation pairs handed to the control.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.WebForms.Core.B2B.Common.ReleationParam @__BuildControl__control3() {
            Dorlevel.WEB.WebForms.Core.B2B.Common.ReleationParam @__ctrl;
            @__ctrl = new Dorlevel.WEB.WebForms.Core.B2B.Common.ReleationParam();
            @__ctrl.ParentFieldName = "FATIRS_NO";
            @__ctrl.ChildFieldName = "SIP_FISNO";
            return @__ctrl;
        }

        /// <summary>
        /// The second relation pair links master CARI_KODU to detail STHAR_ACIKLAMA.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.WebForms.Core.B2B.Common.ReleationParam @__BuildControl__control4() {
            Dorlevel.WEB.WebForms.Core.B2B.Common.ReleationParam @__ctrl;
            @__ctrl = new Dorlevel.WEB.WebForms.Core.B2B.Common.ReleationParam();
            @__ctrl.ParentFieldName = "CARI_KODU";
            @__ctrl.ChildFieldName = "STHAR_ACIKLAMA";
            return @__ctrl;
        }

        /// <summary>
        /// Builds the relation list in a fixed order: the FATIRS_NO/SIP_FISNO pair first, then
        /// CARI_KODU/STHAR_ACIKLAMA.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Collections.Generic.List<Dorlevel.WEB.WebForms.Core.B2B.Common.ReleationParam> @__BuildControl__control2() {
            System.Collections.Generic.List<Dorlevel.WEB.WebForms.Core.B2B.Common.ReleationParam> @__ctrl;
            @__ctrl = new System.Collections.Generic.List<Dorlevel.WEB.WebForms.Core.B2B.Common.ReleationParam>();

            Dorlevel.WEB.WebForms.Core.B2B.Common.ReleationParam __ctrl3 = this.@__BuildControl__control3();
            @__ctrl.Add(__ctrl3);


            Dorlevel.WEB.WebForms.Core.B2B.Common.ReleationParam __ctrl4 = this.@__BuildControl__control4();
            @__ctrl.Add(__ctrl4);

            return @__ctrl;
        }

        /// <summary>
        /// First master column, bound to FATIRS_NO and captioned "Belge No".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__BuildControl__control6() {
            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__ctrl;
            @__ctrl = new Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam();
            @__ctrl.DataField = "FATIRS_NO";
            @__ctrl.Caption = "Belge No";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__BuildControl__control7() {
            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__ctrl;
            @__ctrl = new Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam();
            @__ctrl.DataField = "TARIH";
            @__ctrl.Caption = "Tarih";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__BuildControl__control8() {
            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__ctrl;
            @__ctrl = new Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam();
            @__ctrl.DataField = "ACIKLAMA";
            @__ctrl.Caption = "Açıklama";
            return @__ctrl;
        }

        /// <summary>
        /// The casts to DataParam set the inherited DataField and Caption on the number param.
        /// Decimal 2 then applies to GENELTOPLAM.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.WebForms.Core.B2B.Common.NumberDataParam @__BuildControl__control9() {
            Dorlevel.WEB.WebForms.Core.B2B.Common.NumberDataParam @__ctrl;
            @__ctrl = new Dorlevel.WEB.WebForms.Core.B2B.Common.NumberDataParam();
            ((Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam)(@__ctrl)).DataField = "GENELTOPLAM";
            ((Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam)(@__ctrl)).Caption = "Genel Toplam";
            // Unlike the quantity columns, the zero type is left at its default here.
            @__ctrl.Decimal = 2;
            return @__ctrl;
        }

        /// <summary>
        /// Master columns are added in this order: FATIRS_NO, TARIH, ACIKLAMA, then the number
        /// column GENELTOPLAM.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Collections.Generic.List<Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam> @__BuildControl__control5() {
            System.Collections.Generic.List<Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam> @__ctrl;
            @__ctrl = new System.Collections.Generic.List<Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam>();

            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam __ctrl6 = this.@__BuildControl__control6();
            @__ctrl.Add(__ctrl6);


            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam __ctrl7 = this.@__BuildControl__control7();
            @__ctrl.Add(__ctrl7);


            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam __ctrl8 = this.@__BuildControl__control8();
            @__ctrl.Add(__ctrl8);


            Dorlevel.WEB.WebForms.Core.B2B.Common.NumberDataParam __ctrl9 = this.@__BuildControl__control9();
            @__ctrl.Add(__ctrl9);

            return @__ctrl;
        }

        /// <summary>
        /// Returns nothing; it changes the style object passed in, which is the owning param's
        /// ValueStyle.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control12(System.Web.UI.WebControls.TableItemStyle @__ctrl) {

            // Fixes the value cell width at 70 pixels for the date column that uses this style.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(70, System.Web.UI.WebControls.UnitType.Pixel);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__BuildControl__control11() {
            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__ctrl;
            @__ctrl = new Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam();
            // HAR_STHAR_TARIH is a detail-side date, distinct from the master TARIH column.
            @__ctrl.DataField = "HAR_STHAR_TARIH";
            @__ctrl.Caption = "Tes.Tarih";

            // Hands over the param's own ValueStyle so the width set there stays with this column.
            this.@__BuildControl__control12(@__ctrl.ValueStyle);

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__BuildControl__control13() {
            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__ctrl;
            @__ctrl = new Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam();
            @__ctrl.DataField = "STOK_KODU";
            // STOK_KODU is shown under the caption "EAN-13".
            @__ctrl.Caption = "EAN-13";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control15(System.Web.UI.WebControls.TableItemStyle @__ctrl) {

            // 240 pixels, the widest fixed width in the detail grid, applied to the STOK_ADI
            // column.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(240, System.Web.UI.WebControls.UnitType.Pixel);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__BuildControl__control14() {
            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__ctrl;
            @__ctrl = new Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam();
            // STOK_ADI is also the column the base class sorts detail rows by.
            @__ctrl.DataField = "STOK_ADI";
            @__ctrl.Caption = "Kitap Adı";

            this.@__BuildControl__control15(@__ctrl.ValueStyle);

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__BuildControl__control16() {
            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__ctrl;
            @__ctrl = new Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam();
            // Shows ST_KOD_4_DESC with the caption "Stok Durumu" and no fixed width.
            @__ctrl.DataField = "ST_KOD_4_DESC";
            @__ctrl.Caption = "Stok Durumu";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.WebForms.Core.B2B.Common.NumberDataParam @__BuildControl__control17() {
            Dorlevel.WEB.WebForms.Core.B2B.Common.NumberDataParam @__ctrl;
            @__ctrl = new Dorlevel.WEB.WebForms.Core.B2B.Common.NumberDataParam();
            ((Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam)(@__ctrl)).DataField = "SIP_STHAR_GCMIK";
            ((Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam)(@__ctrl)).Caption = "Sip. Miktarı";
            // With Decimal 0 and nztTrim, a quantity is shown without a fractional part.
            @__ctrl.Decimal = 0;
            // Ordered and delivered quantities show no decimals and trim trailing zeros. Price
            // and total keep the default zero type and show two decimals.
            @__ctrl.NDSZeroType = Dorlevel.Data.NDSZeroType.nztTrim;
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.WebForms.Core.B2B.Common.NumberDataParam @__BuildControl__control18() {
            Dorlevel.WEB.WebForms.Core.B2B.Common.NumberDataParam @__ctrl;
            @__ctrl = new Dorlevel.WEB.WebForms.Core.B2B.Common.NumberDataParam();
            ((Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam)(@__ctrl)).DataField = "HAR_STHAR_GCMIK";
            ((Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam)(@__ctrl)).Caption = "Tes.Miktarı";
            // Same settings as the ordered quantity, applied to HAR_STHAR_GCMIK.
            @__ctrl.Decimal = 0;
            @__ctrl.NDSZeroType = Dorlevel.Data.NDSZeroType.nztTrim;
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.WebForms.Core.B2B.Common.NumberDataParam @__BuildControl__control19() {
            Dorlevel.WEB.WebForms.Core.B2B.Common.NumberDataParam @__ctrl;
            @__ctrl = new Dorlevel.WEB.WebForms.Core.B2B.Common.NumberDataParam();
            ((Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam)(@__ctrl)).DataField = "SIP_STHAR_BF";
            ((Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam)(@__ctrl)).Caption = "Fiyat";
            // SIP_STHAR_BF shows two decimals with the default zero type, like GENELTOPLAM.
            @__ctrl.Decimal = 2;
            return @__ctrl;
        }

        /// <summary>
        /// Seven detail columns in order: delivery date, STOK_KODU, STOK_ADI, stock status, ordered
        /// quantity, delivered quantity, price.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Collections.Generic.List<Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam> @__BuildControl__control10() {
            System.Collections.Generic.List<Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam> @__ctrl;
            @__ctrl = new System.Collections.Generic.List<Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam>();

            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam __ctrl11 = this.@__BuildControl__control11();
            @__ctrl.Add(__ctrl11);


            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam __ctrl13 = this.@__BuildControl__control13();
            @__ctrl.Add(__ctrl13);


            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam __ctrl14 = this.@__BuildControl__control14();
            @__ctrl.Add(__ctrl14);


            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam __ctrl16 = this.@__BuildControl__control16();
            @__ctrl.Add(__ctrl16);


            Dorlevel.WEB.WebForms.Core.B2B.Common.NumberDataParam __ctrl17 = this.@__BuildControl__control17();
            @__ctrl.Add(__ctrl17);


            Dorlevel.WEB.WebForms.Core.B2B.Common.NumberDataParam __ctrl18 = this.@__BuildControl__control18();
            @__ctrl.Add(__ctrl18);


            Dorlevel.WEB.WebForms.Core.B2B.Common.NumberDataParam __ctrl19 = this.@__BuildControl__control19();
            @__ctrl.Add(__ctrl19);

            return @__ctrl;
        }

        /// <summary>
        /// Assigns the page's ucOrderList field before any further setup, so OnLoad in the base
        /// class writes to this same instance.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.nusercontrols_nptemelset_b2b_order_b2bshortorderlist_ascx @__BuildControlucOrderList() {
            global::ASP.nusercontrols_nptemelset_b2b_order_b2bshortorderlist_ascx @__ctrl;
            @__ctrl = new global::ASP.nusercontrols_nptemelset_b2b_order_b2bshortorderlist_ascx();
            this.ucOrderList = @__ctrl;
            // Attaches the control to the owning page before its properties and lists are set.
            @__ctrl.InitializeAsUserControl(((System.Web.UI.Control)(this)).Page);
            @__ctrl.ID = "ucOrderList";
            // Sets TopOrderCount to 5 and turns on customer selection for the control.
            @__ctrl.TopOrderCount = 5;
            @__ctrl.EnableCustomerSelection = true;
            // DetailViewName picks the source for detail rows; the base class's filter and sort
            // apply to it.
            @__ctrl.DetailViewName = "PUNTOB2B_SIPHAROTR";

            System.Collections.Generic.List<Dorlevel.WEB.WebForms.Core.B2B.Common.ReleationParam> __ctrl2 = this.@__BuildControl__control2();
            // Relation pairs, master columns and detail columns are each a new list, built only
            // for this control.
            @__ctrl.RelationParams = __ctrl2;


            System.Collections.Generic.List<Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam> __ctrl5 = this.@__BuildControl__control5();
            @__ctrl.MasterDataParams = __ctrl5;


            System.Collections.Generic.List<Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam> __ctrl10 = this.@__BuildControl__control10();
            @__ctrl.DetailDataParams = __ctrl10;

            // DetailViewFilter is not set here; the handler sets it whenever the control raises
            // DataBinding.
            @__ctrl.DataBinding += this.@__DataBindingucOrderList;
            return @__ctrl;
        }

        /// <summary>
        /// Casts the sender to the order list control type, so attaching this handler to any other
        /// control would throw on the cast.
        /// </summary>
        public void @__DataBindingucOrderList(object sender, System.EventArgs e) {
            global::ASP.nusercontrols_nptemelset_b2b_order_b2bshortorderlist_ascx @__ctrl;
            @__ctrl = ((global::ASP.nusercontrols_nptemelset_b2b_order_b2bshortorderlist_ascx)(sender));
            System.Web.UI.Control BindingContainer;
            BindingContainer = @__ctrl.BindingContainer;
            // Reads the base property on every bind, so each bind uses a new SIP_STHAR_GCKOD = "C"
            // condition.
            @__ctrl.DetailViewFilter = this.GetDetailSQLFilter;
        }

        /// <summary>
        /// Fills the "bc" content area: opening table markup as a literal, then the order list
        /// control, then closing markup, added in that order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlc1(System.Web.UI.Control @__ctrl) {

            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <table>\r\n        <tr>\r\n            <td>\r\n                "));

            // The control is built only when this template runs, and that is when ucOrderList gets
            // assigned.
            global::ASP.nusercontrols_nptemelset_b2b_order_b2bshortorderlist_ascx @__ctrl1 = this.@__BuildControlucOrderList();
            @__parser.AddParsedSubObject(@__ctrl1);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n    </table>\r\n"));

        }

        /// <summary>
        /// Sets the master page file before any content template is registered, then calls
        /// InitializeCulture before the template is added.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.customization_veltanex_b2b_puntoorderlist_aspx @__ctrl) {

            @__ctrl.MasterPageFile = "~/NMasterPages/Basic.master";

            this.InitializeCulture();


            // The key "bc" ties this template to the master page's content placeholder with that
            // ID; renaming either side breaks the match.
            this.AddContentTemplate("bc", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlc1)));

            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // A lone line-break literal is the page's only direct child; everything else lives in
            // the content template.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }

        /// <summary>
        /// Order matters: base setup first, then the control tree, then the shared dependencies,
        /// and input validation is turned on last.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            // Every instance adds the same static list built by the first constructor.
            this.AddWrappedFileDependencies(global::ASP.customization_veltanex_b2b_puntoorderlist_aspx.@__fileDependencies);
            ((System.Web.UI.Page)(this)).Request.ValidateInput();
        }

        /// <summary>
        /// Returns a fixed constant for this page type.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -1609836304;
        }

        /// <summary>
        /// Adds nothing of its own and passes the request straight to the base page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}

namespace __ASP {
    using System;


    /// <summary>
    /// Has only a private constructor and a static creator, so it is never instantiated.
    /// </summary>
    internal class FastObjectFactory_app_web_puntoorderlist_aspx_fc5616a2 {

        private FastObjectFactory_app_web_puntoorderlist_aspx_fc5616a2() {
        }

        /// <summary>
        /// Returns a new page instance each call.
        /// </summary>
        private static object Create_ASP_customization_veltanex_b2b_puntoorderlist_aspx() {
            return new ASP.customization_veltanex_b2b_puntoorderlist_aspx();
        }
    }
}
