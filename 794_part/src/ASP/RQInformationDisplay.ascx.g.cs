namespace ASP
{
    /// <summary>
    /// Compiled control for ~/NUserControls/NPTemelSet/RQ/RQInformationDisplay.ascx, built from its markup: the always
    /// updating panel with the language bag and the scrolling div around the line grid. The grid's columns keep the
    /// markup order (0 the check box column, 12 TALEP_NO, 13 the requester label, 21 and 22 the currency columns,
    /// 23 and 24 the extra fields), since the code-behind reaches them by index.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_rq_rqinformationdisplay_ascx : global::NUserControls_NPTemelSet_RQ_RQInformationDisplay
    {
        private static readonly string[] __fieldsBeforeRequester = new string[] {
            "FATIRS_NO", "TARIH", "TIPI", "CARI_KODU", "CARI_ISMI", "STOK_KODU", "STOK_ADI", "STHAR_GCMIK",
            "FIRMA_DOVTUT", "STHAR_BF", "STHAR_NF", "TALEP_NO" };

        private static readonly string[] __fieldsAfterRequester = new string[] {
            "PROJE_KODU", "PLASIYER_KODU", "KOD1", "KOD2", "KDV_DAHILMI", "CARI_KOD2", "STHAR_TESTAR",
            "STHAR_DOVTIP", "STHAR_DOVFIAT", "EKALAN", "EKALAN1" };

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_rq_rqinformationdisplay_ascx()
        {
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/RQ/RQInformationDisplay.ascx";
        }

        private static global::System.Web.UI.IParserAccessor __P(global::System.Web.UI.Control @__ctrl)
        {
            return ((global::System.Web.UI.IParserAccessor)(@__ctrl));
        }

        private static void __AddBoundFields(global::System.Web.UI.WebControls.DataControlFieldCollection columns, string[] dataFields)
        {
            foreach (string dataField in dataFields)
            {
                global::System.Web.UI.WebControls.BoundField @__field = new global::System.Web.UI.WebControls.BoundField();
                @__field.DataField = dataField;
                columns.Add(@__field);
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__cbI(global::System.Web.UI.Control @__ctrl)
        {
            global::System.Web.UI.WebControls.CheckBox @__cb = new global::System.Web.UI.WebControls.CheckBox();
            @__cb.ID = "cb_I";
            __P(@__ctrl).AddParsedSubObject(@__cb);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__cbSelectAll(global::System.Web.UI.Control @__ctrl)
        {
            global::System.Web.UI.WebControls.CheckBox @__cb = new global::System.Web.UI.WebControls.CheckBox();
            @__cb.ID = "cbSelectAll";
            __P(@__ctrl).AddParsedSubObject(@__cb);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__lblRequester(global::System.Web.UI.Control @__ctrl)
        {
            global::Dorlevel.WEB.UI.RCLabel @__lbl = new global::Dorlevel.WEB.UI.RCLabel();
            @__lbl.ApplyStyleSheetSkin(this.Page);
            @__lbl.ID = "lblRequester";
            __P(@__ctrl).AddParsedSubObject(@__lbl);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.GridView __BuildControlgv()
        {
            global::System.Web.UI.WebControls.GridView @__ctrl = new global::System.Web.UI.WebControls.GridView();
            this.gv = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "gv";
            @__ctrl.AutoGenerateColumns = false;
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(100D, global::System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.BorderWidth = new global::System.Web.UI.WebControls.Unit(0D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.BorderStyle = global::System.Web.UI.WebControls.BorderStyle.None;
            @__ctrl.ShowHeader = true;
            global::System.Web.UI.WebControls.TemplateField @__check = new global::System.Web.UI.WebControls.TemplateField();
            @__check.ItemTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__cbI));
            @__check.HeaderTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__cbSelectAll));
            @__ctrl.Columns.Add(@__check);
            __AddBoundFields(@__ctrl.Columns, __fieldsBeforeRequester);
            global::System.Web.UI.WebControls.TemplateField @__requester = new global::System.Web.UI.WebControls.TemplateField();
            @__requester.ItemTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__lblRequester));
            @__ctrl.Columns.Add(@__requester);
            __AddBoundFields(@__ctrl.Columns, __fieldsAfterRequester);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__upItems(global::System.Web.UI.Control @__ctrl)
        {
            global::System.Web.UI.IParserAccessor @__parser = __P(@__ctrl);
            this.RcLangBagExtender = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            this.RcLangBagExtender.ID = "RcLangBagExtender";
            @__parser.AddParsedSubObject(this.RcLangBagExtender);
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__div = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.divContainer = @__div;
            @__div.ID = "divContainer";
            @__div.Style["overflow"] = "auto";
            __P(@__div).AddParsedSubObject(this.__BuildControlgv());
            @__parser.AddParsedSubObject(@__div);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(nusercontrols_nptemelset_rq_rqinformationdisplay_ascx @__ctrl)
        {
            global::System.Web.UI.UpdatePanel @__up = new global::System.Web.UI.UpdatePanel();
            this.upItems = @__up;
            @__up.ID = "upItems";
            @__up.UpdateMode = global::System.Web.UI.UpdatePanelUpdateMode.Always;
            @__up.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__upItems));
            __P(@__ctrl).AddParsedSubObject(@__up);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}
