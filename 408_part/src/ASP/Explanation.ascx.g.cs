namespace ASP
{
    /// <summary>
    /// Compiled control for ~/NUserControls/NPTemelSet/Design/Print/Explanation.ascx, built from its markup.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_design_print_explanation_ascx : global::NUserControls_NPTemelSet_Design_Print_Explanation
    {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_design_print_explanation_ascx()
        {
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/Design/Print/Explanation.ascx";
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Table __BuildControlTableDesc()
        {
            global::System.Web.UI.WebControls.Table @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Table();
            this.TableDesc = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "TableDesc";
            global::System.Web.UI.WebControls.TableRow @__row = new global::System.Web.UI.WebControls.TableRow();
            global::System.Web.UI.WebControls.TableCell @__cell = new global::System.Web.UI.WebControls.TableCell();
            @__cell.Width = new global::System.Web.UI.WebControls.Unit(130, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__row.Cells.Add(@__cell);
            @__ctrl.Rows.Add(@__row);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Common.RCImgButton __BuildControlRCIBCancel()
        {
            global::Dorlevel.WEB.UI.Common.RCImgButton @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.RCImgButton();
            this.RCIBCancel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCIBCancel";
            @__ctrl.ButtonType = global::Dorlevel.WEB.UI.Common.RCImgButtonType.Cancel;
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(120, global::System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Common.RCImgButton __BuildControlRCIBOK()
        {
            global::Dorlevel.WEB.UI.Common.RCImgButton @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.RCImgButton();
            this.RCIBOK = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCIBOK";
            @__ctrl.ButtonType = global::Dorlevel.WEB.UI.Common.RCImgButtonType.OK;
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(120, global::System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control2(global::System.Web.UI.Control @__ctrl)
        {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.__BuildControlTableDesc());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n<table>\r\n<tr>\r\n<td>\r\n"));
            @__parser.AddParsedSubObject(this.__BuildControlRCIBCancel());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n</td>\r\n<td style =\"width:130px\">\r\n"));
            @__parser.AddParsedSubObject(this.__BuildControlRCIBOK());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n</td>\r\n</tr>\r\n</table>\r\n"));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Common.DGroup __BuildControlDGroup1()
        {
            global::Dorlevel.WEB.UI.Common.DGroup @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.DGroup();
            this.DGroup1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "DGroup1";
            @__ctrl.Visible = true;
            @__ctrl.GroupCaption = "Açıklama Sahaları";
            @__ctrl.DescriptionCellStyle.Width = new global::System.Web.UI.WebControls.Unit(200, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Description = "Dizayna açıklama sahaları eklenirken '@' karakteri yardımıyla basım anında sorulması istenen açıklama sahaları varsa bu ekran gelir.";
            @__ctrl.InnerPanel.InnerTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control2));
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(nusercontrols_nptemelset_design_print_explanation_ascx @__ctrl)
        {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.__BuildControlDGroup1());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}
