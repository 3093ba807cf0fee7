#pragma warning disable 1591

namespace ASP {
    
    
    public partial class nusercontrols_nptemelset_inventory_itemcard_ascx {
        
        private void __BuildControl__control44(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                            <td colspa" +
                        "n=\"2\">"));
            
            Dorlevel.WEB.UI.RCLabel __ctrl1 = this.__BuildControlrclbSellerCode();
            
            __parser.AddParsedSubObject(__ctrl1);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                            <td style=\"w" +
                        "idth: 100px\">\r\n                                                "));
            
            Dorlevel.WEB.UI.Editors.RCTextEdit __ctrl2 = this.__BuildControlrcteSellerCode();
            
            __parser.AddParsedSubObject(__ctrl2);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                            <td style=\"pad" +
                        "ding-left: 10px;\">\r\n                                                "));
            
            Dorlevel.WEB.UI.Common.RCLookUpDesc __ctrl3 = this.__BuildControlrcludSellerCode();
            
            __parser.AddParsedSubObject(__ctrl3);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                        </tr>\r\n                     " +
                        "                   <tr>\r\n                                            <td>\r\n                                         " +
                        "       "));
            
            Dorlevel.WEB.UI.RCLabel __ctrl4 = this.__BuildControlrclbManufacturerCode();
            
            __parser.AddParsedSubObject(__ctrl4);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                            <td>\r\n                                                "));
            
            Dorlevel.WEB.UI.Editors.RCTextEdit __ctrl5 = this.__BuildControlrcteManufacturerCode();
            
            __parser.AddParsedSubObject(__ctrl5);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                        </tr>\r\n                " +
                        "                    <tr>\r\n                                            <td>\r\n                                  " +
                        "              "));
            
            Dorlevel.WEB.UI.RCLabel __ctrl6 = this.__BuildControlrclbGroupCode();
            
            __parser.AddParsedSubObject(__ctrl6);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                            <td>\r\n                                                "));
            
            Dorlevel.WEB.UI.Editors.RCTextEdit __ctrl7 = this.__BuildControlrcteGroupCode();
            
            __parser.AddParsedSubObject(__ctrl7);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            
            Dorlevel.WEB.UI.Extender.RCDBDistinctList __ctrl8 = this.__BuildControlRCDBDistinctList3();
            
            __parser.AddParsedSubObject(__ctrl8);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                            <td style=\"pad" +
                        "ding-left: 10px;\">\r\n                                                "));
            
            Dorlevel.WEB.UI.Common.RCLookUpDesc __ctrl9 = this.__BuildControlrcludGroupCode();
            
            __parser.AddParsedSubObject(__ctrl9);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                        </tr>\r\n                     " +
                        "                   <tr>\r\n                                            <td>\r\n                                         " +
                        "       "));
            
            Dorlevel.WEB.UI.RCLabel __ctrl10 = this.__BuildControlrclbCode1();
            
            __parser.AddParsedSubObject(__ctrl10);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                            <td>\r\n                                                "));
            
            Dorlevel.WEB.UI.Editors.RCTextEdit __ctrl11 = this.__BuildControlrcteCode1();
            
            __parser.AddParsedSubObject(__ctrl11);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            
            Dorlevel.WEB.UI.Extender.RCDBDistinctList __ctrl12 = this.__BuildControlRCDBDistinctList4();
            
            __parser.AddParsedSubObject(__ctrl12);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                            <td style=\"pad" +
                        "ding-left: 10px;\">\r\n                                                "));
            
            Dorlevel.WEB.UI.Common.RCLookUpDesc __ctrl13 = this.__BuildControlrcludCode1();
            
            __parser.AddParsedSubObject(__ctrl13);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                        </tr>\r\n                     " +
                        "                   <tr>\r\n                                            <td>\r\n                                         " +
                        "       "));
            
            Dorlevel.WEB.UI.RCLabel __ctrl14 = this.__BuildControlrclbCode2();
            
            __parser.AddParsedSubObject(__ctrl14);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                            <td style=\"w" +
                        "idth: 100px\">\r\n                                                "));
            
            Dorlevel.WEB.UI.Editors.RCTextEdit __ctrl15 = this.__BuildControlrcteCode2();
            
            __parser.AddParsedSubObject(__ctrl15);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            
            Dorlevel.WEB.UI.Extender.RCDBDistinctList __ctrl16 = this.__BuildControlRCDBDistinctList5();
            
            __parser.AddParsedSubObject(__ctrl16);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                            <td style=\"pad" +
                        "ding-left: 10px;\">\r\n                                                "));
            
            Dorlevel.WEB.UI.Common.RCLookUpDesc __ctrl17 = this.__BuildControlrcludCode2();
            
            __parser.AddParsedSubObject(__ctrl17);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                        </tr>\r\n                     " +
                        "                   <tr>\r\n                                            <td>\r\n                                         " +
                        "       "));
            
            Dorlevel.WEB.UI.RCLabel __ctrl18 = this.__BuildControlrclbCode3();
            
            __parser.AddParsedSubObject(__ctrl18);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                            <td>\r\n                                                "));
            
            Dorlevel.WEB.UI.Editors.RCTextEdit __ctrl19 = this.__BuildControlrcteCode3();
            
            __parser.AddParsedSubObject(__ctrl19);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            
            Dorlevel.WEB.UI.Extender.RCDBDistinctList __ctrl20 = this.__BuildControlRCDBDistinctList7();
            
            __parser.AddParsedSubObject(__ctrl20);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                            <td style=\"pad" +
                        "ding-left: 10px;\">\r\n                                                "));
            
            Dorlevel.WEB.UI.Common.RCLookUpDesc __ctrl21 = this.__BuildControlrcludCode3();
            
            __parser.AddParsedSubObject(__ctrl21);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                        </tr>\r\n                     " +
                        "                   <tr>\r\n                                            <td>\r\n                                         " +
                        "       "));
            
            Dorlevel.WEB.UI.RCLabel __ctrl22 = this.__BuildControlrclbCode4();
            
            __parser.AddParsedSubObject(__ctrl22);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                            <td>\r\n                                                "));
            
            Dorlevel.WEB.UI.Editors.RCTextEdit __ctrl23 = this.__BuildControlrcteCode4();
            
            __parser.AddParsedSubObject(__ctrl23);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            
            Dorlevel.WEB.UI.Extender.RCDBDistinctList __ctrl24 = this.__BuildControlRCDBDistinctList8();
            
            __parser.AddParsedSubObject(__ctrl24);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                            <td style=\"pad" +
                        "ding-left: 10px;\">\r\n                                                "));
            
            Dorlevel.WEB.UI.Common.RCLookUpDesc __ctrl25 = this.__BuildControlrcludCode4();
            
            __parser.AddParsedSubObject(__ctrl25);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                        </tr>\r\n                     " +
                        "                   <tr>\r\n                                            <td>\r\n                                         " +
                        "       "));
            
            Dorlevel.WEB.UI.RCLabel __ctrl26 = this.__BuildControlrclbCode5();
            
            __parser.AddParsedSubObject(__ctrl26);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                            <td>\r\n                                                "));
            
            Dorlevel.WEB.UI.Editors.RCTextEdit __ctrl27 = this.__BuildControlrcteCode5();
            
            __parser.AddParsedSubObject(__ctrl27);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            
            Dorlevel.WEB.UI.Extender.RCDBDistinctList __ctrl28 = this.__BuildControlRCDBDistinctList9();
            
            __parser.AddParsedSubObject(__ctrl28);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                            <td style=\"pad" +
                        "ding-left: 10px;\">\r\n                                                "));
            
            Dorlevel.WEB.UI.Common.RCLookUpDesc __ctrl29 = this.__BuildControlrcludCode5();
            
            __parser.AddParsedSubObject(__ctrl29);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                        </tr>\r\n                     " +
                        "               </table>\r\n                                "));
        }
        
        private void __BuildControl__control43(Dorlevel.WEB.UI.Common.ContainerPanel __ctrl) {
            __ctrl.InnerTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control44));
        }
        
        private Dorlevel.WEB.UI.Common.DGroup __BuildControldgRC() {
            Dorlevel.WEB.UI.Common.DGroup @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Common.DGroup();
            this.dgRC = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "dgRC";
            @__ctrl.Description = "Inventory Report Codes Definition Area";
            @__ctrl.GroupCaption = "Report Codes";
            @__ctrl.ImageURL = "~/NImages/Inventory/stok_rapor_kodlari.png";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Percentage);
            this.__BuildControl__control42(@__ctrl.DescriptionCellStyle);
            this.__BuildControl__control43(@__ctrl.InnerPanel);
            return @__ctrl;
        }
        
        private Dorlevel.WEB.UI.Container.RCPagePartView __BuildControlvIC1() {
            Dorlevel.WEB.UI.Container.RCPagePartView @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Container.RCPagePartView();
            this.vIC1 = @__ctrl;
            @__ctrl.ID = "vIC1";
            @__ctrl.Caption = "Temel Bilgiler";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            
            Dorlevel.WEB.UI.Common.DGroup __ctrl1 = this.__BuildControldgIC1();
            
            __parser.AddParsedSubObject(__ctrl1);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            
            Dorlevel.WEB.UI.Common.DGroup __ctrl2 = this.__BuildControldgRC();
            
            __parser.AddParsedSubObject(__ctrl2);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            return @__ctrl;
        }
        
        private void __BuildControl__control45(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.Width = new System.Web.UI.WebControls.Unit(150D, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        private Dorlevel.WEB.UI.RCLabel __BuildControlRCLabel10() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.RCLabel10 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCLabel10";
            @__ctrl.UIPOPKey = "ScaleUnit1";
            @__ctrl.Text = "Ölçü Brm1";
            return @__ctrl;
        }
        
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control53() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Attributes["style"] = "width: 150px";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
            
            Dorlevel.WEB.UI.RCLabel __ctrl1 = this.__BuildControlRCLabel10();
            
            __parser.AddParsedSubObject(__ctrl1);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));
            return @__ctrl;
        }
        
        private Dorlevel.WEB.UI.Editors.RCTextEdit __BuildControlrcteScaleUnit1() {
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.rcteScaleUnit1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcteScaleUnit1";
            @__ctrl.UIPOPKey = "ScaleUnit1";
            @__ctrl.DataField = "OLCU_BR1";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(30D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        private Dorlevel.WEB.UI.Extender.RCDBDistinctList __BuildControlRCDBDistinctList6() {
            Dorlevel.WEB.UI.Extender.RCDBDistinctList @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Extender.RCDBDistinctList();
            this.RCDBDistinctList6 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCDBDistinctList6";
            @__ctrl.TargetControlID = "rcteScaleUnit1";
            @__ctrl.LoadingDescription = "Bekleyiniz...";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(145D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control54() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
            
            Dorlevel.WEB.UI.Editors.RCTextEdit __ctrl1 = this.__BuildControlrcteScaleUnit1();
            
            __parser.AddParsedSubObject(__ctrl1);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
            
            Dorlevel.WEB.UI.Extender.RCDBDistinctList __ctrl2 = this.__BuildControlRCDBDistinctList6();
            
            __parser.AddParsedSubObject(__ctrl2);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));
            return @__ctrl;
        }
        
        private void __BuildControl__control52(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control53();
            __ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.__BuildControl__control54();
            __ctrl.Add(@__ctrl2);
        }
        
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control51() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control52(@__ctrl.Cells);
            return @__ctrl;
        }
        
        private Dorlevel.WEB.UI.RCLabel __BuildControlRCLabel11() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.RCLabel11 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCLabel11";
            @__ctrl.UIPOPKey = "ScaleUnit2";
            return @__ctrl;
        }
        
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control57() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
            
            Dorlevel.WEB.UI.RCLabel __ctrl1 = this.__BuildControlRCLabel11();
            
            __parser.AddParsedSubObject(__ctrl1);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));
            return @__ctrl;
        }
        
        private Dorlevel.WEB.UI.Editors.RCTextEdit __BuildControlrcteScaleUnit2() {
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.rcteScaleUnit2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcteScaleUnit2";
            @__ctrl.UIPOPKey = "ScaleUnit2";
            @__ctrl.DataField = "OLCU_BR2";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(30D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        private Dorlevel.WEB.UI.Extender.RCDBDistinctList __BuildControlRCDBDistinctList1() {
            Dorlevel.WEB.UI.Extender.RCDBDistinctList @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Extender.RCDBDistinctList();
            this.RCDBDistinctList1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCDBDistinctList1";
            @__ctrl.TargetControlID = "rcteScaleUnit2";
            @__ctrl.LoadingDescription = "Bekleyiniz...";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(145D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        private Dorlevel.WEB.UI.Editors.RCNumericEdit __BuildControlrcneNumerator1() {
            Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCNumericEdit();
            this.rcneNumerator1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcneNumerator1";
            @__ctrl.UIPOPKey = "Numerator1";
            @__ctrl.DataField = "PAY_1";
            @__ctrl.DataMode = Infragistics.WebUI.WebDataInput.NumericDataMode.Long;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(40D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        private Dorlevel.WEB.UI.Editors.RCNumericEdit __BuildControlrcneDenimator1() {
            Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCNumericEdit();
            this.rcneDenimator1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcneDenimator1";
            @__ctrl.UIPOPKey = "Denimator1";
            @__ctrl.DataField = "PAYDA_1";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(40D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control58() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            <table>\r\n                " +
                        "                                                <tr>\r\n                                       " +
                        "                                 <td>\r\n      " +
                        "                                                   "));
            
            Dorlevel.WEB.UI.Editors.RCTextEdit __ctrl1 = this.__BuildControlrcteScaleUnit2();
            
            __parser.AddParsedSubObject(__ctrl1);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                        "));
            
            Dorlevel.WEB.UI.Extender.RCDBDistinctList __ctrl2 = this.__BuildControlRCDBDistinctList1();
            
            __parser.AddParsedSubObject(__ctrl2);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                    </td>\r\n         " +
                        "                                                           <td style=\"padding-left" +
                        ": 5px\">\r\n                                                                    " +
                        "    "));
            
            Dorlevel.WEB.UI.Editors.RCNumericEdit __ctrl3 = this.__BuildControlrcneNumerator1();
            
            __parser.AddParsedSubObject(__ctrl3);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                    </td>\r\n         " +
                        "                                                           <td style=\"padding-lef" +
                        "t: 5px\">\r\n                                                                    " +
                        "    "));
            
            Dorlevel.WEB.UI.Editors.RCNumericEdit __ctrl4 = this.__BuildControlrcneDenimator1();
            
            __parser.AddParsedSubObject(__ctrl4);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                    </td>\r\n         " +
                        "                                       </tr>\r\n                                         " +
                        "       </table>\r\n                                                        "));
            return @__ctrl;
        }
        
        private void __BuildControl__control56(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control57();
            __ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.__BuildControl__control58();
            __ctrl.Add(@__ctrl2);
        }
        
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control55() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control56(@__ctrl.Cells);
            return @__ctrl;
        }
        
        private Dorlevel.WEB.UI.RCLabel __BuildControlRCLabel12() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.RCLabel12 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCLabel12";
            @__ctrl.UIPOPKey = "ScaleUnit3";
            return @__ctrl;
        }
        
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control61() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
            
            Dorlevel.WEB.UI.RCLabel __ctrl1 = this.__BuildControlRCLabel12();
            
            __parser.AddParsedSubObject(__ctrl1);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));
            return @__ctrl;
        }
        
        private Dorlevel.WEB.UI.Editors.RCTextEdit __BuildControlrcteScaleUnit3() {
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.rcteScaleUnit3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcteScaleUnit3";
            @__ctrl.UIPOPKey = "ScaleUnit3";
            @__ctrl.DataField = "OLCU_BR3";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(30D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        private Dorlevel.WEB.UI.Extender.RCDBDistinctList __BuildControlRCDBDistinctList2() {
            Dorlevel.WEB.UI.Extender.RCDBDistinctList @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Extender.RCDBDistinctList();
            this.RCDBDistinctList2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCDBDistinctList2";
            @__ctrl.TargetControlID = "rcteScaleUnit3";
            @__ctrl.LoadingDescription = "Bekleyiniz...";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(145D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        private Dorlevel.WEB.UI.Editors.RCNumericEdit __BuildControlrcneNumerator2() {
            Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCNumericEdit();
            this.rcneNumerator2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcneNumerator2";
            @__ctrl.UIPOPKey = "Numerator2";
            @__ctrl.DataField = "PAY2";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(40D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        private Dorlevel.WEB.UI.Editors.RCNumericEdit __BuildControlrcneDenimator2() {
            Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCNumericEdit();
            this.rcneDenimator2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcneDenimator2";
            @__ctrl.UIPOPKey = "Denimator2";
            @__ctrl.DataField = "PAYDA2";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(40D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        private Dorlevel.WEB.UI.Common.RCImgButton __BuildControlrcimgbtnUpdateMultipleScaleUnits() {
            Dorlevel.WEB.UI.Common.RCImgButton @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Common.RCImgButton();
            this.rcimgbtnUpdateMultipleScaleUnits = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcimgbtnUpdateMultipleScaleUnits";
            @__ctrl.ButtonType = Dorlevel.WEB.UI.Common.RCImgButtonType.Edit;
            @__ctrl.CausesValidation = false;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(200D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Click += new Infragistics.WebUI.WebDataInput.ClickHandler(this.OnUpdateMultipleScaleUnits);
            return @__ctrl;
        }
        
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control62() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            <table>\r\n                " +
                        "                                                <tr>\r\n                                       " +
                        "                                 <td>\r\n      " +
                        "                                                   "));
            
            Dorlevel.WEB.UI.Editors.RCTextEdit __ctrl1 = this.__BuildControlrcteScaleUnit3();
            
            __parser.AddParsedSubObject(__ctrl1);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                        "));
            
            Dorlevel.WEB.UI.Extender.RCDBDistinctList __ctrl2 = this.__BuildControlRCDBDistinctList2();
            
            __parser.AddParsedSubObject(__ctrl2);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                    </td>\r\n         " +
                        "                                                           <td style=\"padding-left" +
                        ": 5px\">\r\n                                                                    " +
                        "    "));
            
            Dorlevel.WEB.UI.Editors.RCNumericEdit __ctrl3 = this.__BuildControlrcneNumerator2();
            
            __parser.AddParsedSubObject(__ctrl3);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                    </td>\r\n         " +
                        "                                                           <td style=\"padding-lef" +
                        "t: 5px\">\r\n                                                                    " +
                        "    "));
            
            Dorlevel.WEB.UI.Editors.RCNumericEdit __ctrl4 = this.__BuildControlrcneDenimator2();
            
            __parser.AddParsedSubObject(__ctrl4);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                    </td>\r\n         " +
                        "                                                           <td style=\"padding-lef" +
                        "t: 10px\">\r\n                                                                    " +
                        "    "));
            
            Dorlevel.WEB.UI.Common.RCImgButton __ctrl5 = this.__BuildControlrcimgbtnUpdateMultipleScaleUnits();
            
            __parser.AddParsedSubObject(__ctrl5);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                    </td>\r\n         " +
                        "                                       </tr>\r\n                                         " +
                        "       </table>\r\n                                                        "));
            return @__ctrl;
        }
        
        private void __BuildControl__control60(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control61();
            __ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.__BuildControl__control62();
            __ctrl.Add(@__ctrl2);
        }
    }
}

#pragma warning restore 1591
