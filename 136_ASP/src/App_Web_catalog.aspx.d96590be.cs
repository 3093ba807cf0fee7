/*
 * Shows a catalog list page in which each catalog row becomes a link that opens a display page in
 * a client window, passing that row's key. The derived ASP class builds the control tree: the
 * master page's "mc" content holds a language bag and a MultiView. Its table view nests a group,
 * an update panel and a DataList, and its no-data view holds an empty panel. On form load the page
 * fetches the catalog table once, switches to the no-data view when the table is unassigned or has
 * no rows, and then binds the list. Binding fills each item's hidden key and link text before
 * ItemDataBound creates that row's window opener and wires the link to it.
 */
#pragma warning disable 1591

/// <summary>
/// Holds the page behaviour: data loading, list binding, the per-row window openers and the
/// language captions. The ASP subclass below supplies the controls that the protected fields refer
/// to. The catalog data comes from UIObject, which this class inherits from its base page.
/// </summary>
[Dorlevel.WEB.UI.BWFProgram(-1)]
[Dorlevel.WEB.UI.BWFModuleAttribute(44)]
public class NPTemelSet_B2B_LookUpCatalog_Catalog : Dorlevel.WEB.UI.RCUIBusinessPage<Dorlevel.UIService.Core.B2B.LookUpCatalog.CatalogUI, Dorlevel.POPS.Core.B2B.LookUpCatalog.CatalogPOPS>, System.Web.SessionState.IReadOnlySessionState, System.Web.SessionState.IRequiresSessionState {
    
    #region Fields
    
    /// <summary>
    /// Receives control and property pairs with language resources, so captions and tooltips are
    /// filled in by resource instead of by literal text. __BuildControlrcLangBag assigns it.
    /// </summary>
    protected Dorlevel.WEB.UI.LanguageBagExtender rcLangBag;
    
    /// <summary>
    /// Assigned only when the update panel's content template runs __BuildControllookUpList, not in
    /// the constructor.
    /// </summary>
    protected System.Web.UI.WebControls.DataList lookUpList;
    
    protected System.Web.UI.UpdatePanel upPnlLoopUpCatalog;
    
    protected Dorlevel.WEB.UI.Common.DGroup dgrpLookUpCatalog;
    
    protected System.Web.UI.WebControls.View VwTable;
    
    protected System.Web.UI.WebControls.Panel pnlNoData;
    
    protected System.Web.UI.WebControls.View VwNoData;
    
    protected System.Web.UI.WebControls.MultiView MView;
    
    /// <summary>
    /// Per-instance cache of the catalog rows. GetDataTable fills it at most once, and BindDataList
    /// reads it.
    /// </summary>
    private System.Data.DataTable fDataTable;
    
    /// <summary>
    /// Overwritten for every bound item, so after DataBind it refers to the opener of the last Item
    /// or AlternatingItem row. Each earlier opener stays reachable only through the page's Controls
    /// collection.
    /// </summary>
    private Dorlevel.WEB.ClientWindow.ClientWindowOpener fClientWindowOpener;
    
    #endregion
    
    #region Properties
    
