namespace ASP
{
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using Dorlevel;
    using Dorlevel.WEB.UI;
    using Dorlevel.WEB.UI.Common;
    using Dorlevel.WEB.UI.Editors;
    using Dorlevel.WEB.UI.Container;
    using Dorlevel.WEB.UI.Tree;
    
    
    /// <summary>
    /// Designer class of the web control class.
    /// </summary>
    public partial class nusercontrols_nptemelset_customer_accountcard_ascx : global::NUserControls_NPTemelSet_Customer_AccountCard {
        
        [System.Diagnostics.DebuggerNonUserCode]
        private void __BuildControl__control223(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control224();
            __ctrl.Add(__ctrl1);
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private Dorlevel.WEB.UI.Container.RCHtmlTableRow __BuildControlRCHtmlTableRow13() {
            Dorlevel.WEB.UI.Container.RCHtmlTableRow __ctrl;
            System.Web.UI.HtmlControls.HtmlTableCellCollection cells;
            __ctrl = new Dorlevel.WEB.UI.Container.RCHtmlTableRow();
            this.RCHtmlTableRow13 = __ctrl;
            __ctrl.ID = "RCHtmlTableRow13";
            __ctrl.UIPOPKey = "InternalFromInvoiceNotProjectDetailed";
            cells = __ctrl.Cells;
            this.__BuildControl__control223(cells);
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private Dorlevel.WEB.UI.RCLabel __BuildControlRCLabel6() {
            Dorlevel.WEB.UI.RCLabel __ctrl;
            __ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.RCLabel6 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "RCLabel6";
            __ctrl.UIPOPKey = "DueDay";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control227() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            System.Web.UI.IParserAccessor __parser;
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __ctrl1 = new System.Web.UI.LiteralControl();
            __ctrl1.Text = "\r\n                                                ";
            __parser.AddParsedSubObject(__ctrl1);
            Dorlevel.WEB.UI.RCLabel __ctrl2;
            __ctrl2 = this.__BuildControlRCLabel6();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = new System.Web.UI.LiteralControl();
            __ctrl3.Text = "\r\n                                            ";
            __parser.AddParsedSubObject(__ctrl3);
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private Dorlevel.WEB.UI.Editors.RCNumericEdit __BuildControlteMaturity() {
            Dorlevel.WEB.UI.Editors.RCNumericEdit __ctrl;
            __ctrl = new Dorlevel.WEB.UI.Editors.RCNumericEdit();
            this.teMaturity = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "teMaturity";
            __ctrl.DataMode = Infragistics.WebUI.WebDataInput.NumericDataMode.Int;
            __ctrl.UIPOPKey = "DueDay";
            __ctrl.DataField = "VADE_GUNU";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control228() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            System.Web.UI.IParserAccessor __parser;
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            __ctrl.ColSpan = 2;
            __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __ctrl1 = new System.Web.UI.LiteralControl();
            __ctrl1.Text = "\r\n                                                ";
            __parser.AddParsedSubObject(__ctrl1);
            Dorlevel.WEB.UI.Editors.RCNumericEdit __ctrl2;
            __ctrl2 = this.__BuildControlteMaturity();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = new System.Web.UI.LiteralControl();
            __ctrl3.Text = "\r\n                                            ";
            __parser.AddParsedSubObject(__ctrl3);
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private void __BuildControl__control226(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control227();
            __ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.__BuildControl__control228();
            __ctrl.Add(__ctrl2);
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control225() {
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
            System.Web.UI.HtmlControls.HtmlTableCellCollection cells;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            cells = __ctrl.Cells;
            this.__BuildControl__control226(cells);
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private Dorlevel.WEB.UI.RCLabel __BuildControlRCLabel23() {
            Dorlevel.WEB.UI.RCLabel __ctrl;
            __ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.RCLabel23 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "RCLabel23";
            __ctrl.Text = "[İlgili Şube (Ek)]";
            __ctrl.UIPOPKey = "Supplemental.RelatedBranchCode";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control230() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            System.Web.UI.IParserAccessor __parser;
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __ctrl1 = new System.Web.UI.LiteralControl();
            __ctrl1.Text = "\r\n                                                ";
            __parser.AddParsedSubObject(__ctrl1);
            Dorlevel.WEB.UI.RCLabel __ctrl2;
            __ctrl2 = this.__BuildControlRCLabel23();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = new System.Web.UI.LiteralControl();
            __ctrl3.Text = "\r\n                                            ";
            __parser.AddParsedSubObject(__ctrl3);
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private Dorlevel.WEB.UI.Editors.RCTextEdit __BuildControlRCTextEdit8() {
            Dorlevel.WEB.UI.Editors.RCTextEdit __ctrl;
            __ctrl = new Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.RCTextEdit8 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "RCTextEdit8";
            __ctrl.UIPOPKey = "Supplemental.RelatedBranchCode";
            __ctrl.DataField = "CASABITEKEKR.I_YEDEK1";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control231() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            System.Web.UI.IParserAccessor __parser;
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            __ctrl.ColSpan = 2;
            __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __ctrl1 = new System.Web.UI.LiteralControl();
            __ctrl1.Text = "\r\n                                                ";
            __parser.AddParsedSubObject(__ctrl1);
            Dorlevel.WEB.UI.Editors.RCTextEdit __ctrl2;
            __ctrl2 = this.__BuildControlRCTextEdit8();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = new System.Web.UI.LiteralControl();
            __ctrl3.Text = "\r\n                                            ";
            __parser.AddParsedSubObject(__ctrl3);
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private void __BuildControl__control229(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control230();
            __ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.__BuildControl__control231();
            __ctrl.Add(__ctrl2);
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private Dorlevel.WEB.UI.Container.RCHtmlTableRow __BuildControlRCHtmlTableRow17() {
            Dorlevel.WEB.UI.Container.RCHtmlTableRow __ctrl;
            System.Web.UI.HtmlControls.HtmlTableCellCollection cells;
            __ctrl = new Dorlevel.WEB.UI.Container.RCHtmlTableRow();
            this.RCHtmlTableRow17 = __ctrl;
            __ctrl.ID = "RCHtmlTableRow17";
            __ctrl.UIPOPKey = "Supplemental.RelatedBranchCode";
            cells = __ctrl.Cells;
            this.__BuildControl__control229(cells);
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private Dorlevel.WEB.UI.RCLabel __BuildControlRCLabel7() {
            Dorlevel.WEB.UI.RCLabel __ctrl;
            __ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.RCLabel7 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "RCLabel7";
            __ctrl.UIPOPKey = "ReportBaseDate";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control234() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            System.Web.UI.IParserAccessor __parser;
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __ctrl1 = new System.Web.UI.LiteralControl();
            __ctrl1.Text = "\r\n                                                ";
            __parser.AddParsedSubObject(__ctrl1);
            Dorlevel.WEB.UI.RCLabel __ctrl2;
            __ctrl2 = this.__BuildControlRCLabel7();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = new System.Web.UI.LiteralControl();
            __ctrl3.Text = "\r\n                                            ";
            __parser.AddParsedSubObject(__ctrl3);
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private Dorlevel.WEB.UI.Editors.RCDateChooser __BuildControlteReportBasedDate() {
            Dorlevel.WEB.UI.Editors.RCDateChooser __ctrl;
            __ctrl = new Dorlevel.WEB.UI.Editors.RCDateChooser();
            this.teReportBasedDate = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "teReportBasedDate";
            __ctrl.UIPOPKey = "ReportBaseDate";
            __ctrl.DataField = "CM_RAP_TARIH";
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("colspan", "2");
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control235() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            System.Web.UI.IParserAccessor __parser;
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            __ctrl.ColSpan = 2;
            __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __ctrl1 = new System.Web.UI.LiteralControl();
            __ctrl1.Text = "\r\n                                                ";
            __parser.AddParsedSubObject(__ctrl1);
            Dorlevel.WEB.UI.Editors.RCDateChooser __ctrl2;
            __ctrl2 = this.__BuildControlteReportBasedDate();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = new System.Web.UI.LiteralControl();
            __ctrl3.Text = "\r\n                                            ";
            __parser.AddParsedSubObject(__ctrl3);
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private void __BuildControl__control233(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control234();
            __ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.__BuildControl__control235();
            __ctrl.Add(__ctrl2);
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control232() {
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
            System.Web.UI.HtmlControls.HtmlTableCellCollection cells;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            cells = __ctrl.Cells;
            this.__BuildControl__control233(cells);
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private void __BuildControl__control194(System.Web.UI.HtmlControls.HtmlTableRowCollection __ctrl) {
            Dorlevel.WEB.UI.Container.RCHtmlTableRow __ctrl1;
            __ctrl1 = this.__BuildControlRCHtmlTableRow1();
            __ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl2;
            __ctrl2 = this.__BuildControl__control198();
            __ctrl.Add(__ctrl2);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl3;
            __ctrl3 = this.__BuildControl__control202();
            __ctrl.Add(__ctrl3);
            Dorlevel.WEB.UI.Container.RCHtmlTableRow __ctrl4;
            __ctrl4 = this.__BuildControlRCHtmlTableRow18();
            __ctrl.Add(__ctrl4);
            Dorlevel.WEB.UI.Container.RCHtmlTableRow __ctrl5;
            __ctrl5 = this.__BuildControlRCHtmlTableRow19();
            __ctrl.Add(__ctrl5);
            Dorlevel.WEB.UI.Container.RCHtmlTableRow __ctrl6;
            __ctrl6 = this.__BuildControlRCHtmlTableRow20();
            __ctrl.Add(__ctrl6);
            Dorlevel.WEB.UI.Container.RCHtmlTableRow __ctrl7;
            __ctrl7 = this.__BuildControlRCHtmlTableRow13();
            __ctrl.Add(__ctrl7);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl8;
            __ctrl8 = this.__BuildControl__control225();
            __ctrl.Add(__ctrl8);
            Dorlevel.WEB.UI.Container.RCHtmlTableRow __ctrl9;
            __ctrl9 = this.__BuildControlRCHtmlTableRow17();
            __ctrl.Add(__ctrl9);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl10;
            __ctrl10 = this.__BuildControl__control232();
            __ctrl.Add(__ctrl10);
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.HtmlControls.HtmlTable __BuildControltblExtraInfo() {
            System.Web.UI.HtmlControls.HtmlTable __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTable();
            this.tblExtraInfo = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.Width = "100%";
            __ctrl.ID = "tblExtraInfo";
            __ctrl.CellPadding = 0;
            __ctrl.CellSpacing = 3;
            this.__BuildControl__control194(__ctrl.Rows);
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private void __BuildControl__control193(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser;
            System.Web.UI.LiteralControl __ctrl1;
            __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __ctrl1 = new System.Web.UI.LiteralControl();
            __ctrl1.Text = "\r\n                                    ";
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTable __ctrl2;
            __ctrl2 = this.__BuildControltblExtraInfo();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = new System.Web.UI.LiteralControl();
            __ctrl3.Text = "\r\n                                ";
            __parser.AddParsedSubObject(__ctrl3);
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private void __BuildControl__control192(Dorlevel.WEB.UI.Common.ContainerPanel __ctrl) {
            __ctrl.InnerTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control193));
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private Dorlevel.WEB.UI.Common.DGroup __BuildControldgAEI() {
            Dorlevel.WEB.UI.Common.DGroup __ctrl;
            __ctrl = new Dorlevel.WEB.UI.Common.DGroup();
            this.dgAEI = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "dgAEI";
            __ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);
            __ctrl.GroupCaption = "[]";
            __ctrl.Description = "Basic Information";
            __ctrl.ImageURL = "~/NImages/Customer/cari_ek_bilgiler_32.png";
            this.__BuildControl__control191(__ctrl.DescriptionCellStyle);
            this.__BuildControl__control192(__ctrl.InnerPanel);
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private void __BuildControl__control236(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.Width = new System.Web.UI.WebControls.Unit(150, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private Dorlevel.WEB.UI.RCLabel __BuildControlRCLabel30() {
            Dorlevel.WEB.UI.RCLabel __ctrl;
            __ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.RCLabel30 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "RCLabel30";
            __ctrl.Text = "[Açıklama 1]";
            __ctrl.UIPOPKey = "Description1";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control242() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            System.Web.UI.IParserAccessor __parser;
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("style", "width: 150px");
            __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __ctrl1 = new System.Web.UI.LiteralControl();
            __ctrl1.Text = "\r\n                                                ";
            __parser.AddParsedSubObject(__ctrl1);
            Dorlevel.WEB.UI.RCLabel __ctrl2;
            __ctrl2 = this.__BuildControlRCLabel30();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = new System.Web.UI.LiteralControl();
            __ctrl3.Text = "\r\n                                            ";
            __parser.AddParsedSubObject(__ctrl3);
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private Dorlevel.WEB.UI.Editors.RCMultiLineEdit __BuildControlmleExpression1() {
            Dorlevel.WEB.UI.Editors.RCMultiLineEdit __ctrl;
            __ctrl = new Dorlevel.WEB.UI.Editors.RCMultiLineEdit();
            this.mleExpression1 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "mleExpression1";
            __ctrl.UIPOPKey = "Description1";
            __ctrl.DataField = "ACIK1";
            __ctrl.Width = new System.Web.UI.WebControls.Unit(300, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.Height = new System.Web.UI.WebControls.Unit(30, System.Web.UI.WebControls.UnitType.Pixel);
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control243() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            System.Web.UI.IParserAccessor __parser;
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __ctrl1 = new System.Web.UI.LiteralControl();
            __ctrl1.Text = "\r\n                                                ";
            __parser.AddParsedSubObject(__ctrl1);
            Dorlevel.WEB.UI.Editors.RCMultiLineEdit __ctrl2;
            __ctrl2 = this.__BuildControlmleExpression1();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = new System.Web.UI.LiteralControl();
            __ctrl3.Text = "\r\n                                                \r\n                                            ";
            __parser.AddParsedSubObject(__ctrl3);
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private void __BuildControl__control241(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control242();
            __ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.__BuildControl__control243();
            __ctrl.Add(__ctrl2);
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control240() {
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
            System.Web.UI.HtmlControls.HtmlTableCellCollection cells;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            cells = __ctrl.Cells;
            this.__BuildControl__control241(cells);
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private Dorlevel.WEB.UI.RCLabel __BuildControlRCLabel31() {
            Dorlevel.WEB.UI.RCLabel __ctrl;
            __ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.RCLabel31 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "RCLabel31";
            __ctrl.Text = "[Açıklama 2]";
            __ctrl.UIPOPKey = "Description2";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control246() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            System.Web.UI.IParserAccessor __parser;
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __ctrl1 = new System.Web.UI.LiteralControl();
            __ctrl1.Text = "\r\n                                                ";
            __parser.AddParsedSubObject(__ctrl1);
            Dorlevel.WEB.UI.RCLabel __ctrl2;
            __ctrl2 = this.__BuildControlRCLabel31();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = new System.Web.UI.LiteralControl();
            __ctrl3.Text = "\r\n                                            ";
            __parser.AddParsedSubObject(__ctrl3);
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private Dorlevel.WEB.UI.Editors.RCMultiLineEdit __BuildControlmleExpression2() {
            Dorlevel.WEB.UI.Editors.RCMultiLineEdit __ctrl;
            __ctrl = new Dorlevel.WEB.UI.Editors.RCMultiLineEdit();
            this.mleExpression2 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "mleExpression2";
            __ctrl.UIPOPKey = "Description2";
            __ctrl.DataField = "ACIK2";
            __ctrl.Width = new System.Web.UI.WebControls.Unit(300, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.Height = new System.Web.UI.WebControls.Unit(30, System.Web.UI.WebControls.UnitType.Pixel);
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control247() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            System.Web.UI.IParserAccessor __parser;
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __ctrl1 = new System.Web.UI.LiteralControl();
            __ctrl1.Text = "\r\n                                                ";
            __parser.AddParsedSubObject(__ctrl1);
            Dorlevel.WEB.UI.Editors.RCMultiLineEdit __ctrl2;
            __ctrl2 = this.__BuildControlmleExpression2();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = new System.Web.UI.LiteralControl();
            __ctrl3.Text = "\r\n                                                \r\n                                            ";
            __parser.AddParsedSubObject(__ctrl3);
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private void __BuildControl__control245(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control246();
            __ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.__BuildControl__control247();
            __ctrl.Add(__ctrl2);
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control244() {
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
            System.Web.UI.HtmlControls.HtmlTableCellCollection cells;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            cells = __ctrl.Cells;
            this.__BuildControl__control245(cells);
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private Dorlevel.WEB.UI.RCLabel __BuildControlRCLabel32() {
            Dorlevel.WEB.UI.RCLabel __ctrl;
            __ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.RCLabel32 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "RCLabel32";
            __ctrl.Text = "[Açıklama 3]";
            __ctrl.UIPOPKey = "Description3";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control250() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            System.Web.UI.IParserAccessor __parser;
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __ctrl1 = new System.Web.UI.LiteralControl();
            __ctrl1.Text = "\r\n                                                ";
            __parser.AddParsedSubObject(__ctrl1);
            Dorlevel.WEB.UI.RCLabel __ctrl2;
            __ctrl2 = this.__BuildControlRCLabel32();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = new System.Web.UI.LiteralControl();
            __ctrl3.Text = "\r\n                                            ";
            __parser.AddParsedSubObject(__ctrl3);
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private Dorlevel.WEB.UI.Editors.RCMultiLineEdit __BuildControlmleExpression3() {
            Dorlevel.WEB.UI.Editors.RCMultiLineEdit __ctrl;
            __ctrl = new Dorlevel.WEB.UI.Editors.RCMultiLineEdit();
            this.mleExpression3 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "mleExpression3";
            __ctrl.UIPOPKey = "Description3";
            __ctrl.DataField = "ACIK3";
            __ctrl.Width = new System.Web.UI.WebControls.Unit(300, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.Height = new System.Web.UI.WebControls.Unit(30, System.Web.UI.WebControls.UnitType.Pixel);
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control251() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            System.Web.UI.IParserAccessor __parser;
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __ctrl1 = new System.Web.UI.LiteralControl();
            __ctrl1.Text = "\r\n                                                ";
            __parser.AddParsedSubObject(__ctrl1);
            Dorlevel.WEB.UI.Editors.RCMultiLineEdit __ctrl2;
            __ctrl2 = this.__BuildControlmleExpression3();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = new System.Web.UI.LiteralControl();
            __ctrl3.Text = "\r\n                                                \r\n                                            ";
            __parser.AddParsedSubObject(__ctrl3);
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private void __BuildControl__control249(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control250();
            __ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.__BuildControl__control251();
            __ctrl.Add(__ctrl2);
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control248() {
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
            System.Web.UI.HtmlControls.HtmlTableCellCollection cells;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            cells = __ctrl.Cells;
            this.__BuildControl__control249(cells);
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private void __BuildControl__control239(System.Web.UI.HtmlControls.HtmlTableRowCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl1;
            __ctrl1 = this.__BuildControl__control240();
            __ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl2;
            __ctrl2 = this.__BuildControl__control244();
            __ctrl.Add(__ctrl2);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl3;
            __ctrl3 = this.__BuildControl__control248();
            __ctrl.Add(__ctrl3);
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.HtmlControls.HtmlTable __BuildControlt1() {
            System.Web.UI.HtmlControls.HtmlTable __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTable();
            this.t1 = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.Width = "100%";
            __ctrl.ID = "t1";
            __ctrl.CellPadding = 0;
            __ctrl.CellSpacing = 3;
            this.__BuildControl__control239(__ctrl.Rows);
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private void __BuildControl__control238(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser;
            System.Web.UI.LiteralControl __ctrl1;
            __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __ctrl1 = new System.Web.UI.LiteralControl();
            __ctrl1.Text = "\r\n                                    ";
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTable __ctrl2;
            __ctrl2 = this.__BuildControlt1();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = new System.Web.UI.LiteralControl();
            __ctrl3.Text = "\r\n                                ";
            __parser.AddParsedSubObject(__ctrl3);
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private void __BuildControl__control237(Dorlevel.WEB.UI.Common.ContainerPanel __ctrl) {
            __ctrl.InnerTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control238));
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private Dorlevel.WEB.UI.Common.DGroup __BuildControldgANs() {
            Dorlevel.WEB.UI.Common.DGroup __ctrl;
            __ctrl = new Dorlevel.WEB.UI.Common.DGroup();
            this.dgANs = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "dgANs";
            __ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);
            __ctrl.GroupCaption = "[Rapor Kodları]";
            __ctrl.Description = "Basic Information";
            __ctrl.ImageURL = "~/NImages/Customer/cari_musteri_notlari_32.png";
            this.__BuildControl__control236(__ctrl.DescriptionCellStyle);
            this.__BuildControl__control237(__ctrl.InnerPanel);
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private void __BuildControl__control252(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.Width = new System.Web.UI.WebControls.Unit(150, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private Dorlevel.WEB.UI.Common.RCEntityBranch __BuildControlrcebCustomer() {
            Dorlevel.WEB.UI.Common.RCEntityBranch __ctrl;
            __ctrl = new Dorlevel.WEB.UI.Common.RCEntityBranch();
            this.rcebCustomer = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "rcebCustomer";
            __ctrl.DataField = "EntityBranchId";
            __ctrl.Width = new System.Web.UI.WebControls.Unit(275, System.Web.UI.WebControls.UnitType.Pixel);
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control258() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            System.Web.UI.IParserAccessor __parser;
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __ctrl1 = new System.Web.UI.LiteralControl();
            __ctrl1.Text = "\r\n                                                ";
            __parser.AddParsedSubObject(__ctrl1);
            Dorlevel.WEB.UI.Common.RCEntityBranch __ctrl2;
            __ctrl2 = this.__BuildControlrcebCustomer();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = new System.Web.UI.LiteralControl();
            __ctrl3.Text = "\r\n                                            ";
            __parser.AddParsedSubObject(__ctrl3);
            return __ctrl;
        }
    }
}
