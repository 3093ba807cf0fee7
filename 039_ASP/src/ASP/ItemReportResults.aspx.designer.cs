namespace ASP {
    using System;
    
    
    /// <summary>
    /// customization_lorlato_b2b_itemreportresults_ascx class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class customization_lorlato_b2b_itemreportresults_ascx : global::ItemReportResults {
        
        private static bool @__initialized;
        
        private static object @__stringResource;
        
        /// <summary>
        /// Auto-generated constructor implementation.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public customization_lorlato_b2b_itemreportresults_ascx() {
            this.AppRelativeVirtualPath = "~/Customization/Lorlato/B2B/ItemReportResults.ascx";
            if ((global::ASP.customization_lorlato_b2b_itemreportresults_ascx.@__initialized == false)) {
                global::ASP.customization_lorlato_b2b_itemreportresults_ascx.@__stringResource = this.ReadStringResource();
                global::ASP.customization_lorlato_b2b_itemreportresults_ascx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Auto-generated method.
        /// </summary>
        /// <remarks>
        /// If any changes are made to this method, your changes may be overwritten.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlSipInfo() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("h3");
            this.SipInfo = @__ctrl;
            @__ctrl.ID = "SipInfo";

            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));

            return @__ctrl;
        }
        
        /// <summary>
        /// Auto-generated method.
        /// </summary>
        /// <remarks>
        /// If any changes are made to this method, your changes may be overwritten.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox __BuildControlcbAll() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            this.cbAll = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "cbAll";
            @__ctrl.Text = " Hepsi ";
            return @__ctrl;
        }
        
        /// <summary>
        /// Auto-generated method.
        /// </summary>
        /// <remarks>
        /// If any changes are made to this method, your changes may be overwritten.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControllblUrun() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.lblUrun = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblUrun";
            @__ctrl.Text = "Ürün Çeşidi";
            return @__ctrl;
        }
        
        /// <summary>
        /// Auto-generated method.
        /// </summary>
        /// <remarks>
        /// If any changes are made to this method, your changes may be overwritten.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControllblGramaj() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.lblGramaj = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblGramaj";
            @__ctrl.Text = "Gramaj";
            return @__ctrl;
        }
        
        /// <summary>
        /// Auto-generated method.
        /// </summary>
        /// <remarks>
        /// If any changes are made to this method, your changes may be overwritten.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControllblAmbalaj() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.lblAmbalaj = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblAmbalaj";
            @__ctrl.Text = "Ambalaj";
            return @__ctrl;
        }
        
        /// <summary>
        /// Auto-generated method.
        /// </summary>
        /// <remarks>
        /// If any changes are made to this method, your changes may be overwritten.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControllblEn() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.lblEn = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblEn";
            @__ctrl.Text = "En(mm)";
            return @__ctrl;
        }
        
        /// <summary>
        /// Auto-generated method.
        /// </summary>
        /// <remarks>
        /// If any changes are made to this method, your changes may be overwritten.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControllblBoy() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.lblBoy = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblBoy";
            @__ctrl.Text = "Boy(mm)";
            return @__ctrl;
        }
        
        /// <summary>
        /// Auto-generated method.
        /// </summary>
        /// <remarks>
        /// If any changes are made to this method, your changes may be overwritten.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControllblGenislik() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.lblGenislik = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblGenislik";
            @__ctrl.Text = "Bobin Eni(mm)";
            return @__ctrl;
        }
        
        /// <summary>
        /// Auto-generated method.
        /// </summary>
        /// <remarks>
        /// If any changes are made to this method, your changes may be overwritten.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCComboBox __BuildControlcmbUrunCesidi() {
            global::Dorlevel.WEB.UI.Editors.RCComboBox @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCComboBox();
            this.cmbUrunCesidi = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "cmbUrunCesidi";
            @__ctrl.AutoPostBack = true;
            @__ctrl.SelectedIndexChanged += new global::System.EventHandler(this.cmbUrunCesidi_SelectedIndexChanged);
            return @__ctrl;
        }
        
        /// <summary>
        /// Auto-generated method.
        /// </summary>
        /// <remarks>
        /// If any changes are made to this method, your changes may be overwritten.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCComboBox __BuildControlcmbGramaj() {
            global::Dorlevel.WEB.UI.Editors.RCComboBox @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCComboBox();
            this.cmbGramaj = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "cmbGramaj";
            @__ctrl.AutoPostBack = true;
            @__ctrl.SelectedIndexChanged += new global::System.EventHandler(this.cmbGramaj_SelectedIndexChanged);
            return @__ctrl;
        }
        
        /// <summary>
        /// Auto-generated method.
        /// </summary>
        /// <remarks>
        /// If any changes are made to this method, your changes may be overwritten.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCComboBox __BuildControlcmbAmbalaj() {
            global::Dorlevel.WEB.UI.Editors.RCComboBox @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCComboBox();
            this.cmbAmbalaj = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "cmbAmbalaj";
            @__ctrl.AutoPostBack = true;
            @__ctrl.SelectedIndexChanged += new global::System.EventHandler(this.cmbAmbalaj_SelectedIndexChanged);
            return @__ctrl;
        }
        
        /// <summary>
        /// Auto-generated method.
        /// </summary>
        /// <remarks>
        /// If any changes are made to this method, your changes may be overwritten.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCNumericEdit __BuildControltxtEn() {
            global::Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCNumericEdit();
            this.txtEn = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtEn";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(75D, global::System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        /// <summary>
        /// Auto-generated method.
        /// </summary>
        /// <remarks>
        /// If any changes are made to this method, your changes may be overwritten.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCNumericEdit __BuildControltxtBoy() {
            global::Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCNumericEdit();
            this.txtBoy = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtBoy";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(75D, global::System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        /// <summary>
        /// Auto-generated method.
        /// </summary>
        /// <remarks>
        /// If any changes are made to this method, your changes may be overwritten.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCNumericEdit __BuildControltxtGenislik() {
            global::Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCNumericEdit();
            this.txtGenislik = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtGenislik";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(75D, global::System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        /// <summary>
        /// Auto-generated method.
        /// </summary>
        /// <remarks>
        /// If any changes are made to this method, your changes may be overwritten.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control4() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");

            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(0, 473, true));

            global::Dorlevel.WEB.UI.RCLabel @__ctrl1;

            @__ctrl1 = this.__BuildControllblUrun();

            @__parser.AddParsedSubObject(@__ctrl1);

            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(473, 271, true));

            global::Dorlevel.WEB.UI.RCLabel @__ctrl2;

            @__ctrl2 = this.__BuildControllblGramaj();

            @__parser.AddParsedSubObject(@__ctrl2);

            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(744, 271, true));

            global::Dorlevel.WEB.UI.RCLabel @__ctrl3;

            @__ctrl3 = this.__BuildControllblAmbalaj();

            @__parser.AddParsedSubObject(@__ctrl3);

            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(1015, 271, true));

            global::Dorlevel.WEB.UI.RCLabel @__ctrl4;

            @__ctrl4 = this.__BuildControllblEn();

            @__parser.AddParsedSubObject(@__ctrl4);

            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(1286, 271, true));

            global::Dorlevel.WEB.UI.RCLabel @__ctrl5;

            @__ctrl5 = this.__BuildControllblBoy();

            @__parser.AddParsedSubObject(@__ctrl5);

            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(1557, 271, true));

            global::Dorlevel.WEB.UI.RCLabel @__ctrl6;

            @__ctrl6 = this.__BuildControllblGenislik();

            @__parser.AddParsedSubObject(@__ctrl6);

            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(1828, 411, true));

            global::Dorlevel.WEB.UI.Editors.RCComboBox @__ctrl7;

            @__ctrl7 = this.__BuildControlcmbUrunCesidi();

            @__parser.AddParsedSubObject(@__ctrl7);

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                            </td>\r\n                                                            <td>\r\n                                                                "));

            global::Dorlevel.WEB.UI.Editors.RCComboBox @__ctrl8;

            @__ctrl8 = this.__BuildControlcmbGramaj();

            @__parser.AddParsedSubObject(@__ctrl8);

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                            </td>\r\n                                                            <td>\r\n                                                                "));

            global::Dorlevel.WEB.UI.Editors.RCComboBox @__ctrl9;

            @__ctrl9 = this.__BuildControlcmbAmbalaj();

            @__parser.AddParsedSubObject(@__ctrl9);

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                            </td>\r\n                                                            <td>\r\n                                                                "));

            global::Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctrl10;

            @__ctrl10 = this.__BuildControltxtEn();

            @__parser.AddParsedSubObject(@__ctrl10);

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                            </td>\r\n                                                            <td>\r\n                                                                "));

            global::Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctrl11;

            @__ctrl11 = this.__BuildControltxtBoy();

            @__parser.AddParsedSubObject(@__ctrl11);

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                            </td>\r\n                                                            <td>\r\n                                                                "));

            global::Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctrl12;

            @__ctrl12 = this.__BuildControltxtGenislik();

            @__parser.AddParsedSubObject(@__ctrl12);

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                            </td>\r\n                                                        </tr>\r\n                                                    </table>\r\n                                                "));

            return @__ctrl;
        }
        
        /// <summary>
        /// Auto-generated method.
        /// </summary>
        /// <remarks>
        /// If any changes are made to this method, your changes may be overwritten.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control3(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {

            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;

            @__ctrl1 = this.__BuildControl__control4();

            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Auto-generated method.
        /// </summary>
        /// <remarks>
        /// If any changes are made to this method, your changes may be overwritten.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrItemCritea() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.trItemCritea = @__ctrl;

            @__ctrl.ID = "trItemCritea";

            this.__BuildControl__control3(@__ctrl.Cells);

            return @__ctrl;
        }
        
        /// <summary>
        /// Auto-generated method.
        /// </summary>
        /// <remarks>
        /// If any changes are made to this method, your changes may be overwritten.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel __BuildControlpnlItemCriteria() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.pnlItemCriteria = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "pnlItemCriteria";
            @__ctrl.GroupingText = "Stok Kriterleri";

            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                        <table>\r\n                                            <tr>\r\n                                                <td>\r\n                                                    "));

            global::System.Web.UI.WebControls.CheckBox @__ctrl1;

            @__ctrl1 = this.__BuildControlcbAll();

            @__parser.AddParsedSubObject(@__ctrl1);

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                </td>\r\n                                            </tr>\r\n                                            "));

            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl2;

            @__ctrl2 = this.__BuildControltrItemCritea();

            @__parser.AddParsedSubObject(@__ctrl2);

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                        </table>\r\n                                    "));

            return @__ctrl;
        }
        
        /// <summary>
        /// Auto-generated method.
        /// </summary>
        /// <remarks>
        /// If any changes are made to this method, your changes may be overwritten.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControllblDate() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.lblDate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblDate";
            @__ctrl.UIPOPKey = "DateLowerBound";
            return @__ctrl;
        }
        
        /// <summary>
        /// Auto-generated method.
        /// </summary>
        /// <remarks>
        /// If any changes are made to this method, your changes may be overwritten.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCDateChooser __BuildControlrcdateLB() {
            global::Dorlevel.WEB.UI.Editors.RCDateChooser @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCDateChooser();
            this.rcdateLB = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcdateLB";
            @__ctrl.UIPOPKey = "DateLowerBound";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(148D, global::System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        /// <summary>
        /// Auto-generated method.
        /// </summary>
        /// <remarks>
        /// If any changes are made to this method, your changes may be overwritten.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCDateChooser __BuildControlrcdateUB() {
            global::Dorlevel.WEB.UI.Editors.RCDateChooser @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCDateChooser();
            this.rcdateUB = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcdateUB";
            @__ctrl.UIPOPKey = "DateUpperBound";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(148D, global::System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        /// <summary>
        /// Auto-generated method.
        /// </summary>
        /// <remarks>
        /// If any changes are made to this method, your changes may be overwritten.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlrclblOrderNo() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.rclblOrderNo = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclblOrderNo";
            @__ctrl.UIPOPKey = "OrderNoLB";
            return @__ctrl;
        }
        
        /// <summary>
        /// Auto-generated method.
        /// </summary>
        /// <remarks>
        /// If any changes are made to this method, your changes may be overwritten.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCTextEdit __BuildControlrctxtOrderNoLB() {
            global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.rctxtOrderNoLB = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rctxtOrderNoLB";
            @__ctrl.UIPOPKey = "OrderNoLB";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(140D, global::System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        /// <summary>
        /// Auto-generated method.
        /// </summary>
        /// <remarks>
        /// If any changes are made to this method, your changes may be overwritten.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCTextEdit __BuildControlrctxtOrderNoUB() {
            global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.rctxtOrderNoUB = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rctxtOrderNoUB";
            @__ctrl.UIPOPKey = "OrderNoUB";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(140D, global::System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        /// <summary>
        /// Auto-generated method.
        /// </summary>
        /// <remarks>
        /// If any changes are made to this method, your changes may be overwritten.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlrclblOrderKind() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.rclblOrderKind = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclblOrderKind";
            @__ctrl.UIPOPKey = "OrderOpenOrClosed";
            return @__ctrl;
        }
        
        /// <summary>
        /// Auto-generated method.
        /// </summary>
        /// <remarks>
        /// If any changes are made to this method, your changes may be overwritten.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control6() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Selected = true;
            @__ctrl.Text = "Açık";
            @__ctrl.Value = "H";
            return @__ctrl;
        }
        
        /// <summary>
        /// Auto-generated method.
        /// </summary>
        /// <remarks>
        /// If any changes are made to this method, your changes may be overwritten.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control7() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "Kapalı";
            @__ctrl.Value = "K";
            return @__ctrl;
        }
        
        /// <summary>
        /// Auto-generated method.
        /// </summary>
        /// <remarks>
        /// If any changes are made to this method, your changes may be overwritten.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control8() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "Hepsi";
            @__ctrl.Value = "";
            return @__ctrl;
        }
        
        /// <summary>
        /// Auto-generated method.
        /// </summary>
        /// <remarks>
        /// If any changes are made to this method, your changes may be overwritten.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control5(global::System.Web.UI.WebControls.ListItemCollection @__ctrl) {

            global::System.Web.UI.WebControls.ListItem @__ctrl1;

            @__ctrl1 = this.__BuildControl__control6();

            @__ctrl.Add(@__ctrl1);

            global::System.Web.UI.WebControls.ListItem @__ctrl2;

            @__ctrl2 = this.__BuildControl__control7();

            @__ctrl.Add(@__ctrl2);

            global::System.Web.UI.WebControls.ListItem @__ctrl3;

            @__ctrl3 = this.__BuildControl__control8();

            @__ctrl.Add(@__ctrl3);
        }
        
        /// <summary>
        /// Auto-generated method.
        /// </summary>
        /// <remarks>
        /// If any changes are made to this method, your changes may be overwritten.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCComboBox __BuildControlrccomboOrderKind() {
            global::Dorlevel.WEB.UI.Editors.RCComboBox @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCComboBox();
            this.rccomboOrderKind = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rccomboOrderKind";
            @__ctrl.UIPOPKey = "OrderOpenOrClosed";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(148D, global::System.Web.UI.WebControls.UnitType.Pixel);

            this.__BuildControl__control5(@__ctrl.Items);

            return @__ctrl;
        }
        
        /// <summary>
        /// Auto-generated method.
        /// </summary>
        /// <remarks>
        /// If any changes are made to this method, your changes may be overwritten.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel __BuildControlpnlOrderCriteria() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.pnlOrderCriteria = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "pnlOrderCriteria";
            @__ctrl.GroupingText = "Sipariş Kriterleri";

            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                        <table>\r\n                                            <tr align=\"left\">\r\n                                                <td>\r\n                                                    "));

            global::Dorlevel.WEB.UI.RCLabel @__ctrl1;

            @__ctrl1 = this.__BuildControllblDate();

            @__parser.AddParsedSubObject(@__ctrl1);

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                </td>\r\n                                                <td>\r\n                                                    "));

            global::Dorlevel.WEB.UI.Editors.RCDateChooser @__ctrl2;

            @__ctrl2 = this.__BuildControlrcdateLB();

            @__parser.AddParsedSubObject(@__ctrl2);

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                </td>\r\n                                                <td>\r\n                                                    "));

            global::Dorlevel.WEB.UI.Editors.RCDateChooser @__ctrl3;

            @__ctrl3 = this.__BuildControlrcdateUB();

            @__parser.AddParsedSubObject(@__ctrl3);

            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(2239, 277, true));

            global::Dorlevel.WEB.UI.RCLabel @__ctrl4;

            @__ctrl4 = this.__BuildControlrclblOrderNo();

            @__parser.AddParsedSubObject(@__ctrl4);

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                </td>\r\n                                                <td>\r\n                                                    "));

            global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl5;

            @__ctrl5 = this.__BuildControlrctxtOrderNoLB();

            @__parser.AddParsedSubObject(@__ctrl5);

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                </td>\r\n                                                <td>\r\n                                                    "));

            global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl6;

            @__ctrl6 = this.__BuildControlrctxtOrderNoUB();

            @__parser.AddParsedSubObject(@__ctrl6);

            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(2516, 323, true));

            global::Dorlevel.WEB.UI.RCLabel @__ctrl7;

            @__ctrl7 = this.__BuildControlrclblOrderKind();

            @__parser.AddParsedSubObject(@__ctrl7);

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                </td>\r\n                                                <td>\r\n                                                    "));

            global::Dorlevel.WEB.UI.Editors.RCComboBox @__ctrl8;

            @__ctrl8 = this.__BuildControlrccomboOrderKind();

            @__parser.AddParsedSubObject(@__ctrl8);

            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(2839, 303, true));

            return @__ctrl;
        }
        
        /// <summary>
        /// Auto-generated method.
        /// </summary>
        /// <remarks>
        /// If any changes are made to this method, your changes may be overwritten.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button __BuildControlbtnReport() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnReport = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnReport";
            @__ctrl.Text = "Rapor";
            @__ctrl.Click += new global::System.EventHandler(this.btnReport_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Auto-generated method.
        /// </summary>
        /// <remarks>
        /// If any changes are made to this method, your changes may be overwritten.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel __BuildControlpnlFilters() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.pnlFilters = @__ctrl;

            @__ctrl.TemplateControl = this;

            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "pnlFilters";
            @__ctrl.GroupingText = "Raporlama Kriterleri";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(750D, global::System.Web.UI.WebControls.UnitType.Pixel);

            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        <table cellspacing=\"5\" cellpadding=\"2\" width=\"100%\">\r\n                            <tr>\r\n                                <td>\r\n                                    "));

            global::System.Web.UI.WebControls.Panel @__ctrl1;

            @__ctrl1 = this.__BuildControlpnlItemCriteria();

            @__parser.AddParsedSubObject(@__ctrl1);

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                            <tr>\r\n                                <td>\r\n                                    "));

            global::System.Web.UI.WebControls.Panel @__ctrl2;

            @__ctrl2 = this.__BuildControlpnlOrderCriteria();

            @__parser.AddParsedSubObject(@__ctrl2);

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                            <tr>\r\n                                <td align=\"center\">\r\n                                    "));

            global::System.Web.UI.WebControls.Button @__ctrl3;

            @__ctrl3 = this.__BuildControlbtnReport();

            @__parser.AddParsedSubObject(@__ctrl3);

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                        </table>\r\n                    "));

            return @__ctrl;
        }
        
        /// <summary>
        /// Auto-generated method.
        /// </summary>
        /// <remarks>
        /// If any changes are made to this method, your changes may be overwritten.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Infragistics.WebUI.UltraWebToolbar.TBarButton __BuildControl__control10() {
            global::Infragistics.WebUI.UltraWebToolbar.TBarButton @__ctrl;
            @__ctrl = new global::Infragistics.WebUI.UltraWebToolbar.TBarButton();
            @__ctrl.Image = "~/NImages/NButtons/msExcel_16x16.gif";
            @__ctrl.Key = "btnXLS";
            @__ctrl.ToolTip = "MS-Excel";
            return @__ctrl;
        }
        
        /// <summary>
        /// Auto-generated method.
        /// </summary>
        /// <remarks>
        /// If any changes are made to this method, your changes may be overwritten.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Infragistics.WebUI.UltraWebToolbar.TBSeparator __BuildControl__control11() {
            global::Infragistics.WebUI.UltraWebToolbar.TBSeparator @__ctrl;
            @__ctrl = new global::Infragistics.WebUI.UltraWebToolbar.TBSeparator();
            return @__ctrl;
        }
        
        /// <summary>
        /// Auto-generated method.
        /// </summary>
        /// <remarks>
        /// If any changes are made to this method, your changes may be overwritten.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Infragistics.WebUI.UltraWebToolbar.TBarButton __BuildControl__control12() {
            global::Infragistics.WebUI.UltraWebToolbar.TBarButton @__ctrl;
            @__ctrl = new global::Infragistics.WebUI.UltraWebToolbar.TBarButton();
            @__ctrl.Image = "~/NImages/NButtons/msWord_16x16.gif";
            @__ctrl.Key = "btnWord";
            @__ctrl.ToolTip = "MS-Word";
            return @__ctrl;
        }
        
        /// <summary>
        /// Auto-generated method.
        /// </summary>
        /// <remarks>
        /// If any changes are made to this method, your changes may be overwritten.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Infragistics.WebUI.UltraWebToolbar.TBSeparator __BuildControl__control13() {
            global::Infragistics.WebUI.UltraWebToolbar.TBSeparator @__ctrl;
            @__ctrl = new global::Infragistics.WebUI.UltraWebToolbar.TBSeparator();
            return @__ctrl;
        }
        
        /// <summary>
        /// Auto-generated method.
        /// </summary>
        /// <remarks>
        /// If any changes are made to this method, your changes may be overwritten.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Infragistics.WebUI.UltraWebToolbar.TBarButton __BuildControl__control14() {
            global::Infragistics.WebUI.UltraWebToolbar.TBarButton @__ctrl;
            @__ctrl = new global::Infragistics.WebUI.UltraWebToolbar.TBarButton();
            @__ctrl.Image = "~/NImages/NButtons/pdf_16x16.png";
            @__ctrl.Key = "btnPDF";
            @__ctrl.ToolTip = "PDF";
            return @__ctrl;
        }
        
        /// <summary>
        /// Auto-generated method.
        /// </summary>
        /// <remarks>
        /// If any changes are made to this method, your changes may be overwritten.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Infragistics.WebUI.UltraWebToolbar.TBSeparator __BuildControl__control15() {
            global::Infragistics.WebUI.UltraWebToolbar.TBSeparator @__ctrl;
            @__ctrl = new global::Infragistics.WebUI.UltraWebToolbar.TBSeparator();
            return @__ctrl;
        }
        
        /// <summary>
        /// Auto-generated method.
        /// </summary>
        /// <remarks>
        /// If any changes are made to this method, your changes may be overwritten.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control9(global::Infragistics.WebUI.UltraWebToolbar.Items @__ctrl) {

            global::Infragistics.WebUI.UltraWebToolbar.TBarButton @__ctrl1;

            @__ctrl1 = this.__BuildControl__control10();

            @__ctrl.Add(@__ctrl1);

            global::Infragistics.WebUI.UltraWebToolbar.TBSeparator @__ctrl2;

            @__ctrl2 = this.__BuildControl__control11();

            @__ctrl.Add(@__ctrl2);

            global::Infragistics.WebUI.UltraWebToolbar.TBarButton @__ctrl3;

            @__ctrl3 = this.__BuildControl__control12();

            @__ctrl.Add(@__ctrl3);

            global::Infragistics.WebUI.UltraWebToolbar.TBSeparator @__ctrl4;

            @__ctrl4 = this.__BuildControl__control13();

            @__ctrl.Add(@__ctrl4);

            global::Infragistics.WebUI.UltraWebToolbar.TBarButton @__ctrl5;

            @__ctrl5 = this.__BuildControl__control14();

            @__ctrl.Add(@__ctrl5);

            global::Infragistics.WebUI.UltraWebToolbar.TBSeparator @__ctrl6;

            @__ctrl6 = this.__BuildControl__control15();

            @__ctrl.Add(@__ctrl6);
        }
        
        /// <summary>
        /// Auto-generated method.
        /// </summary>
        /// <remarks>
        /// If any changes are made to this method, your changes may be overwritten.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Common.RCToolbar __BuildControltlbExportBar() {
            global::Dorlevel.WEB.UI.Common.RCToolbar @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.RCToolbar();
            this.tlbExportBar = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tlbExportBar";
            @__ctrl.ItemWidthDefault = new global::System.Web.UI.WebControls.Unit(16D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Height = new global::System.Web.UI.WebControls.Unit(22D, global::System.Web.UI.WebControls.UnitType.Pixel);

            this.__BuildControl__control9(@__ctrl.Items);

            @__ctrl.ButtonClicked += new global::Infragistics.WebUI.UltraWebToolbar.UltraWebToolbar.ButtonClickedEventHandler(this.tlbExportBar_ButtonClicked);
            return @__ctrl;
        }
        
        /// <summary>
        /// Auto-generated method.
        /// </summary>
        /// <remarks>
        /// If any changes are made to this method, your changes may be overwritten.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control22() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();

            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblEmp";
            @__ctrl.Text = " Stok raporu için kayıt bulunamadı! ";
            return @__ctrl;
        }
        
        /// <summary>
        /// Auto-generated method.
        /// </summary>
        /// <remarks>
        /// If any changes are made to this method, your changes may be overwritten.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control21() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Attributes["style"] = "width: 750px";

            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                            <strong>\r\n                                                                "));

            global::System.Web.UI.WebControls.Label @__ctrl1;

            @__ctrl1 = this.__BuildControl__control22();

            @__parser.AddParsedSubObject(@__ctrl1);

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</strong>\r\n                                                        "));

            return @__ctrl;
        }
        
        /// <summary>
        /// Auto-generated method.
        /// </summary>
        /// <remarks>
        /// If any changes are made to this method, your changes may be overwritten.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control20(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {

            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;

            @__ctrl1 = this.__BuildControl__control21();

            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Auto-generated method.
        /// </summary>
        /// <remarks>
        /// If any changes are made to this method, your changes may be overwritten.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control19() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();

            this.__BuildControl__control20(@__ctrl.Cells);

            return @__ctrl;
        }
        
        /// <summary>
        /// Auto-generated method.
        /// </summary>
        /// <remarks>
        /// If any changes are made to this method, your changes may be overwritten.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control18(global::System.Web.UI.HtmlControls.HtmlTableRowCollection @__ctrl) {

            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl1;

            @__ctrl1 = this.__BuildControl__control19();

            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Auto-generated method.
        /// </summary>
        /// <remarks>
        /// If any changes are made to this method, your changes may be overwritten.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTable __BuildControl__control17() {
            global::System.Web.UI.HtmlControls.HtmlTable @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTable();

            @__ctrl.TemplateControl = this;

            @__ctrl.ID = "tblEmpty";
            @__ctrl.Attributes["style"] = "width: 100%";

            this.__BuildControl__control18(@__ctrl.Rows);

            return @__ctrl;
        }
        
        /// <summary>
        /// Auto-generated method.
        /// </summary>
        /// <remarks>
        /// If any changes are made to this method, your changes may be overwritten.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control16(global::System.Web.UI.Control @__ctrl) {

            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                            <center>\r\n                                                "));

            global::System.Web.UI.HtmlControls.HtmlTable @__ctrl1;

            @__ctrl1 = this.__BuildControl__control17();

            @__parser.AddParsedSubObject(@__ctrl1);

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                            </center>\r\n                                        "));
        }
        
        /// <summary>
        /// Auto-generated method.
        /// </summary>
        /// <remarks>
        /// If any changes are made to this method, your changes may be overwritten.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control26() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("th");
            @__ctrl.Align = "left";

            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                                Sipariş Tarihi\r\n                                                            "));

            return @__ctrl;
        }
        
        /// <summary>
        /// Auto-generated method.
        /// </summary>
        /// <remarks>
        /// If any changes are made to this method, your changes may be overwritten.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control27() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("th");
            @__ctrl.Align = "left";

            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                                Sipariş No\r\n                                                            "));

            return @__ctrl;
        }
        
        /// <summary>
        /// Auto-generated method.
        /// </summary>
        /// <remarks>
        /// If any changes are made to this method, your changes may be overwritten.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control28() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("th");
            @__ctrl.Align = "left";

            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                                Ürün Çeşidi\r\n                                                            "));

            return @__ctrl;
        }
        
        /// <summary>
        /// Auto-generated method.
        /// </summary>
        /// <remarks>
        /// If any changes are made to this method, your changes may be overwritten.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control29() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("th");
            @__ctrl.Align = "left";

            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                                Gramaj\r\n                                                            "));

            return @__ctrl;
        }
        
        /// <summary>
        /// Auto-generated method.
        /// </summary>
        /// <remarks>
        /// If any changes are made to this method, your changes may be overwritten.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control30() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("th");
            @__ctrl.Align = "left";

            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                                En(mm)\r\n                                                            "));

            return @__ctrl;
        }
        
        /// <summary>
        /// Auto-generated method.
        /// </summary>
        /// <remarks>
        /// If any changes are made to this method, your changes may be overwritten.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control31() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("th");
            @__ctrl.Align = "left";

            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                                Boy(mm)\r\n                                                            "));

            return @__ctrl;
        }
        
        /// <summary>
        /// Auto-generated method.
        /// </summary>
        /// <remarks>
        /// If any changes are made to this method, your changes may be overwritten.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control32() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("th");
            @__ctrl.Align = "left";

            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                                Bobin Eni(mm)\r\n                                                            "));

            return @__ctrl;
        }
        
        /// <summary>
        /// Auto-generated method.
        /// </summary>
        /// <remarks>
        /// If any changes are made to this method, your changes may be overwritten.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control33() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("th");
            @__ctrl.Align = "left";

            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                                Ambalaj\r\n                                                            "));

            return @__ctrl;
        }
        
        /// <summary>
        /// Auto-generated method.
        /// </summary>
        /// <remarks>
        /// If any changes are made to this method, your changes may be overwritten.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control34() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("th");
            @__ctrl.Align = "left";

            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                                Sipariş Miktarı\r\n                                                            "));

            return @__ctrl;
        }
        
        /// <summary>
        /// Auto-generated method.
        /// </summary>
        /// <remarks>
        /// If any changes are made to this method, your changes may be overwritten.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control35() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("th");
            @__ctrl.Align = "left";

            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                                Sevk Miktarı\r\n                                                            "));

            return @__ctrl;
        }
        
        /// <summary>
        /// Auto-generated method.
        /// </summary>
        /// <remarks>
        /// If any changes are made to this method, your changes may be overwritten.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control36() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("th");
            @__ctrl.Align = "left";

            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                                \r\n                                                                Bakiye Sipariş Miktarı\r\n                                                            "));

            return @__ctrl;
        }
        
        /// <summary>
        /// Auto-generated method.
        /// </summary>
        /// <remarks>
        /// If any changes are made to this method, your changes may be overwritten.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control37() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("th");
            @__ctrl.Align = "left";

            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                                Döviz Cinsi\r\n                                                            "));

            return @__ctrl;
        }
        
        /// <summary>
        /// Auto-generated method.
        /// </summary>
        /// <remarks>
        /// If any changes are made to this method, your changes may be overwritten.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control38() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("th");
            @__ctrl.Align = "left";

            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                                Döviz Birim Fiatı\r\n                                                            "));

            return @__ctrl;
        }
        
        /// <summary>
        /// Auto-generated method.
        /// </summary>
        /// <remarks>
        /// If any changes are made to this method, your changes may be overwritten.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control39() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("th");
            @__ctrl.Align = "left";

            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                                Birim Fiatı (TL) \r\n                                                            "));

            return @__ctrl;
        }
        
        /// <summary>
        /// Auto-generated method.
        /// </summary>
        /// <remarks>
        /// If any changes are made to this method, your changes may be overwritten.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control40() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("th");
            @__ctrl.Align = "left";

            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                                Sipariş Kalan Tutar (TL)\r\n                                                            "));

            return @__ctrl;
        }
        
        /// <summary>
        /// Auto-generated method.
        /// </summary>
        /// <remarks>
        /// If any changes are made to this method, your changes may be overwritten.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control41() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("th");
            @__ctrl.Align = "left";

            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                                Üretim Miktarı\r\n                                                            "));

            return @__ctrl;
        }
        
        /// <summary>
        /// Auto-generated method.
        /// </summary>
        /// <remarks>
        /// If any changes are made to this method, your changes may be overwritten.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control42() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("th");
            @__ctrl.Align = "left";

            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                                Stok Bakiyesi\r\n                                                                \r\n                                                            "));

            return @__ctrl;
        }
        
        /// <summary>
        /// Auto-generated method.
        /// </summary>
        /// <remarks>
        /// If any changes are made to this method, your changes may be overwritten.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control25(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {

            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;

            @__ctrl1 = this.__BuildControl__control26();

            @__ctrl.Add(@__ctrl1);

            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;

            @__ctrl2 = this.__BuildControl__control27();

            @__ctrl.Add(@__ctrl2);

            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl3;

            @__ctrl3 = this.__BuildControl__control28();

            @__ctrl.Add(@__ctrl3);

            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl4;

            @__ctrl4 = this.__BuildControl__control29();

            @__ctrl.Add(@__ctrl4);

            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl5;

            @__ctrl5 = this.__BuildControl__control30();

            @__ctrl.Add(@__ctrl5);

            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl6;

            @__ctrl6 = this.__BuildControl__control31();

            @__ctrl.Add(@__ctrl6);

            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl7;

            @__ctrl7 = this.__BuildControl__control32();

            @__ctrl.Add(@__ctrl7);

            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl8;

            @__ctrl8 = this.__BuildControl__control33();

            @__ctrl.Add(@__ctrl8);

            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl9;

            @__ctrl9 = this.__BuildControl__control34();

            @__ctrl.Add(@__ctrl9);

            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl10;

            @__ctrl10 = this.__BuildControl__control35();

            @__ctrl.Add(@__ctrl10);

            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl11;

            @__ctrl11 = this.__BuildControl__control36();

            @__ctrl.Add(@__ctrl11);

            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl12;

            @__ctrl12 = this.__BuildControl__control37();

            @__ctrl.Add(@__ctrl12);

            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl13;

            @__ctrl13 = this.__BuildControl__control38();

            @__ctrl.Add(@__ctrl13);

            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl14;

            @__ctrl14 = this.__BuildControl__control39();

            @__ctrl.Add(@__ctrl14);

            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl15;

            @__ctrl15 = this.__BuildControl__control40();

            @__ctrl.Add(@__ctrl15);

            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl16;

            @__ctrl16 = this.__BuildControl__control41();

            @__ctrl.Add(@__ctrl16);

            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl17;

            @__ctrl17 = this.__BuildControl__control42();

            @__ctrl.Add(@__ctrl17);
        }
        
        /// <summary>
        /// Auto-generated method.
        /// </summary>
        /// <remarks>
        /// If any changes are made to this method, your changes may be overwritten.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control24() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();

            @__ctrl.TemplateControl = this;

            @__ctrl.ID = "thItemDetRow";
            @__ctrl.Attributes["style"] = "height: 30px;";

            this.__BuildControl__control25(@__ctrl.Cells);

            return @__ctrl;
        }
        
        /// <summary>
        /// Auto-generated method.
        /// </summary>
        /// <remarks>
        /// If any changes are made to this method, your changes may be overwritten.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControl__control43() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("tbody");

            @__ctrl.TemplateControl = this;

            @__ctrl.ID = "itemPlaceholder";
            @__ctrl.Attributes["align"] = "left";

            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                    "));

            return @__ctrl;
        }
        
        /// <summary>
        /// Auto-generated method.
        /// </summary>
        /// <remarks>
        /// If any changes are made to this method, your changes may be overwritten.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control23(global::System.Web.UI.Control @__ctrl) {

            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(3142, 581, true));

            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl1;

            @__ctrl1 = this.__BuildControl__control24();

            @__parser.AddParsedSubObject(@__ctrl1);

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                    </thead>\r\n                                                    "));

            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2;

            @__ctrl2 = this.__BuildControl__control43();

            @__parser.AddParsedSubObject(@__ctrl2);

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                </table>\r\n                                            </div>\r\n                                        "));
        }
        
        /// <summary>
        /// Auto-generated method.
        /// </summary>
        /// <remarks>
        /// If any changes are made to this method, your changes may be overwritten.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Common.RCDBLabel __BuildControl__control45() {
            global::Dorlevel.WEB.UI.Common.RCDBLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.RCDBLabel();

            @__ctrl.TemplateControl = this;

            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblSipTarih";
            @__ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control45);
            return @__ctrl;
        }
        
        /// <summary>
        /// Auto-generated method.
        /// </summary>
        /// <remarks>
        /// If any changes are made to this method, your changes may be overwritten.
        /// </remarks>
        public void __DataBinding__control45(object sender, System.EventArgs e) {
            global::Dorlevel.WEB.UI.Common.RCDBLabel Target = ((global::Dorlevel.WEB.UI.Common.RCDBLabel)(sender));
            global::System.Web.UI.WebControls.ListViewDataItem Container = ((global::System.Web.UI.WebControls.ListViewDataItem)(Target.BindingContainer));

            string result = System.Convert.ToString(((System.Data.DataRowView)(Container.DataItem))["TARIH"], System.Globalization.CultureInfo.CurrentCulture);
            ((global::System.Web.UI.WebControls.Label)(Target)).Text = result;
        }
        
        /// <summary>
        /// Auto-generated method.
        /// </summary>
        /// <remarks>
        /// If any changes are made to this method, your changes may be overwritten.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HyperLink __BuildControl__control46() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();

            @__ctrl.TemplateControl = this;

            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hlSipNo";
            @__ctrl.Target = "_blank";
            @__ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control46);
            return @__ctrl;
        }
        
        /// <summary>
        /// Auto-generated method.
        /// </summary>
        /// <remarks>
        /// If any changes are made to this method, your changes may be overwritten.
        /// </remarks>
        public void __DataBinding__control46(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.HyperLink Target = ((global::System.Web.UI.WebControls.HyperLink)(sender));
            global::System.Web.UI.WebControls.ListViewDataItem Container = ((global::System.Web.UI.WebControls.ListViewDataItem)(Target.BindingContainer));

            string result = System.Convert.ToString(((System.Data.DataRowView)(Container.DataItem))["FATIRS_NO"], System.Globalization.CultureInfo.CurrentCulture);
            Target.Text = result;
        }
        
        /// <summary>
        /// Auto-generated method.
        /// </summary>
        /// <remarks>
        /// If any changes are made to this method, your changes may be overwritten.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Common.RCDBLabel __BuildControl__control47() {
            global::Dorlevel.WEB.UI.Common.RCDBLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.RCDBLabel();

            @__ctrl.TemplateControl = this;

            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblUrunCesidi";
            @__ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control47);
            return @__ctrl;
        }
        
        /// <summary>
        /// Auto-generated method.
        /// </summary>
        /// <remarks>
        /// If any changes are made to this method, your changes may be overwritten.
        /// </remarks>
        public void __DataBinding__control47(object sender, System.EventArgs e) {
            global::Dorlevel.WEB.UI.Common.RCDBLabel Target = ((global::Dorlevel.WEB.UI.Common.RCDBLabel)(sender));
            global::System.Web.UI.WebControls.ListViewDataItem Container = ((global::System.Web.UI.WebControls.ListViewDataItem)(Target.BindingContainer));

            string result = System.Convert.ToString(((System.Data.DataRowView)(Container.DataItem))["URUNCESIDIISIM"], System.Globalization.CultureInfo.CurrentCulture);
            ((global::System.Web.UI.WebControls.Label)(Target)).Text = result;
        }
        
        /// <summary>
        /// Auto-generated method.
        /// </summary>
        /// <remarks>
        /// If any changes are made to this method, your changes may be overwritten.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Common.RCDBLabel __BuildControl__control48() {
            global::Dorlevel.WEB.UI.Common.RCDBLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.RCDBLabel();

            @__ctrl.TemplateControl = this;

            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblGramaj";
            @__ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control48);
            return @__ctrl;
        }
        
        /// <summary>
        /// Auto-generated method.
        /// </summary>
        /// <remarks>
        /// If any changes are made to this method, your changes may be overwritten.
        /// </remarks>
        public void __DataBinding__control48(object sender, System.EventArgs e) {
            global::Dorlevel.WEB.UI.Common.RCDBLabel Target = ((global::Dorlevel.WEB.UI.Common.RCDBLabel)(sender));
            global::System.Web.UI.WebControls.ListViewDataItem Container = ((global::System.Web.UI.WebControls.ListViewDataItem)(Target.BindingContainer));

            string result = System.Convert.ToString(((System.Data.DataRowView)(Container.DataItem))["GRAMAJISIM"], System.Globalization.CultureInfo.CurrentCulture);
            ((global::System.Web.UI.WebControls.Label)(Target)).Text = result;
        }
        
        /// <summary>
        /// Auto-generated method.
        /// </summary>
        /// <remarks>
        /// If any changes are made to this method, your changes may be overwritten.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Common.RCDBNumberLabel __BuildControl__control49() {
            global::Dorlevel.WEB.UI.Common.RCDBNumberLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.RCDBNumberLabel();

            @__ctrl.TemplateControl = this;

            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblen";
            @__ctrl.Decimal = 0;
            @__ctrl.NDSZeroType = Dorlevel.Data.NDSZeroType.ZERO_NONE;
            @__ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control49);
            return @__ctrl;
        }
        
        /// <summary>
        /// Auto-generated method.
        /// </summary>
        /// <remarks>
        /// If any changes are made to this method, your changes may be overwritten.
        /// </remarks>
        public void __DataBinding__control49(object sender, System.EventArgs e) {
            global::Dorlevel.WEB.UI.Common.RCDBNumberLabel Target = ((global::Dorlevel.WEB.UI.Common.RCDBNumberLabel)(sender));
            global::System.Web.UI.WebControls.ListViewDataItem Container = ((global::System.Web.UI.WebControls.ListViewDataItem)(Target.BindingContainer));

            string result = System.Convert.ToString(((System.Data.DataRowView)(Container.DataItem))["EN"], System.Globalization.CultureInfo.CurrentCulture);
            Target.NumberText = result;
        }
        
        /// <summary>
        /// Auto-generated method.
        /// </summary>
        /// <remarks>
        /// If any changes are made to this method, your changes may be overwritten.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Common.RCDBNumberLabel __BuildControl__control50() {
            global::Dorlevel.WEB.UI.Common.RCDBNumberLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.RCDBNumberLabel();

            @__ctrl.TemplateControl = this;

            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblBoy";
            @__ctrl.Decimal = 0;
            @__ctrl.NDSZeroType = Dorlevel.Data.NDSZeroType.ZERO_NONE;
            @__ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control50);
            return @__ctrl;
        }
        
        /// <summary>
        /// Auto-generated method.
        /// </summary>
        /// <remarks>
        /// If any changes are made to this method, your changes may be overwritten.
        /// </remarks>
        public void __DataBinding__control50(object sender, System.EventArgs e) {
            global::Dorlevel.WEB.UI.Common.RCDBNumberLabel Target = ((global::Dorlevel.WEB.UI.Common.RCDBNumberLabel)(sender));
            global::System.Web.UI.WebControls.ListViewDataItem Container = ((global::System.Web.UI.WebControls.ListViewDataItem)(Target.BindingContainer));

            string result = System.Convert.ToString(((System.Data.DataRowView)(Container.DataItem))["BOY"], System.Globalization.CultureInfo.CurrentCulture);
            Target.NumberText = result;
        }
        
        /// <summary>
        /// Auto-generated method.
        /// </summary>
        /// <remarks>
        /// If any changes are made to this method, your changes may be overwritten.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Common.RCDBNumberLabel __BuildControl__control51() {
            global::Dorlevel.WEB.UI.Common.RCDBNumberLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.RCDBNumberLabel();

            @__ctrl.TemplateControl = this;

            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblGenislik";
            @__ctrl.Decimal = 0;
            @__ctrl.NDSZeroType = Dorlevel.Data.NDSZeroType.ZERO_NONE;
            @__ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control51);
            return @__ctrl;
        }
        
        /// <summary>
        /// Auto-generated method.
        /// </summary>
        /// <remarks>
        /// If any changes are made to this method, your changes may be overwritten.
        /// </remarks>
        public void __DataBinding__control51(object sender, System.EventArgs e) {
            global::Dorlevel.WEB.UI.Common.RCDBNumberLabel Target = ((global::Dorlevel.WEB.UI.Common.RCDBNumberLabel)(sender));
            global::System.Web.UI.WebControls.ListViewDataItem Container = ((global::System.Web.UI.WebControls.ListViewDataItem)(Target.BindingContainer));

            string result = System.Convert.ToString(((System.Data.DataRowView)(Container.DataItem))["GENISLIK"], System.Globalization.CultureInfo.CurrentCulture);
            Target.NumberText = result;
        }
        
        /// <summary>
        /// Auto-generated method.
        /// </summary>
        /// <remarks>
        /// If any changes are made to this method, your changes may be overwritten.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Common.RCDBLabel __BuildControl__control52() {
            global::Dorlevel.WEB.UI.Common.RCDBLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.RCDBLabel();

            @__ctrl.TemplateControl = this;

            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblAmbalaj";
            @__ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control52);
            return @__ctrl;
        }
        
        /// <summary>
        /// Auto-generated method.
        /// </summary>
        /// <remarks>
        /// If any changes are made to this method, your changes may be overwritten.
        /// </remarks>
        public void __DataBinding__control52(object sender, System.EventArgs e) {
            global::Dorlevel.WEB.UI.Common.RCDBLabel Target = ((global::Dorlevel.WEB.UI.Common.RCDBLabel)(sender));
            global::System.Web.UI.WebControls.ListViewDataItem Container = ((global::System.Web.UI.WebControls.ListViewDataItem)(Target.BindingContainer));

            string result = System.Convert.ToString(((System.Data.DataRowView)(Container.DataItem))["AMBALAJISIM"].ToString(), System.Globalization.CultureInfo.CurrentCulture);
            ((global::System.Web.UI.WebControls.Label)(Target)).Text = result;
        }
        
        /// <summary>
        /// Auto-generated method.
        /// </summary>
        /// <remarks>
        /// If any changes are made to this method, your changes may be overwritten.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Common.RCDBNumberLabel __BuildControl__control53() {
            global::Dorlevel.WEB.UI.Common.RCDBNumberLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.RCDBNumberLabel();

            @__ctrl.TemplateControl = this;

            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblSipMik";
            @__ctrl.Decimal = 0;
            @__ctrl.NDSZeroType = Dorlevel.Data.NDSZeroType.ZERO_NONE;
            @__ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control53);
            return @__ctrl;
        }
        
        /// <summary>
        /// Auto-generated method.
        /// </summary>
        /// <remarks>
        /// If any changes are made to this method, your changes may be overwritten.
        /// </remarks>
        public void __DataBinding__control53(object sender, System.EventArgs e) {
            global::Dorlevel.WEB.UI.Common.RCDBNumberLabel Target = ((global::Dorlevel.WEB.UI.Common.RCDBNumberLabel)(sender));
            global::System.Web.UI.WebControls.ListViewDataItem Container = ((global::System.Web.UI.WebControls.ListViewDataItem)(Target.BindingContainer));

            string result = System.Convert.ToString(((System.Data.DataRowView)(Container.DataItem))["SIPMIK"], System.Globalization.CultureInfo.CurrentCulture);
            Target.NumberText = result;
        }
        
        /// <summary>
        /// Auto-generated method.
        /// </summary>
        /// <remarks>
        /// If any changes are made to this method, your changes may be overwritten.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Common.RCDBNumberLabel __BuildControl__control54() {
            global::Dorlevel.WEB.UI.Common.RCDBNumberLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.RCDBNumberLabel();

            @__ctrl.TemplateControl = this;

            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblSevkMik";
            @__ctrl.Decimal = 0;
            @__ctrl.NDSZeroType = Dorlevel.Data.NDSZeroType.ZERO_NONE;
            @__ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control54);
            return @__ctrl;
        }
        
        /// <summary>
        /// Auto-generated method.
        /// </summary>
        /// <remarks>
        /// If any changes are made to this method, your changes may be overwritten.
        /// </remarks>
        public void __DataBinding__control54(object sender, System.EventArgs e) {
            global::Dorlevel.WEB.UI.Common.RCDBNumberLabel Target = ((global::Dorlevel.WEB.UI.Common.RCDBNumberLabel)(sender));
            global::System.Web.UI.WebControls.ListViewDataItem Container = ((global::System.Web.UI.WebControls.ListViewDataItem)(Target.BindingContainer));

            string result = System.Convert.ToString(((System.Data.DataRowView)(Container.DataItem))["TESMIK"], System.Globalization.CultureInfo.CurrentCulture);
            Target.NumberText = result;
        }
        
        /// <summary>
        /// Auto-generated method.
        /// </summary>
        /// <remarks>
        /// If any changes are made to this method, your changes may be overwritten.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Common.RCDBNumberLabel __BuildControl__control55() {
            global::Dorlevel.WEB.UI.Common.RCDBNumberLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.RCDBNumberLabel();

            @__ctrl.TemplateControl = this;

            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblKalanMik";
            @__ctrl.Decimal = 0;
            @__ctrl.NDSZeroType = Dorlevel.Data.NDSZeroType.ZERO_NONE;
            @__ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control55);
            return @__ctrl;
        }
        
        /// <summary>
        /// Auto-generated method.
        /// </summary>
        /// <remarks>
        /// If any changes are made to this method, your changes may be overwritten.
        /// </remarks>
        public void __DataBinding__control55(object sender, System.EventArgs e) {
            global::Dorlevel.WEB.UI.Common.RCDBNumberLabel Target = ((global::Dorlevel.WEB.UI.Common.RCDBNumberLabel)(sender));
            global::System.Web.UI.WebControls.ListViewDataItem Container = ((global::System.Web.UI.WebControls.ListViewDataItem)(Target.BindingContainer));

            string result = System.Convert.ToString(((System.Data.DataRowView)(Container.DataItem))["KALANMIK"], System.Globalization.CultureInfo.CurrentCulture);
            Target.NumberText = result;
        }
        
        /// <summary>
        /// Auto-generated method.
        /// </summary>
        /// <remarks>
        /// If any changes are made to this method, your changes may be overwritten.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Common.RCDBNumberLabel __BuildControl__control56() {
            global::Dorlevel.WEB.UI.Common.RCDBNumberLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.RCDBNumberLabel();

            @__ctrl.TemplateControl = this;

            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblDovTip";
            @__ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control56);
            return @__ctrl;
        }
        
        /// <summary>
        /// Auto-generated method.
        /// </summary>
        /// <remarks>
        /// If any changes are made to this method, your changes may be overwritten.
        /// </remarks>
        public void __DataBinding__control56(object sender, System.EventArgs e) {
            global::Dorlevel.WEB.UI.Common.RCDBNumberLabel Target = ((global::Dorlevel.WEB.UI.Common.RCDBNumberLabel)(sender));
            global::System.Web.UI.WebControls.ListViewDataItem Container = ((global::System.Web.UI.WebControls.ListViewDataItem)(Target.BindingContainer));

            string result = System.Convert.ToString(((System.Data.DataRowView)(Container.DataItem))["DOVTIP"], System.Globalization.CultureInfo.CurrentCulture);
            ((global::System.Web.UI.WebControls.Label)(Target)).Text = result;
        }
        
        /// <summary>
        /// Auto-generated method.
        /// </summary>
        /// <remarks>
        /// If any changes are made to this method, your changes may be overwritten.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Common.RCDBNumberLabel __BuildControl__control57() {
            global::Dorlevel.WEB.UI.Common.RCDBNumberLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.RCDBNumberLabel();

            @__ctrl.TemplateControl = this;

            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblDovFiat";
            @__ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control57);
            return @__ctrl;
        }
        
        /// <summary>
        /// Auto-generated method.
        /// </summary>
        /// <remarks>
        /// If any changes are made to this method, your changes may be overwritten.
        /// </remarks>
        public void __DataBinding__control57(object sender, System.EventArgs e) {
            global::Dorlevel.WEB.UI.Common.RCDBNumberLabel Target = ((global::Dorlevel.WEB.UI.Common.RCDBNumberLabel)(sender));
            global::System.Web.UI.WebControls.ListViewDataItem Container = ((global::System.Web.UI.WebControls.ListViewDataItem)(Target.BindingContainer));

            Target.Decimal = NDSDecimal;
            string result = System.Convert.ToString(((System.Data.DataRowView)(Container.DataItem))["SIPATRA_DOVFIAT"], System.Globalization.CultureInfo.CurrentCulture);
            Target.NumberText = result;
        }
        
        /// <summary>
        /// Auto-generated method.
        /// </summary>
        /// <remarks>
        /// If any changes are made to this method, your changes may be overwritten.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Common.RCDBNumberLabel __BuildControl__control58() {
            global::Dorlevel.WEB.UI.Common.RCDBNumberLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.RCDBNumberLabel();

            @__ctrl.TemplateControl = this;

            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblBF";
            @__ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control58);
            return @__ctrl;
        }
        
        /// <summary>
        /// Auto-generated method.
        /// </summary>
        /// <remarks>
        /// If any changes are made to this method, your changes may be overwritten.
        /// </remarks>
        public void __DataBinding__control58(object sender, System.EventArgs e) {
            global::Dorlevel.WEB.UI.Common.RCDBNumberLabel Target = ((global::Dorlevel.WEB.UI.Common.RCDBNumberLabel)(sender));
            global::System.Web.UI.WebControls.ListViewDataItem Container = ((global::System.Web.UI.WebControls.ListViewDataItem)(Target.BindingContainer));

            Target.Decimal = NDSDecimal;
            string result = System.Convert.ToString(((System.Data.DataRowView)(Container.DataItem))["SIPATRA_BF"], System.Globalization.CultureInfo.CurrentCulture);
            Target.NumberText = result;
        }
        
        /// <summary>
        /// Auto-generated method.
        /// </summary>
        /// <remarks>
        /// If any changes are made to this method, your changes may be overwritten.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Common.RCDBNumberLabel __BuildControl__control59() {
            global::Dorlevel.WEB.UI.Common.RCDBNumberLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.RCDBNumberLabel();

            @__ctrl.TemplateControl = this;

            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblKalanTut";
            @__ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control59);
            return @__ctrl;
        }
        
        /// <summary>
        /// Auto-generated method.
        /// </summary>
        /// <remarks>
        /// If any changes are made to this method, your changes may be overwritten.
        /// </remarks>
        public void __DataBinding__control59(object sender, System.EventArgs e) {
            global::Dorlevel.WEB.UI.Common.RCDBNumberLabel Target = ((global::Dorlevel.WEB.UI.Common.RCDBNumberLabel)(sender));
            global::System.Web.UI.WebControls.ListViewDataItem Container = ((global::System.Web.UI.WebControls.ListViewDataItem)(Target.BindingContainer));

            Target.Decimal = NDSDecimal;
            string result = System.Convert.ToString(((System.Data.DataRowView)(Container.DataItem))["KALANTUT"], System.Globalization.CultureInfo.CurrentCulture);
            Target.NumberText = result;
        }
        
        /// <summary>
        /// Auto-generated method.
        /// </summary>
        /// <remarks>
        /// If any changes are made to this method, your changes may be overwritten.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Common.RCDBNumberLabel __BuildControl__control60() {
            global::Dorlevel.WEB.UI.Common.RCDBNumberLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.RCDBNumberLabel();

            @__ctrl.TemplateControl = this;

            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblUretMik";
            @__ctrl.Decimal = 0;
            @__ctrl.NDSZeroType = Dorlevel.Data.NDSZeroType.ZERO_NONE;
            @__ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control60);
            return @__ctrl;
        }
        
        /// <summary>
        /// Auto-generated method.
        /// </summary>
        /// <remarks>
        /// If any changes are made to this method, your changes may be overwritten.
        /// </remarks>
        public void __DataBinding__control60(object sender, System.EventArgs e) {
            global::Dorlevel.WEB.UI.Common.RCDBNumberLabel Target = ((global::Dorlevel.WEB.UI.Common.RCDBNumberLabel)(sender));
            global::System.Web.UI.WebControls.ListViewDataItem Container = ((global::System.Web.UI.WebControls.ListViewDataItem)(Target.BindingContainer));

            string result = System.Convert.ToString(((System.Data.DataRowView)(Container.DataItem))["URETMIK"], System.Globalization.CultureInfo.CurrentCulture);
            Target.NumberText = result;
        }
        
        /// <summary>
        /// Auto-generated method.
        /// </summary>
        /// <remarks>
        /// If any changes are made to this method, your changes may be overwritten.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Common.RCDBNumberLabel __BuildControl__control61() {
            global::Dorlevel.WEB.UI.Common.RCDBNumberLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.RCDBNumberLabel();

            @__ctrl.TemplateControl = this;

            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblKalanStokMik";
            @__ctrl.Decimal = 0;
            @__ctrl.NDSZeroType = Dorlevel.Data.NDSZeroType.ZERO_NONE;
            return @__ctrl;
        }
        
        /// <summary>
        /// Auto-generated method.
        /// </summary>
        /// <remarks>
        /// If any changes are made to this method, your changes may be overwritten.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control44(global::System.Web.UI.Control @__ctrl) {

            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                            <tr style=\"height: 20px;\" class=\"KListItem\">\r\n                                                <td>\r\n                                                    "));

            global::Dorlevel.WEB.UI.Common.RCDBLabel @__ctrl1;

            @__ctrl1 = this.__BuildControl__control45();

            @__parser.AddParsedSubObject(@__ctrl1);

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                </td>\r\n                                                <td class=\"ExcelText\">\r\n                                                    "));

            global::System.Web.UI.WebControls.HyperLink @__ctrl2;

            @__ctrl2 = this.__BuildControl__control46();

            @__parser.AddParsedSubObject(@__ctrl2);

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                </td>\r\n                                                <td>\r\n                                                    "));

            global::Dorlevel.WEB.UI.Common.RCDBLabel @__ctrl3;

            @__ctrl3 = this.__BuildControl__control47();

            @__parser.AddParsedSubObject(@__ctrl3);

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                    \r\n                                                </td>\r\n                                                <td>\r\n                                                    "));

            global::Dorlevel.WEB.UI.Common.RCDBLabel @__ctrl4;

            @__ctrl4 = this.__BuildControl__control48();

            @__parser.AddParsedSubObject(@__ctrl4);

            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(3723, 285, true));

            global::Dorlevel.WEB.UI.Common.RCDBNumberLabel @__ctrl5;

            @__ctrl5 = this.__BuildControl__control49();

            @__parser.AddParsedSubObject(@__ctrl5);

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                </td>\r\n                                                <td align=\"right\">\r\n                                                    \r\n                                                    "));

            global::Dorlevel.WEB.UI.Common.RCDBNumberLabel @__ctrl6;

            @__ctrl6 = this.__BuildControl__control50();

            @__parser.AddParsedSubObject(@__ctrl6);

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                </td>\r\n                                                <td align=\"right\">\r\n                                                    \r\n                                                    "));

            global::Dorlevel.WEB.UI.Common.RCDBNumberLabel @__ctrl7;

            @__ctrl7 = this.__BuildControl__control51();

            @__parser.AddParsedSubObject(@__ctrl7);

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                </td>\r\n                                                <td>\r\n                                                    "));

            global::Dorlevel.WEB.UI.Common.RCDBLabel @__ctrl8;

            @__ctrl8 = this.__BuildControl__control52();

            @__parser.AddParsedSubObject(@__ctrl8);

            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(4008, 385, true));

            global::Dorlevel.WEB.UI.Common.RCDBNumberLabel @__ctrl9;

            @__ctrl9 = this.__BuildControl__control53();

            @__parser.AddParsedSubObject(@__ctrl9);

            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(4393, 281, true));

            global::Dorlevel.WEB.UI.Common.RCDBNumberLabel @__ctrl10;

            @__ctrl10 = this.__BuildControl__control54();

            @__parser.AddParsedSubObject(@__ctrl10);

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                </td>\r\n                                                <td align=\"right\">\r\n                                                    \r\n                                                    "));

            global::Dorlevel.WEB.UI.Common.RCDBNumberLabel @__ctrl11;

            @__ctrl11 = this.__BuildControl__control55();

            @__parser.AddParsedSubObject(@__ctrl11);

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                </td>\r\n                                                <td align=\"right\">\r\n                                                    "));

            global::Dorlevel.WEB.UI.Common.RCDBNumberLabel @__ctrl12;

            @__ctrl12 = this.__BuildControl__control56();

            @__parser.AddParsedSubObject(@__ctrl12);

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                </td>\r\n                                                <td align=\"right\">\r\n                                                    "));

            global::Dorlevel.WEB.UI.Common.RCDBNumberLabel @__ctrl13;

            @__ctrl13 = this.__BuildControl__control57();

            @__parser.AddParsedSubObject(@__ctrl13);

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                </td>\r\n                                                 <td align=\"right\">\r\n                                                   \r\n                                                    "));

            global::Dorlevel.WEB.UI.Common.RCDBNumberLabel @__ctrl14;

            @__ctrl14 = this.__BuildControl__control58();

            @__parser.AddParsedSubObject(@__ctrl14);

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                </td>\r\n                                                <td align=\"right\">\r\n                                                    \r\n                                                    "));

            global::Dorlevel.WEB.UI.Common.RCDBNumberLabel @__ctrl15;

            @__ctrl15 = this.__BuildControl__control59();

            @__parser.AddParsedSubObject(@__ctrl15);

            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(4674, 281, true));

            global::Dorlevel.WEB.UI.Common.RCDBNumberLabel @__ctrl16;

            @__ctrl16 = this.__BuildControl__control60();

            @__parser.AddParsedSubObject(@__ctrl16);

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                </td>\r\n                                                <td align=\"right\">\r\n                                                    \r\n                                                    "));

            global::Dorlevel.WEB.UI.Common.RCDBNumberLabel @__ctrl17;

            @__ctrl17 = this.__BuildControl__control61();

            @__parser.AddParsedSubObject(@__ctrl17);

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                </td>\r\n                                                \r\n                                                \r\n                                            </tr>\r\n                                        "));
        }
        
        /// <summary>
        /// Auto-generated method.
        /// </summary>
        /// <remarks>
        /// If any changes are made to this method, your changes may be overwritten.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListView __BuildControllvItemDet() {
            global::System.Web.UI.WebControls.ListView @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListView();
            this.lvItemDet = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.EmptyDataTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control16));
            @__ctrl.LayoutTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control23));
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control44), null);
            @__ctrl.ID = "lvItemDet";
            @__ctrl.ItemDataBound += new global::System.EventHandler<System.Web.UI.WebControls.ListViewItemEventArgs>(this.lvItemDet_ItemDataBound);
            return @__ctrl;
        }
        
        /// <summary>
        /// Auto-generated method.
        /// </summary>
        /// <remarks>
        /// If any changes are made to this method, your changes may be overwritten.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel __BuildControlpnlItemRep() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.pnlItemRep = @__ctrl;

            @__ctrl.TemplateControl = this;

            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "pnlItemRep";
            @__ctrl.GroupingText = "Stok Detay Bilgileri";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(100D, global::System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.Visible = false;

            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        <table width=\"100%\">\r\n                            <tr>\r\n                                <td align=\"left\">\r\n                                    \r\n                                    "));

            global::Dorlevel.WEB.UI.Common.RCToolbar @__ctrl1;

            @__ctrl1 = this.__BuildControltlbExportBar();

            @__parser.AddParsedSubObject(@__ctrl1);

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                            <tr>\r\n                                <td>\r\n                                    <br />\r\n                                    "));

            global::System.Web.UI.WebControls.ListView @__ctrl2;

            @__ctrl2 = this.__BuildControllvItemDet();

            @__parser.AddParsedSubObject(@__ctrl2);

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                    <br />\r\n                                </td>\r\n                            </tr>\r\n                        </table>\r\n                    "));

            return @__ctrl;
        }
        
        /// <summary>
        /// Auto-generated method.
        /// </summary>
        /// <remarks>
        /// If any changes are made to this method, your changes may be overwritten.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control2(global::System.Web.UI.Control @__ctrl) {

            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        <table>\r\n            <tr>\r\n                <td>\r\n                    "));

            global::System.Web.UI.WebControls.Panel @__ctrl1;

            @__ctrl1 = this.__BuildControlpnlFilters();

            @__parser.AddParsedSubObject(@__ctrl1);

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n        </table>\r\n        <table>\r\n            <tr>\r\n                <td>\r\n                    "));

            global::System.Web.UI.WebControls.Panel @__ctrl2;

            @__ctrl2 = this.__BuildControlpnlItemRep();

            @__parser.AddParsedSubObject(@__ctrl2);

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n        </table>\r\n    "));
        }
        
        /// <summary>
        /// Auto-generated method.
        /// </summary>
        /// <remarks>
        /// If any changes are made to this method, your changes may be overwritten.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.PostBackTrigger __BuildControl__control63() {
            global::System.Web.UI.PostBackTrigger @__ctrl;
            @__ctrl = new global::System.Web.UI.PostBackTrigger();

            @__ctrl.ControlID = "tlbExportBar";
            return @__ctrl;
        }
        
        /// <summary>
        /// Auto-generated method.
        /// </summary>
        /// <remarks>
        /// If any changes are made to this method, your changes may be overwritten.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control62(global::System.Web.UI.UpdatePanelTriggerCollection @__ctrl) {

            global::System.Web.UI.PostBackTrigger @__ctrl1;

            @__ctrl1 = this.__BuildControl__control63();

            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Auto-generated method.
        /// </summary>
        /// <remarks>
        /// If any changes are made to this method, your changes may be overwritten.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.UpdatePanel __BuildControlupItemReport() {
            global::System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new global::System.Web.UI.UpdatePanel();
            this.upItemReport = @__ctrl;
            @__ctrl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control2));
            @__ctrl.ID = "upItemReport";
            @__ctrl.UpdateMode = global::System.Web.UI.UpdatePanelUpdateMode.Conditional;

            this.__BuildControl__control62(@__ctrl.Triggers);

            return @__ctrl;
        }
        
        /// <summary>
        /// Auto-generated method.
        /// </summary>
        /// <remarks>
        /// If any changes are made to this method, your changes may be overwritten.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(global::ASP.customization_lorlato_b2b_itemreportresults_ascx @__ctrl) {

            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl1;

            @__ctrl1 = this.__BuildControlSipInfo();

            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(@__ctrl1);

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));

            global::System.Web.UI.UpdatePanel @__ctrl2;

            @__ctrl2 = this.__BuildControlupItemReport();

            @__parser.AddParsedSubObject(@__ctrl2);

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// Auto-generated method.
        /// </summary>
        /// <remarks>
        /// If any changes are made to this method, your changes may be overwritten.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();

            base.SetStringResourcePointer(global::ASP.customization_lorlato_b2b_itemreportresults_ascx.@__stringResource, 0);
            this.__BuildControlTree(this);
        }
    }
}
