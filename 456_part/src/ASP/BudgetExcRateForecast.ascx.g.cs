namespace ASP
{
    /// <summary>
    /// Compiled control for ~/NUserControls/NPTemelSet/Budget/BudgetExcRateForecast.ascx, the part that
    /// BudgetRegistration.aspx loads. No markup of it is in the repo: the tree holds the controls its
    /// code-behind declares, and the term list's templates hold the controls it reads by ID (the header
    /// captions, the rate editor and the term id), bound to the columns of PrepareTermTable.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_budget_budgetexcrateforecast_ascx : global::BudgetExcRateForecast
    {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_budget_budgetexcrateforecast_ascx()
        {
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/Budget/BudgetExcRateForecast.ascx";
        }

        private static global::System.Web.UI.IParserAccessor __P(global::System.Web.UI.Control @__ctrl)
        {
            return ((global::System.Web.UI.IParserAccessor)(@__ctrl));
        }

        private static object __Column(global::System.Web.UI.Control @__ctrl, string column)
        {
            global::System.Data.DataRow @__row = global::System.Web.UI.DataBinder.GetDataItem(@__ctrl.NamingContainer) as global::System.Data.DataRow;
            return @__row == null ? null : @__row[column];
        }

        private static global::Dorlevel.WEB.UI.RCLabel __Label(string id)
        {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            @__ctrl.ID = id;
            return @__ctrl;
        }

        private static global::Dorlevel.WEB.UI.RCLabel __BoundLabel(string column)
        {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            @__ctrl.DataBinding += delegate (object sender, global::System.EventArgs e)
            {
                global::Dorlevel.WEB.UI.RCLabel @__label = (global::Dorlevel.WEB.UI.RCLabel)sender;
                @__label.Text = global::System.Convert.ToString(__Column(@__label, column));
            };
            return @__ctrl;
        }

        private global::Dorlevel.WEB.UI.Common.RCImgButton __Button(string id, global::Dorlevel.WEB.UI.Common.RCImgButtonType buttonType)
        {
            global::Dorlevel.WEB.UI.Common.RCImgButton @__ctrl = new global::Dorlevel.WEB.UI.Common.RCImgButton();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = id;
            @__ctrl.ButtonType = buttonType;
            ((global::System.Web.UI.WebControls.IButtonControl)(@__ctrl)).CausesValidation = false;
            return @__ctrl;
        }

        private static global::System.Web.UI.HtmlControls.HtmlTableCell __Cell(params global::System.Web.UI.Control[] controls)
        {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__cell = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            foreach (global::System.Web.UI.Control @__c in controls)
                @__cell.Controls.Add(@__c);
            return @__cell;
        }

        private static global::System.Web.UI.HtmlControls.HtmlTable __TableRow(params global::System.Web.UI.HtmlControls.HtmlTableCell[] cells)
        {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__row = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            foreach (global::System.Web.UI.HtmlControls.HtmlTableCell @__cell in cells)
                @__row.Cells.Add(@__cell);
            global::System.Web.UI.HtmlControls.HtmlTable @__table = new global::System.Web.UI.HtmlControls.HtmlTable();
            @__table.Rows.Add(@__row);
            return @__table;
        }

        // Header of the term list: the four captions DlTerms_ItemDataBound fills.
        private void __BuildControl__header(global::System.Web.UI.Control @__ctrl)
        {
            __P(@__ctrl).AddParsedSubObject(__TableRow(__Cell(__Label("rcStartDatelbl")), __Cell(__Label("rcEndDatelbl")),
                __Cell(__Label("RCTermNameLbl")), __Cell(__Label("RCLblExchangeRate"))));
        }

        // One term: its dates and name, the rate to edit and the term id read back on save.
        private void __BuildControl__item(global::System.Web.UI.Control @__ctrl)
        {
            global::Dorlevel.WEB.UI.Editors.RCNumericEdit @__rate = new global::Dorlevel.WEB.UI.Editors.RCNumericEdit();
            @__rate.ID = "RCtxtExchangeRate";
            @__rate.DataBinding += delegate (object sender, global::System.EventArgs e)
            {
                global::Dorlevel.WEB.UI.Editors.RCNumericEdit @__edit = (global::Dorlevel.WEB.UI.Editors.RCNumericEdit)sender;
                @__edit.Value = __Column(@__edit, "KUR");
            };
            global::System.Web.UI.WebControls.HiddenField @__termId = new global::System.Web.UI.WebControls.HiddenField();
            @__termId.ID = "RcTermId";
            @__termId.DataBinding += delegate (object sender, global::System.EventArgs e)
            {
                global::System.Web.UI.WebControls.HiddenField @__hidden = (global::System.Web.UI.WebControls.HiddenField)sender;
                @__hidden.Value = global::System.Convert.ToString(__Column(@__hidden, "DONEM_ID"));
            };
            __P(@__ctrl).AddParsedSubObject(__TableRow(__Cell(__BoundLabel("CLC_BASLANGIC_TARIHI")), __Cell(__BoundLabel("CLC_BITIS_TARIHI")),
                __Cell(__BoundLabel("CLC_DONEM_ISMI")), __Cell(@__rate, @__termId)));
        }

        private void __BuildControl__DGMain(global::System.Web.UI.Control @__ctrl)
        {
            this.rclblFXType = __Label("rclblFXType");
            this.rctxtFXType = new global::Dorlevel.WEB.UI.Editors.RCNumericEdit();
            this.rctxtFXType.ID = "rctxtFXType";
            this.rclookUpDescFXType = new global::Dorlevel.WEB.UI.Common.RCLookUpDesc();
            this.rclookUpDescFXType.ID = "rclookUpDescFXType";
            this.btnGetRates = this.__Button("btnGetRates", global::Dorlevel.WEB.UI.Common.RCImgButtonType.OK);
            __P(@__ctrl).AddParsedSubObject(__TableRow(__Cell(this.rclblFXType), __Cell(this.rctxtFXType), __Cell(this.rclookUpDescFXType), __Cell(this.btnGetRates)));
        }

        private void __BuildControl__DGTerms(global::System.Web.UI.Control @__ctrl)
        {
            global::System.Web.UI.WebControls.DataList @__list = new global::System.Web.UI.WebControls.DataList();
            this.DlTerms = @__list;
            @__list.ID = "DlTerms";
            @__list.HeaderTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__header));
            @__list.ItemTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__item));
            @__list.ItemDataBound += new global::System.Web.UI.WebControls.DataListItemEventHandler(this.DlTerms_ItemDataBound);
            __P(@__ctrl).AddParsedSubObject(@__list);
            this.RCDeleteBtn = this.__Button("RCDeleteBtn", global::Dorlevel.WEB.UI.Common.RCImgButtonType.Delete);
            this.RCDeleteBtn.Visible = false;
            this.DeleteCell = __Cell(this.RCDeleteBtn);
            this.DeleteCell.ID = "DeleteCell";
            this.RCSaveBtn = this.__Button("RCSaveBtn", global::Dorlevel.WEB.UI.Common.RCImgButtonType.Save);
            this.SaveCell = __Cell(this.RCSaveBtn);
            this.SaveCell.ID = "SaveCell";
            __P(@__ctrl).AddParsedSubObject(__TableRow(this.DeleteCell, this.SaveCell));
        }

        private global::Dorlevel.WEB.UI.Common.DGroup __BuildGroup(string id, global::System.Web.UI.BuildTemplateMethod content)
        {
            global::Dorlevel.WEB.UI.Common.DGroup @__ctrl = new global::Dorlevel.WEB.UI.Common.DGroup();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = id;
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(100D, global::System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.InnerPanel.InnerTemplate = new global::System.Web.UI.CompiledTemplateBuilder(content);
            return @__ctrl;
        }

        private void __BuildControl__UpdTop(global::System.Web.UI.Control @__ctrl)
        {
            this.DGMain = this.__BuildGroup("DGMain", this.__BuildControl__DGMain);
            __P(@__ctrl).AddParsedSubObject(this.DGMain);
        }

        private void __BuildControl__UpdGrid(global::System.Web.UI.Control @__ctrl)
        {
            this.DGTerms = this.__BuildGroup("DGTerms", this.__BuildControl__DGTerms);
            __P(@__ctrl).AddParsedSubObject(this.DGTerms);
        }

        private global::System.Web.UI.UpdatePanel __BuildUpdatePanel(string id, global::System.Web.UI.BuildTemplateMethod content)
        {
            global::System.Web.UI.UpdatePanel @__ctrl = new global::System.Web.UI.UpdatePanel();
            @__ctrl.ID = id;
            @__ctrl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(content);
            return @__ctrl;
        }

        private void __BuildControlTree(nusercontrols_nptemelset_budget_budgetexcrateforecast_ascx @__ctrl)
        {
            global::System.Web.UI.IParserAccessor @__parser = __P(@__ctrl);
            this.RcLangBagExt = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            this.RcLangBagExt.ID = "RcLangBagExt";
            @__parser.AddParsedSubObject(this.RcLangBagExt);
            this.UpdTop = this.__BuildUpdatePanel("UpdTop", this.__BuildControl__UpdTop);
            @__parser.AddParsedSubObject(this.UpdTop);
            this.UpdGrid = this.__BuildUpdatePanel("UpdGrid", this.__BuildControl__UpdGrid);
            @__parser.AddParsedSubObject(this.UpdGrid);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}
