/*
 * Builds the control tree for an order e-mail page: a style block for the head area, and a form
 * holding a data source, a panel of order header fields, a DataList of order lines and a block of
 * total labels. FrameworkInitialize first points the page at its string resource, then
 * __BuildControlTree sets the master page and registers two content templates whose builder
 * methods create every control, storing most of them in fields inherited from OrderEmail. Header
 * labels name "mainDS" as their DataSourceID, line cells read DataRowView columns in DataBinding
 * handlers, and the total labels get no binding here. Static fields filled by the first instance
 * hold the string resource and file dependencies for all later instances.
 */
namespace ASP {
    using System;
    using System.Data;
    using System.Globalization;
    using System.Resources;
    using System.Web;
    using System.Web.Caching;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    
    
    /// <summary>
    /// Page handler for ~/NPTemelSet/B2B/Order/OrderEmail.aspx. It derives from OrderEmail, which
    /// declares the control fields, NDSDecimal and dlItems_ItemDataBound referenced below; this
    /// class only builds the control tree and wires the framework hooks.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nptemelset_b2b_order_orderemail_aspx : global::OrderEmail, System.Web.IHttpHandler {
        
        /// <summary>
        /// Set to true by the first constructor run so the resource read and dependency wrapping
        /// below happen once per AppDomain rather than once per request; until then both other
        /// static fields are null.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// String resource shared by every instance; SetStringResourcePointer hands it to each page
        /// before any CreateResourceBasedLiteralControl call slices text out of it.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Wrapped form of the four dependency paths built in the constructor, registered on each
        /// instance in FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        /// Runs for every request, since each request gets a new page instance; only the first run
        /// fills the static fields.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nptemelset_b2b_order_orderemail_aspx() {
            string[] dependencies;
            // Set on every instance because it is per-object state, unlike the static resource and
            // dependency data.
            this.AppRelativeVirtualPath = "~/NPTemelSet/B2B/Order/OrderEmail.aspx";
            // The check and the assignment of __initialized are separate steps, so two instances
            // created at the same moment may both run this block; each simply reassigns the same
            // kind of values.
            if ((global::ASP.nptemelset_b2b_order_orderemail_aspx.@__initialized == false)) {
                // Must be read before any FrameworkInitialize call, since FrameworkInitialize
                // passes this object to SetStringResourcePointer.
                global::ASP.nptemelset_b2b_order_orderemail_aspx.@__stringResource = this.ReadStringResource();
                // The page, the master page and both code-behind files; the array size of 4 has to
                // match the number of entries filled below.
                dependencies = new string[4];
                dependencies[0] = "~/NPTemelSet/B2B/Order/OrderEmail.aspx";
                dependencies[1] = "~/NMasterPages/Header.master";
                dependencies[2] = "~/NMasterPages/Header.master.cs";
                dependencies[3] = "~/NPTemelSet/B2B/Order/OrderEmail.aspx.cs";
                // The wrapped list is reused by every later instance through
                // AddWrappedFileDependencies.
                global::ASP.nptemelset_b2b_order_orderemail_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.nptemelset_b2b_order_orderemail_aspx.@__initialized = true;
            }
            // Server.ScriptTimeout is in seconds, so 30000000 allows about 347 days (30000000 /
            // 86400) before the request is cut off; it is reassigned on every construction.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Template for the "hch" content placeholder; it adds one literal style block and no
        /// server controls.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent1(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // The !important flags let these body rules override background rules coming from
            // other style sheets on the master page.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
    <style type=""text/css"">
        body
        {
            background-image: none !important;
            background-color: #fff !important;
        }
    </style>
"));
        }
        
        /// <summary>
        /// Creates the data source the header labels refer to by the ID "mainDS"; renaming this ID
        /// means changing every DataSourceID that uses it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCDataSource @__BuildControlmainDS() {
            Dorlevel.WEB.UI.RCDataSource @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCDataSource();
            // The inherited field is assigned before the ID so code in OrderEmail reaches the same
            // object that is placed in the tree.
            this.mainDS = @__ctrl;
            @__ctrl.ID = "mainDS";
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the document number row; each caption builder follows the same pattern of
        /// skin, ID and one literal child holding the visible text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControllblDocNumber() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.lblDocNumber = @__ctrl;
            // Stylesheet skin is applied before the properties below, so values set here win over
            // the theme's values.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblDocNumber";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The caption text is a literal child control, not the Text property, so it renders as
            // the label's inner content.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Belge numarası"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Value label for the document number; like the other header value labels it pairs a
        /// DataField with DataSourceID "mainDS", and its UIPOPKey is set to "DocumentNumber".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Common.RCDBLabel @__BuildControldblblDocNumber() {
            Dorlevel.WEB.UI.Common.RCDBLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Common.RCDBLabel();
            this.dblblDocNumber = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "dblblDocNumber";
            // FATIRS_NO must be a column of the data the "mainDS" source returns, or this label
            // has nothing to show.
            @__ctrl.DataField = "FATIRS_NO";
            @__ctrl.UIPOPKey = "DocumentNumber";
            @__ctrl.DataSourceID = "mainDS";
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption "Cari Kodu" for the row whose value comes from the CARI_KODU column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControllblCustId() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.lblCustId = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblCustId";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Cari Kodu"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Value label bound to CARI_KODU with UIPOPKey "CustomerId".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Common.RCDBLabel @__BuildControldblblCustId() {
            Dorlevel.WEB.UI.Common.RCDBLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Common.RCDBLabel();
            this.dblblCustId = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "dblblCustId";
            @__ctrl.DataField = "CARI_KODU";
            @__ctrl.UIPOPKey = "CustomerId";
            @__ctrl.DataSourceID = "mainDS";
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption "Sipariş Tarihi" for the date row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControllblDate() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.lblDate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblDate";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Sipariş Tarihi"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Value label bound to TARIH; no format string is set here, so any date formatting is up
        /// to RCDBLabel.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Common.RCDBLabel @__BuildControldblblDate() {
            Dorlevel.WEB.UI.Common.RCDBLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Common.RCDBLabel();
            this.dblblDate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "dblblDate";
            @__ctrl.DataField = "TARIH";
            @__ctrl.UIPOPKey = "Date";
            @__ctrl.DataSourceID = "mainDS";
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption "Sipariş veren" for the row bound to TBLFATUEK.ACIK5.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControllblDesc5() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.lblDesc5 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblDesc5";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Sipariş veren"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Value label using a dotted field name, TBLFATUEK.ACIK5, so the data source must expose a
        /// column under exactly that name.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Common.RCDBLabel @__BuildControldblblDesc5() {
            Dorlevel.WEB.UI.Common.RCDBLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Common.RCDBLabel();
            this.dblblDesc5 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "dblblDesc5";
            @__ctrl.DataField = "TBLFATUEK.ACIK5";
            @__ctrl.UIPOPKey = "Description5";
            @__ctrl.DataSourceID = "mainDS";
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption "E-posta Adresi" for the row bound to TBLFATUEK.ACIK6.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControllblDesc6() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.lblDesc6 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblDesc6";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("E-posta Adresi"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Value label bound to TBLFATUEK.ACIK6 with UIPOPKey "Description6".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Common.RCDBLabel @__BuildControldblblDesc6() {
            Dorlevel.WEB.UI.Common.RCDBLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Common.RCDBLabel();
            this.dblblDesc6 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "dblblDesc6";
            @__ctrl.DataField = "TBLFATUEK.ACIK6";
            @__ctrl.UIPOPKey = "Description6";
            @__ctrl.DataSourceID = "mainDS";
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption "Ürün Grubu" for the row bound to TBLFATUEK.ACIK1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControllblProGrp() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.lblProGrp = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblProGrp";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Ürün Grubu"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Value label bound to TBLFATUEK.ACIK1; DataSourceID is set before DataField here, which
        /// makes no difference since both are plain property assignments made before binding.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Common.RCDBLabel @__BuildControldblblProGrp() {
            Dorlevel.WEB.UI.Common.RCDBLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Common.RCDBLabel();
            this.dblblProGrp = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "dblblProGrp";
            @__ctrl.DataSourceID = "mainDS";
            @__ctrl.DataField = "TBLFATUEK.ACIK1";
            @__ctrl.UIPOPKey = "Description1";
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption "Yetkili Satıcı" for the row bound to TBLFATUEK.ACIK2.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControlRCLabel2() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.RCLabel2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RCLabel2";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Yetkili Satıcı"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Value label bound to TBLFATUEK.ACIK2 with UIPOPKey "Description2".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Common.RCDBLabel @__BuildControlRCDBLabel2() {
            Dorlevel.WEB.UI.Common.RCDBLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Common.RCDBLabel();
            this.RCDBLabel2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RCDBLabel2";
            @__ctrl.DataSourceID = "mainDS";
            @__ctrl.DataField = "TBLFATUEK.ACIK2";
            @__ctrl.UIPOPKey = "Description2";
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption "Not" for the row bound to TBLFATUEK.ACIK8.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControllblDesc8() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.lblDesc8 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblDesc8";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Not"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Value label bound to TBLFATUEK.ACIK8 with UIPOPKey "Description8".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Common.RCDBLabel @__BuildControldblblDesc8() {
            Dorlevel.WEB.UI.Common.RCDBLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Common.RCDBLabel();
            this.dblblDesc8 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "dblblDesc8";
            @__ctrl.DataField = "TBLFATUEK.ACIK8";
            @__ctrl.UIPOPKey = "Description8";
            @__ctrl.DataSourceID = "mainDS";
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption "Son Kullanıcı" for the row bound to CARI_KOD2.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControllblDelCust() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.lblDelCust = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblDelCust";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Son Kullanıcı"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Value label bound to CARI_KOD2; unlike the other header value labels it sets no
        /// UIPOPKey.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Common.RCDBLabel @__BuildControldblblDelCust() {
            Dorlevel.WEB.UI.Common.RCDBLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Common.RCDBLabel();
            this.dblblDelCust = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "dblblDelCust";
            @__ctrl.DataField = "CARI_KOD2";
            @__ctrl.DataSourceID = "mainDS";
            return @__ctrl;
        }
        
        /// <summary>
        /// Header template of dlItems; it holds only one slice of the page's string resource and no
        /// server controls.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control2(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // Slice at offset 0 with length 1313; the later slices start at 1313, 1635 and 1901,
            // each the previous offset plus its length (0+1313, 1313+322, 1635+266), so the four
            // slices cover characters 0 to 2190 with no gap or overlap.
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(0, 1313, false));
        }
        
        /// <summary>
        /// Separator template that emits only whitespace, so nothing visible is drawn between rows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control3(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        "));
        }
        
        /// <summary>
        /// Row-number cell of the normal item row; Text starts empty and it has no DataBinding
        /// handler, so this builder gives it no value.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Common.RCDBLabel @__BuildControl__control5() {
            Dorlevel.WEB.UI.Common.RCDBLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Common.RCDBLabel();
            // TemplateControl is set to the page because the label lives inside a template
            // instance rather than directly in the page's tree.
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblItemNo";
            @__ctrl.Text = "";
            return @__ctrl;
        }
        
        /// <summary>
        /// Product code cell of the normal item row; its value arrives through the handler attached
        /// below.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Common.RCDBLabel @__BuildControl__control6() {
            Dorlevel.WEB.UI.Common.RCDBLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Common.RCDBLabel();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblItemCode";
            // Handler runs when the item row is data bound, after the row's DataItem has been
            // assigned.
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control6);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the product code cell from the STOK_KODU column of the row being bound.
        /// </summary>
        public void @__DataBinding__control6(object sender, System.EventArgs e) {
            Dorlevel.WEB.UI.Common.RCDBLabel @__ctrl;
            @__ctrl = ((Dorlevel.WEB.UI.Common.RCDBLabel)(sender));
            // BindingContainer is the DataListItem that owns this cell, and its DataItem is the
            // current record; the casts require dlItems to be bound to a DataTable or DataView,
            // since any other item type makes the DataRowView cast throw.
            System.Web.UI.WebControls.DataListItem Container = ((System.Web.UI.WebControls.DataListItem)(@__ctrl.BindingContainer));
            // A DBNull value converts to an empty string; a column name that is absent from the
            // row makes the indexer throw.
            @__ctrl.Text = System.Convert.ToString(((System.Data.DataRowView)(Container.DataItem))["STOK_KODU"], System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Product name cell of the normal item row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Common.RCDBLabel @__BuildControl__control7() {
            Dorlevel.WEB.UI.Common.RCDBLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Common.RCDBLabel();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblItemName";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control7);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the product name cell from STOK_ADI, using the same container and cast rules as
        /// the product code handler.
        /// </summary>
        public void @__DataBinding__control7(object sender, System.EventArgs e) {
            Dorlevel.WEB.UI.Common.RCDBLabel @__ctrl;
            @__ctrl = ((Dorlevel.WEB.UI.Common.RCDBLabel)(sender));
            System.Web.UI.WebControls.DataListItem Container = ((System.Web.UI.WebControls.DataListItem)(@__ctrl.BindingContainer));
            @__ctrl.Text = System.Convert.ToString(((System.Data.DataRowView)(Container.DataItem))["STOK_ADI"], System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Quantity cell of the normal item row; the ID "RCDBLabel3" is unique only within its row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Common.RCDBNumberLabel @__BuildControl__control8() {
            Dorlevel.WEB.UI.Common.RCDBNumberLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Common.RCDBNumberLabel();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RCDBLabel3";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control8);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the quantity cell from STHAR_GCMIK with the decimal setting taken from the page.
        /// </summary>
        public void @__DataBinding__control8(object sender, System.EventArgs e) {
            Dorlevel.WEB.UI.Common.RCDBNumberLabel @__ctrl;
            @__ctrl = ((Dorlevel.WEB.UI.Common.RCDBNumberLabel)(sender));
            System.Web.UI.WebControls.DataListItem Container = ((System.Web.UI.WebControls.DataListItem)(@__ctrl.BindingContainer));
            // Decimal is set before NumberText so the label already has the page's precision when
            // it receives the value.
            @__ctrl.Decimal = this.NDSDecimal;
            // The conversion uses the current culture set during InitializeCulture; for example
            // 12.5 becomes "12,5" under a culture with a comma decimal separator, and that text is
            // what NumberText receives.
            @__ctrl.NumberText = System.Convert.ToString(((System.Data.DataRowView)(Container.DataItem))["STHAR_GCMIK"], System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Unit price cell of the normal item row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Common.RCDBNumberLabel @__BuildControl__control9() {
            Dorlevel.WEB.UI.Common.RCDBNumberLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Common.RCDBNumberLabel();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RCDBLabel4";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control9);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the unit price cell from STHAR_SATISK with NDSDecimal precision.
        /// </summary>
        public void @__DataBinding__control9(object sender, System.EventArgs e) {
            Dorlevel.WEB.UI.Common.RCDBNumberLabel @__ctrl;
            @__ctrl = ((Dorlevel.WEB.UI.Common.RCDBNumberLabel)(sender));
            System.Web.UI.WebControls.DataListItem Container = ((System.Web.UI.WebControls.DataListItem)(@__ctrl.BindingContainer));
            @__ctrl.Decimal = this.NDSDecimal;
            @__ctrl.NumberText = System.Convert.ToString(((System.Data.DataRowView)(Container.DataItem))["STHAR_SATISK"], System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Cell for STHAR_ODEGUN in the normal item row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Common.RCDBNumberLabel @__BuildControl__control10() {
            Dorlevel.WEB.UI.Common.RCDBNumberLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Common.RCDBNumberLabel();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RCDBLabel5";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control10);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the cell from STHAR_ODEGUN and, unlike the other number cells, leaves Decimal at
        /// whatever the control defaults to.
        /// </summary>
        public void @__DataBinding__control10(object sender, System.EventArgs e) {
            Dorlevel.WEB.UI.Common.RCDBNumberLabel @__ctrl;
            @__ctrl = ((Dorlevel.WEB.UI.Common.RCDBNumberLabel)(sender));
            System.Web.UI.WebControls.DataListItem Container = ((System.Web.UI.WebControls.DataListItem)(@__ctrl.BindingContainer));
            @__ctrl.NumberText = System.Convert.ToString(((System.Data.DataRowView)(Container.DataItem))["STHAR_ODEGUN"], System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Cell for STHAR_BF in the normal item row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Common.RCDBNumberLabel @__BuildControl__control11() {
            Dorlevel.WEB.UI.Common.RCDBNumberLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Common.RCDBNumberLabel();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RCDBLabel6";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control11);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the cell from STHAR_BF with NDSDecimal precision.
        /// </summary>
        public void @__DataBinding__control11(object sender, System.EventArgs e) {
            Dorlevel.WEB.UI.Common.RCDBNumberLabel @__ctrl;
            @__ctrl = ((Dorlevel.WEB.UI.Common.RCDBNumberLabel)(sender));
            System.Web.UI.WebControls.DataListItem Container = ((System.Web.UI.WebControls.DataListItem)(@__ctrl.BindingContainer));
            @__ctrl.Decimal = this.NDSDecimal;
            @__ctrl.NumberText = System.Convert.ToString(((System.Data.DataRowView)(Container.DataItem))["STHAR_BF"], System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Cell for CALCULATEDAMOUNT in the normal item row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Common.RCDBNumberLabel @__BuildControl__control12() {
            Dorlevel.WEB.UI.Common.RCDBNumberLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Common.RCDBNumberLabel();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RCDBLabel7";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control12);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the cell from CALCULATEDAMOUNT, so the data bound to dlItems must supply that
        /// column under this exact name.
        /// </summary>
        public void @__DataBinding__control12(object sender, System.EventArgs e) {
            Dorlevel.WEB.UI.Common.RCDBNumberLabel @__ctrl;
            @__ctrl = ((Dorlevel.WEB.UI.Common.RCDBNumberLabel)(sender));
            System.Web.UI.WebControls.DataListItem Container = ((System.Web.UI.WebControls.DataListItem)(@__ctrl.BindingContainer));
            @__ctrl.Decimal = this.NDSDecimal;
            @__ctrl.NumberText = System.Convert.ToString(((System.Data.DataRowView)(Container.DataItem))["CALCULATEDAMOUNT"], System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Item template for even-indexed rows: one table row of eight cells, in order row number,
        /// code, name, quantity, unit price, STHAR_ODEGUN, STHAR_BF and calculated amount.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control4(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // Literal markup opens the row and first cell; each following literal closes one cell
            // and opens the next, so the literal and control order must stay in step with the cell
            // order.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                            <tr style=""height: 10px"">
                                <td>
                                    "));
            // Each cell control is built fresh on every call, because the template is instantiated
            // once per data row.
            Dorlevel.WEB.UI.Common.RCDBLabel @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control5();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                </td>
                                <td>
                                    "));
            Dorlevel.WEB.UI.Common.RCDBLabel @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control6();
            __parser.AddParsedSubObject(@__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                </td>
                                <td>
                                    "));
            Dorlevel.WEB.UI.Common.RCDBLabel @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control7();
            __parser.AddParsedSubObject(@__ctrl3);
            // From this cell on the cells are right-aligned, matching the numeric columns that
            // follow.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                </td>
                                <td align=""right"">
                                    "));
            Dorlevel.WEB.UI.Common.RCDBNumberLabel @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control8();
            __parser.AddParsedSubObject(@__ctrl4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                </td>
                                <td align=""right"">
                                    "));
            Dorlevel.WEB.UI.Common.RCDBNumberLabel @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control9();
            __parser.AddParsedSubObject(@__ctrl5);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                </td>
                                <td align=""right"">
                                    "));
            Dorlevel.WEB.UI.Common.RCDBNumberLabel @__ctrl6;
            @__ctrl6 = this.@__BuildControl__control10();
            __parser.AddParsedSubObject(@__ctrl6);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                </td>
                                <td align=""right"">
                                    "));
            Dorlevel.WEB.UI.Common.RCDBNumberLabel @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control11();
            __parser.AddParsedSubObject(@__ctrl7);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                </td>
                                <td align=""right"">
                                    "));
            Dorlevel.WEB.UI.Common.RCDBNumberLabel @__ctrl8;
            @__ctrl8 = this.@__BuildControl__control12();
            __parser.AddParsedSubObject(@__ctrl8);
            // Closes the last cell and the row; the surrounding table element is closed by the
            // footer template.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                </td>
                            </tr>
                        "));
        }
        
        /// <summary>
        /// Row-number cell of the alternating row; it repeats the normal row's cell set with the
        /// same IDs, which is allowed because each DataListItem is its own naming container.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Common.RCDBLabel @__BuildControl__control14() {
            Dorlevel.WEB.UI.Common.RCDBLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Common.RCDBLabel();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblItemNo";
            @__ctrl.Text = "";
            return @__ctrl;
        }
        
        /// <summary>
        /// Product code cell of the alternating row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Common.RCDBLabel @__BuildControl__control15() {
            Dorlevel.WEB.UI.Common.RCDBLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Common.RCDBLabel();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblItemCode";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control15);
            return @__ctrl;
        }
        
        /// <summary>
        /// Same STOK_KODU lookup as the normal row's handler; both must change together to keep the
        /// two row kinds consistent.
        /// </summary>
        public void @__DataBinding__control15(object sender, System.EventArgs e) {
            Dorlevel.WEB.UI.Common.RCDBLabel @__ctrl;
            @__ctrl = ((Dorlevel.WEB.UI.Common.RCDBLabel)(sender));
            System.Web.UI.WebControls.DataListItem Container = ((System.Web.UI.WebControls.DataListItem)(@__ctrl.BindingContainer));
            @__ctrl.Text = System.Convert.ToString(((System.Data.DataRowView)(Container.DataItem))["STOK_KODU"], System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Product name cell of the alternating row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Common.RCDBLabel @__BuildControl__control16() {
            Dorlevel.WEB.UI.Common.RCDBLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Common.RCDBLabel();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblItemName";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control16);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the product name cell of the alternating row from STOK_ADI.
        /// </summary>
        public void @__DataBinding__control16(object sender, System.EventArgs e) {
            Dorlevel.WEB.UI.Common.RCDBLabel @__ctrl;
            @__ctrl = ((Dorlevel.WEB.UI.Common.RCDBLabel)(sender));
            System.Web.UI.WebControls.DataListItem Container = ((System.Web.UI.WebControls.DataListItem)(@__ctrl.BindingContainer));
            @__ctrl.Text = System.Convert.ToString(((System.Data.DataRowView)(Container.DataItem))["STOK_ADI"], System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Quantity cell of the alternating row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Common.RCDBNumberLabel @__BuildControl__control17() {
            Dorlevel.WEB.UI.Common.RCDBNumberLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Common.RCDBNumberLabel();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RCDBLabel3";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control17);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the alternating row's quantity cell from STHAR_GCMIK with NDSDecimal precision.
        /// </summary>
        public void @__DataBinding__control17(object sender, System.EventArgs e) {
            Dorlevel.WEB.UI.Common.RCDBNumberLabel @__ctrl;
            @__ctrl = ((Dorlevel.WEB.UI.Common.RCDBNumberLabel)(sender));
            System.Web.UI.WebControls.DataListItem Container = ((System.Web.UI.WebControls.DataListItem)(@__ctrl.BindingContainer));
            @__ctrl.Decimal = this.NDSDecimal;
            @__ctrl.NumberText = System.Convert.ToString(((System.Data.DataRowView)(Container.DataItem))["STHAR_GCMIK"], System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Unit price cell of the alternating row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Common.RCDBNumberLabel @__BuildControl__control18() {
            Dorlevel.WEB.UI.Common.RCDBNumberLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Common.RCDBNumberLabel();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RCDBLabel4";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control18);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the alternating row's unit price cell from STHAR_SATISK with NDSDecimal precision.
        /// </summary>
        public void @__DataBinding__control18(object sender, System.EventArgs e) {
            Dorlevel.WEB.UI.Common.RCDBNumberLabel @__ctrl;
            @__ctrl = ((Dorlevel.WEB.UI.Common.RCDBNumberLabel)(sender));
            System.Web.UI.WebControls.DataListItem Container = ((System.Web.UI.WebControls.DataListItem)(@__ctrl.BindingContainer));
            @__ctrl.Decimal = this.NDSDecimal;
            @__ctrl.NumberText = System.Convert.ToString(((System.Data.DataRowView)(Container.DataItem))["STHAR_SATISK"], System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// STHAR_ODEGUN cell of the alternating row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Common.RCDBNumberLabel @__BuildControl__control19() {
            Dorlevel.WEB.UI.Common.RCDBNumberLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Common.RCDBNumberLabel();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RCDBLabel5";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control19);
            return @__ctrl;
        }
        
        /// <summary>
        /// Like its normal-row twin, this handler leaves Decimal unset.
        /// </summary>
        public void @__DataBinding__control19(object sender, System.EventArgs e) {
            Dorlevel.WEB.UI.Common.RCDBNumberLabel @__ctrl;
            @__ctrl = ((Dorlevel.WEB.UI.Common.RCDBNumberLabel)(sender));
            System.Web.UI.WebControls.DataListItem Container = ((System.Web.UI.WebControls.DataListItem)(@__ctrl.BindingContainer));
            @__ctrl.NumberText = System.Convert.ToString(((System.Data.DataRowView)(Container.DataItem))["STHAR_ODEGUN"], System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// STHAR_BF cell of the alternating row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Common.RCDBNumberLabel @__BuildControl__control20() {
            Dorlevel.WEB.UI.Common.RCDBNumberLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Common.RCDBNumberLabel();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RCDBLabel6";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control20);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the alternating row's STHAR_BF cell with NDSDecimal precision.
        /// </summary>
        public void @__DataBinding__control20(object sender, System.EventArgs e) {
            Dorlevel.WEB.UI.Common.RCDBNumberLabel @__ctrl;
            @__ctrl = ((Dorlevel.WEB.UI.Common.RCDBNumberLabel)(sender));
            System.Web.UI.WebControls.DataListItem Container = ((System.Web.UI.WebControls.DataListItem)(@__ctrl.BindingContainer));
            @__ctrl.Decimal = this.NDSDecimal;
            @__ctrl.NumberText = System.Convert.ToString(((System.Data.DataRowView)(Container.DataItem))["STHAR_BF"], System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Calculated amount cell of the alternating row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Common.RCDBNumberLabel @__BuildControl__control21() {
            Dorlevel.WEB.UI.Common.RCDBNumberLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Common.RCDBNumberLabel();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RCDBLabel7";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control21);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the alternating row's calculated amount cell from CALCULATEDAMOUNT with NDSDecimal
        /// precision.
        /// </summary>
        public void @__DataBinding__control21(object sender, System.EventArgs e) {
            Dorlevel.WEB.UI.Common.RCDBNumberLabel @__ctrl;
            @__ctrl = ((Dorlevel.WEB.UI.Common.RCDBNumberLabel)(sender));
            System.Web.UI.WebControls.DataListItem Container = ((System.Web.UI.WebControls.DataListItem)(@__ctrl.BindingContainer));
            @__ctrl.Decimal = this.NDSDecimal;
            @__ctrl.NumberText = System.Convert.ToString(((System.Data.DataRowView)(Container.DataItem))["CALCULATEDAMOUNT"], System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Alternating item template for odd-indexed rows; it differs from the normal row only in
        /// the grey row background.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control13(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // The background colour is the only difference from the normal row, giving every
            // second row (index 1, 3, 5 and so on) a shaded stripe.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                            <tr style=""height: 10px; background-color: #E0E0E0;"">
                                <td>
                                    "));
            Dorlevel.WEB.UI.Common.RCDBLabel @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control14();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                </td>
                                <td>
                                    "));
            Dorlevel.WEB.UI.Common.RCDBLabel @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control15();
            __parser.AddParsedSubObject(@__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                </td>
                                <td>
                                    "));
            Dorlevel.WEB.UI.Common.RCDBLabel @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control16();
            __parser.AddParsedSubObject(@__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                </td>
                                <td align=""right"">
                                    "));
            Dorlevel.WEB.UI.Common.RCDBNumberLabel @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control17();
            __parser.AddParsedSubObject(@__ctrl4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                </td>
                                <td align=""right"">
                                    "));
            Dorlevel.WEB.UI.Common.RCDBNumberLabel @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control18();
            __parser.AddParsedSubObject(@__ctrl5);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                </td>
                                <td align=""right"">
                                    "));
            Dorlevel.WEB.UI.Common.RCDBNumberLabel @__ctrl6;
            @__ctrl6 = this.@__BuildControl__control19();
            __parser.AddParsedSubObject(@__ctrl6);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                </td>
                                <td align=""right"">
                                    "));
            Dorlevel.WEB.UI.Common.RCDBNumberLabel @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control20();
            __parser.AddParsedSubObject(@__ctrl7);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                </td>
                                <td align=""right"">
                                    "));
            Dorlevel.WEB.UI.Common.RCDBNumberLabel @__ctrl8;
            @__ctrl8 = this.@__BuildControl__control21();
            __parser.AddParsedSubObject(@__ctrl8);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                </td>
                            </tr>
                        "));
        }
        
        /// <summary>
        /// Footer template that closes the table holding the item rows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control22(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                            </table>
                        "));
        }
        
        /// <summary>
        /// Builds the order lines list and stores it in the inherited dlItems field, which code in
        /// OrderEmail can bind.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DataList @__BuildControldlItems() {
            System.Web.UI.WebControls.DataList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DataList();
            this.dlItems = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            // Each template wraps a builder method of this class; the DataList calls it once per
            // header, separator, row or footer it renders, so every row gets its own control
            // instances.
            @__ctrl.HeaderTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control2));
            @__ctrl.SeparatorTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control3));
            // With both ItemTemplate and AlternatingItemTemplate set, rows at indexes 0, 2, 4 use
            // the first and rows at indexes 1, 3, 5 use the second.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control4));
            @__ctrl.AlternatingItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control13));
            @__ctrl.FooterTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control22));
            @__ctrl.ID = "dlItems";
            // BorderStyle None is set alongside a 1 pixel width, so the width has no visible
            // border to apply to.
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.None;
            @__ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(1D, System.Web.UI.WebControls.UnitType.Pixel);
            // dlItems_ItemDataBound is inherited and fires for each item after its controls'
            // DataBinding handlers have run.
            @__ctrl.ItemDataBound += new System.Web.UI.WebControls.DataListItemEventHandler(this.dlItems_ItemDataBound);
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption "Brüt Toplam" for the gross total row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControlrclblGrossTotal() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclblGrossTotal = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rclblGrossTotal";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Brüt Toplam"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Gross total number label; no DataField, DataSourceID or DataBinding handler is set here,
        /// so nothing in this builder gives it a value.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Common.RCDBNumberLabel @__BuildControlrcdblblGrossTotal() {
            Dorlevel.WEB.UI.Common.RCDBNumberLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Common.RCDBNumberLabel();
            this.rcdblblGrossTotal = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rcdblblGrossTotal";
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption "İş Ortağı İskontosu" for the rcdblblPartDis row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControlRCLabel3() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.RCLabel3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RCLabel3";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("İş Ortağı İskontosu"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Number label with no binding set in this builder, stored in the inherited rcdblblPartDis
        /// field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Common.RCDBNumberLabel @__BuildControlrcdblblPartDis() {
            Dorlevel.WEB.UI.Common.RCDBNumberLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Common.RCDBNumberLabel();
            this.rcdblblPartDis = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rcdblblPartDis";
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption "Kampanya İskontosu" for the rcdblblCampDis row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControlRCLabel4() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.RCLabel4 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RCLabel4";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Kampanya İskontosu"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Number label with no binding set in this builder, stored in the inherited rcdblblCampDis
        /// field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Common.RCDBNumberLabel @__BuildControlrcdblblCampDis() {
            Dorlevel.WEB.UI.Common.RCDBNumberLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Common.RCDBNumberLabel();
            this.rcdblblCampDis = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rcdblblCampDis";
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption "Ara Toplam " for the subtotal row; the trailing space is part of the rendered
        /// text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControlRCLabel5() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.RCLabel5 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RCLabel5";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Ara Toplam "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Subtotal number label with no binding set in this builder.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Common.RCDBNumberLabel @__BuildControlrcdblblSubTotal() {
            Dorlevel.WEB.UI.Common.RCDBNumberLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Common.RCDBNumberLabel();
            this.rcdblblSubTotal = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rcdblblSubTotal";
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption "Toplam K.D.V " for the total VAT row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControlRCLabel6() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.RCLabel6 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RCLabel6";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Toplam K.D.V "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Total VAT number label with no binding set in this builder.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Common.RCDBNumberLabel @__BuildControlrcdblblTotVAT() {
            Dorlevel.WEB.UI.Common.RCDBNumberLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Common.RCDBNumberLabel();
            this.rcdblblTotVAT = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rcdblblTotVAT";
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption "Genel Toplam" for the grand total row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControlRCLabel7() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.RCLabel7 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RCLabel7";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Genel Toplam"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Grand total number label with no binding set in this builder.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Common.RCDBNumberLabel @__BuildControlrcdblblTotal() {
            Dorlevel.WEB.UI.Common.RCDBNumberLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Common.RCDBNumberLabel();
            this.rcdblblTotal = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rcdblblTotal";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the panel that holds the whole order layout: header field rows, then the
        /// DataList, then the total rows, all inside table markup supplied by literals and resource
        /// slices.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel @__BuildControlpnlItem() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.pnlItem = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "pnlItem";
            // Auto scroll bars with 100 percent width let a table wider than the panel scroll
            // inside it.
            @__ctrl.ScrollBars = System.Web.UI.WebControls.ScrollBars.Auto;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Percentage);
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Resource slice at offset 1313, length 322, placed ahead of the first caption label.
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(1313, 322, false));
            Dorlevel.WEB.UI.RCLabel @__ctrl1;
            // Header rows are added as caption then value pairs; the literal between them closes
            // the caption cell and opens the value cell, so keeping pairs together keeps the table
            // well formed.
            @__ctrl1 = this.@__BuildControllblDocNumber();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                </td>
                <td>
                    "));
            Dorlevel.WEB.UI.Common.RCDBLabel @__ctrl2;
            @__ctrl2 = this.@__BuildControldblblDocNumber();
            __parser.AddParsedSubObject(@__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                </td>
            </tr>
            <tr>
                <td style=""background-color: #f1f1f1"">
                    "));
            Dorlevel.WEB.UI.RCLabel @__ctrl3;
            @__ctrl3 = this.@__BuildControllblCustId();
            __parser.AddParsedSubObject(@__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                </td>
                <td>
                    "));
            Dorlevel.WEB.UI.Common.RCDBLabel @__ctrl4;
            @__ctrl4 = this.@__BuildControldblblCustId();
            __parser.AddParsedSubObject(@__ctrl4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                </td>
            </tr>
            <tr>
                <td style=""background-color: #f1f1f1;"">
                    "));
            Dorlevel.WEB.UI.RCLabel @__ctrl5;
            @__ctrl5 = this.@__BuildControllblDate();
            __parser.AddParsedSubObject(@__ctrl5);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                </td>
                <td>
                    "));
            Dorlevel.WEB.UI.Common.RCDBLabel @__ctrl6;
            @__ctrl6 = this.@__BuildControldblblDate();
            __parser.AddParsedSubObject(@__ctrl6);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                </td>
            </tr>
            <tr>
                <td style=""background-color: #f1f1f1;"">
                    "));
            Dorlevel.WEB.UI.RCLabel @__ctrl7;
            @__ctrl7 = this.@__BuildControllblDesc5();
            __parser.AddParsedSubObject(@__ctrl7);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                </td>
                <td>
                    "));
            Dorlevel.WEB.UI.Common.RCDBLabel @__ctrl8;
            @__ctrl8 = this.@__BuildControldblblDesc5();
            __parser.AddParsedSubObject(@__ctrl8);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                </td>
            </tr>
            <tr>
                <td style=""background-color: #f1f1f1;"">
                    "));
            Dorlevel.WEB.UI.RCLabel @__ctrl9;
            @__ctrl9 = this.@__BuildControllblDesc6();
            __parser.AddParsedSubObject(@__ctrl9);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                </td>
                <td>
                    "));
            Dorlevel.WEB.UI.Common.RCDBLabel @__ctrl10;
            @__ctrl10 = this.@__BuildControldblblDesc6();
            __parser.AddParsedSubObject(@__ctrl10);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                </td>
            </tr>
            <tr>
                <td style=""background-color: #f1f1f1;"">
                    "));
            Dorlevel.WEB.UI.RCLabel @__ctrl11;
            @__ctrl11 = this.@__BuildControllblProGrp();
            __parser.AddParsedSubObject(@__ctrl11);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                </td>
                <td>
                    "));
            Dorlevel.WEB.UI.Common.RCDBLabel @__ctrl12;
            @__ctrl12 = this.@__BuildControldblblProGrp();
            __parser.AddParsedSubObject(@__ctrl12);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                </td>
            </tr>
            <tr>
                <td style=""background-color: #f1f1f1;"">
                    "));
            Dorlevel.WEB.UI.RCLabel @__ctrl13;
            @__ctrl13 = this.@__BuildControlRCLabel2();
            __parser.AddParsedSubObject(@__ctrl13);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                </td>
                <td>
                    "));
            Dorlevel.WEB.UI.Common.RCDBLabel @__ctrl14;
            @__ctrl14 = this.@__BuildControlRCDBLabel2();
            __parser.AddParsedSubObject(@__ctrl14);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                </td>
            </tr>
            <tr>
                <td style=""background-color: #f1f1f1;"">
                    "));
            Dorlevel.WEB.UI.RCLabel @__ctrl15;
            @__ctrl15 = this.@__BuildControllblDesc8();
            __parser.AddParsedSubObject(@__ctrl15);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                </td>
                <td>
                    "));
            Dorlevel.WEB.UI.Common.RCDBLabel @__ctrl16;
            @__ctrl16 = this.@__BuildControldblblDesc8();
            __parser.AddParsedSubObject(@__ctrl16);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                </td>
            </tr>
            <tr>
                <td style=""background-color: #f1f1f1;"">
                    "));
            Dorlevel.WEB.UI.RCLabel @__ctrl17;
            @__ctrl17 = this.@__BuildControllblDelCust();
            __parser.AddParsedSubObject(@__ctrl17);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                </td>
                <td>
                    "));
            Dorlevel.WEB.UI.Common.RCDBLabel @__ctrl18;
            @__ctrl18 = this.@__BuildControldblblDelCust();
            __parser.AddParsedSubObject(@__ctrl18);
            // Resource slice at offset 1635, length 266, placed between the last header value and
            // the DataList.
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(1635, 266, true));
            System.Web.UI.WebControls.DataList @__ctrl19;
            // The list sits between the header rows and the totals, so its rows render inside that
            // part of the panel.
            @__ctrl19 = this.@__BuildControldlItems();
            __parser.AddParsedSubObject(@__ctrl19);
            // Resource slice at offset 1901, length 289, the last slice, placed before the totals;
            // it ends at character 2190.
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(1901, 289, true));
            Dorlevel.WEB.UI.RCLabel @__ctrl20;
            @__ctrl20 = this.@__BuildControlrclblGrossTotal();
            __parser.AddParsedSubObject(@__ctrl20);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                </td>
                <td align=""right"">
                    "));
            Dorlevel.WEB.UI.Common.RCDBNumberLabel @__ctrl21;
            @__ctrl21 = this.@__BuildControlrcdblblGrossTotal();
            __parser.AddParsedSubObject(@__ctrl21);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                </td>
            </tr>
            <tr>
                <td style=""background-color: #f1f1f1;"">
                    "));
            Dorlevel.WEB.UI.RCLabel @__ctrl22;
            @__ctrl22 = this.@__BuildControlRCLabel3();
            __parser.AddParsedSubObject(@__ctrl22);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                </td>
                <td align=""right"">
                    "));
            Dorlevel.WEB.UI.Common.RCDBNumberLabel @__ctrl23;
            @__ctrl23 = this.@__BuildControlrcdblblPartDis();
            __parser.AddParsedSubObject(@__ctrl23);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                </td>
            </tr>
            <tr>
                <td style=""background-color: #f1f1f1;"">
                    "));
            Dorlevel.WEB.UI.RCLabel @__ctrl24;
            @__ctrl24 = this.@__BuildControlRCLabel4();
            __parser.AddParsedSubObject(@__ctrl24);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                </td>
                <td align=""right"">
                    "));
            Dorlevel.WEB.UI.Common.RCDBNumberLabel @__ctrl25;
            @__ctrl25 = this.@__BuildControlrcdblblCampDis();
            __parser.AddParsedSubObject(@__ctrl25);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                </td>
            </tr>
            <tr>
                <td style=""background-color: #f1f1f1;"">
                    "));
            Dorlevel.WEB.UI.RCLabel @__ctrl26;
            @__ctrl26 = this.@__BuildControlRCLabel5();
            __parser.AddParsedSubObject(@__ctrl26);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                </td>
                <td align=""right"">
                    "));
            Dorlevel.WEB.UI.Common.RCDBNumberLabel @__ctrl27;
            @__ctrl27 = this.@__BuildControlrcdblblSubTotal();
            __parser.AddParsedSubObject(@__ctrl27);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                </td>
            </tr>
            <tr>
                <td style=""background-color: #f1f1f1;"">
                    "));
            Dorlevel.WEB.UI.RCLabel @__ctrl28;
            @__ctrl28 = this.@__BuildControlRCLabel6();
            __parser.AddParsedSubObject(@__ctrl28);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                </td>
                <td align=""right"">
                    "));
            Dorlevel.WEB.UI.Common.RCDBNumberLabel @__ctrl29;
            @__ctrl29 = this.@__BuildControlrcdblblTotVAT();
            __parser.AddParsedSubObject(@__ctrl29);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                </td>
            </tr>
            <tr>
                <td style=""background-color: #f1f1f1;"">
                    "));
            Dorlevel.WEB.UI.RCLabel @__ctrl30;
            @__ctrl30 = this.@__BuildControlRCLabel7();
            __parser.AddParsedSubObject(@__ctrl30);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                </td>
                <td align=""right"">
                    "));
            Dorlevel.WEB.UI.Common.RCDBNumberLabel @__ctrl31;
            @__ctrl31 = this.@__BuildControlrcdblblTotal();
            __parser.AddParsedSubObject(@__ctrl31);
            // Closes the final row and the table that the totals belong to.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                </td>
            </tr>
        </table>
    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the server form and stores it in the inherited formH field; it holds the data
        /// source first and the layout panel second.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlformH() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.formH = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "formH";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "margin: 0;");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
    "));
            // The data source is added before the panel, so it is in the tree ahead of the labels
            // that name it.
            Dorlevel.WEB.UI.RCDataSource @__ctrl1;
            @__ctrl1 = this.@__BuildControlmainDS();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
    "));
            System.Web.UI.WebControls.Panel @__ctrl2;
            @__ctrl2 = this.@__BuildControlpnlItem();
            __parser.AddParsedSubObject(@__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Template for the "hcc" content placeholder; its only server control is the form.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent2(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
    "));
            System.Web.UI.HtmlControls.HtmlForm @__ctrl1;
            @__ctrl1 = this.@__BuildControlformH();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
"));
        }
        
        /// <summary>
        /// Sets page-level settings, then registers the content templates; their builder methods
        /// run later, when the master page instantiates its placeholders.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(nptemelset_b2b_order_orderemail_aspx @__ctrl) {
            // The content keys "hch" and "hcc" below must match placeholder IDs in this master
            // page, or the templates have nowhere to go.
            @__ctrl.MasterPageFile = "~/NMasterPages/Header.master";
            @__ctrl.Title = "Untitled Page";
            // Event validation is switched off for this page, so postback and callback arguments
            // are not checked against values registered during rendering.
            @__ctrl.EnableEventValidation = false;
            // Called before any control exists, so the culture it sets is the CurrentCulture later
            // used by every DataBinding handler's Convert.ToString.
            this.InitializeCulture();
            // Templates are registered, not built, here; their builders run only when the content
            // is instantiated into the master page.
            this.AddContentTemplate("hch", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent1)));
            this.AddContentTemplate("hcc", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent2)));
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
"));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
"));
        }
        
        /// <summary>
        /// Order matters: the string resource pointer must be set before the tree is built, since
        /// every CreateResourceBasedLiteralControl call reads from it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Points the page at the static resource loaded by the first constructor, starting at
            // offset 0, which the slice offsets are measured from.
            this.SetStringResourcePointer(global::ASP.nptemelset_b2b_order_orderemail_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            // Registers the four wrapped files read in the constructor as dependencies of this
            // page.
            this.AddWrappedFileDependencies(global::ASP.nptemelset_b2b_order_orderemail_aspx.@__fileDependencies);
            // Turns on request validation, so later reads of form, query string or cookie values
            // are checked when accessed.
            this.Request.ValidateInput();
        }
        
        /// <summary>
        /// Returns the same fixed constant for every instance of this page type.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 75908192;
        }
        
        /// <summary>
        /// Delegates straight to the base page, which runs the full page life cycle for the
        /// request.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
