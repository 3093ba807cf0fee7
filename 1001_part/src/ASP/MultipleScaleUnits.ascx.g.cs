namespace ASP {
    
    
    /// <summary>
    /// Compiled class of ~/NUserControls/NPTemelSet/Inventory/MultipleScaleUnits.ascx, built from its markup: the hidden
    /// item code and the ItemMultipleScaleUnits data list, whose header holds the add button and the column captions
    /// (the LangRes* texts) and whose items bind one unit row's editors (INCKEYNO, OLCUBIRIMI, ACIKLAMA, PAY, PAYDA,
    /// NETAGIRLIK, BRUTAGIRLIK, EN, BOY, YUKSEKLIK) with the add and delete row buttons.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_inventory_multiplescaleunits_ascx : global::NUserControls_NPTemelSet_Inventory_MultipleScaleUnits {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_inventory_multiplescaleunits_ascx() {
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/Inventory/MultipleScaleUnits.ascx";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__DataBindHeaderLiteral2(object sender, global::System.EventArgs e) {
            global::System.Web.UI.DataBoundLiteralControl target = ((global::System.Web.UI.DataBoundLiteralControl)(sender));
            global::System.Web.UI.WebControls.DataListItem Container = ((global::System.Web.UI.WebControls.DataListItem)(target.BindingContainer));
            target.SetDataBoundString(0, global::System.Convert.ToString(LangResScaleUnit, global::System.Globalization.CultureInfo.CurrentCulture));
            target.SetDataBoundString(1, global::System.Convert.ToString(LangResDescription, global::System.Globalization.CultureInfo.CurrentCulture));
            target.SetDataBoundString(2, global::System.Convert.ToString(LangResNumerator, global::System.Globalization.CultureInfo.CurrentCulture));
            target.SetDataBoundString(3, global::System.Convert.ToString(LangResDenimator, global::System.Globalization.CultureInfo.CurrentCulture));
            target.SetDataBoundString(4, global::System.Convert.ToString(LangResNetWeight, global::System.Globalization.CultureInfo.CurrentCulture));
            target.SetDataBoundString(5, global::System.Convert.ToString(LangResGrossWeight, global::System.Globalization.CultureInfo.CurrentCulture));
            target.SetDataBoundString(6, global::System.Convert.ToString(LangResWidth, global::System.Globalization.CultureInfo.CurrentCulture));
            target.SetDataBoundString(7, global::System.Convert.ToString(LangResLength, global::System.Globalization.CultureInfo.CurrentCulture));
            target.SetDataBoundString(8, global::System.Convert.ToString(LangResHeigth, global::System.Globalization.CultureInfo.CurrentCulture));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__DataBindItemLiteral1(object sender, global::System.EventArgs e) {
            global::System.Web.UI.DataBoundLiteralControl target = ((global::System.Web.UI.DataBoundLiteralControl)(sender));
            global::System.Web.UI.WebControls.DataListItem Container = ((global::System.Web.UI.WebControls.DataListItem)(target.BindingContainer));
            target.SetDataBoundString(0, global::System.Convert.ToString(ItemMultipleScaleUnits.Items.Count + 1, global::System.Globalization.CultureInfo.CurrentCulture));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__DataBindItemrcteScaleUnitID(object sender, global::System.EventArgs e) {
            global::Dorlevel.WEB.UI.Editors.RCTextEdit dataBindingExpressionBuilderTarget = ((global::Dorlevel.WEB.UI.Editors.RCTextEdit)(sender));
            global::System.Web.UI.WebControls.DataListItem Container = ((global::System.Web.UI.WebControls.DataListItem)(dataBindingExpressionBuilderTarget.BindingContainer));
            dataBindingExpressionBuilderTarget.Value = ((object)(((System.Data.DataRow)Container.DataItem)["INCKEYNO"]));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__DataBindItemteScaleUnit(object sender, global::System.EventArgs e) {
            global::Dorlevel.WEB.UI.Editors.RCTextEdit dataBindingExpressionBuilderTarget = ((global::Dorlevel.WEB.UI.Editors.RCTextEdit)(sender));
            global::System.Web.UI.WebControls.DataListItem Container = ((global::System.Web.UI.WebControls.DataListItem)(dataBindingExpressionBuilderTarget.BindingContainer));
            dataBindingExpressionBuilderTarget.ToolTip = global::System.Convert.ToString(LangResScaleUnit, global::System.Globalization.CultureInfo.CurrentCulture);
            dataBindingExpressionBuilderTarget.Value = ((object)(((System.Data.DataRow)Container.DataItem)["OLCUBIRIMI"]));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__DataBindItemteDescription(object sender, global::System.EventArgs e) {
            global::Dorlevel.WEB.UI.Editors.RCTextEdit dataBindingExpressionBuilderTarget = ((global::Dorlevel.WEB.UI.Editors.RCTextEdit)(sender));
            global::System.Web.UI.WebControls.DataListItem Container = ((global::System.Web.UI.WebControls.DataListItem)(dataBindingExpressionBuilderTarget.BindingContainer));
            dataBindingExpressionBuilderTarget.ToolTip = global::System.Convert.ToString(LangResDescription, global::System.Globalization.CultureInfo.CurrentCulture);
            dataBindingExpressionBuilderTarget.Value = ((object)(((System.Data.DataRow)Container.DataItem)["ACIKLAMA"]));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__DataBindItemrcneNumerator(object sender, global::System.EventArgs e) {
            global::Dorlevel.WEB.UI.Editors.RCNumericEdit dataBindingExpressionBuilderTarget = ((global::Dorlevel.WEB.UI.Editors.RCNumericEdit)(sender));
            global::System.Web.UI.WebControls.DataListItem Container = ((global::System.Web.UI.WebControls.DataListItem)(dataBindingExpressionBuilderTarget.BindingContainer));
            dataBindingExpressionBuilderTarget.ToolTip = global::System.Convert.ToString(LangResNumerator, global::System.Globalization.CultureInfo.CurrentCulture);
            dataBindingExpressionBuilderTarget.Value = ((object)(((System.Data.DataRow)Container.DataItem)["PAY"]));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__DataBindItemrcneDenimator(object sender, global::System.EventArgs e) {
            global::Dorlevel.WEB.UI.Editors.RCNumericEdit dataBindingExpressionBuilderTarget = ((global::Dorlevel.WEB.UI.Editors.RCNumericEdit)(sender));
            global::System.Web.UI.WebControls.DataListItem Container = ((global::System.Web.UI.WebControls.DataListItem)(dataBindingExpressionBuilderTarget.BindingContainer));
            dataBindingExpressionBuilderTarget.ToolTip = global::System.Convert.ToString(LangResDenimator, global::System.Globalization.CultureInfo.CurrentCulture);
            dataBindingExpressionBuilderTarget.Value = ((object)(((System.Data.DataRow)Container.DataItem)["PAYDA"]));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__DataBindItemrcneNetWeight(object sender, global::System.EventArgs e) {
            global::Dorlevel.WEB.UI.Editors.RCNumericEdit dataBindingExpressionBuilderTarget = ((global::Dorlevel.WEB.UI.Editors.RCNumericEdit)(sender));
            global::System.Web.UI.WebControls.DataListItem Container = ((global::System.Web.UI.WebControls.DataListItem)(dataBindingExpressionBuilderTarget.BindingContainer));
            dataBindingExpressionBuilderTarget.ToolTip = global::System.Convert.ToString(LangResNetWeight, global::System.Globalization.CultureInfo.CurrentCulture);
            dataBindingExpressionBuilderTarget.Value = ((object)(((System.Data.DataRow)Container.DataItem)["NETAGIRLIK"]));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__DataBindItemrcneGrossWeight(object sender, global::System.EventArgs e) {
            global::Dorlevel.WEB.UI.Editors.RCNumericEdit dataBindingExpressionBuilderTarget = ((global::Dorlevel.WEB.UI.Editors.RCNumericEdit)(sender));
            global::System.Web.UI.WebControls.DataListItem Container = ((global::System.Web.UI.WebControls.DataListItem)(dataBindingExpressionBuilderTarget.BindingContainer));
            dataBindingExpressionBuilderTarget.ToolTip = global::System.Convert.ToString(LangResGrossWeight, global::System.Globalization.CultureInfo.CurrentCulture);
            dataBindingExpressionBuilderTarget.Value = ((object)(((System.Data.DataRow)Container.DataItem)["BRUTAGIRLIK"]));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__DataBindItemrcneWidth(object sender, global::System.EventArgs e) {
            global::Dorlevel.WEB.UI.Editors.RCNumericEdit dataBindingExpressionBuilderTarget = ((global::Dorlevel.WEB.UI.Editors.RCNumericEdit)(sender));
            global::System.Web.UI.WebControls.DataListItem Container = ((global::System.Web.UI.WebControls.DataListItem)(dataBindingExpressionBuilderTarget.BindingContainer));
            dataBindingExpressionBuilderTarget.ToolTip = global::System.Convert.ToString(LangResWidth, global::System.Globalization.CultureInfo.CurrentCulture);
            dataBindingExpressionBuilderTarget.Value = ((object)(((System.Data.DataRow)Container.DataItem)["EN"]));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__DataBindItemrcneLength(object sender, global::System.EventArgs e) {
            global::Dorlevel.WEB.UI.Editors.RCNumericEdit dataBindingExpressionBuilderTarget = ((global::Dorlevel.WEB.UI.Editors.RCNumericEdit)(sender));
            global::System.Web.UI.WebControls.DataListItem Container = ((global::System.Web.UI.WebControls.DataListItem)(dataBindingExpressionBuilderTarget.BindingContainer));
            dataBindingExpressionBuilderTarget.ToolTip = global::System.Convert.ToString(LangResLength, global::System.Globalization.CultureInfo.CurrentCulture);
            dataBindingExpressionBuilderTarget.Value = ((object)(((System.Data.DataRow)Container.DataItem)["BOY"]));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__DataBindItemrcneHeigth(object sender, global::System.EventArgs e) {
            global::Dorlevel.WEB.UI.Editors.RCNumericEdit dataBindingExpressionBuilderTarget = ((global::Dorlevel.WEB.UI.Editors.RCNumericEdit)(sender));
            global::System.Web.UI.WebControls.DataListItem Container = ((global::System.Web.UI.WebControls.DataListItem)(dataBindingExpressionBuilderTarget.BindingContainer));
            dataBindingExpressionBuilderTarget.ToolTip = global::System.Convert.ToString(LangResHeigth, global::System.Globalization.CultureInfo.CurrentCulture);
            dataBindingExpressionBuilderTarget.Value = ((object)(((System.Data.DataRow)Container.DataItem)["YUKSEKLIK"]));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__DataBindItemimgbtnAdd(object sender, global::System.EventArgs e) {
            global::System.Web.UI.WebControls.ImageButton dataBindingExpressionBuilderTarget = ((global::System.Web.UI.WebControls.ImageButton)(sender));
            global::System.Web.UI.WebControls.DataListItem Container = ((global::System.Web.UI.WebControls.DataListItem)(dataBindingExpressionBuilderTarget.BindingContainer));
            dataBindingExpressionBuilderTarget.CommandArgument = global::System.Convert.ToString(ItemMultipleScaleUnits.Items.Count + 1, global::System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__DataBindItemimgbtnDelete(object sender, global::System.EventArgs e) {
            global::System.Web.UI.WebControls.ImageButton dataBindingExpressionBuilderTarget = ((global::System.Web.UI.WebControls.ImageButton)(sender));
            global::System.Web.UI.WebControls.DataListItem Container = ((global::System.Web.UI.WebControls.DataListItem)(dataBindingExpressionBuilderTarget.BindingContainer));
            dataBindingExpressionBuilderTarget.CommandArgument = global::System.Convert.ToString(ItemMultipleScaleUnits.Items.Count + 1, global::System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlHeaderTemplate(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        <table cellpadding=\"3px\" cellspacing=\"0\" width=\"100%\">\r\n            <tr class=\"DataList\">\r\n                <th style=\"width: 16px\">\r\n                    "));
            global::System.Web.UI.WebControls.ImageButton @__imgbtnAdd = new global::System.Web.UI.WebControls.ImageButton();
            @__imgbtnAdd.TemplateControl = this;
            @__imgbtnAdd.ApplyStyleSheetSkin(this.Page);
            @__imgbtnAdd.ID = "imgbtnAdd";
            @__imgbtnAdd.ImageUrl = "~/NImages/NButtons/add.gif";
            @__imgbtnAdd.CommandName = "AddRow";
            @__imgbtnAdd.CommandArgument = "-1";
            @__parser.AddParsedSubObject(@__imgbtnAdd);
            global::System.Web.UI.DataBoundLiteralControl @__dbl2 = new global::System.Web.UI.DataBoundLiteralControl(10, 9);
            @__dbl2.SetStaticString(0, "\r\n                </th>\r\n                <th style=\"width: 70px\">\r\n                    ");
            @__dbl2.SetStaticString(1, "\r\n                </th>\r\n                <th style=\"width: 150px\">\r\n                    ");
            @__dbl2.SetStaticString(2, "\r\n                </th>\r\n                <th style=\"width: 60px\">\r\n                    ");
            @__dbl2.SetStaticString(3, "\r\n                </th>\r\n                <th style=\"width: 60px\">\r\n                    ");
            @__dbl2.SetStaticString(4, "\r\n                </th>\r\n                <th style=\"width: 60px\">\r\n                    ");
            @__dbl2.SetStaticString(5, "\r\n                </th>\r\n                <th style=\"width: 60px\">\r\n                    ");
            @__dbl2.SetStaticString(6, "\r\n                </th>\r\n                <th style=\"width: 60px\">\r\n                    ");
            @__dbl2.SetStaticString(7, "\r\n                </th>\r\n                <th style=\"width: 60px\">\r\n                    ");
            @__dbl2.SetStaticString(8, "\r\n                </th>\r\n                <th style=\"width: 60px\">\r\n                    ");
            @__dbl2.SetStaticString(9, "\r\n                </th>\r\n                <th style=\"width: 16px\">\r\n                    &nbsp;\r\n                </th>\r\n                <th style=\"width: 16px\">\r\n                    &nbsp;\r\n                </th>\r\n            </tr>\r\n    ");
            @__dbl2.DataBinding += new global::System.EventHandler(this.@__DataBindHeaderLiteral2);
            @__parser.AddParsedSubObject(@__dbl2);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlItemTemplate(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.DataBoundLiteralControl @__dbl1 = new global::System.Web.UI.DataBoundLiteralControl(2, 1);
            @__dbl1.SetStaticString(0, "\r\n        <tr class=\"DataListItem\">\r\n            <td>\r\n                ");
            @__dbl1.SetStaticString(1, "\r\n            </td>\r\n            <td>\r\n                ");
            @__dbl1.DataBinding += new global::System.EventHandler(this.@__DataBindItemLiteral1);
            @__parser.AddParsedSubObject(@__dbl1);
            global::Dorlevel.WEB.UI.Editors.RCTextEdit @__rcteScaleUnitID = new global::Dorlevel.WEB.UI.Editors.RCTextEdit();
            @__rcteScaleUnitID.TemplateControl = this;
            @__rcteScaleUnitID.ApplyStyleSheetSkin(this.Page);
            @__rcteScaleUnitID.ID = "rcteScaleUnitID";
            @__rcteScaleUnitID.Style["display"] = "none";
            @__rcteScaleUnitID.DataBinding += new global::System.EventHandler(this.@__DataBindItemrcteScaleUnitID);
            @__parser.AddParsedSubObject(@__rcteScaleUnitID);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                "));
            global::Dorlevel.WEB.UI.Editors.RCTextEdit @__teScaleUnit = new global::Dorlevel.WEB.UI.Editors.RCTextEdit();
            @__teScaleUnit.TemplateControl = this;
            @__teScaleUnit.ApplyStyleSheetSkin(this.Page);
            @__teScaleUnit.ID = "teScaleUnit";
            @__teScaleUnit.Style["width"] = "30px";
            @__teScaleUnit.DataBinding += new global::System.EventHandler(this.@__DataBindItemteScaleUnit);
            @__parser.AddParsedSubObject(@__teScaleUnit);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            </td>\r\n            <td>\r\n                "));
            global::Dorlevel.WEB.UI.Editors.RCTextEdit @__teDescription = new global::Dorlevel.WEB.UI.Editors.RCTextEdit();
            @__teDescription.TemplateControl = this;
            @__teDescription.ApplyStyleSheetSkin(this.Page);
            @__teDescription.ID = "teDescription";
            @__teDescription.Style["width"] = "140px";
            @__teDescription.DataBinding += new global::System.EventHandler(this.@__DataBindItemteDescription);
            @__parser.AddParsedSubObject(@__teDescription);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            </td>\r\n            <td>\r\n                "));
            global::Dorlevel.WEB.UI.Editors.RCNumericEdit @__rcneNumerator = new global::Dorlevel.WEB.UI.Editors.RCNumericEdit();
            @__rcneNumerator.TemplateControl = this;
            @__rcneNumerator.ApplyStyleSheetSkin(this.Page);
            @__rcneNumerator.ID = "rcneNumerator";
            @__rcneNumerator.Style["width"] = "50px";
            @__rcneNumerator.DataBinding += new global::System.EventHandler(this.@__DataBindItemrcneNumerator);
            @__parser.AddParsedSubObject(@__rcneNumerator);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            </td>\r\n            <td>\r\n                "));
            global::Dorlevel.WEB.UI.Editors.RCNumericEdit @__rcneDenimator = new global::Dorlevel.WEB.UI.Editors.RCNumericEdit();
            @__rcneDenimator.TemplateControl = this;
            @__rcneDenimator.ApplyStyleSheetSkin(this.Page);
            @__rcneDenimator.ID = "rcneDenimator";
            @__rcneDenimator.Style["width"] = "50px";
            @__rcneDenimator.DataBinding += new global::System.EventHandler(this.@__DataBindItemrcneDenimator);
            @__parser.AddParsedSubObject(@__rcneDenimator);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            </td>\r\n            <td>\r\n                "));
            global::Dorlevel.WEB.UI.Editors.RCNumericEdit @__rcneNetWeight = new global::Dorlevel.WEB.UI.Editors.RCNumericEdit();
            @__rcneNetWeight.TemplateControl = this;
            @__rcneNetWeight.ApplyStyleSheetSkin(this.Page);
            @__rcneNetWeight.ID = "rcneNetWeight";
            @__rcneNetWeight.Style["width"] = "50px";
            @__rcneNetWeight.DataBinding += new global::System.EventHandler(this.@__DataBindItemrcneNetWeight);
            @__parser.AddParsedSubObject(@__rcneNetWeight);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            </td>\r\n            <td>\r\n                "));
            global::Dorlevel.WEB.UI.Editors.RCNumericEdit @__rcneGrossWeight = new global::Dorlevel.WEB.UI.Editors.RCNumericEdit();
            @__rcneGrossWeight.TemplateControl = this;
            @__rcneGrossWeight.ApplyStyleSheetSkin(this.Page);
            @__rcneGrossWeight.ID = "rcneGrossWeight";
            @__rcneGrossWeight.Style["width"] = "50px";
            @__rcneGrossWeight.DataBinding += new global::System.EventHandler(this.@__DataBindItemrcneGrossWeight);
            @__parser.AddParsedSubObject(@__rcneGrossWeight);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            </td>\r\n            <td>\r\n                "));
            global::Dorlevel.WEB.UI.Editors.RCNumericEdit @__rcneWidth = new global::Dorlevel.WEB.UI.Editors.RCNumericEdit();
            @__rcneWidth.TemplateControl = this;
            @__rcneWidth.ApplyStyleSheetSkin(this.Page);
            @__rcneWidth.ID = "rcneWidth";
            @__rcneWidth.Style["width"] = "50px";
            @__rcneWidth.DataBinding += new global::System.EventHandler(this.@__DataBindItemrcneWidth);
            @__parser.AddParsedSubObject(@__rcneWidth);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            </td>\r\n            <td>\r\n                "));
            global::Dorlevel.WEB.UI.Editors.RCNumericEdit @__rcneLength = new global::Dorlevel.WEB.UI.Editors.RCNumericEdit();
            @__rcneLength.TemplateControl = this;
            @__rcneLength.ApplyStyleSheetSkin(this.Page);
            @__rcneLength.ID = "rcneLength";
            @__rcneLength.Style["width"] = "50px";
            @__rcneLength.DataBinding += new global::System.EventHandler(this.@__DataBindItemrcneLength);
            @__parser.AddParsedSubObject(@__rcneLength);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            </td>\r\n            <td>\r\n                "));
            global::Dorlevel.WEB.UI.Editors.RCNumericEdit @__rcneHeigth = new global::Dorlevel.WEB.UI.Editors.RCNumericEdit();
            @__rcneHeigth.TemplateControl = this;
            @__rcneHeigth.ApplyStyleSheetSkin(this.Page);
            @__rcneHeigth.ID = "rcneHeigth";
            @__rcneHeigth.Style["width"] = "50px";
            @__rcneHeigth.DataBinding += new global::System.EventHandler(this.@__DataBindItemrcneHeigth);
            @__parser.AddParsedSubObject(@__rcneHeigth);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            </td>\r\n            <td align=\"center\">\r\n                "));
            global::System.Web.UI.WebControls.ImageButton @__imgbtnAdd = new global::System.Web.UI.WebControls.ImageButton();
            @__imgbtnAdd.TemplateControl = this;
            @__imgbtnAdd.ApplyStyleSheetSkin(this.Page);
            @__imgbtnAdd.ID = "imgbtnAdd";
            @__imgbtnAdd.ImageUrl = "~/NImages/NButtons/add.gif";
            @__imgbtnAdd.CommandName = "AddRow";
            @__imgbtnAdd.DataBinding += new global::System.EventHandler(this.@__DataBindItemimgbtnAdd);
            @__parser.AddParsedSubObject(@__imgbtnAdd);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            </td>\r\n            <td align=\"center\">\r\n                "));
            global::System.Web.UI.WebControls.ImageButton @__imgbtnDelete = new global::System.Web.UI.WebControls.ImageButton();
            @__imgbtnDelete.TemplateControl = this;
            @__imgbtnDelete.ApplyStyleSheetSkin(this.Page);
            @__imgbtnDelete.ID = "imgbtnDelete";
            @__imgbtnDelete.ImageUrl = "~/NImages/NButtons/minus_16x16.gif";
            @__imgbtnDelete.CommandName = "DeleteRow";
            @__imgbtnDelete.DataBinding += new global::System.EventHandler(this.@__DataBindItemimgbtnDelete);
            @__parser.AddParsedSubObject(@__imgbtnDelete);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n    "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlFooterTemplate(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        </table>\r\n    "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(nusercontrols_nptemelset_inventory_multiplescaleunits_ascx @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            this.hfItemCode = new global::System.Web.UI.WebControls.HiddenField();
            this.hfItemCode.ID = "hfItemCode";
            @__parser.AddParsedSubObject(this.hfItemCode);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\r\n"));
            this.ItemMultipleScaleUnits = new global::System.Web.UI.WebControls.DataList();
            this.ItemMultipleScaleUnits.TemplateControl = this;
            this.ItemMultipleScaleUnits.ApplyStyleSheetSkin(this.Page);
            this.ItemMultipleScaleUnits.HeaderTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControlHeaderTemplate));
            this.ItemMultipleScaleUnits.ItemTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControlItemTemplate));
            this.ItemMultipleScaleUnits.FooterTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControlFooterTemplate));
            this.ItemMultipleScaleUnits.ID = "ItemMultipleScaleUnits";
            this.ItemMultipleScaleUnits.ItemCommand += new global::System.Web.UI.WebControls.DataListCommandEventHandler(this.OnItemCommand);
            @__parser.AddParsedSubObject(this.ItemMultipleScaleUnits);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