    /// <summary>
    /// Casts the context profile to DefaultProfile; an InvalidCastException follows if the
    /// configured profile is of another type.
    /// </summary>
    protected System.Web.Profile.DefaultProfile Profile {
        get {
            return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }
    
    /// <summary>
    /// Casts the running application instance to the site's global_asax type; any other type makes
    /// the cast throw.
    /// </summary>
    protected ASP.global_asax ApplicationInstance {
        get {
            return ((ASP.global_asax)(this.Context.ApplicationInstance));
        }
    }
    
    #endregion

    #region Methods
    
    /// <summary>
    /// Returns early when NotAssigned holds for the cached table, so the list keeps no data source.
    /// Otherwise DataBind raises DataBinding and then ItemDataBound for each row.
    /// </summary>
    private void BindDataList() {
        if (Dorlevel.Core.RCCoreLib.NotAssigned(fDataTable)) return;
        lookUpList.DataSource = fDataTable;
        lookUpList.DataBind();
    }
    
    /// <summary>
    /// Calls GetCatalogContext only while the cache is not assigned, so repeated calls during one
    /// request reuse the first result.
    /// </summary>
    private void GetDataTable() {
        if (Dorlevel.Core.RCCoreLib.NotAssigned(fDataTable)) fDataTable = UIObject.GetCatalogContext();
    }
    
    /// <summary>
    /// Creates a new window opener for one row and adds it to the page's Controls. Its ID ends with
    /// the row key, so two rows with the same key give two openers with the same ID. The caller
    /// reads ClientID from the field right after this returns.
    /// </summary>
    private void createNewForm(string keyId) {
        fClientWindowOpener = new Dorlevel.WEB.ClientWindow.ClientWindowOpener();
        fClientWindowOpener.ID = "clientWinOpener_" + keyId;
        fClientWindowOpener.PageURL = "~/NPTemelSet/B2B/LookUpCatalog/CatalogDisplay.aspx";
        fClientWindowOpener.OpenInNewWindow = false;
        // A 600 by 400 window without status bar, title bar or scroll bars, which the user may
        // resize.
        fClientWindowOpener.WindowOptions.Height = 400;
        fClientWindowOpener.WindowOptions.Width = 600;
        fClientWindowOpener.WindowOptions.Status = false;
        fClientWindowOpener.WindowOptions.TitleBar = false;
        fClientWindowOpener.WindowOptions.Resizable = true;
        fClientWindowOpener.WindowOptions.FullScreen = false;
        fClientWindowOpener.WindowOptions.ScrollBars = false;
        this.Controls.Add(fClientWindowOpener);
    }
    
    /// <summary>
    /// Runs once per DataList item after the item's own controls have been data-bound. The header
    /// gets its caption, and each Item or AlternatingItem gets its own opener and a link that calls
    /// it.
    /// </summary>
    protected void lookUpList_ItemDataBound(object sender, System.Web.UI.WebControls.DataListItemEventArgs e) {
        if ((e.Item.ItemType == System.Web.UI.WebControls.ListItemType.Header)) {
            Dorlevel.WEB.UI.RCLabel rclblLookUpName = (e.Item.FindControl("rclblLookUpName") as Dorlevel.WEB.UI.RCLabel);
            // Sets the header label's Text through language resource 2150 instead of a literal.
            rcLangBag.AddObjectPropRes(rclblLookUpName, new Dorlevel.Core.LanguageResource(2150), "Text");
        }
        else if (((e.Item.ItemType == System.Web.UI.WebControls.ListItemType.Item) 
                    || (e.Item.ItemType == System.Web.UI.WebControls.ListItemType.AlternatingItem))) {
            // hdnData already holds the row's SIRA value here, because the item's DataBinding
            // handlers run before ItemDataBound. If the template has no hdnData, reading Value
            // throws.
            string keyId = (e.Item.FindControl("hdnData") as System.Web.UI.WebControls.HiddenField).Value;
            // Must run before the link is built, because the link text below uses the ClientID of
            // the opener this call stores in the field.
            createNewForm(keyId);
            // Build URL for the display page.
            System.Web.UI.WebControls.HyperLink rcValLookUpName = (e.Item.FindControl("rcValLookUpName") as System.Web.UI.WebControls.HyperLink);
            if (Dorlevel.Core.RCCoreLib.Assigned(rcValLookUpName)) {
                // For a keyId of "7", NavigateUrl becomes "javascript: " + ClientID +
                // ".open('7');", so clicking the link calls open on this row's opener with the key
                // as its argument.
                rcValLookUpName.NavigateUrl = ("javascript: " + (fClientWindowOpener.ClientID + (".open(\'" 
                                + (keyId + "\');"))));
                // The handler is attached only when the link exists, so a row without
                // rcValLookUpName gets an opener that has no parameter handler.
                fClientWindowOpener.OnCollectParameters += new Dorlevel.WEB.ClientWindow.CollectParametersEventType(fClientWindowOpener_OnCollectParameters);
                // The link's ToolTip comes from language resource 4101.
                rcLangBag.AddObjectPropRes(rcValLookUpName, new Dorlevel.Core.LanguageResource(4101), "ToolTip");
            }
        }
    }
    
    /// <summary>
    /// Builds a new Hashtable with the event argument under "KeyId" and sets it as the opener's
    /// WindowParameters. Each call replaces the opener's parameters instead of adding to them.
    /// </summary>
    private void fClientWindowOpener_OnCollectParameters(Dorlevel.WEB.ClientWindow.ClientWindowOpener clientWindowOpener, string eventArgument) {
        System.Collections.Hashtable parameters = new System.Collections.Hashtable();
        parameters["KeyId"] = eventArgument;
        clientWindowOpener.WindowParameters = parameters;
    }
    
    /// <summary>
    /// Runs the base load first, then fetches the table, chooses the view and binds, in that order.
    /// Binding before the fetch would find no data source.
    /// </summary>
    protected override void DoFormLoad(object sender, System.EventArgs e) {
        base.DoFormLoad(sender, e);
        GetDataTable();
        // An unassigned table or one with zero rows switches to VwNoData. Otherwise MView keeps
        // ActiveViewIndex 0, which is VwTable.
        if (((Dorlevel.Core.RCCoreLib.NotAssigned(fDataTable) 
                    || (fDataTable.Rows.Count == 0)) 
                    == true)) MView.SetActiveView(VwNoData);
        // Binding still runs when the no-data view is active; for zero rows only the header is
        // bound.
        BindDataList();
    }
    
    protected override void DoAddManualLanguageResource() {
        base.DoAddManualLanguageResource();
        // Fills the group caption, which starts as an empty string, from resource 2473.
        rcLangBag.AddControlPropRes(dgrpLookUpCatalog, new Dorlevel.Core.LanguageResource(2473), "GroupCaption");
        // CATALOG_CAPTION is a field initializer, so it is set before any constructor body and
        // already holds a value when this method runs. Page is this page, cast with as to RCPage.
        rcLangBag.AddControlPropRes((Page as Dorlevel.WEB.UI.RCPage), CATALOG_CAPTION, "ContainerCaption");
    }
    
    /// <summary>
    /// Tells the base page which package this page belongs to.
    /// </summary>
    protected override Dorlevel.Packages.PackageType GetPackageType() {
        return Dorlevel.Packages.PackageType.TEMELSET;
    }
    #endregion
    /// <summary>
    /// Resource with two arguments, 44 and 1535, used only as the container caption in
    /// DoAddManualLanguageResource.
    /// </summary>
    private readonly Dorlevel.Core.LanguageResource CATALOG_CAPTION = new Dorlevel.Core.LanguageResource(44, 1535);
}
namespace ASP {
    using System;
    using System.Collections;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using Dorlevel.WEB.UI;
    using Dorlevel.Core;
    using Dorlevel.WEB.UI.Common;
    using Dorlevel.UIService.Core.B2B.LookUpCatalog;
    using Dorlevel.POPS.Core.B2B.LookUpCatalog;
    using Dorlevel.Packages;
    using Dorlevel.WEB.ClientWindow;
    
    
    /// <summary>
    /// The request handler for Catalog.aspx: it builds every control that the base class's
    /// protected fields refer to, and it wires the list's templates, data binding and
    /// ItemDataBound.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nptemelset_b2b_lookupcatalog_catalog_aspx : global::NPTemelSet_B2B_LookUpCatalog_Catalog, IHttpHandler {
        
