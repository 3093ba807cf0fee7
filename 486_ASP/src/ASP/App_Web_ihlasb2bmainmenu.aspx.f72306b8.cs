/*
 * Builds the main menu page's whole control tree in code and serves it through the standard page
 * pipeline. The first constructor call loads a string resource and a list of twenty file
 * dependencies into static fields. FrameworkInitialize then hands those fields to every page
 * instance, sets the master page and registers the content template for placeholder "bc". The
 * private builder methods chain from the template builder down to single cells: each creates one
 * control, stores it in an inherited field where the control has an ID, and returns it to the
 * parent that adds it. Two long stretches of markup come from the string resource by offset and
 * length; the rest is inline literal text.
 */
#pragma warning disable 1591

namespace ASP {
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    
    
    /// <summary>
    /// Page type for the dealer main menu. It builds the whole control tree in code on top of the
    /// DaldadexB2BMainMenu base class and serves requests directly as its own HTTP handler.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class customization_melsarel_b2b_ihlasb2bmainmenu_aspx : global::DaldadexB2BMainMenu, System.Web.IHttpHandler {
        
        /// <summary>
        /// Set by the first constructor call; later instances skip the resource read and the
        /// dependency setup and reuse the two static fields below.
        /// </summary>
        private static bool __initialized;
        
        /// <summary>
        /// Shared string resource; FrameworkInitialize points each instance at it so
        /// CreateResourceBasedLiteralControl can cut markup out of it by offset and length.
        /// </summary>
        private static object __stringResource;

        /// <summary>
        /// Wrapped form of the twenty dependency paths, registered on every instance in
        /// FrameworkInitialize.
        /// </summary>
        private static object __fileDependencies;

