/*
 * A search box control turns typed text into a SQL filter over configured columns and hands it,
 * with sort columns, to the subscribers of OnSearchControl. Pressing the image button, or Enter
 * inside the panel whose default button it is, runs btnFind_Click. That handler builds, for each
 * search parameter, an AND of per-word LIKE groups, ORs those groups across columns, and ANDs in a
 * per-user STOK_KODU subquery. The user restriction, caption and watermark text are kept in
 * ViewState. The ASP subclass builds the control tree and wires the click handler, and the factory
 * class creates that subclass.
 */
#pragma warning disable 1591

[global::Dorlevel.WEB.UI.BWFModuleAttribute(44)]
[global::Dorlevel.WEB.UI.BWFProgramAttribute(1)]
public partial class B2BSimpleItemSearch : Dorlevel.WEB.UI.RCUIBusinessUserControl<Dorlevel.UIService.Core.Inventory.StokAnaUI, Dorlevel.POPS.Core.Inventory.STOKANAPOPS>, Dorlevel.WEB.WebForms.Core.B2B.Common.IItemSearch, Dorlevel.WEB.WebForms.Core.B2B.Common.IControlParam<Dorlevel.WEB.WebForms.Core.B2B.Common.SearchParam>, Dorlevel.WEB.WebForms.Core.B2B.Common.IB2BOrderSearchControl {
    
    protected global::Dorlevel.WEB.UI.RCLabel lblSrc;
    
    protected global::System.Web.UI.WebControls.TextBox txtFind;
    
    protected global::AjaxControlToolkit.TextBoxWatermarkExtender wmFind;
    
    protected global::System.Web.UI.WebControls.ImageButton btnFind;
    
    protected global::System.Web.UI.WebControls.Panel pnlAra;
    
