namespace ASP {
    
    
    /// <summary>
    /// nusercontrols_nptemelset_invoice_salesordersummary_ascx class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    public partial class nusercontrols_nptemelset_invoice_salesordersummary_ascx : global::SalesOrderSummary {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCDateTimeEdit __BuildControlrcdtCondDate() {
            global::Dorlevel.WEB.UI.Editors.RCDateTimeEdit @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCDateTimeEdit();
            this.rcdtCondDate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ReadOnly = true;
            @__ctrl.ID = "rcdtCondDate";
            @__ctrl.DataField = "KOSULTARIHI";
            @__ctrl.UIPOPKey = "ConditionDate";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControltdtxtCondDate() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.tdtxtCondDate = @__ctrl;
            @__ctrl.ID = "tdtxtCondDate";
            @__ctrl.Align = "left";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));
            global::Dorlevel.WEB.UI.Editors.RCDateTimeEdit rcdtCondDate1;
            rcdtCondDate1 = this.__BuildControlrcdtCondDate();
            @__parser.AddParsedSubObject(rcdtCondDate1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control49(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell tdlblCondDate1;
            tdlblCondDate1 = this.__BuildControltdlblCondDate();
            @__ctrl.Add(tdlblCondDate1);
            global::System.Web.UI.HtmlControls.HtmlTableCell tdtxtCondDate1;
            tdtxtCondDate1 = this.__BuildControltdtxtCondDate();
            @__ctrl.Add(tdtxtCondDate1);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrCondDate() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.trCondDate = @__ctrl;
            @__ctrl.ID = "trCondDate";
            @__ctrl.Align = "left";
            this.__BuildControl__control49(@__ctrl.Cells);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlRCLabel1() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.RCLabel1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCLabel1";
            @__ctrl.UIPOPKey = "PriceDate";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("Fiyat Tarihi"));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControltdlblPriData() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.tdlblPriData = @__ctrl;
            @__ctrl.ID = "tdlblPriData";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));
            global::Dorlevel.WEB.UI.RCLabel RCLabel11;
            RCLabel11 = this.__BuildControlRCLabel1();
            @__parser.AddParsedSubObject(RCLabel11);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCDateTimeEdit __BuildControlRCDateTimeEdit1() {
            global::Dorlevel.WEB.UI.Editors.RCDateTimeEdit @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCDateTimeEdit();
            this.RCDateTimeEdit1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ReadOnly = true;
            @__ctrl.ID = "RCDateTimeEdit1";
            @__ctrl.DataField = "FIYATTARIHI";
            @__ctrl.UIPOPKey = "PriceDate";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControltdtxtPriDate() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.tdtxtPriDate = @__ctrl;
            @__ctrl.ID = "tdtxtPriDate";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));
            global::Dorlevel.WEB.UI.Editors.RCDateTimeEdit RCDateTimeEdit11;
            RCDateTimeEdit11 = this.__BuildControlRCDateTimeEdit1();
            @__parser.AddParsedSubObject(RCDateTimeEdit11);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control50(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell tdlblPriData1;
            tdlblPriData1 = this.__BuildControltdlblPriData();
            @__ctrl.Add(tdlblPriData1);
            global::System.Web.UI.HtmlControls.HtmlTableCell tdtxtPriDate1;
            tdtxtPriDate1 = this.__BuildControltdtxtPriDate();
            @__ctrl.Add(tdtxtPriDate1);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControltr1() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.tr1 = @__ctrl;
            @__ctrl.ID = "tr1";
            this.__BuildControl__control50(@__ctrl.Cells);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlrclblPayCode() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.rclblPayCode = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclblPayCode";
            @__ctrl.UIPOPKey = "PaymentCode";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("Ödeme Kodu"));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControltdlblPayCode() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.tdlblPayCode = @__ctrl;
            @__ctrl.ID = "tdlblPayCode";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 150px");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));
            global::Dorlevel.WEB.UI.RCLabel rclblPayCode1;
            rclblPayCode1 = this.__BuildControlrclblPayCode();
            @__parser.AddParsedSubObject(rclblPayCode1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCTextEdit __BuildControlrctxtPayCode() {
            global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.rctxtPayCode = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ReadOnly = true;
            @__ctrl.ID = "rctxtPayCode";
            @__ctrl.DataField = "ODEKOD";
            @__ctrl.UIPOPKey = "PaymentCode";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControltdtxtPayCode() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.tdtxtPayCode = @__ctrl;
            @__ctrl.ID = "tdtxtPayCode";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));
            global::Dorlevel.WEB.UI.Editors.RCTextEdit rctxtPayCode1;
            rctxtPayCode1 = this.__BuildControlrctxtPayCode();
            @__parser.AddParsedSubObject(rctxtPayCode1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control51(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell tdlblPayCode1;
            tdlblPayCode1 = this.__BuildControltdlblPayCode();
            @__ctrl.Add(tdlblPayCode1);
            global::System.Web.UI.HtmlControls.HtmlTableCell tdtxtPayCode1;
            tdtxtPayCode1 = this.__BuildControltdtxtPayCode();
            @__ctrl.Add(tdtxtPayCode1);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrPaymentCode() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.trPaymentCode = @__ctrl;
            @__ctrl.ID = "trPaymentCode";
            this.__BuildControl__control51(@__ctrl.Cells);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control46(global::System.Web.UI.HtmlControls.HtmlTableRowCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableRow trCondCode1;
            trCondCode1 = this.__BuildControltrCondCode();
            @__ctrl.Add(trCondCode1);
            global::System.Web.UI.HtmlControls.HtmlTableRow trDueDays1;
            trDueDays1 = this.__BuildControltrDueDays();
            @__ctrl.Add(trDueDays1);
            global::System.Web.UI.HtmlControls.HtmlTableRow trCondDate1;
            trCondDate1 = this.__BuildControltrCondDate();
            @__ctrl.Add(trCondDate1);
            global::System.Web.UI.HtmlControls.HtmlTableRow tr11;
            tr11 = this.__BuildControltr1();
            @__ctrl.Add(tr11);
            global::System.Web.UI.HtmlControls.HtmlTableRow trPaymentCode1;
            trPaymentCode1 = this.__BuildControltrPaymentCode();
            @__ctrl.Add(trPaymentCode1);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTable __BuildControltable1() {
            global::System.Web.UI.HtmlControls.HtmlTable @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTable();
            this.table1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "table1";
            @__ctrl.Width = "100%";
            @__ctrl.CellPadding = 2;
            @__ctrl.CellSpacing = 0;
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "text-align: left;");
            this.__BuildControl__control46(@__ctrl.Rows);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control45(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            "));
            global::System.Web.UI.HtmlControls.HtmlTable table11;
            table11 = this.__BuildControltable1();
            @__parser.AddParsedSubObject(table11);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control44(global::Dorlevel.WEB.UI.Common.ContainerPanel @__ctrl) {
            @__ctrl.InnerTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control45));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Common.DGroup __BuildControlDGCI() {
            global::Dorlevel.WEB.UI.Common.DGroup @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.DGroup();
            this.DGCI = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "DGCI";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(100D, global::System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.Description = "Sipariş belgesine ait koşul bilgilerini göstermektedir.";
            @__ctrl.GroupCaption = "Koşul Bilgileri";
            this.__BuildControl__control43(@__ctrl.DescriptionCellStyle);
            this.__BuildControl__control44(@__ctrl.InnerPanel);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control52(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(150D, global::System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.nusercontrols_npcommon_quickinputeditor_ascx __BuildControlquickIE() {
            global::ASP.nusercontrols_npcommon_quickinputeditor_ascx @__ctrl;
            @__ctrl = new global::ASP.nusercontrols_npcommon_quickinputeditor_ascx();
            this.quickIE = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "quickIE";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control54(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            "));
            global::ASP.nusercontrols_npcommon_quickinputeditor_ascx quickIE1;
            quickIE1 = this.__BuildControlquickIE();
            @__parser.AddParsedSubObject(quickIE1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control53(global::Dorlevel.WEB.UI.Common.ContainerPanel @__ctrl) {
            @__ctrl.InnerTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control54));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Common.DGroup __BuildControlDGIL() {
            global::Dorlevel.WEB.UI.Common.DGroup @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.DGroup();
            this.DGIL = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "DGIL";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(100D, global::System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.Description = "Sipariş belgesine ait kalem bilgilerini göstermektedir. Kalem listesinde yer alan s" +
                "ütunlar talep/teklif parametrelerine göre değişebilmektedir";
            @__ctrl.GroupCaption = "Kalem Bilgileri";
            this.__BuildControl__control52(@__ctrl.DescriptionCellStyle);
            this.__BuildControl__control53(@__ctrl.InnerPanel);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control55(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(150D, global::System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlrclblGrossTotal() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.rclblGrossTotal = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclblGrossTotal";
            @__ctrl.UIPOPKey = "Total";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("Brüt Toplam"));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TableCell __BuildControltdGrossTotallbl() {
            global::System.Web.UI.WebControls.TableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TableCell();
            this.tdGrossTotallbl = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tdGrossTotallbl";
            global::Dorlevel.WEB.UI.RCLabel rclblGrossTotal1;
            rclblGrossTotal1 = this.__BuildControlrclblGrossTotal();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(rclblGrossTotal1);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCNumericEdit __BuildControldblblGrossTotal() {
            global::Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCNumericEdit();
            this.dblblGrossTotal = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ReadOnly = true;
            @__ctrl.ID = "dblblGrossTotal";
            @__ctrl.UIPOPKey = "Total";
            @__ctrl.DataField = "BRUTTUTAR";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TableCell __BuildControltdGrossTotaltxt() {
            global::System.Web.UI.WebControls.TableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TableCell();
            this.tdGrossTotaltxt = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tdGrossTotaltxt";
            global::Dorlevel.WEB.UI.Editors.RCNumericEdit dblblGrossTotal1;
            dblblGrossTotal1 = this.__BuildControldblblGrossTotal();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(dblblGrossTotal1);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control59(global::System.Web.UI.WebControls.TableCellCollection @__ctrl) {
            global::System.Web.UI.WebControls.TableCell tdGrossTotallbl1;
            tdGrossTotallbl1 = this.__BuildControltdGrossTotallbl();
            @__ctrl.Add(tdGrossTotallbl1);
            global::System.Web.UI.WebControls.TableCell tdGrossTotaltxt1;
            tdGrossTotaltxt1 = this.__BuildControltdGrossTotaltxt();
            @__ctrl.Add(tdGrossTotaltxt1);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TableRow __BuildControltrGrossTotal() {
            global::System.Web.UI.WebControls.TableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TableRow();
            this.trGrossTotal = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "trGrossTotal";
            this.__BuildControl__control59(@__ctrl.Cells);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControllblGrossTotalVat() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.lblGrossTotalVat = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblGrossTotalVat";
            @__ctrl.UIPOPKey = "VATIncludedGrossTotal";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("Brüt Toplam(KDV Dahil)"));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TableCell __BuildControltdGrossTotalVat() {
            global::System.Web.UI.WebControls.TableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TableCell();
            this.tdGrossTotalVat = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tdGrossTotalVat";
            global::Dorlevel.WEB.UI.RCLabel lblGrossTotalVat1;
            lblGrossTotalVat1 = this.__BuildControllblGrossTotalVat();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(lblGrossTotalVat1);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCNumericEdit __BuildControldblblGrossTotalVat() {
            global::Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCNumericEdit();
            this.dblblGrossTotalVat = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ReadOnly = true;
            @__ctrl.ID = "dblblGrossTotalVat";
            @__ctrl.UIPOPKey = "VATIncludedGrossTotal";
            @__ctrl.DataField = "KDV_DAHIL_BRUT_TOP";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TableCell __BuildControlTableCell2() {
            global::System.Web.UI.WebControls.TableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TableCell();
            this.TableCell2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "TableCell2";
            global::Dorlevel.WEB.UI.Editors.RCNumericEdit dblblGrossTotalVat1;
            dblblGrossTotalVat1 = this.__BuildControldblblGrossTotalVat();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(dblblGrossTotalVat1);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control60(global::System.Web.UI.WebControls.TableCellCollection @__ctrl) {
            global::System.Web.UI.WebControls.TableCell tdGrossTotalVat1;
            tdGrossTotalVat1 = this.__BuildControltdGrossTotalVat();
            @__ctrl.Add(tdGrossTotalVat1);
            global::System.Web.UI.WebControls.TableCell tableCell21;
            tableCell21 = this.__BuildControlTableCell2();
            @__ctrl.Add(tableCell21);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TableRow __BuildControltrGrossTotalVat() {
            global::System.Web.UI.WebControls.TableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TableRow();
            this.trGrossTotalVat = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "trGrossTotalVat";
            this.__BuildControl__control60(@__ctrl.Cells);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlrclblGiftDisc() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.rclblGiftDisc = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclblGiftDisc";
            @__ctrl.UIPOPKey = "FreeGiftDiscount";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("Mal Fazlası"));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TableCell __BuildControltdGiftDisclbl() {
            global::System.Web.UI.WebControls.TableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TableCell();
            this.tdGiftDisclbl = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tdGiftDisclbl";
            global::Dorlevel.WEB.UI.RCLabel rclblGiftDisc1;
            rclblGiftDisc1 = this.__BuildControlrclblGiftDisc();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(rclblGiftDisc1);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCNumericEdit __BuildControldblblGiftDisc() {
            global::Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCNumericEdit();
            this.dblblGiftDisc = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ReadOnly = true;
            @__ctrl.ID = "dblblGiftDisc";
            @__ctrl.UIPOPKey = "FreeGiftDiscount";
            @__ctrl.DataField = "MFAZ_ISKT";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TableCell __BuildControltdGiftDisctxt() {
            global::System.Web.UI.WebControls.TableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TableCell();
            this.tdGiftDisctxt = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tdGiftDisctxt";
            global::Dorlevel.WEB.UI.Editors.RCNumericEdit dblblGiftDisc1;
            dblblGiftDisc1 = this.__BuildControldblblGiftDisc();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(dblblGiftDisc1);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control61(global::System.Web.UI.WebControls.TableCellCollection @__ctrl) {
            global::System.Web.UI.WebControls.TableCell tdGiftDisclbl1;
            tdGiftDisclbl1 = this.__BuildControltdGiftDisclbl();
            @__ctrl.Add(tdGiftDisclbl1);
            global::System.Web.UI.WebControls.TableCell tdGiftDisctxt1;
            tdGiftDisctxt1 = this.__BuildControltdGiftDisctxt();
            @__ctrl.Add(tdGiftDisctxt1);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TableRow __BuildControltrGiftDisc() {
            global::System.Web.UI.WebControls.TableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TableRow();
            this.trGiftDisc = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "trGiftDisc";
            this.__BuildControl__control61(@__ctrl.Cells);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlrclblLineDisc() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.rclblLineDisc = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclblLineDisc";
            @__ctrl.UIPOPKey = "LineDiscountTotal";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("Satır İskontosu"));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TableCell __BuildControltdLineDisclbl() {
            global::System.Web.UI.WebControls.TableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TableCell();
            this.tdLineDisclbl = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tdLineDisclbl";
            global::Dorlevel.WEB.UI.RCLabel rclblLineDisc1;
            rclblLineDisc1 = this.__BuildControlrclblLineDisc();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(rclblLineDisc1);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCNumericEdit __BuildControldblblLineDisc() {
            global::Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCNumericEdit();
            this.dblblLineDisc = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ReadOnly = true;
            @__ctrl.ID = "dblblLineDisc";
            @__ctrl.DataField = "SAT_ISKT";
            @__ctrl.UIPOPKey = "LineDiscountTotal";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TableCell __BuildControltdLineDisctxt() {
            global::System.Web.UI.WebControls.TableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TableCell();
            this.tdLineDisctxt = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tdLineDisctxt";
            global::Dorlevel.WEB.UI.Editors.RCNumericEdit dblblLineDisc1;
            dblblLineDisc1 = this.__BuildControldblblLineDisc();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(dblblLineDisc1);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control62(global::System.Web.UI.WebControls.TableCellCollection @__ctrl) {
            global::System.Web.UI.WebControls.TableCell tdLineDisclbl1;
            tdLineDisclbl1 = this.__BuildControltdLineDisclbl();
            @__ctrl.Add(tdLineDisclbl1);
            global::System.Web.UI.WebControls.TableCell tdLineDisctxt1;
            tdLineDisctxt1 = this.__BuildControltdLineDisctxt();
            @__ctrl.Add(tdLineDisctxt1);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TableRow __BuildControltrLineDisc() {
            global::System.Web.UI.WebControls.TableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TableRow();
            this.trLineDisc = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "trLineDisc";
            this.__BuildControl__control62(@__ctrl.Cells);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlrclblGenInvDisc1() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.rclblGenInvDisc1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclblGenInvDisc1";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("Genel İskonto 1"));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TableCell __BuildControltdGenInvDisc1lbl() {
            global::System.Web.UI.WebControls.TableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TableCell();
            this.tdGenInvDisc1lbl = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tdGenInvDisc1lbl";
            global::Dorlevel.WEB.UI.RCLabel rclblGenInvDisc11;
            rclblGenInvDisc11 = this.__BuildControlrclblGenInvDisc1();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(rclblGenInvDisc11);
            return @__ctrl;
        }
    }
}
