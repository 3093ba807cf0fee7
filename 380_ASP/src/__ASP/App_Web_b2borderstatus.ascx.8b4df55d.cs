/*
 * Builds the server-control tree for an order-status user control each time an instance is
 * created. The constructor loads a shared string resource once per application domain.
 * FrameworkInitialize points the control at that resource and then calls __BuildControlTree. That
 * tree nests an UpdatePanel whose template holds a filter panel and a grid table. Each
 * __BuildControl method creates one control, stores it in a field inherited from B2BOrderStatus,
 * and sets its ID and properties. Its caller then adds it in markup order, with literal HTML in
 * between. The resource pointer must be set before the tree is built, because several literal
 * blocks are sliced out of it.
 */
namespace __ASP {
    using System;
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.Security;
    using System.Web.Profile;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    
    /// <summary>
    /// Holds a static method that returns a new instance of the user control through a direct
    /// constructor call.
    /// </summary>
    internal class FastObjectFactory_app_web_b2borderstatus_ascx_8b4df55d {
        /// <summary>
        /// The private constructor keeps the class from being instantiated; only its static member
        /// is meant to be used.
        /// </summary>
        private FastObjectFactory_app_web_b2borderstatus_ascx_8b4df55d() {
        }
        /// <summary>
        /// Returns the control as object, so a caller can create it without naming the concrete
        /// type.
        /// </summary>
        private static object Create_ASP_nusercontrols_nptemelset_b2b_order_b2borderstatus_ascx() {
            return new ASP.nusercontrols_nptemelset_b2b_order_b2borderstatus_ascx();
        }
    }
}
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.Security;
    using System.Web.Profile;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using Dorlevel.WEB.UI;
    using Dorlevel.WEB.UI.Editors;
    using Infragistics.WebUI.WebDataInput;
    using Dorlevel.WEB.WebForms.Core.B2B.Common;
    using Dorlevel.Core.UI;
    using Dorlevel.Catalog;
    
    
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_b2b_order_b2borderstatus_ascx : global::B2BOrderStatus {
        
        /// <summary>
        /// Shared by every instance; once it is true, later constructors skip reading the string
        /// resource again.
        /// </summary>
        private static bool __initialized;

        /// <summary>
        /// Holds the resource that supplies the larger literal HTML blocks; FrameworkInitialize
        /// passes it to SetStringResourcePointer.
        /// </summary>
        private static object __stringResource;

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_b2b_order_b2borderstatus_ascx() {
            // Gives the control its virtual path inside the application, which is the base for
            // resolving relative URLs.
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/B2B/Order/B2BOrderStatus.ascx";
            // Only the first instance constructed pays for ReadStringResource; every later
            // instance reuses the cached static object.
            if ((global::ASP.nusercontrols_nptemelset_b2b_order_b2borderstatus_ascx.__initialized == false)) {
                global::ASP.nusercontrols_nptemelset_b2b_order_b2borderstatus_ascx.__stringResource = this.ReadStringResource();
                global::ASP.nusercontrols_nptemelset_b2b_order_b2borderstatus_ascx.__initialized = true;
            }
        }
        
        /// <summary>
        /// Creates the nested customer-code user control and stores it in the inherited CustCode
        /// field before setting its properties.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.nusercontrols_nptemelset_b2b_reports_customercodeex_ascx __BuildControlCustCode() {
            global::ASP.nusercontrols_nptemelset_b2b_reports_customercodeex_ascx @__ctrl;
            @__ctrl = new global::ASP.nusercontrols_nptemelset_b2b_reports_customercodeex_ascx();
            this.CustCode = @__ctrl;
            System.Web.UI.UserControl __parser = this;
            // As a user control it is initialized against the hosting page, instead of having a
            // stylesheet skin applied like the other controls.
            @__ctrl.InitializeAsUserControl(__parser.Page);
            System.Web.UI.IParserAccessor __parserAccessor = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__ctrl.ID = "CustCode";
            // UIPOPKey values are plain strings; here the key is "CustomerId", while the date and
            // order-type controls share their keys in pairs.
            @__ctrl.UIPOPKey = "CustomerId";
            @__ctrl.CodeAutoPostBack = true;
            @__ctrl.CustomerDescVisible = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the caption label for the order date; it and rcdtOrderDate both carry the
        /// UIPOPKey "OrderDate".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlrclblOrderDate() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.rclblOrderDate = @__ctrl;
            System.Web.UI.UserControl __parser = this;
            // Applies the page's stylesheet theme skin to the label before its own properties are
            // set, so the explicit values below take precedence.
            @__ctrl.ApplyStyleSheetSkin(__parser.Page);
            System.Web.UI.IParserAccessor __parserAccessor = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__ctrl.ID = "rclblOrderDate";
            @__ctrl.UIPOPKey = "OrderDate";
            @__ctrl.Text = "Sipariş Tarihi";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the order-date editor and stores it in rcdtOrderDate; no Text or value is set
        /// here, so any starting value comes from elsewhere.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCDateTimeEdit __BuildControlrcdtOrderDate() {
            global::Dorlevel.WEB.UI.Editors.RCDateTimeEdit @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCDateTimeEdit();
            this.rcdtOrderDate = @__ctrl;
            System.Web.UI.UserControl __parser = this;
            @__ctrl.ApplyStyleSheetSkin(__parser.Page);
            System.Web.UI.IParserAccessor __parserAccessor = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__ctrl.ID = "rcdtOrderDate";
            @__ctrl.UIPOPKey = "OrderDate";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the order-type caption; it shares the UIPOPKey "OrderType" with cmbOrdType.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControllblOrdType() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.lblOrdType = @__ctrl;
            System.Web.UI.UserControl __parser = this;
            @__ctrl.ApplyStyleSheetSkin(__parser.Page);
            System.Web.UI.IParserAccessor __parserAccessor = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__ctrl.ID = "lblOrdType";
            @__ctrl.Text = "Sipariş Tipi";
            @__ctrl.UIPOPKey = "OrderType";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the order-type combo box; its items are not filled here, so they must be loaded
        /// by code outside this tree.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCComboBox __BuildControlcmbOrdType() {
            global::Dorlevel.WEB.UI.Editors.RCComboBox @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCComboBox();
            this.cmbOrdType = @__ctrl;
            System.Web.UI.UserControl __parser = this;
            @__ctrl.ApplyStyleSheetSkin(__parser.Page);
            System.Web.UI.IParserAccessor __parserAccessor = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__ctrl.ID = "cmbOrdType";
            @__ctrl.UIPOPKey = "OrderType";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the list button that the user presses to request the filtered orders.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button __BuildControlbtnList() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnList = @__ctrl;
            System.Web.UI.UserControl __parser = this;
            @__ctrl.ApplyStyleSheetSkin(__parser.Page);
            System.Web.UI.IParserAccessor __parserAccessor = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__ctrl.ID = "btnList";
            @__ctrl.Text = "Siparişleri Göster";
            // Wires the click to btnList_Click, which must exist on the base class; the handler is
            // attached during tree construction, so it is in place before postback events are
            // raised.
            @__ctrl.Click += new EventHandler(this.btnList_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Assembles the filter panel in a fixed order: customer code, order-date label and editor,
        /// order-type label and combo, then the list button, with HTML between them.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel __BuildControlpnlFilters() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.pnlFilters = @__ctrl;
            // Links the panel back to this user control, because it is created inside the
            // UpdatePanel template rather than directly under the control.
            @__ctrl.TemplateControl = this;
            System.Web.UI.UserControl __parser = this;
            @__ctrl.ApplyStyleSheetSkin(__parser.Page);
            System.Web.UI.IParserAccessor __parserAccessor = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__ctrl.ID = "pnlFilters";
            @__ctrl.GroupingText = "Filtreleme Kriterleri";
            // Resource-based literals take an offset and a length into the shared string; the five
            // slices are contiguous: 0+338=338, 338+502=840, 840+264=1104, 1104+523=1627, ending
            // at 1627+274=1901.
            __parserAccessor.AddParsedSubObject(this.CreateResourceBasedLiteralControl(0, 338, true));
            global::ASP.nusercontrols_nptemelset_b2b_reports_customercodeex_ascx __ctrl1 = this.__BuildControlCustCode();
            __parserAccessor.AddParsedSubObject(__ctrl1);
            __parserAccessor.AddParsedSubObject(this.CreateResourceBasedLiteralControl(338, 502, true));
            global::Dorlevel.WEB.UI.RCLabel __ctrl2 = this.__BuildControlrclblOrderDate();
            __parserAccessor.AddParsedSubObject(__ctrl2);
            // The shorter HTML fragments are built as ordinary literals instead of being sliced
            // from the resource.
            __parserAccessor.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                            <td align=\"left\">\r\n                                                "));
            global::Dorlevel.WEB.UI.Editors.RCDateTimeEdit __ctrl3 = this.__BuildControlrcdtOrderDate();
            __parserAccessor.AddParsedSubObject(__ctrl3);
            __parserAccessor.AddParsedSubObject(this.CreateResourceBasedLiteralControl(840, 264, true));
            global::Dorlevel.WEB.UI.RCLabel __ctrl4 = this.__BuildControllblOrdType();
            __parserAccessor.AddParsedSubObject(__ctrl4);
            __parserAccessor.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                            <td>\r\n                                                "));
            global::Dorlevel.WEB.UI.Editors.RCComboBox __ctrl5 = this.__BuildControlcmbOrdType();
            __parserAccessor.AddParsedSubObject(__ctrl5);
            __parserAccessor.AddParsedSubObject(this.CreateResourceBasedLiteralControl(1104, 523, true));
            global::System.Web.UI.WebControls.Button __ctrl6 = this.__BuildControlbtnList();
            __parserAccessor.AddParsedSubObject(__ctrl6);
            // The closing HTML after the button comes from the last resource slice, so reordering
            // these calls would misplace the table markup.
            __parserAccessor.AddParsedSubObject(this.CreateResourceBasedLiteralControl(1627, 274, true));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the grid panel; it holds only whitespace here, so any grid inside it has to be
        /// added at run time.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel __BuildControlpnlOrdersGrid() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.pnlOrdersGrid = @__ctrl;
            System.Web.UI.UserControl __parser = this;
            @__ctrl.ApplyStyleSheetSkin(__parser.Page);
            System.Web.UI.IParserAccessor __parserAccessor = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__ctrl.ID = "pnlOrdersGrid";
            @__ctrl.GroupingText = "Siparişler";
            __parserAccessor.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the top- and left-aligned table cell that hosts the orders panel.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControltdGrid() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            // Passing "td" sets the tag name that the cell renders.
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.tdGrid = @__ctrl;
            System.Web.UI.IParserAccessor __parserAccessor = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__ctrl.ID = "tdGrid";
            @__ctrl.VAlign = "top";
            @__ctrl.Align = "left";
            __parserAccessor.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            global::System.Web.UI.WebControls.Panel __ctrl1 = this.__BuildControlpnlOrdersGrid();
            __parserAccessor.AddParsedSubObject(__ctrl1);
            __parserAccessor.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the row's Cells collection with its single cell, tdGrid.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control4(global::System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControltdGrid();
            __ctrl.Add(__ctrl1);
        }
        
        /// <summary>
        /// Builds the single grid row; its cells are added through the collection instead of
        /// AddParsedSubObject.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrGrid() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.trGrid = @__ctrl;
            System.Web.UI.IParserAccessor __parserAccessor = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__ctrl.ID = "trGrid";
            this.__BuildControl__control4(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the table's Rows collection with its single row, trGrid.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control3(global::System.Web.UI.HtmlControls.HtmlTableRowCollection __ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableRow __ctrl1;
            __ctrl1 = this.__BuildControltrGrid();
            __ctrl.Add(__ctrl1);
        }
        
        /// <summary>
        /// Builds the server-side table tblGrid, which nests tblGrid, then trGrid, then tdGrid,
        /// then pnlOrdersGrid.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTable __BuildControltblGrid() {
            global::System.Web.UI.HtmlControls.HtmlTable @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTable();
            this.tblGrid = @__ctrl;
            // Like pnlFilters, it is created within the template and is tied back to this user
            // control.
            @__ctrl.TemplateControl = this;
            System.Web.UI.IParserAccessor __parserAccessor = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__ctrl.ID = "tblGrid";
            this.__BuildControl__control3(@__ctrl.Rows);
            return @__ctrl;
        }
        
        /// <summary>
        /// Serves as the UpdatePanel's content template: it adds a plain HTML table wrapping
        /// pnlFilters, followed by tblGrid.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control2(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parserAccessor = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parserAccessor.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <table>\r\n            <tr>\r\n                <td>\r\n                    "));
            global::System.Web.UI.WebControls.Panel __ctrl1 = this.__BuildControlpnlFilters();
            __parserAccessor.AddParsedSubObject(__ctrl1);
            __parserAccessor.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n        </table>\r\n        "));
            global::System.Web.UI.HtmlControls.HtmlTable __ctrl2 = this.__BuildControltblGrid();
            __parserAccessor.AddParsedSubObject(__ctrl2);
            __parserAccessor.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
        }
        
        /// <summary>
        /// Builds the UpdatePanel that wraps both the filters and the grid, so postbacks from
        /// inside it can refresh only this region.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.UpdatePanel __BuildControlupOrderStatus() {
            global::System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new global::System.Web.UI.UpdatePanel();
            this.upOrderStatus = @__ctrl;
            // The content is not built here; it is supplied as a template that calls
            // __BuildControl__control2 when the panel instantiates it.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control2));
            System.Web.UI.IParserAccessor __parserAccessor = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__ctrl.ID = "upOrderStatus";
            // Conditional mode means the panel is not refreshed by every asynchronous postback on
            // the page, only by its own triggers or an explicit Update call.
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            // Postbacks from child controls, such as btnList, count as triggers and refresh this
            // panel.
            @__ctrl.ChildrenAsTriggers = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the top level of the tree: a style block defining the tdCustomerCode class, the
        /// UpdatePanel, and a trailing line break.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(global::ASP.nusercontrols_nptemelset_b2b_order_b2borderstatus_ascx __ctrl) {
            System.Web.UI.IParserAccessor __parserAccessor = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parserAccessor.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<style type=\"text/css\">\r\n    .tdCustomerCode\r\n    {\r\n        width: 102px;\r\n    }\r\n</" +
                    "style>\r\n"));
            global::System.Web.UI.UpdatePanel __ctrl1 = this.__BuildControlupOrderStatus();
            __parserAccessor.AddParsedSubObject(__ctrl1);
            __parserAccessor.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// Runs during construction of the control tree; the order of its three steps matters.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base initialization has to run before any child controls are added.
            base.FrameworkInitialize();
            // Points the control at the cached resource at offset 0; without this, the
            // CreateResourceBasedLiteralControl calls would have no string to slice.
            this.SetStringResourcePointer(global::ASP.nusercontrols_nptemelset_b2b_order_b2borderstatus_ascx.__stringResource, 0);
            // Passes this instance, so every built control becomes a descendant of this user
            // control.
            this.__BuildControlTree(this);
        }
    }
}