    /// <summary>
    /// Returns the request's profile cast to DefaultProfile; the cast throws if Context.Profile is
    /// of another type.
    /// </summary>
    protected new global::System.Web.Profile.DefaultProfile Profile {
        get {
            return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }
    
    /// <summary>
    /// Returns the running application instance cast to the site's global_asax type.
    /// </summary>
    protected new global::ASP.global_asax ApplicationInstance {
        get {
            return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
        }
    }
    /// <summary>
    /// User-specific SQL condition text for STOKANA, cached in ViewState under a key that ends with
    /// the logged-on user's id, so different users never share a cached value.
    /// </summary>
    private string UserItemFilterSQLStr {
        get {
            if (Dorlevel.Core.RCCoreLib.Assigned(this.ViewState[("UserFilterSQL" + this.LogonDetail.UserId)])) {
                return Dorlevel.WEB.RCWEBCoreLib.GetValue<string>(this.ViewState, ("UserFilterSQL" + this.LogonDetail.UserId));
            }
            else {
                // On a cache miss it calls GetUserFilterSQL with an empty string, "STOK_KODU" and
                // the inventory filter type, then stores the result through the setter; the
                // assignment expression both caches and returns the value.
                return this.UserItemFilterSQLStr = this.InvokeBll(Dorlevel.Catalog.Catalogs.BLL.Core.B2B.COMMON_BLL, "GetUserFilterSQL", new object[] {
                                "",
                                "STOK_KODU",
                                Dorlevel.DAL.Core.B2B.EnetFilterType.InventoryFilter}) as string;
            }
        }
        set {
            this.ViewState[("UserFilterSQL" + this.LogonDetail.UserId)] = value;
        }
    }
    
    [global::System.ComponentModel.BrowsableAttribute(true)]
    [global::System.ComponentModel.DefaultValueAttribute("Ürün Ara...")]
    public string SearchWaterMarkText {
        get {
            return Dorlevel.WEB.RCWEBCoreLib.GetValue<string>(this.ViewState, "SearchWMText", "");
        }
        set {
            this.ViewState["SearchWMText"] = value;
        }
    }
    
    [global::System.ComponentModel.BrowsableAttribute(true)]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    public string SearchBoxCaption {
        get {
            return Dorlevel.WEB.RCWEBCoreLib.GetValue<string>(this.ViewState, "SBCap");
        }
        set {
            this.ViewState["SBCap"] = value;
        }
    }
    
    /// <summary>
    /// Runs the base creation step first, then copies the ViewState-held caption and watermark text
    /// onto the label and watermark extender.
    /// </summary>
    protected override void DoFormCreate(object sender, global::System.EventArgs e) {
        base.DoFormCreate(sender, e);
        this.lblSrc.Text = this.SearchBoxCaption;
        // The extender is enabled only when Assigned reports the watermark text as set.
        this.wmFind.Enabled = Dorlevel.Core.RCCoreLib.Assigned(this.SearchWaterMarkText);
        this.wmFind.WatermarkText = this.SearchWaterMarkText;
    }
    
    [global::System.ComponentModel.DefaultValueAttribute(null)]
    [global::System.ComponentModel.DesignerSerializationVisibilityAttribute(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
    [Dorlevel.Core.DorlevelCategory()]
    [global::System.ComponentModel.NotifyParentPropertyAttribute(true)]
    [global::System.Web.UI.PersistenceModeAttribute(global::System.Web.UI.PersistenceMode.InnerProperty)]
    public global::System.Collections.Generic.List<Dorlevel.WEB.WebForms.Core.B2B.Common.SearchParam> Params {
        get {
            return this.fParams;
        }
        set {
            this.fParams = value;
        }
    }
    
    /// <summary>
    /// Explicit accessors keep subscribers in fOnSearchControl through Delegate.Combine and
    /// Delegate.Remove, so several handlers can be chained and each one is called on a search.
    /// </summary>
    public event global::Dorlevel.WEB.WebForms.Core.B2B.Common.OnSearchControlEvent OnSearchControl {
        add {
            this.fOnSearchControl = ((global::Dorlevel.WEB.WebForms.Core.B2B.Common.OnSearchControlEvent)(global::System.Delegate.Combine(this.fOnSearchControl, value)));
        }
        remove {
            this.fOnSearchControl = ((global::Dorlevel.WEB.WebForms.Core.B2B.Common.OnSearchControlEvent)(global::System.Delegate.Remove(this.fOnSearchControl, value)));
        }
    }
            
    private static readonly object fCacheLock = new object();
        
    private Dorlevel.WEB.WebForms.Core.B2B.Common.OnSearchControlEvent fOnSearchControl;
        
    /// <summary>
    /// Splits the trimmed text on spaces, dropping empty pieces, and requires every word to match
    /// this column. For "red  Pen " the words are "red" and "Pen", giving AND(OR(red, red, RED),
    /// OR(Pen, pen, PEN)). Text that is empty or only spaces yields null, which the caller skips.
    /// </summary>
    private Dorlevel.Database.SQLQuery.SQLFilter GetSQLConditionOfColumn(string column, string searchText) {
        searchText = searchText.Trim();
        Dorlevel.Database.SQLQuery.SQLAndGroup andGrp = new Dorlevel.Database.SQLQuery.SQLAndGroup();
        string[] searchWords = searchText.Split(new char[] {
                    ' '}, global::System.StringSplitOptions.RemoveEmptyEntries);
        if ((searchWords.Length > 0)) {
            for (int i = 0; (i < searchWords.Length); i = (i + 1)) {
                andGrp.Filters.Add(this.GetSQLConditionOfWord(column, searchWords[i]));
            }
            return andGrp;
        }
        return null;
    }
    
    /// <summary>
    /// Matches one word in its typed, lower-case and upper-case forms, ORed, so "Pen" becomes LIKE
    /// conditions for "Pen", "pen" and "PEN"; ToLower and ToUpper follow the current culture.
    /// </summary>
    private Dorlevel.Database.SQLQuery.SQLOrGroup GetSQLConditionOfWord(string columnName, string word) {
        Dorlevel.Database.SQLQuery.SQLOrGroup orGrp = new Dorlevel.Database.SQLQuery.SQLOrGroup();
        Dorlevel.Database.SQLQuery.SQLLikeCondition like = new Dorlevel.Database.SQLQuery.SQLLikeCondition(columnName, word);
        orGrp.Filters.Add(like);
        like = new Dorlevel.Database.SQLQuery.SQLLikeCondition(columnName, word.ToLower());
        orGrp.Filters.Add(like);
        like = new Dorlevel.Database.SQLQuery.SQLLikeCondition(columnName, word.ToUpper());
        orGrp.Filters.Add(like);
        return orGrp;
    }
    
    /// <summary>
    /// Turns SortParams into SQLColumnSort objects in list order, copying each DataField and
    /// SortType; an empty list yields null rather than an empty array.
    /// </summary>
    private Dorlevel.Database.SQLQuery.SQLColumnSort[] GetSQLColumnSortArray() {
        global::System.Collections.Generic.List<Dorlevel.Database.SQLQuery.SQLColumnSort> sorts = null;
        if ((this.fSortParams.Count > 0)) {
            sorts = new global::System.Collections.Generic.List<Dorlevel.Database.SQLQuery.SQLColumnSort>();
            foreach (Dorlevel.WEB.WebForms.Core.B2B.Common.SortParam sortParam in this.fSortParams) {
                Dorlevel.Database.SQLQuery.SQLColumnSort newSort = new Dorlevel.Database.SQLQuery.SQLColumnSort(sortParam.DataField);
                newSort.SortType = sortParam.SortType;
                sorts.Add(newSort);
            }
        }
        if (Dorlevel.Core.RCCoreLib.Assigned(sorts)) {
            return sorts.ToArray();
        }
        else {
            return null;
        }
    }
    
    [global::System.ComponentModel.DesignerSerializationVisibilityAttribute(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
    [global::System.ComponentModel.DefaultValueAttribute(null)]
    [global::System.Web.UI.PersistenceModeAttribute(global::System.Web.UI.PersistenceMode.InnerProperty)]
    [global::System.ComponentModel.NotifyParentPropertyAttribute(true)]
    [Dorlevel.Core.DorlevelCategory()]
    public global::System.Collections.Generic.List<Dorlevel.WEB.WebForms.Core.B2B.Common.SortParam> SortParams {
        get {
            return this.fSortParams;
        }
        set {
            this.fSortParams = value;
        }
    }
    
    /// <summary>
    /// Every word of the text must match one of the Params columns; the user's item restriction
    /// is added when one is defined. Raises OnSearchControl with the sorts of SortParams.
    /// </summary>
    protected void btnFind_Click(object sender, global::System.Web.UI.ImageClickEventArgs e) {
        // Top-level AND that joins the column search and the user restriction.
        Dorlevel.Database.SQLQuery.SQLAndGroup filter = new Dorlevel.Database.SQLQuery.SQLAndGroup();
        // ORed across columns, so a match in any one configured column is enough for a row to
        // pass.
        Dorlevel.Database.SQLQuery.SQLOrGroup columns = new Dorlevel.Database.SQLQuery.SQLOrGroup();
        if (Dorlevel.Core.RCCoreLib.Assigned(this.fParams)) {
            foreach (Dorlevel.WEB.WebForms.Core.B2B.Common.SearchParam param in this.fParams) {
                // Each column gets the whole text; for two columns A and B and text "x y", the
                // result is (A has x AND A has y) OR (B has x AND B has y).
                Dorlevel.Database.SQLQuery.SQLFilter columnFilter = this.GetSQLConditionOfColumn(param.DataField, this.txtFind.Text);
                if (Dorlevel.Core.RCCoreLib.Assigned(columnFilter)) {
                    columns.Filters.Add(columnFilter);
                }
            }
        }
        // The column group is added only when some column produced a condition; blank text leaves
        // it out, so the filter then holds at most the user restriction.
        if ((columns.Filters.Count > 0)) {
            filter.Filters.Add(columns);
        }
        // Reading this property may call the business layer on the first search and cache the
        // result for later postbacks.
        string userFilter = this.UserItemFilterSQLStr;
        if (!string.IsNullOrEmpty(userFilter)) {
            // The user's condition text is appended after WHERE in a subquery, and the result is
            // limited to STOK_KODU values that the subquery returns.
            filter.Filters.Add(new Dorlevel.Database.SQLQuery.SQLInStatement("STOK_KODU", "SELECT STOK_KODU FROM STOKANA WHERE " + userFilter));
        }
        // Subscribers are called only when present; they receive the filter, which may be empty,
        // and the sort array, which may be null.
        if (Dorlevel.Core.RCCoreLib.Assigned(this.fOnSearchControl)) {
            this.fOnSearchControl(filter, this.GetSQLColumnSortArray());
        }
    }
    
    /// <summary>
    /// Backing list for Params; it stays null until set from markup or code.
    /// </summary>
    private global::System.Collections.Generic.List<Dorlevel.WEB.WebForms.Core.B2B.Common.SearchParam> fParams;
    
    /// <summary>
    /// Backing list for SortParams; the sort builder reads its Count without a null check.
    /// </summary>
    private global::System.Collections.Generic.List<Dorlevel.WEB.WebForms.Core.B2B.Common.SortParam> fSortParams;
}


#pragma warning restore 1591

namespace ASP {
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_b2b_order_b2bsimpleitemsearch_ascx : global::B2BSimpleItemSearch {
        
        /// <summary>
        /// Type-wide flag that makes the string resource load only on the first construction.
        /// </summary>
        private static bool @__initialized;
        
        private static object @__stringResource;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_b2b_order_b2bsimpleitemsearch_ascx() {
            // Sets the virtual path against which "~" URLs inside the control are resolved.
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/B2B/Order/B2BSimpleItemSearch.ascx";
            if ((global::ASP.nusercontrols_nptemelset_b2b_order_b2bsimpleitemsearch_ascx.@__initialized == false)) {
                // The resource is loaded once and then shared by every instance through the static
                // field.
                global::ASP.nusercontrols_nptemelset_b2b_order_b2bsimpleitemsearch_ascx.@__stringResource = this.ReadStringResource();
                global::ASP.nusercontrols_nptemelset_b2b_order_b2bsimpleitemsearch_ascx.@__initialized = true;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControllblSrc() {
            Dorlevel.WEB.UI.RCLabel @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.lblSrc = @__ctrl;
            // ApplyStyleSheetSkin applies the page's theme skin before the ID and other properties
            // are set, so values set afterwards override the skin.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblSrc";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltxtFind() {
            global::System.Web.UI.WebControls.TextBox @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtFind = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtFind";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::AjaxControlToolkit.TextBoxWatermarkExtender @__BuildControlwmFind() {
            global::AjaxControlToolkit.TextBoxWatermarkExtender @__ctrl = new global::AjaxControlToolkit.TextBoxWatermarkExtender();
            this.wmFind = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "wmFind";
            // Attaches the watermark to the text box by its ID; the empty text set next is
            // replaced in DoFormCreate.
            @__ctrl.TargetControlID = "txtFind";
            @__ctrl.WatermarkText = "";
            @__ctrl.WatermarkCssClass = "searchWaterMark";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ImageButton @__BuildControlbtnFind() {
            global::System.Web.UI.WebControls.ImageButton @__ctrl = new global::System.Web.UI.WebControls.ImageButton();
            this.btnFind = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnFind";
            @__ctrl.ImageUrl = "~/NImages/NButtons/search_24x24.png";
            // This is where btnFind_Click gets attached, so a search runs only through this button
            // or the panel's default-button submit.
            @__ctrl.Click += new global::System.Web.UI.ImageClickEventHandler(this.btnFind_Click);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel @__BuildControlpnlAra() {
            global::System.Web.UI.WebControls.Panel @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.pnlAra = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "pnlAra";
            // Pressing Enter inside the panel submits through btnFind, running the same click
            // handler.
            @__ctrl.DefaultButton = "btnFind";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // Literal markup and child controls are added in render order, laying them out as a
            // table: caption header row, then a row holding the text box with its watermark and
            // the button.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    <table class=\"searchTable\">\r\n        <tr id=\"trSearchHeader\">\r\n            <" +
                        "th colspan=\"2\">\r\n                "));
            Dorlevel.WEB.UI.RCLabel @__ctrl1 = this.@__BuildControllblSrc();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            </th>\r\n        </tr>\r\n        <tr id=\"trSearch\">\r\n            <td>\r\n       " +
                        "         "));
            global::System.Web.UI.WebControls.TextBox @__ctrl2 = this.@__BuildControltxtFind();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                "));
            global::AjaxControlToolkit.TextBoxWatermarkExtender @__ctrl3 = this.@__BuildControlwmFind();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            </td>\r\n            <td>\r\n                "));
            global::System.Web.UI.WebControls.ImageButton @__ctrl4 = this.@__BuildControlbtnFind();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n    </table>\r\n    \r\n"));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.nusercontrols_nptemelset_b2b_order_b2bsimpleitemsearch_ascx @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // Emits a block of literal markup read from the string resource, followed by the panel
            // and a trailing line break.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(0, 368, true));
            global::System.Web.UI.WebControls.Panel @__ctrl1 = this.@__BuildControlpnlAra();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            base.SetStringResourcePointer(global::ASP.nusercontrols_nptemelset_b2b_order_b2bsimpleitemsearch_ascx.@__stringResource, 0);
            this.@__BuildControlTree(this);
        }
    }
}


namespace __ASP {
    
    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.MobileControls;

    
    /// <summary>
    /// Holder for a creation method; the private constructor prevents instances of the holder
    /// itself.
    /// </summary>
    internal class FastObjectFactory_app_web_b2bsimpleitemsearch_ascx_8b4df55d {
        
        private FastObjectFactory_app_web_b2bsimpleitemsearch_ascx_8b4df55d() {
        }
        
        /// <summary>
        /// Returns a new instance of the search control each time it is called.
        /// </summary>
        private static object Create_ASP_nusercontrols_nptemelset_b2b_order_b2bsimpleitemsearch_ascx() {
            return new global::ASP.nusercontrols_nptemelset_b2b_order_b2bsimpleitemsearch_ascx();
        }
    }
}

#pragma warning restore 1591
