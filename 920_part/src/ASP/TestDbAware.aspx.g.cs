public partial class NPTemelSet_TestDbAware
{
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;
    protected global::Dorlevel.WEB.UI.RCDataSource rcdsInvoice;
    protected global::Dorlevel.WEB.UI.Common.RCDBLabel RCDBLabel1;
    protected global::Dorlevel.WEB.UI.Common.RCDBLabel RCDBLabel2;
    protected global::System.Web.UI.WebControls.Button Button1;
    protected global::System.Web.UI.WebControls.Button Button2;
    protected global::System.Web.UI.WebControls.Button Button3;
    protected global::System.Web.UI.WebControls.Button Button4;
}

namespace ASP
{
    /// <summary>
    /// Compiled page for ~/NPTemelSet/TestDbAware.aspx (TestDbAware.aspx): the form form1 with the data source
    /// rcdsInvoice over the CRM sales activity DM, two labels bound to its code and name fields and the four
    /// navigation buttons.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nptemelset_testdbaware_aspx : global::NPTemelSet_TestDbAware, global::System.Web.IHttpHandler
    {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nptemelset_testdbaware_aspx()
        {
            this.AppRelativeVirtualPath = "~/NPTemelSet/TestDbAware.aspx";
        }

        private global::Dorlevel.WEB.UI.Common.RCDBLabel __BuildControlLabel(string id, string field)
        {
            global::Dorlevel.WEB.UI.Common.RCDBLabel @__ctrl = new global::Dorlevel.WEB.UI.Common.RCDBLabel();
            @__ctrl.ID = id;
            @__ctrl.DataField = field;
            @__ctrl.DataSourceID = "rcdsInvoice";
            return @__ctrl;
        }

        private global::System.Web.UI.WebControls.Button __BuildControlButton(string id, string text, global::System.EventHandler click)
        {
            global::System.Web.UI.WebControls.Button @__ctrl = new global::System.Web.UI.WebControls.Button();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = id;
            @__ctrl.Text = text;
            @__ctrl.Click += click;
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(nptemelset_testdbaware_aspx @__ctrl)
        {
            @__ctrl.EnableEventValidation = false;
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
            global::System.Web.UI.HtmlControls.HtmlHead @__head = new global::System.Web.UI.HtmlControls.HtmlHead("head");
            global::System.Web.UI.HtmlControls.HtmlTitle @__title = new global::System.Web.UI.HtmlControls.HtmlTitle();
            ((global::System.Web.UI.IParserAccessor)(@__title)).AddParsedSubObject(new global::System.Web.UI.LiteralControl("Untitled Page"));
            @__head.Controls.Add(@__title);
            @__parser.AddParsedSubObject(@__head);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n<body>\r\n"));
            global::System.Web.UI.HtmlControls.HtmlForm @__form = new global::System.Web.UI.HtmlControls.HtmlForm();
            this.form1 = @__form;
            @__form.ID = "form1";
            global::System.Web.UI.IParserAccessor @__formParser = ((global::System.Web.UI.IParserAccessor)(@__form));
            this.rcdsInvoice = new global::Dorlevel.WEB.UI.RCDataSource();
            this.rcdsInvoice.ID = "rcdsInvoice";
            this.rcdsInvoice.AfterInsertOperation = global::Dorlevel.Database.AfterInsertOpr.RefreshCurrent;
            this.rcdsInvoice.DMTypeName = "Dorlevel.DM.Core.CRM.CRMSatAktDM, RCBusiness";
            @__formParser.AddParsedSubObject(this.rcdsInvoice);
            this.RCDBLabel1 = this.__BuildControlLabel("RCDBLabel1", "SATAKTKOD");
            @__formParser.AddParsedSubObject(this.RCDBLabel1);
            @__formParser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("<p>"));
            this.RCDBLabel2 = this.__BuildControlLabel("RCDBLabel2", "SATAKTISIM");
            @__formParser.AddParsedSubObject(this.RCDBLabel2);
            @__formParser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</p><br />"));
            this.Button1 = this.__BuildControlButton("Button1", "First", this.Button1_Click);
            @__formParser.AddParsedSubObject(this.Button1);
            this.Button2 = this.__BuildControlButton("Button2", "Next", this.Button2_Click);
            @__formParser.AddParsedSubObject(this.Button2);
            this.Button3 = this.__BuildControlButton("Button3", "Prior", this.Button3_Click);
            this.Button3.Width = global::System.Web.UI.WebControls.Unit.Pixel(42);
            @__formParser.AddParsedSubObject(this.Button3);
            this.Button4 = this.__BuildControlButton("Button4", "Last", this.Button4_Click);
            @__formParser.AddParsedSubObject(this.Button4);
            @__parser.AddParsedSubObject(@__form);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n</body>\r\n</html>\r\n"));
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
