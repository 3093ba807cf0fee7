/*
 * Builds the control tree of a weekly-activities user control on top of its code-behind base
 * class. The tree holds a window opener for a custom form viewer page, a language bag extender,
 * and a group panel that wraps a DataList of activities and a hidden error label.
 * FrameworkInitialize starts the build, and each builder stores its control in the matching
 * base-class field so the code-behind can reach it. The DataList's header, item and footer
 * templates together emit one HTML table, with the header opening it and the footer closing it.
 * When the list is bound to a DataTable, each item's hidden fields and labels fill themselves from
 * the row's columns in DataBinding handlers.
 */
namespace ASP {
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    
    
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_crm_crmweeklyactivities_ascx : global::NUserControls_NPTemelSet_CRM_CRMWeeklyActivities {
        
        private static bool @__initialized;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_crm_crmweeklyactivities_ascx() {
            // Records the control's app-relative markup path, which the framework uses as the
            // folder for URLs this control resolves.
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/CRM/CRMWeeklyActivities.ascx";
            if ((global::ASP.nusercontrols_nptemelset_crm_crmweeklyactivities_ascx.@__initialized == false)) {
                global::ASP.nusercontrols_nptemelset_crm_crmweeklyactivities_ascx.@__initialized = true;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.ClientWindow.ClientWindowOpener @__BuildControlCFOpener() {
            global::Dorlevel.WEB.ClientWindow.ClientWindowOpener @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.ClientWindow.ClientWindowOpener();
            // The base-class field is assigned before any property is set, so the code-behind
            // holds the same instance that goes into the tree. The other builders follow the same
            // pattern.
            this.CFOpener = @__ctrl;
            @__ctrl.ID = "CFOpener";
            @__ctrl.OpenInNewWindow = true;
            @__ctrl.PageURL = "~/NPCOMMON/CustomFormViewer.aspx";
            // When the opener raises OnCollectParameters, the base-class method CollectParamCF
            // handles it. The viewer page opens in a new browser window rather than in place.
            @__ctrl.OnCollectParameters += new global::Dorlevel.WEB.ClientWindow.CollectParametersEventType(this.CollectParamCF);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.LanguageBagExtender @__BuildControlRcLangBagExt() {
            global::Dorlevel.WEB.UI.LanguageBagExtender @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            this.RcLangBagExt = @__ctrl;
            @__ctrl.ID = "RcLangBagExt";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControlLabel(string id) {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = id;
            @__ctrl.Text = "";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control2(System.Web.UI.Control @__ctrl) {
            // Header: opens the table that the footer template closes.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                <table cellpadding=\"2\" cellspacing=\"0\" style=\"width: 100%\">\r\n                                    <tr class=\"DataListHeader\">\r\n                                        <th align=\"center\" style=\"width: 30px\">\r\n                                            "));
            // The header labels get no DataBinding handler, so nothing in this tree gives them
            // text.
            @__parser.AddParsedSubObject(this.@__BuildControlLabel("lblStatus"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        </th>\r\n                                        <th align=\"left\" style=\"padding-right: 10px\">\r\n                                            "));
            @__parser.AddParsedSubObject(this.@__BuildControlLabel("lblActDate"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        </th>\r\n                                        <th align=\"left\">\r\n                                            "));
            @__parser.AddParsedSubObject(this.@__BuildControlLabel("lblActName"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        </th>\r\n                                        <th align=\"left\">\r\n                                            "));
            @__parser.AddParsedSubObject(this.@__BuildControlLabel("lblUserName"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        </th>\r\n                                        <th align=\"left\">\r\n                                            "));
            @__parser.AddParsedSubObject(this.@__BuildControlLabel("lblActDesc"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        </th>\r\n                                    </tr>\r\n                            "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlHidden(string id, System.EventHandler dataBinding) {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            @__ctrl.ID = id;
            @__ctrl.DataBinding += dataBinding;
            return @__ctrl;
        }
        
        /// <summary>
        /// Resolves a column for any bound control in an item. The sender's BindingContainer is the
        /// DataListItem even for labels nested inside table cells, because the row and cells are
        /// not naming containers. For example, hdnActID goes to its item, then to the DataRowView,
        /// then to ["SATAKTKOD"]. A column name missing from the table makes the DataRowView
        /// indexer throw.
        /// </summary>
        private static object @__Field(object sender, string column) {
            // The list is bound to a DataTable, so each item's DataItem is a DataRowView.
            System.Web.UI.WebControls.DataListItem Container = ((System.Web.UI.WebControls.DataListItem)(((System.Web.UI.Control)(sender)).BindingContainer));
            return ((System.Data.DataRowView)(Container.DataItem))[column];
        }
        
        /// <summary>
        /// Convert.ToString turns a DBNull column into an empty string, so a null key leaves the
        /// hidden field empty instead of throwing. The same holds for the other three hidden
        /// fields.
        /// </summary>
        public void @__DataBindinghdnCustID(object sender, System.EventArgs e) {
            ((HiddenField)(sender)).Value = System.Convert.ToString(@__Field(sender, "CARI_KOD"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        public void @__DataBindinghdnActID(object sender, System.EventArgs e) {
            ((HiddenField)(sender)).Value = System.Convert.ToString(@__Field(sender, "SATAKTKOD"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        public void @__DataBindinghdnCfInc(object sender, System.EventArgs e) {
            ((HiddenField)(sender)).Value = System.Convert.ToString(@__Field(sender, "CF_INCKEYNO"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        public void @__DataBindinghdnCfPk(object sender, System.EventArgs e) {
            ((HiddenField)(sender)).Value = System.Convert.ToString(@__Field(sender, "CF_PKEYS"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// AKTTARIH must hold a DateTime, since a DBNull value fails the cast. ToShortDateString
        /// uses the current culture's short date pattern with no time part, so the day and month
        /// order follows the server's culture.
        /// </summary>
        public void @__DataBindinglblActDate(object sender, System.EventArgs e) {
            ((Label)(sender)).Text = System.Convert.ToString(((System.DateTime)(@__Field(sender, "AKTTARIH"))).ToShortDateString(), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// The value is HTML-encoded because a Label writes its Text unescaped. For example, a name
        /// such as A&lt;B renders as literal text instead of opening a tag. DBNull becomes an empty
        /// string before encoding.
        /// </summary>
        public void @__DataBindinglblActName(object sender, System.EventArgs e) {
            ((Label)(sender)).Text = System.Convert.ToString(Server.HtmlEncode(System.Convert.ToString(@__Field(sender, "SATAKTISIM"))), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Encoded the same way as the activity name. The CARI_ISIM column fills the fourth column
        /// of the row.
        /// </summary>
        public void @__DataBindinglblUserName(object sender, System.EventArgs e) {
            ((Label)(sender)).Text = System.Convert.ToString(Server.HtmlEncode(System.Convert.ToString(@__Field(sender, "CARI_ISIM"))), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        public void @__DataBindinglblActDesc(object sender, System.EventArgs e) {
            ((Label)(sender)).Text = System.Convert.ToString(Server.HtmlEncode(System.Convert.ToString(@__Field(sender, "ACIKLAMA"))), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControlCell(string style, string align, string valign, System.Web.UI.Control child) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            if (style != null)
                ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", style);
            if (align != null)
                @__ctrl.Align = align;
            if (valign != null)
                @__ctrl.VAlign = valign;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            @__parser.AddParsedSubObject(child);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControlBoundLabel(string id, System.EventHandler dataBinding) {
            global::System.Web.UI.WebControls.Label @__ctrl = this.@__BuildControlLabel(id);
            @__ctrl.DataBinding += dataBinding;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrItem() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "trItem";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "DataListItem");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "cursor:pointer");
            // The status image gets no URL or binding in this tree. Its cell only centres it
            // horizontally and vertically.
            global::System.Web.UI.WebControls.Image imgStatus = new global::System.Web.UI.WebControls.Image();
            imgStatus.ApplyStyleSheetSkin(this.Page);
            imgStatus.ID = "imgStatus";
            @__ctrl.Cells.Add(this.@__BuildControlCell(null, "center", "middle", imgStatus));
            @__ctrl.Cells.Add(this.@__BuildControlCell("text-align: left; width: 120px", null, null, this.@__BuildControlBoundLabel("lblActDate", new System.EventHandler(this.@__DataBindinglblActDate))));
            @__ctrl.Cells.Add(this.@__BuildControlCell("text-align: left;", null, null, this.@__BuildControlBoundLabel("lblActName", new System.EventHandler(this.@__DataBindinglblActName))));
            @__ctrl.Cells.Add(this.@__BuildControlCell(null, null, null, this.@__BuildControlBoundLabel("lblUserName", new System.EventHandler(this.@__DataBindinglblUserName))));
            @__ctrl.Cells.Add(this.@__BuildControlCell(null, "left", null, this.@__BuildControlBoundLabel("lblActDesc", new System.EventHandler(this.@__DataBindinglblActDesc))));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control3(System.Web.UI.Control @__ctrl) {
            // Item: the four hidden keys read by DlActivities_ItemDataBound, then the visible row.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            // The four hidden fields bind CARI_KOD, SATAKTKOD, CF_INCKEYNO and CF_PKEYS. The
            // DataList binds each item before raising ItemDataBound for it, so these fields
            // already hold their row's values when that handler runs.
            @__parser.AddParsedSubObject(this.@__BuildControlHidden("hdnCustID", new System.EventHandler(this.@__DataBindinghdnCustID)));
            @__parser.AddParsedSubObject(this.@__BuildControlHidden("hdnActID", new System.EventHandler(this.@__DataBindinghdnActID)));
            @__parser.AddParsedSubObject(this.@__BuildControlHidden("hdnCfInc", new System.EventHandler(this.@__DataBindinghdnCfInc)));
            @__parser.AddParsedSubObject(this.@__BuildControlHidden("hdnCfPk", new System.EventHandler(this.@__DataBindinghdnCfPk)));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            @__parser.AddParsedSubObject(this.@__BuildControltrItem());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control4(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Closes the table that the header template opened. The DataList instantiates the
            // footer after all items, so the rows land inside that table.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </table>\r\n                            "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DataList @__BuildControlDlActivities() {
            global::System.Web.UI.WebControls.DataList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DataList();
            this.DlActivities = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // Each template builder runs whenever the list creates that part. The header and
            // footer are created once per list, and the item template once for each bound row.
            @__ctrl.HeaderTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control2));
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control3));
            @__ctrl.FooterTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control4));
            @__ctrl.ID = "DlActivities";
            @__ctrl.BorderWidth = System.Web.UI.WebControls.Unit.Pixel(1);
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Percentage(100);
            // DlActivities_ItemDataBound is defined on the base class and runs once per item,
            // after that item's controls have bound.
            @__ctrl.ItemDataBound += new System.Web.UI.WebControls.DataListItemEventHandler(this.DlActivities_ItemDataBound);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel @__BuildControlRCErrorLbl() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.RCErrorLbl = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCErrorLbl";
            // The label starts hidden, so it renders no markup until its Visible property is set
            // to true.
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control1(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <table style=\"width: 100%; height: 100%;\">\r\n                <tr>\r\n                    <td>\r\n                        "));
            @__parser.AddParsedSubObject(this.@__BuildControlDlActivities());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n            </table>\r\n            "));
            @__parser.AddParsedSubObject(this.@__BuildControlRCErrorLbl());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Common.DGroup @__BuildControlDGMain() {
            global::Dorlevel.WEB.UI.Common.DGroup @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.DGroup();
            this.DGMain = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "DGMain";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Percentage(100);
            @__ctrl.GroupCaption = "test";
            // The inner panel builds its content from this template. DlActivities and RCErrorLbl
            // are assigned only when the template runs, not when the group itself is created.
            @__ctrl.InnerPanel.InnerTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control1));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.nusercontrols_nptemelset_crm_crmweeklyactivities_ascx @__ctrl) {
            // Adds the three top-level controls in render order: opener, language bag extender,
            // then the group. The literals between them are the line breaks from the markup.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.@__BuildControlCFOpener());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(this.@__BuildControlRcLangBagExt());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(this.@__BuildControlDGMain());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // Base initialization runs first and the tree is built afterwards. CFOpener,
            // RcLangBagExt and DGMain are therefore set before later lifecycle stages reach the
            // code-behind.
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