        /// <summary>
        /// The static fields are shared by every instance. The first constructed instance fills the
        /// string resource and the file dependencies, and later instances reuse them.
        /// </summary>
        private static bool __initialized;
        
        private static object __stringResource;
        
        private static object __fileDependencies;
        
        /// <summary>
        /// Sets the page's virtual path, fills the shared statics on first construction, and raises
        /// the script timeout for each instance.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nptemelset_b2b_lookupcatalog_catalog_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/NPTemelSet/B2B/LookUpCatalog/Catalog.aspx";
            if ((global::ASP.nptemelset_b2b_lookupcatalog_catalog_aspx.__initialized == false)) {
                // Reads the page's string resource, which CreateResourceBasedLiteralControl later
                // slices for markup.
                global::ASP.nptemelset_b2b_lookupcatalog_catalog_aspx.__stringResource = this.ReadStringResource();
                dependencies = new string[18];
                dependencies[0] = "~/NMasterPages/Main.master";
                dependencies[1] = "~/NMasterPages/Basic.master";
                dependencies[2] = "~/NMasterPages/Header.master";
                dependencies[3] = "~/NPTemelSet/B2B/LookUpCatalog/Catalog.aspx.cs";
                dependencies[4] = "~/NUserControls/footer.ascx.cs";
                dependencies[5] = "~/NMasterPages/Basic.master.cs";
                dependencies[6] = "~/NMasterPages/Main.master.cs";
                dependencies[7] = "~/NMasterPages/Header.master.cs";
                dependencies[8] = "~/NPTemelSet/B2B/LookUpCatalog/Catalog.aspx";
                dependencies[9] = "~/NUserControls/NPCommon/NTF/MiniNotifier.ascx.cs";
                dependencies[10] = "~/NUserControls/footer.ascx";
                dependencies[11] = "~/NUserControls/NPCommon/NTF/MiniNotifier.ascx";
                dependencies[12] = "~/NUserControls/CollapsibleUserShortCutMenu.ascx";
                dependencies[13] = "~/NUserControls/CollapsibleUserShortCutMenu.ascx.cs";
                dependencies[14] = "~/NUserControls/ImageHeader.ascx.cs";
                dependencies[15] = "~/NUserControls/ImageHeader.ascx";
                dependencies[16] = "~/NUserControls/UserShortCutMenu.ascx";
                dependencies[17] = "~/NUserControls/UserShortCutMenu.ascx.cs";
                // Wraps the 18 master page, user control, markup and code paths as the page's file
                // dependencies, so that a change to any of them reaches this page.
                global::ASP.nptemelset_b2b_lookupcatalog_catalog_aspx.__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.nptemelset_b2b_lookupcatalog_catalog_aspx.__initialized = true;
            }
            // ScriptTimeout is in seconds and is set again on each construction, so every request
            // to this page gets the same limit.
            this.Server.ScriptTimeout = 30000000;
        }
        
        
        /// <summary>
        /// Creates the language bag, stores it in rcLangBag before returning, and gives it this
        /// page as its template control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.LanguageBagExtender __BuildControlrcLangBag() {
            global::Dorlevel.WEB.UI.LanguageBagExtender @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            this.rcLangBag = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "rcLangBag";
            return @__ctrl;
        }
        
        /// <summary>
        /// Header label stretched to the full width. Its text comes from the language bag in
        /// ItemDataBound, not from here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControl__control6() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rclblLookUpName";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(100, global::System.Web.UI.WebControls.UnitType.Percentage);
            return @__ctrl;
        }
        
        /// <summary>
        /// Header template: markup from the string resource, then the label, then literal markup
        /// that closes the header cell and row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control5(global::System.Web.UI.Control __ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            // Adds 256 characters of the string resource, starting at offset 0, as a literal. This
            // works only after FrameworkInitialize has set the string resource pointer.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(0, 256, true));
            global::Dorlevel.WEB.UI.RCLabel @__ctrl1;
            @__ctrl1 = this.__BuildControl__control6();
            @__parser.AddParsedSubObject(@__ctrl1);
            // Closes the header cell and the header row that the resource markup opened.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                            </th>\r\n                                            \r\n " +
                        "                                       </tr>\r\n                                    "));
        }
        
        /// <summary>
        /// Hidden field that carries the row key; its DataBinding handler fills Value from each
        /// row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControl__control8() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnData";
            @__ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control8);
            return @__ctrl;
        }
        
        /// <summary>
        /// Sets the hidden field's Value from the SIRA column of the DataRowView that backs the
        /// containing DataListItem.
        /// </summary>
        public void __DataBinding__control8(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.HiddenField)(sender));
            System.Web.UI.WebControls.DataListItem Container;
            Container = ((System.Web.UI.WebControls.DataListItem)(@__ctrl.BindingContainer));
            // A DBNull SIRA becomes an empty string, so that row's opener ID would end in
            // "clientWinOpener_" and its open call would pass ''.
            @__ctrl.Value = System.Convert.ToString(((System.Data.DataRowView)(Container.DataItem))["SIRA"], System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Link for one row. DataBinding sets its Text, and ItemDataBound later sets its
        /// NavigateUrl and ToolTip.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HyperLink __BuildControl__control9() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rcValLookUpName";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(100, global::System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control9);
            return @__ctrl;
        }
        
        /// <summary>
        /// Sets the link text from the row's BASLIK column, formatted with the current culture.
        /// </summary>
        public void __DataBinding__control9(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.HyperLink)(sender));
            System.Web.UI.WebControls.DataListItem Container;
            Container = ((System.Web.UI.WebControls.DataListItem)(@__ctrl.BindingContainer));
            @__ctrl.Text = System.Convert.ToString(((System.Data.DataRowView)(Container.DataItem))["BASLIK"], System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Item template: the hidden key comes first, then a table row with one centred cell that
        /// holds the link.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control7(global::System.Web.UI.Control __ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                        "));
            global::System.Web.UI.WebControls.HiddenField @__ctrl1;
            @__ctrl1 = this.__BuildControl__control8();
            @__parser.AddParsedSubObject(@__ctrl1);
            // The hidden field sits outside the row markup, so it renders no visible cell.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                        <tr class=\"DataListItem\">\r\n     " +
                        "                                       \r\n                                           " +
                        " <td align=\"center\">\r\n                                                "));
            global::System.Web.UI.WebControls.HyperLink @__ctrl2;
            @__ctrl2 = this.__BuildControl__control9();
            @__parser.AddParsedSubObject(@__ctrl2);
            // Closes the link's cell and the item row.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                            " +
                        "\r\n                                        </tr>\r\n                                 " +
                        "   "));
        }
        
        /// <summary>
        /// Builds the list at 80% width. It stores the list in lookUpList and wires its templates
        /// and its ItemDataBound handler.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DataList __BuildControllookUpList() {
            global::System.Web.UI.WebControls.DataList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DataList();
            this.lookUpList = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            // The header uses __BuildControl__control5 and each item uses
            // __BuildControl__control7; the list runs these once per header and once per item as
            // it binds.
            @__ctrl.HeaderTemplate = new System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control5));
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control7));
            @__ctrl.ID = "lookUpList";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(80, global::System.Web.UI.WebControls.UnitType.Percentage);
            // Without this handler, items would have key and text but no opener, URL or tooltip.
            @__ctrl.ItemDataBound += new global::System.Web.UI.WebControls.DataListItemEventHandler(this.lookUpList_ItemDataBound);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control4(global::System.Web.UI.Control __ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                "));
            global::System.Web.UI.WebControls.DataList @__ctrl1;
            @__ctrl1 = this.__BuildControllookUpList();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            "));
        }
        
        /// <summary>
        /// Wraps the list in an update panel, so a partial postback re-renders it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.UpdatePanel __BuildControlupPnlLoopUpCatalog() {
            global::System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new global::System.Web.UI.UpdatePanel();
            this.upPnlLoopUpCatalog = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control4));
            @__ctrl.ID = "upPnlLoopUpCatalog";
            // Always mode refreshes the panel on every asynchronous postback, not only on its own
            // triggers.
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Always;
            return @__ctrl;
        }
        
        /// <summary>
        /// Inner template of the group panel: it places the update panel between whitespace
        /// literals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control3(global::System.Web.UI.Control __ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.UpdatePanel @__ctrl1;
            @__ctrl1 = this.__BuildControlupPnlLoopUpCatalog();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
        }
        
        /// <summary>
        /// Assigns the group's inner template; __BuildControldgrpLookUpCatalog calls this with the
        /// group's InnerPanel.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control2(global::Dorlevel.WEB.UI.Common.ContainerPanel __ctrl) {
            __ctrl.InnerTemplate = new System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control3));
        }
        
        /// <summary>
        /// Group box around the list. Its caption starts empty and is later filled from resource
        /// 2473.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Common.DGroup __BuildControldgrpLookUpCatalog() {
            global::Dorlevel.WEB.UI.Common.DGroup @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.DGroup();
            this.dgrpLookUpCatalog = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "dgrpLookUpCatalog";
            @__ctrl.GroupCaption = "";
            this.__BuildControl__control2(@__ctrl.InnerPanel);
            return @__ctrl;
        }
        
        /// <summary>
        /// First view of the MultiView, and the one shown while ActiveViewIndex stays 0. It holds
        /// the group with the list.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.View __BuildControlVwTable() {
            global::System.Web.UI.WebControls.View @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.View();
            this.VwTable = @__ctrl;
            @__ctrl.ID = "VwTable";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            "));
            global::Dorlevel.WEB.UI.Common.DGroup @__ctrl1;
            @__ctrl1 = this.__BuildControldgrpLookUpCatalog();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Panel holding only whitespace, so the no-data view renders it with nothing else inside.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel __BuildControlpnlNoData() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.pnlNoData = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "pnlNoData";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Second view, shown when DoFormLoad finds no rows or no table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.View __BuildControlVwNoData() {
            global::System.Web.UI.WebControls.View @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.View();
            this.VwNoData = @__ctrl;
            @__ctrl.ID = "VwNoData";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            "));
            global::System.Web.UI.WebControls.Panel @__ctrl1;
            @__ctrl1 = this.__BuildControlpnlNoData();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// The MultiView adds VwTable first and VwNoData second, so index 0 selects the table view
        /// and SetActiveView(VwNoData) selects the other.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.MultiView __BuildControlMView() {
            global::System.Web.UI.WebControls.MultiView @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.MultiView();
            this.MView = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "MView";
            @__ctrl.ActiveViewIndex = 0;
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        "));
            global::System.Web.UI.WebControls.View @__ctrl1;
            @__ctrl1 = this.__BuildControlVwTable();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        "));
            global::System.Web.UI.WebControls.View @__ctrl2;
            @__ctrl2 = this.__BuildControlVwNoData();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Content for the master page's "mc" placeholder: the language bag first, then the
        /// MultiView.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlContent1(global::System.Web.UI.Control __ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    "));
            global::Dorlevel.WEB.UI.LanguageBagExtender @__ctrl1;
            @__ctrl1 = this.__BuildControlrcLangBag();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    "));
            global::System.Web.UI.WebControls.MultiView @__ctrl2;
            @__ctrl2 = this.__BuildControlMView();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// Sets the master page, title and event validation, then applies the culture and registers
        /// the "mc" content template.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(nptemelset_b2b_lookupcatalog_catalog_aspx __ctrl) {
            this.MasterPageFile = "~/NMasterPages/Main.master";
            this.Title = "Untitled Page";
            // Postbacks to this page are not checked against the values registered at render time.
            this.EnableEventValidation = false;
            this.InitializeCulture();
            // The "mc" content is built from __BuildControlContent1 when the master page
            // instantiates it, not right here.
            this.AddContentTemplate("mc", new System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControlContent1)));
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// The pointer has to be set before the tree is built, because the templates read markup
        /// from the string resource. Then the dependencies are added and request validation is
        /// turned on.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Points resource-based literals at the shared string resource that the first
            // constructor read.
            this.SetStringResourcePointer(global::ASP.nptemelset_b2b_lookupcatalog_catalog_aspx.__stringResource, 0);
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.nptemelset_b2b_lookupcatalog_catalog_aspx.__fileDependencies);
            // Turns on validation of request input, which checks form, query string and cookie
            // values when they are read.
            this.Request.ValidateInput();
        }
        
        /// <summary>
        /// Returns a fixed value that the page framework uses to match saved view state to this
        /// page type.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -1363084687;
        }
        
        /// <summary>
        /// Passes the request straight to the base page's processing.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
namespace __ASP {
    using System;
    using System.Web;
    using System.Data;
    using System.Web.UI;
    using System.Web.UI.WebControls;
using Dorlevel.WEB.UI;
using Dorlevel.Core;
using Dorlevel.WEB.UI.Common;
using Dorlevel.UIService.Core.B2B.LookUpCatalog;
using Dorlevel.POPS.Core.B2B.LookUpCatalog;
using Dorlevel.Packages;
using Dorlevel.WEB.ClientWindow;
    
    
    /// <summary>
    /// Holds only a private constructor and a static method that returns a new page instance. That
    /// method runs the same constructor, so the first call also fills the shared statics.
    /// </summary>
    internal class FastObjectFactory_app_web_catalog_aspx_d96590be {
        
        private FastObjectFactory_app_web_catalog_aspx_d96590be() {
        }
        
        private static object Create_ASP_nptemelset_b2b_lookupcatalog_catalog_aspx() {
            return new global::ASP.nptemelset_b2b_lookupcatalog_catalog_aspx();
        }
    }
}
#pragma warning restore 1591
