namespace ASP
{
    /// <summary>
    /// Compiled control for ~/NUserControls/NPTemelSet/Invoice/Lite/InvoiceLiteItem.ascx, which the invoice lite
    /// master loads as liteIte: the hidden fields and language bag the code-behind reads, and the quick input editor of
    /// the lines inside a group and an update panel, its page-side events wired to the code-behind's handlers.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_invoice_lite_invoiceliteitem_ascx : global::InvoiceLiteItem
    {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_invoice_lite_invoiceliteitem_ascx()
        {
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/Invoice/Lite/InvoiceLiteItem.ascx";
        }

        private static global::System.Web.UI.IParserAccessor __P(global::System.Web.UI.Control @__ctrl)
        {
            return ((global::System.Web.UI.IParserAccessor)(@__ctrl));
        }

        private static global::System.Web.UI.WebControls.HiddenField __Hidden(string id)
        {
            global::System.Web.UI.WebControls.HiddenField @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            @__ctrl.ID = id;
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.nusercontrols_npcommon_quickinputeditor_ascx __BuildControlquickIE()
        {
            global::ASP.nusercontrols_npcommon_quickinputeditor_ascx @__ctrl = new global::ASP.nusercontrols_npcommon_quickinputeditor_ascx();
            this.quickIE = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "quickIE";
            @__ctrl.OnGettingCustomButtons += new global::Dorlevel.WEB.UI.Editors.RCQuickInputEditorBaseControl.GettingCustomButtonsHandler(this.quickIE_OnGettingCustomButtons);
            @__ctrl.OnGettingDefaultColumnValues += new global::Dorlevel.WEB.UI.Editors.RCQuickInputEditorBaseControl.GettingDefaultColumnValuesHandler(this.quickIE_OnGettingDefaultColumnValues);
            @__ctrl.OnAfterDrawingInnerControl += new global::Dorlevel.WEB.UI.Editors.RCQuickInputEditorBaseControl.AfterDrawingInnerControlHandler(this.quickIE_OnAfterDrawingInnerControl);
            @__ctrl.OnGettingValidationGroup += new global::Dorlevel.WEB.UI.Editors.RCQuickInputEditorBaseControl.GettingValidationGroupHandler(this.quickIE_OnGettingValidationGroup);
            @__ctrl.OnGettingErrorText += new global::Dorlevel.WEB.UI.Editors.RCQuickInputEditorBaseControl.GettingErrorTextHandler(this.quickIE_OnGettingErrorText);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__u(global::System.Web.UI.Control @__ctrl)
        {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__dv = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.dv = @__dv;
            @__dv.ID = "dv";
            __P(@__dv).AddParsedSubObject(this.__BuildControlquickIE());
            __P(@__ctrl).AddParsedSubObject(@__dv);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__d(global::System.Web.UI.Control @__ctrl)
        {
            global::System.Web.UI.UpdatePanel @__u = new global::System.Web.UI.UpdatePanel();
            this.u = @__u;
            @__u.ID = "u";
            @__u.UpdateMode = global::System.Web.UI.UpdatePanelUpdateMode.Conditional;
            @__u.ChildrenAsTriggers = true;
            @__u.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__u));
            __P(@__ctrl).AddParsedSubObject(@__u);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(nusercontrols_nptemelset_invoice_lite_invoiceliteitem_ascx @__ctrl)
        {
            global::System.Web.UI.IParserAccessor @__parser = __P(@__ctrl);
            this.RcLangBagExtender = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            this.RcLangBagExtender.ID = "RcLangBagExtender";
            @__parser.AddParsedSubObject(this.RcLangBagExtender);
            @__parser.AddParsedSubObject(this.hdnDocNo = __Hidden("hdnDocNo"));
            @__parser.AddParsedSubObject(this.hdnCustCode = __Hidden("hdnCustCode"));
            @__parser.AddParsedSubObject(this.hdnSpecialCode = __Hidden("hdnSpecialCode"));
            @__parser.AddParsedSubObject(this.hdnReservedDate10 = __Hidden("hdnReservedDate10"));
            global::Dorlevel.WEB.UI.Common.DGroup @__d = new global::Dorlevel.WEB.UI.Common.DGroup();
            this.d = @__d;
            @__d.ApplyStyleSheetSkin(this.Page);
            @__d.ID = "d";
            @__d.Width = new global::System.Web.UI.WebControls.Unit(100D, global::System.Web.UI.WebControls.UnitType.Percentage);
            @__d.GroupCaption = "Kalem Bilgileri";
            @__d.InnerPanel.InnerTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__d));
            @__parser.AddParsedSubObject(@__d);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}
