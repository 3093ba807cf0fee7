public partial class __test__TestCollapseExtender
{
    protected global::System.Web.UI.WebControls.TextBox result;
    protected global::ASP.nusercontrols_npcommon_collapsiblepanelextender_ascx ce1;
    protected global::System.Web.UI.WebControls.Panel pnlDynamic;
}

namespace ASP
{
    /// <summary>
    /// Compiled page for ~/__test__/TestCollapseExtender.aspx (TestCollapseExtender.aspx): in the Main master's mc,
    /// the FX input panel writing into the text box result, the collapsible panel extender ce1 and the panel
    /// pnlDynamic that the code-behind attaches to it.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class __test___testcollapseextender_aspx : global::__test__TestCollapseExtender, global::System.Web.IHttpHandler
    {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public __test___testcollapseextender_aspx()
        {
            this.AppRelativeVirtualPath = "~/__test__/TestCollapseExtender.aspx";
        }

        private void __BuildControlContent1(global::System.Web.UI.Control @__ctrl)
        {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            global::NUserControls_Common_FXInputPanel @__fx = (global::NUserControls_Common_FXInputPanel)this.LoadControl("~/NUserControls/NPCommon/FXInputPanel.ascx");
            @__fx.ID = "ss";
            @__fx.ResultComponentID = "result";
            @__fx.LabelColumnWidth = 150;
            @__parser.AddParsedSubObject(@__fx);
            this.result = new global::System.Web.UI.WebControls.TextBox();
            this.result.ID = "result";
            @__parser.AddParsedSubObject(this.result);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("<div style=\"padding: 10px\">"));
            this.ce1 = new global::ASP.nusercontrols_npcommon_collapsiblepanelextender_ascx();
            this.ce1.InitializeAsUserControl(this);
            this.ce1.ID = "ce1";
            this.ce1.SaveState = true;
            @__parser.AddParsedSubObject(this.ce1);
            this.pnlDynamic = new global::System.Web.UI.WebControls.Panel();
            this.pnlDynamic.ID = "pnlDynamic";
            ((global::System.Web.UI.IParserAccessor)(this.pnlDynamic)).AddParsedSubObject(new global::System.Web.UI.LiteralControl("Bu alan dinamik olrak eklendi."));
            @__parser.AddParsedSubObject(this.pnlDynamic);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</div>"));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(__test___testcollapseextender_aspx @__ctrl)
        {
            @__ctrl.MasterPageFile = "~/NMasterPages/Main.master";
            this.InitializeCulture();
            this.AddContentTemplate("mc", new global::System.Web.UI.CompiledTemplateBuilder(this.__BuildControlContent1));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
            this.Request.ValidateInput();
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context)
        {
            base.ProcessRequest(context);
        }
    }
}
