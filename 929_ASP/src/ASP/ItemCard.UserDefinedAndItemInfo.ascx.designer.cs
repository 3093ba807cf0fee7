namespace ASP
{
    public partial class nusercontrols_nptemelset_inventory_itemcard_ascx : global::NUserControls_NPTemelSet_Inventory_ItemCard
    {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCNumericEdit __BuildControlrcneUserDefinedNumber4()
        {
            global::Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCNumericEdit();
            this.rcneUserDefinedNumber4 = @__ctrl;
            ((global::System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            ((global::System.Web.UI.Control)(@__ctrl)).ID = "rcneUserDefinedNumber4";
            @__ctrl.DataField = "STSABITEKEKR.KULL4N";
            @__ctrl.UIPOPKey = "Supplemental.UserDefinedNumber4";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control341()
        {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                            "));
            
            global::Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctrl1 = this.__BuildControlrcneUserDefinedNumber4();
            
            @__parser.AddParsedSubObject(@__ctrl1);
            
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                        "));
            
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control339(global::System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl)
        {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control340();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.__BuildControl__control341();
            @__ctrl.Add(@__ctrl2);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Container.RCHtmlTableRow __BuildControlrcrowUDFNumber4()
        {
            global::Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Container.RCHtmlTableRow();
            this.rcrowUDFNumber4 = @__ctrl;
            ((global::System.Web.UI.Control)(@__ctrl)).ID = "rcrowUDFNumber4";
            this.__BuildControl__control339(((global::System.Web.UI.HtmlControls.HtmlTableRow)(@__ctrl)).Cells);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlrclbUserDefinedNumber5()
        {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.rclbUserDefinedNumber5 = @__ctrl;
            ((global::System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            ((global::System.Web.UI.Control)(@__ctrl)).ID = "rclbUserDefinedNumber5";
            @__ctrl.UIPOPKey = "Supplemental.UserDefinedNumber5";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control343()
        {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 150px");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                            "));
            
            global::Dorlevel.WEB.UI.RCLabel @__ctrl1 = this.__BuildControlrclbUserDefinedNumber5();
            
            @__parser.AddParsedSubObject(@__ctrl1);
            
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                        "));
            
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCNumericEdit __BuildControlrcneUserDefinedNumber5()
        {
            global::Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCNumericEdit();
            this.rcneUserDefinedNumber5 = @__ctrl;
            ((global::System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            ((global::System.Web.UI.Control)(@__ctrl)).ID = "rcneUserDefinedNumber5";
            @__ctrl.DataField = "STSABITEKEKR.KULL5N";
            @__ctrl.UIPOPKey = "Supplemental.UserDefinedNumber5";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control344()
        {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                            "));
            
            global::Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctrl1 = this.__BuildControlrcneUserDefinedNumber5();
            
            @__parser.AddParsedSubObject(@__ctrl1);
            
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                        "));
            
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control342(global::System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl)
        {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control343();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.__BuildControl__control344();
            @__ctrl.Add(@__ctrl2);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Container.RCHtmlTableRow __BuildControlrcrowUDFNumber5()
        {
            global::Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Container.RCHtmlTableRow();
            this.rcrowUDFNumber5 = @__ctrl;
            ((global::System.Web.UI.Control)(@__ctrl)).ID = "rcrowUDFNumber5";
            this.__BuildControl__control342(((global::System.Web.UI.HtmlControls.HtmlTableRow)(@__ctrl)).Cells);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlrclbUserDefinedNumber6()
        {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.rclbUserDefinedNumber6 = @__ctrl;
            ((global::System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            ((global::System.Web.UI.Control)(@__ctrl)).ID = "rclbUserDefinedNumber6";
            @__ctrl.UIPOPKey = "Supplemental.UserDefinedNumber6";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control346()
        {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 150px");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                            "));
            
            global::Dorlevel.WEB.UI.RCLabel @__ctrl1 = this.__BuildControlrclbUserDefinedNumber6();
            
            @__parser.AddParsedSubObject(@__ctrl1);
            
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                        "));
            
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCNumericEdit __BuildControlrcneUserDefinedNumber6()
        {
            global::Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCNumericEdit();
            this.rcneUserDefinedNumber6 = @__ctrl;
            ((global::System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            ((global::System.Web.UI.Control)(@__ctrl)).ID = "rcneUserDefinedNumber6";
            @__ctrl.DataField = "STSABITEKEKR.KULL6N";
            @__ctrl.UIPOPKey = "Supplemental.UserDefinedNumber6";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control347()
        {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                            "));
            
            global::Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctrl1 = this.__BuildControlrcneUserDefinedNumber6();
            
            @__parser.AddParsedSubObject(@__ctrl1);
            
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                        "));
            
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control345(global::System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl)
        {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control346();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.__BuildControl__control347();
            @__ctrl.Add(@__ctrl2);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Container.RCHtmlTableRow __BuildControlrcrowUDFNumber6()
        {
            global::Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Container.RCHtmlTableRow();
            this.rcrowUDFNumber6 = @__ctrl;
            ((global::System.Web.UI.Control)(@__ctrl)).ID = "rcrowUDFNumber6";
            this.__BuildControl__control345(((global::System.Web.UI.HtmlControls.HtmlTableRow)(@__ctrl)).Cells);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlrclbUserDefinedNumber7()
        {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.rclbUserDefinedNumber7 = @__ctrl;
            ((global::System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            ((global::System.Web.UI.Control)(@__ctrl)).ID = "rclbUserDefinedNumber7";
            @__ctrl.UIPOPKey = "Supplemental.UserDefinedNumber7";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control349()
        {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 150px");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                            "));
            
            global::Dorlevel.WEB.UI.RCLabel @__ctrl1 = this.__BuildControlrclbUserDefinedNumber7();
            
            @__parser.AddParsedSubObject(@__ctrl1);
            
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                        "));
            
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCNumericEdit __BuildControlrcneUserDefinedNumber7()
        {
            global::Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCNumericEdit();
            this.rcneUserDefinedNumber7 = @__ctrl;
            ((global::System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            ((global::System.Web.UI.Control)(@__ctrl)).ID = "rcneUserDefinedNumber7";
            @__ctrl.DataField = "STSABITEKEKR.KULL7N";
            @__ctrl.UIPOPKey = "Supplemental.UserDefinedNumber7";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control350()
        {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                            "));
            
            global::Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctrl1 = this.__BuildControlrcneUserDefinedNumber7();
            
            @__parser.AddParsedSubObject(@__ctrl1);
            
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                        "));
            
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control348(global::System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl)
        {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control349();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.__BuildControl__control350();
            @__ctrl.Add(@__ctrl2);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Container.RCHtmlTableRow __BuildControlrcrowUDFNumber7()
        {
            global::Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Container.RCHtmlTableRow();
            this.rcrowUDFNumber7 = @__ctrl;
            ((global::System.Web.UI.Control)(@__ctrl)).ID = "rcrowUDFNumber7";
            this.__BuildControl__control348(((global::System.Web.UI.HtmlControls.HtmlTableRow)(@__ctrl)).Cells);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlrclbUserDefinedNumber8()
        {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.rclbUserDefinedNumber8 = @__ctrl;
            ((global::System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            ((global::System.Web.UI.Control)(@__ctrl)).ID = "rclbUserDefinedNumber8";
            @__ctrl.UIPOPKey = "Supplemental.UserDefinedNumber8";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control352()
        {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 150px");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                            "));
            
            global::Dorlevel.WEB.UI.RCLabel @__ctrl1 = this.__BuildControlrclbUserDefinedNumber8();
            
            @__parser.AddParsedSubObject(@__ctrl1);
            
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                        "));
            
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCNumericEdit __BuildControlrcneUserDefinedNumber8()
        {
            global::Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCNumericEdit();
            this.rcneUserDefinedNumber8 = @__ctrl;
            ((global::System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            ((global::System.Web.UI.Control)(@__ctrl)).ID = "rcneUserDefinedNumber8";
            @__ctrl.DataField = "STSABITEKEKR.KULL8N";
            @__ctrl.UIPOPKey = "Supplemental.UserDefinedNumber8";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control353()
        {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                            "));
            
            global::Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctrl1 = this.__BuildControlrcneUserDefinedNumber8();
            
            @__parser.AddParsedSubObject(@__ctrl1);
            
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                        "));
            
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control351(global::System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl)
        {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control352();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.__BuildControl__control353();
            @__ctrl.Add(@__ctrl2);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Container.RCHtmlTableRow __BuildControlrcrowUDFNumber8()
        {
            global::Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Container.RCHtmlTableRow();
            this.rcrowUDFNumber8 = @__ctrl;
            ((global::System.Web.UI.Control)(@__ctrl)).ID = "rcrowUDFNumber8";
            this.__BuildControl__control351(((global::System.Web.UI.HtmlControls.HtmlTableRow)(@__ctrl)).Cells);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control329(global::System.Web.UI.HtmlControls.HtmlTableRowCollection __ctrl)
        {
            global::Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl1;
            @__ctrl1 = this.__BuildControlrcrowUDFNumber1();
            __ctrl.Add(@__ctrl1);
            global::Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl2;
            @__ctrl2 = this.__BuildControlrcrowUDFNumber2();
            __ctrl.Add(@__ctrl2);
            global::Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl3;
            @__ctrl3 = this.__BuildControlrcrowUDFNumber3();
            __ctrl.Add(@__ctrl3);
            global::Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl4;
            @__ctrl4 = this.__BuildControlrcrowUDFNumber4();
            __ctrl.Add(@__ctrl4);
            global::Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl5;
            @__ctrl5 = this.__BuildControlrcrowUDFNumber5();
            __ctrl.Add(@__ctrl5);
            global::Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl6;
            @__ctrl6 = this.__BuildControlrcrowUDFNumber6();
            __ctrl.Add(@__ctrl6);
            global::Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl7;
            @__ctrl7 = this.__BuildControlrcrowUDFNumber7();
            __ctrl.Add(@__ctrl7);
            global::Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl8;
            @__ctrl8 = this.__BuildControlrcrowUDFNumber8();
            __ctrl.Add(@__ctrl8);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTable __BuildControlTable14()
        {
            global::System.Web.UI.HtmlControls.HtmlTable @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTable();
            this.Table14 = @__ctrl;
            @__ctrl.TemplateControl = this;
            ((global::System.Web.UI.Control)(@__ctrl)).ID = "Table14";
            @__ctrl.CellPadding = 0;
            @__ctrl.CellSpacing = 3;
            @__ctrl.Width = "100%";
            this.__BuildControl__control329(@__ctrl.Rows);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control303(global::System.Web.UI.Control __ctrl)
        {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            
            @__parser.AddParsedSubObject(base.CreateResourceBasedLiteralControl(10297, 268, true));
            
            global::System.Web.UI.HtmlControls.HtmlTable @__ctrl1 = this.__BuildControlTable7();
            
            @__parser.AddParsedSubObject(@__ctrl1);
            
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                            <td style=\"width: 50%\" valign=\"top\">\r\n                                                "));
            
            global::System.Web.UI.HtmlControls.HtmlTable @__ctrl2 = this.__BuildControlTable14();
            
            @__parser.AddParsedSubObject(@__ctrl2);
            
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                        </tr>\r\n                                    </table>\r\n                                "));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control302(global::Dorlevel.WEB.UI.Common.ContainerPanel __ctrl)
        {
            __ctrl.InnerTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control303));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Common.DGroup __BuildControldgUDF()
        {
            global::Dorlevel.WEB.UI.Common.DGroup @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.DGroup();
            this.dgUDF = @__ctrl;
            ((global::System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            ((global::System.Web.UI.Control)(@__ctrl)).ID = "dgUDF";
            @__ctrl.Description = "Description";
            @__ctrl.UIPOPKey = "Supplemental.UserDefinedString1";
            @__ctrl.GroupCaption = "Caption";
            @__ctrl.ImageURL = "~/NImages/cari_buyuk.png";
            ((global::System.Web.UI.WebControls.WebControl)(@__ctrl)).Width = new global::System.Web.UI.WebControls.Unit(100, global::System.Web.UI.WebControls.UnitType.Percentage);
            this.__BuildControl__control301(@__ctrl.DescriptionCellStyle);
            this.__BuildControl__control302(@__ctrl.InnerPanel);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Container.RCPagePartView __BuildControlvUDF()
        {
            global::Dorlevel.WEB.UI.Container.RCPagePartView @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Container.RCPagePartView();
            this.vUDF = @__ctrl;
            ((global::System.Web.UI.Control)(@__ctrl)).ID = "vUDF";
            @__ctrl.Caption = "Kullanıcı Tanımlı Sahalar";
            @__ctrl.UIPOPKey = "Supplemental.UserDefinedString1";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));
            
            global::Dorlevel.WEB.UI.Common.DGroup @__ctrl1 = this.__BuildControldgUDF();
            
            @__parser.AddParsedSubObject(@__ctrl1);
            
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        &nbsp;\r\n                    "));
            
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control354(global::System.Web.UI.WebControls.TableItemStyle __ctrl)
        {
            __ctrl.Width = new global::System.Web.UI.WebControls.Unit(150, global::System.Web.UI.WebControls.UnitType.Pixel);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCWebHTMLEditor __BuildControlrchtmlItemInfo()
        {
            global::Dorlevel.WEB.UI.Editors.RCWebHTMLEditor @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCWebHTMLEditor();
            this.rchtmlItemInfo = @__ctrl;
            ((global::System.Web.UI.Control)(@__ctrl)).TemplateControl = this;
            ((global::System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            ((global::System.Web.UI.Control)(@__ctrl)).ID = "rchtmlItemInfo";
            @__ctrl.UIPOPKey = "ItemInfo.ItemInfo";
            @__ctrl.DataField = "STOKBIL.BILGI";
            ((global::System.Web.UI.WebControls.WebControl)(@__ctrl)).Height = new global::System.Web.UI.WebControls.Unit(250, global::System.Web.UI.WebControls.UnitType.Pixel);
            ((global::System.Web.UI.WebControls.WebControl)(@__ctrl)).Width = new global::System.Web.UI.WebControls.Unit(100, global::System.Web.UI.WebControls.UnitType.Percentage);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control356(global::System.Web.UI.Control __ctrl)
        {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                    "));
            
            global::Dorlevel.WEB.UI.Editors.RCWebHTMLEditor @__ctrl1 = this.__BuildControlrchtmlItemInfo();
            
            @__parser.AddParsedSubObject(@__ctrl1);
            
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                "));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control355(global::Dorlevel.WEB.UI.Common.ContainerPanel __ctrl)
        {
            __ctrl.InnerTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control356));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Common.DGroup __BuildControldgII()
        {
            global::Dorlevel.WEB.UI.Common.DGroup @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.DGroup();
            this.dgII = @__ctrl;
            ((global::System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            ((global::System.Web.UI.Control)(@__ctrl)).ID = "dgII";
            @__ctrl.Description = "Description";
            @__ctrl.UIPOPKey = "ItemInfo.ItemInfo";
            @__ctrl.GroupCaption = "Caption";
            @__ctrl.ImageURL = "~/NImages/Inventory/stok_zengin_metin_icerigi.png";
            ((global::System.Web.UI.WebControls.WebControl)(@__ctrl)).Width = new global::System.Web.UI.WebControls.Unit(100, global::System.Web.UI.WebControls.UnitType.Percentage);
            this.__BuildControl__control354(@__ctrl.DescriptionCellStyle);
            this.__BuildControl__control355(@__ctrl.InnerPanel);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Container.RCPagePartView __BuildControlvII()
        {
            global::Dorlevel.WEB.UI.Container.RCPagePartView @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Container.RCPagePartView();
            this.vII = @__ctrl;
            ((global::System.Web.UI.Control)(@__ctrl)).ID = "vII";
            @__ctrl.Caption = "Stok Bilgisi";
            @__ctrl.UIPOPKey = "ItemInfo.ItemInfo";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));
            
            global::Dorlevel.WEB.UI.Common.DGroup @__ctrl1 = this.__BuildControldgII();
            
            @__parser.AddParsedSubObject(@__ctrl1);
            
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
            
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control3(global::System.Web.UI.WebControls.MultiView __ctrl)
        {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
            
            global::Dorlevel.WEB.UI.Container.RCPagePartView @__ctrl1 = this.__BuildControlvIC1();
            
            @__parser.AddParsedSubObject(@__ctrl1);
            
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
            
            global::Dorlevel.WEB.UI.Container.RCPagePartView @__ctrl2 = this.__BuildControlvSU();
            
            @__parser.AddParsedSubObject(@__ctrl2);
            
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
            
            global::Dorlevel.WEB.UI.Container.RCPagePartView @__ctrl3 = this.__BuildControlvPI();
            
            @__parser.AddParsedSubObject(@__ctrl3);
            
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
            
            global::Dorlevel.WEB.UI.Container.RCPagePartView @__ctrl4 = this.__BuildControlvEI();
            
            @__parser.AddParsedSubObject(@__ctrl4);
            
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
            
            global::Dorlevel.WEB.UI.Container.RCPagePartView @__ctrl5 = this.__BuildControlvUDF();
            
            @__parser.AddParsedSubObject(@__ctrl5);
            
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
            
            global::Dorlevel.WEB.UI.Container.RCPagePartView @__ctrl6 = this.__BuildControlvII();
            
            @__parser.AddParsedSubObject(@__ctrl6);
            
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                "));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Container.RCPagePartViewer __BuildControlPagePartViewer()
        {
            global::Dorlevel.WEB.UI.Container.RCPagePartViewer @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Container.RCPagePartViewer();
            this.PagePartViewer = @__ctrl;
            ((global::System.Web.UI.Control)(@__ctrl)).TemplateControl = this;
            ((global::System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            ((global::System.Web.UI.Control)(@__ctrl)).ID = "PagePartViewer";
            @__ctrl.DisplayMode = global::Dorlevel.WEB.UI.Container.PagePartViewerDisplayMode.Tabbed;
            @__ctrl.ActivePagePartViewID = "vIC1";
            @__ctrl.TabbedButtonsPanelWidth = new global::System.Web.UI.WebControls.Unit(200, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ValidationGroup = "InventoryRegistration";
            this.__BuildControl__control3(@__ctrl.PagePartViews);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control2(global::System.Web.UI.Control __ctrl)
        {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        <div style=\"padding: 2px;\">\r\n            "));
            
            global::Dorlevel.WEB.UI.Container.RCPagePartViewer @__ctrl1 = this.__BuildControlPagePartViewer();
            
            @__parser.AddParsedSubObject(@__ctrl1);
            
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        </div>\r\n    "));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.UpdatePanel __BuildControlup()
        {
            global::System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new global::System.Web.UI.UpdatePanel();
            this.up = @__ctrl;
            @__ctrl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control2));
            @__ctrl.ID = "up";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(global::ASP.nusercontrols_nptemelset_inventory_itemcard_ascx @__ctrl)
        {
            global::Dorlevel.WEB.UI.LanguageBagExtender @__ctrl1 = this.__BuildControlLangBag();
            
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            
            global::System.Web.UI.UpdatePanel @__ctrl2 = this.__BuildControlup();
            
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            base.SetStringResourcePointer(@__stringResource, 0);
            this.__BuildControlTree(this);
        }
    }
}