        [System.Diagnostics.DebuggerNonUserCode()]
        public customization_melsarel_b2b_ihlasb2bmainmenu_aspx() {
            // Relative links in the literals resolve against this folder in the browser. For
            // example, "../../../NPTemelSet/B2B/Reports/B2BOrder.aspx" climbs from
            // /Customization/MELSAREL/B2B/ to the application root. Moving the page to another
            // folder depth breaks those links.
            this.AppRelativeVirtualPath = "~/Customization/MELSAREL/B2B/DaldadexB2BMainMenu.aspx";
            if ((global::ASP.customization_melsarel_b2b_ihlasb2bmainmenu_aspx.__initialized == false)) {
                global::ASP.customization_melsarel_b2b_ihlasb2bmainmenu_aspx.__stringResource = this.ReadStringResource();
                string[] dependencies;
                // The array size must match the entries assigned below: indexes 0 to 19 fill it
                // exactly, so adding a path needs a larger array.
                dependencies = new string[20];
                dependencies[0] = "~/NUserControls/NPTemelSet/B2B/Login/B2BLoginRight.ascx.cs";
                dependencies[1] = "~/NMasterPages/Basic.master";
                dependencies[2] = "~/NUserControls/NPTemelSet/B2B/Login/B2BLoginRight.ascx";
                dependencies[3] = "~/NUserControls/NPTemelSet/B2B/Common/InformingControlContainer.ascx";
                dependencies[4] = "~/NMasterPages/Header.master";
                dependencies[5] = "~/NUserControls/ShowMessage.ascx";
                dependencies[6] = "~/NUserControls/NPTemelSet/B2B/Login/B2BLoginLeft.ascx";
                dependencies[7] = "~/NMasterPages/Basic.master.cs";
                dependencies[8] = "~/NUserControls/NPTemelSet/B2B/Login/B2BLoginBottom.ascx.cs";
                dependencies[9] = "~/NMasterPages/Header.master.cs";
                dependencies[10] = "~/Customization/MELSAREL/B2B/DaldadexB2BMainMenu.aspx.cs";
                dependencies[11] = "~/NUserControls/NPTemelSet/B2B/Login/B2BLoginTop.ascx";
                dependencies[12] = "~/NUserControls/NPTemelSet/B2B/Common/InformingControlContainer.ascx.cs";
                dependencies[13] = "~/NUserControls/NPTemelSet/B2B/Login/B2BLoginLeft.ascx.cs";
                dependencies[14] = "~/Customization/MELSAREL/B2B/DaldadexB2BMainMenu.aspx";
                dependencies[15] = "~/NUserControls/ImageHeader.ascx.cs";
                dependencies[16] = "~/NUserControls/ImageHeader.ascx";
                dependencies[17] = "~/NUserControls/NPTemelSet/B2B/Login/B2BLoginBottom.ascx";
                dependencies[18] = "~/NUserControls/ShowMessage.ascx.cs";
                dependencies[19] = "~/NUserControls/NPTemelSet/B2B/Login/B2BLoginTop.ascx.cs";
                // Wrapping happens once; the wrapped object is the form that
                // AddWrappedFileDependencies takes for each instance.
                global::ASP.customization_melsarel_b2b_ihlasb2bmainmenu_aspx.__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // The flag is set last, so within one call it only becomes true after both static
                // fields hold values.
                global::ASP.customization_melsarel_b2b_ihlasb2bmainmenu_aspx.__initialized = true;
            }
            // ScriptTimeout is in seconds, so 30000000 is about 347 days (30000000 / 86400 ≈
            // 347.2). It is assigned on every construction, not only the first.
            this.Server.ScriptTimeout = 30000000;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private nusercontrols_nptemelset_b2b_login_b2blogintop_ascx __BuildControlB2BLoginTop() {
            nusercontrols_nptemelset_b2b_login_b2blogintop_ascx __ctrl = new nusercontrols_nptemelset_b2b_login_b2blogintop_ascx();
            // Storing the new control in the inherited field before returning lets code in the
            // base class reach B2BLoginTop by name. The other builders that take an ID do the
            // same.
            this.B2BLoginTop = __ctrl;
            // InitializeAsUserControl ties the user control to this page before its ID is set;
            // every user control built here follows the same order.
            __ctrl.InitializeAsUserControl(this.Page);
            __ctrl.ID = "B2BLoginTop";
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private nusercontrols_nptemelset_b2b_login_b2bloginleft_ascx __BuildControlB2BLoginLeft() {
            nusercontrols_nptemelset_b2b_login_b2bloginleft_ascx __ctrl = new nusercontrols_nptemelset_b2b_login_b2bloginleft_ascx();
            this.B2BLoginLeft = __ctrl;
            __ctrl.InitializeAsUserControl(this.Page);
            __ctrl.ID = "B2BLoginLeft";
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Panel __BuildControlpnlLoginLeft() {
            System.Web.UI.WebControls.Panel __ctrl = new System.Web.UI.WebControls.Panel();
            this.pnlLoginLeft = __ctrl;
            // With TemplateControl set to this page, paths the panel resolves are resolved against
            // this page, not against the container it later lands in.
            __ctrl.TemplateControl = this;
            // The theme's default skin is applied before the explicit properties, so the border,
            // width and height set below win over any skin values.
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "pnlLoginLeft";
            __ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(1, System.Web.UI.WebControls.UnitType.Pixel);
            // 237,237,237 is #ededed, the gray of the middle cell's border in the layout literal,
            // so all three columns share one border color.
            __ctrl.BorderColor = System.Drawing.Color.FromArgb(237, 237, 237);
            __ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.Solid;
            // Side panels are 300px wide. With the 400px middle cell and its 10px padding on each
            // side, the three columns come to about 300 + 420 + 300 = 1020px before borders and
            // outer cell padding.
            __ctrl.Width = new System.Web.UI.WebControls.Unit(300, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.Height = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            // The user control sits between two whitespace literals, so it renders inside the
            // panel's div.
            nusercontrols_nptemelset_b2b_login_b2bloginleft_ascx B2BLoginLeft1 = this.__BuildControlB2BLoginLeft();
            __parser.AddParsedSubObject(B2BLoginLeft1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblUserName() {
            System.Web.UI.WebControls.Label __ctrl = new System.Web.UI.WebControls.Label();
            // No text is set here; the label shows only what code sets through the lblUserName
            // field.
            this.lblUserName = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lblUserName";
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control3() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("style", "height: 20px; width: 50%");
            __ctrl.Align = "left";
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "menuTD");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // A fixed caption cell with no ID and no field, so code cannot reach it by name.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                <b>Ünvan</b>\r\n                            "));
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblCustName() {
            System.Web.UI.WebControls.Label __ctrl = new System.Web.UI.WebControls.Label();
            this.lblCustName = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lblCustName";
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control4() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            __ctrl.Align = "left";
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "menuTD");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            // lblCustName sits in the second cell of trCustName, to the right of the caption.
            System.Web.UI.WebControls.Label lblCustName1 = this.__BuildControllblCustName();
            __parser.AddParsedSubObject(lblCustName1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control2(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            // Cells render left to right in the order they are added: caption first, then value.
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl3 = this.__BuildControl__control3();
            __ctrl.Add(@__ctrl3);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl4 = this.__BuildControl__control4();
            __ctrl.Add(@__ctrl4);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrCustName() {
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            // Unlike the heading and layout rows, this row has an ID and a field, so code can
            // reach the whole customer name row through trCustName.
            this.trCustName = __ctrl;
            __ctrl.ID = "trCustName";
            // Cells go through the Cells collection because an HtmlTableRow only accepts
            // HtmlTableCell children.
            this.__BuildControl__control2(__ctrl.Cells);
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control8() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "menuTD");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // Section heading for the order table: a centered h3 inside a single cell.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                <div align=\"center\">\r\n                                    <h3>\r\n                                        Sipariş işlemleri</h3>\r\n                                </div>\r\n                            "));
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control7(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl8 = this.__BuildControl__control8();
            __ctrl.Add(@__ctrl8);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control6() {
            // Heading rows get no ID and no field; only the link cells in these tables are stored.
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control7(@__ctrl.Cells);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControltdSipGiris() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            // Kept in an inherited field so code can reach this link cell by name.
            this.tdSipGiris = __ctrl;
            __ctrl.Align = "left";
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "menuTD");
            __ctrl.ID = "tdSipGiris";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // The href has no folder prefix, so the browser resolves it in the same folder as this
            // page; target _blank opens it in a new window or tab.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                <a href=\"DaldadexB2BOrder.aspx\" target=\"_blank\"><b>Yeni Sipariş Girişi</b></a>\r\n                            "));
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control10(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl11 = this.__BuildControltdSipGiris();
            __ctrl.Add(@__ctrl11);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control9() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control10(@__ctrl.Cells);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control5(System.Web.UI.HtmlControls.HtmlTableRowCollection __ctrl) {
            // Rows render in the order they are added: heading first, then the order-entry link
            // row.
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl6 = this.__BuildControl__control6();
            __ctrl.Add(@__ctrl6);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl9 = this.__BuildControl__control9();
            __ctrl.Add(@__ctrl9);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTable __BuildControltblOrder() {
            System.Web.UI.HtmlControls.HtmlTable __ctrl = new System.Web.UI.HtmlControls.HtmlTable();
            this.tblOrder = __ctrl;
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("style", "width: 100%; height: 2%");
            __ctrl.Align = "center";
            // CellPadding and CellSpacing of 1, full width and center alignment match the
            // plain-markup table written near the end of pnlMain, so the four blocks line up.
            __ctrl.CellPadding = 1;
            __ctrl.CellSpacing = 1;
            __ctrl.ID = "tblOrder";
            // Rows go through the Rows collection, which only accepts HtmlTableRow objects.
            this.__BuildControl__control5(__ctrl.Rows);
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control14() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "menuTD");
            // ColSpan 2 lets the heading cell span two columns.
            __ctrl.ColSpan = 2;
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                <div align=\"center\">\r\n                                    <h3>\r\n                                        Raporlar</h3>\r\n                                </div>\r\n                            "));
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control13(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl14 = this.__BuildControl__control14();
            __ctrl.Add(@__ctrl14);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control12() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control13(@__ctrl.Cells);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControltdSipRep() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            // Stored in a field like the other report link cells, so code can reach it by name.
            this.tdSipRep = __ctrl;
            __ctrl.Align = "left";
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "menuTD");
            __ctrl.ID = "tdSipRep";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                <a target=\"_blank\" href=\"../../../NPTemelSet/B2B/Reports/B2BOrder.aspx\"><b>Sipariş Raporu\r\n                                </b></a>\r\n                            "));
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control16(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl17 = this.__BuildControltdSipRep();
            __ctrl.Add(@__ctrl17);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control15() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control16(@__ctrl.Cells);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControltdTesDetSip() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.tdTesDetSip = __ctrl;
            __ctrl.Align = "left";
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "menuTD");
            __ctrl.ID = "tdTesDetSip";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // Uses the same three-folder climb as the order report link, into the same report
            // folder.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                <a target=\"_blank\" href=\"../../../NPTemelSet/B2B/Reports/B2BDeliveryDetailedOrderSummary.aspx\">\r\n                                    <b>Teslim Detaylı Sipariş İcmali</b></a>\r\n                            "));
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control18(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl19 = this.__BuildControltdTesDetSip();
            __ctrl.Add(@__ctrl19);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control17() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control18(@__ctrl.Cells);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControltd1() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.td1 = __ctrl;
            __ctrl.Align = "left";
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "menuTD");
            __ctrl.ID = "td1";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // This link leaves the report folder and points to a shared viewer page three folders
            // up from this page.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                <a target=\"_blank\" href=\"../../../NPCommon/ReportViewer.aspx\"><b>Alınan Raporlar</b></a>\r\n                            "));
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control20(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl21 = this.__BuildControltd1();
            __ctrl.Add(@__ctrl21);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control19() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control20(@__ctrl.Cells);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control11(System.Web.UI.HtmlControls.HtmlTableRowCollection __ctrl) {
            // Rows render as heading, "Sipariş Raporu", "Teslim Detaylı Sipariş İcmali", then
            // "Alınan Raporlar", in the order they are added here.
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl12 = this.__BuildControl__control12();
            __ctrl.Add(@__ctrl12);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl15 = this.__BuildControl__control15();
            __ctrl.Add(@__ctrl15);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl18 = this.__BuildControl__control17();
            __ctrl.Add(@__ctrl18);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl21 = this.__BuildControl__control19();
            __ctrl.Add(@__ctrl21);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTable __BuildControltblRep() {
            System.Web.UI.HtmlControls.HtmlTable __ctrl = new System.Web.UI.HtmlControls.HtmlTable();
            this.tblRep = __ctrl;
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("style", "width: 100%;");
            __ctrl.Align = "center";
            __ctrl.CellPadding = 1;
            __ctrl.CellSpacing = 1;
            __ctrl.ID = "tblRep";
            this.__BuildControl__control11(__ctrl.Rows);
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Panel __BuildControlpnlLastOrders() {
            System.Web.UI.WebControls.Panel __ctrl = new System.Web.UI.WebControls.Panel();
            // The panel renders as a div around one link. Unlike the three layout panels, it does
            // not set TemplateControl.
            this.pnlLastOrders = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "pnlLastOrders";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // The link text is fixed; the panel lists no orders itself and only links to a
            // separate list page in the same folder.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    <a target=\"_blank\" href=\"DaldadexB2BOrderList.aspx\"><b>Son İki Siparişiniz</b></a>\r\n                                "));
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control24() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            // This cell is centered, while the link cells in the order and report tables are
            // left-aligned.
            __ctrl.Align = "center";
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "menuTD");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            System.Web.UI.WebControls.Panel pnlLastOrders1 = this.__BuildControlpnlLastOrders();
            __parser.AddParsedSubObject(pnlLastOrders1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control23(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl24 = this.__BuildControl__control24();
            __ctrl.Add(@__ctrl24);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control22() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control23(@__ctrl.Cells);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control21(System.Web.UI.HtmlControls.HtmlTableRowCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl22 = this.__BuildControl__control22();
            __ctrl.Add(@__ctrl22);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTable __BuildControltblLastOrders() {
            System.Web.UI.HtmlControls.HtmlTable __ctrl = new System.Web.UI.HtmlControls.HtmlTable();
            // Same table styling as tblRep: full width, centered, with one pixel of padding and
            // spacing.
            this.tblLastOrders = __ctrl;
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("style", "width: 100%;");
            __ctrl.Align = "center";
            __ctrl.CellPadding = 1;
            __ctrl.CellSpacing = 1;
            __ctrl.ID = "tblLastOrders";
            this.__BuildControl__control21(__ctrl.Rows);
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private nusercontrols_nptemelset_b2b_common_informingcontrolcontainer_ascx __BuildControlmessageContainer() {
            nusercontrols_nptemelset_b2b_common_informingcontrolcontainer_ascx __ctrl = new nusercontrols_nptemelset_b2b_common_informingcontrolcontainer_ascx();
            this.messageContainer = __ctrl;
            // As with the other user controls, the control is tied to the page first; the ID and
            // display settings follow.
            __ctrl.InitializeAsUserControl(this.Page);
            __ctrl.ID = "messageContainer";
            // CollapseAll and the three header captions are plain property values set before the
            // control joins the tree; how they appear depends on the user control.
            __ctrl.CollapseAll = false;
            __ctrl.HeaderCaption_Alarm = "Kritik Duyurular";
            __ctrl.HeaderCaption_Info = "Bilgilendirme Duyurulari";
            __ctrl.HeaderCaption_Warning = "Uyarı Duyuruları";
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Panel __BuildControlpnlMain() {
            System.Web.UI.WebControls.Panel __ctrl = new System.Web.UI.WebControls.Panel();
            this.pnlMain = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "pnlMain";
            // Only the width is set: 100% of the 400px middle cell that the layout literal wraps
            // around this panel.
            __ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // Resource slice at offset 0, length 848. The literal after lblUserName closes a cell
            // and a row, and the one after trCustName closes a table, so those tags only balance
            // together with the markup in this slice.
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(0, 848, false));
            System.Web.UI.WebControls.Label lblUserName1 = this.__BuildControllblUserName();
            __parser.AddParsedSubObject(lblUserName1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n                        "));
            System.Web.UI.HtmlControls.HtmlTableRow trCustName1 = this.__BuildControltrCustName();
            __parser.AddParsedSubObject(trCustName1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </table>\r\n                    <br />\r\n                    "));
            // The blocks render in this order, each separated by a line break: order table, report
            // table, last-orders table, then the message container.
            System.Web.UI.HtmlControls.HtmlTable tblOrder1 = this.__BuildControltblOrder();
            __parser.AddParsedSubObject(tblOrder1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <br />\r\n                    "));
            System.Web.UI.HtmlControls.HtmlTable tblRep1 = this.__BuildControltblRep();
            __parser.AddParsedSubObject(tblRep1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <br />\r\n                    "));
            System.Web.UI.HtmlControls.HtmlTable tblLastOrders1 = this.__BuildControltblLastOrders();
            __parser.AddParsedSubObject(tblLastOrders1);
            // This table is plain markup, not a server control, so it has no field; only
            // messageContainer inside it can be reached from code.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <br />\r\n                    <table style=\"width: 100%; height: 2%\" align=\"center\" cellpadding=\"1\" cellspacing=\"1\">\r\n                        <tr>\r\n                            <td>\r\n                                "));
            nusercontrols_nptemelset_b2b_common_informingcontrolcontainer_ascx messageContainer1 = this.__BuildControlmessageContainer();
            __parser.AddParsedSubObject(messageContainer1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n                    </table>\r\n                "));
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private nusercontrols_nptemelset_b2b_login_b2bloginright_ascx __BuildControlB2BLoginRight() {
            nusercontrols_nptemelset_b2b_login_b2bloginright_ascx __ctrl = new nusercontrols_nptemelset_b2b_login_b2bloginright_ascx();
            this.B2BLoginRight = __ctrl;
            __ctrl.InitializeAsUserControl(this.Page);
            __ctrl.ID = "B2BLoginRight";
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Panel __BuildControlpnlLoginRight() {
            System.Web.UI.WebControls.Panel __ctrl = new System.Web.UI.WebControls.Panel();
            this.pnlLoginRight = __ctrl;
            // Set for the same reason as on pnlLoginLeft; the two side panels are built with
            // identical styling.
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "pnlLoginRight";
            __ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(1, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.BorderColor = System.Drawing.Color.FromArgb(237, 237, 237);
            __ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.Solid;
            __ctrl.Width = new System.Web.UI.WebControls.Unit(300, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.Height = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            nusercontrols_nptemelset_b2b_login_b2bloginright_ascx B2BLoginRight1 = this.__BuildControlB2BLoginRight();
            __parser.AddParsedSubObject(B2BLoginRight1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private nusercontrols_nptemelset_b2b_login_b2bloginbottom_ascx __BuildControlB2BLoginBottom() {
            nusercontrols_nptemelset_b2b_login_b2bloginbottom_ascx __ctrl = new nusercontrols_nptemelset_b2b_login_b2bloginbottom_ascx();
            this.B2BLoginBottom = __ctrl;
            __ctrl.InitializeAsUserControl(this.Page);
            __ctrl.ID = "B2BLoginBottom";
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlc1(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // This slice starts at 848, right where pnlMain's slice (offset 0, length 848) ends,
            // and runs 428 units to offset 1276, in the same resource that FrameworkInitialize
            // points to.
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(848, 428, false));
            nusercontrols_nptemelset_b2b_login_b2blogintop_ascx B2BLoginTop1 = this.__BuildControlB2BLoginTop();
            __parser.AddParsedSubObject(B2BLoginTop1);
            // Closes the cell that holds B2BLoginTop and opens the three-column row: left panel,
            // main panel, right panel.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td style=\"vertical-align: top; padding: 0 2px 0 2px; vertical-align: top;\">\r\n                "));
            System.Web.UI.WebControls.Panel pnlLoginLeft1 = this.__BuildControlpnlLoginLeft();
            __parser.AddParsedSubObject(pnlLoginLeft1);
            // The middle cell's 400px width, 10px side padding and 1px #ededed border frame
            // pnlMain.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n            <td style=\"vertical-align: top; width: 400px; padding-left: 10px; padding-right: 10px;\r\n                padding-top: 7px; border: solid 1px #ededed\">\r\n                "));
            System.Web.UI.WebControls.Panel pnlMain1 = this.__BuildControlpnlMain();
            __parser.AddParsedSubObject(pnlMain1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n            <td style=\"vertical-align: top; padding: 0 2px 0 2px; vertical-align: top;\">\r\n                "));
            System.Web.UI.WebControls.Panel pnlLoginRight1 = this.__BuildControlpnlLoginRight();
            __parser.AddParsedSubObject(pnlLoginRight1);
            // The bottom row spans all three columns (colspan 3). The final literal closes the
            // layout table, which only the resource slice before B2BLoginTop can have opened.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td colspan=\"3\" style=\"vertical-align: bottom; text-align: center;\">\r\n                "));
            nusercontrols_nptemelset_b2b_login_b2bloginbottom_ascx B2BLoginBottom1 = this.__BuildControlB2BLoginBottom();
            __parser.AddParsedSubObject(B2BLoginBottom1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n    </table>\r\n"));
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(customization_melsarel_b2b_ihlasb2bmainmenu_aspx __ctrl) {
            // MasterPageFile has to be set this early, because ASP.NET throws if it is changed
            // after the PreInit stage.
            __ctrl.MasterPageFile = "~/NMasterPages/Basic.master";
            // The culture is set before any content is built, so controls created afterwards use
            // it for culture-dependent formatting.
            this.InitializeCulture();
            // The master page must contain a ContentPlaceHolder with ID "bc"; ASP.NET throws if a
            // content template has no matching placeholder.
            this.AddContentTemplate("bc", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlc1)));
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // A page with a master page may hold only whitespace literals and content at top
            // level, so this newline is the only direct child added.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            // Base initialization runs first, so the page is ready before its own tree is
            // attached.
            base.FrameworkInitialize();
            // The pointer must be in place before any CreateResourceBasedLiteralControl call.
            // Those calls run inside __BuildControlc1, after this line, when the template is
            // instantiated.
            this.SetStringResourcePointer(global::ASP.customization_melsarel_b2b_ihlasb2bmainmenu_aspx.__stringResource, 0);
            this.__BuildControlTree(this);
            // Registers the shared dependency list on this instance; ASP.NET treats a change to
            // any listed file as invalidating this page type.
            this.AddWrappedFileDependencies(global::ASP.customization_melsarel_b2b_ihlasb2bmainmenu_aspx.__fileDependencies);
            // Marks Form, QueryString and Cookies for request validation, so a later read of a
            // value that looks like markup throws HttpRequestValidationException.
            this.Request.ValidateInput();
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            // ASP.NET uses this fixed value to tie view state to the page type. View state posted
            // from a page that reported a different value will not load.
            return 1047634186;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            // Runs the standard page lifecycle unchanged: init, the control tree built above, load
            // and render.
            base.ProcessRequest(context);
        }
    }
}

namespace __ASP {
    /// <summary>
    /// Creates page instances without reflection through a static method; the class keeps no state.
    /// </summary>
    internal class FastObjectFactory_app_web_ihlasb2bmainmenu_aspx_f72306b8 {
        
        /// <summary>
        /// The private constructor means the class is only used through its static method.
        /// </summary>
        private FastObjectFactory_app_web_ihlasb2bmainmenu_aspx_f72306b8() {
        }

        /// <summary>
        /// Returns a new page on every call, so each request gets its own control tree while the
        /// static fields stay shared.
        /// </summary>
        private static object Create_ASP_customization_melsarel_b2b_ihlasb2bmainmenu_aspx() {
            return new global::ASP.customization_melsarel_b2b_ihlasb2bmainmenu_aspx();
        }
    }
}
#pragma warning restore 1591
