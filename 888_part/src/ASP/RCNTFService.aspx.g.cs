public partial class RCNTFServicePage
{
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;
    protected global::System.Web.UI.WebControls.Label ErrLabel;
    protected global::System.Web.UI.WebControls.Button Button1;
    protected global::System.Web.UI.WebControls.Button Button2;
    protected global::System.Web.UI.WebControls.Button Button7;
    protected global::System.Web.UI.WebControls.Button Button5;
    protected global::System.Web.UI.WebControls.Button Button3;
    protected global::System.Web.UI.WebControls.Button Button4;
    protected global::System.Web.UI.WebControls.Button Button6;
    protected global::System.Web.UI.WebControls.Button BtnSendMailSync8;
    protected global::System.Web.UI.WebControls.Calendar Calendar1;
    protected global::System.Web.UI.WebControls.Calendar Calendar2;
    protected global::System.Web.UI.WebControls.Label Label1;
    protected global::System.Web.UI.WebControls.TextBox TextBox1;
    protected global::System.Web.UI.WebControls.Label Label2;
    protected global::System.Web.UI.WebControls.TextBox TXTStatus;
    protected global::System.Web.UI.WebControls.ListBox ListBox1;
}

namespace ASP
{
    /// <summary>
    /// Compiled page for ~/RCNTFService.aspx (RCNTFService.aspx): the form form1 with one table row each for the
    /// error label, the notification service buttons, the two calendars, the message id filter, the status box
    /// and the result list.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class rcntfservice_aspx : global::RCNTFServicePage, global::System.Web.IHttpHandler
    {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public rcntfservice_aspx()
        {
            this.AppRelativeVirtualPath = "~/RCNTFService.aspx";
        }

        private static void __AddRow(global::System.Web.UI.HtmlControls.HtmlTable table, params global::System.Web.UI.Control[] controls)
        {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__row = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            global::System.Web.UI.HtmlControls.HtmlTableCell @__cell = new global::System.Web.UI.HtmlControls.HtmlTableCell();
            foreach (global::System.Web.UI.Control @__ctrl in controls)
                @__cell.Controls.Add(@__ctrl);
            @__row.Cells.Add(@__cell);
            table.Rows.Add(@__row);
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

        private global::System.Web.UI.WebControls.Label __BuildControlLabel(string id, string text)
        {
            global::System.Web.UI.WebControls.Label @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = id;
            @__ctrl.Text = text;
            return @__ctrl;
        }

        private global::System.Web.UI.WebControls.TextBox __BuildControlTextBox(string id)
        {
            global::System.Web.UI.WebControls.TextBox @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = id;
            return @__ctrl;
        }

        private global::System.Web.UI.WebControls.Calendar __BuildControlCalendar(string id)
        {
            global::System.Web.UI.WebControls.Calendar @__ctrl = new global::System.Web.UI.WebControls.Calendar();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = id;
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(rcntfservice_aspx @__ctrl)
        {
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
            global::System.Web.UI.HtmlControls.HtmlTable @__table = new global::System.Web.UI.HtmlControls.HtmlTable();
            this.ErrLabel = this.__BuildControlLabel("ErrLabel", "ErrLabel");
            __AddRow(@__table, this.ErrLabel);
            this.Button1 = this.__BuildControlButton("Button1", "Send Message", this.Button1_Click);
            __AddRow(@__table, this.Button1);
            this.Button2 = this.__BuildControlButton("Button2", "Get Messages", this.Button2_Click);
            __AddRow(@__table, this.Button2);
            this.Button7 = this.__BuildControlButton("Button7", "Get Messages via Date", this.Button7_Click);
            __AddRow(@__table, this.Button7);
            this.Button5 = this.__BuildControlButton("Button5", "Delete Messages", this.Button5_Click);
            __AddRow(@__table, this.Button5);
            this.Button3 = this.__BuildControlButton("Button3", "Get Status", this.Button3_Click);
            __AddRow(@__table, this.Button3);
            this.Button4 = this.__BuildControlButton("Button4", "Get Status List", this.Button4_Click);
            __AddRow(@__table, this.Button4);
            this.Button6 = this.__BuildControlButton("Button6", "Set Status", this.Button6_Click);
            __AddRow(@__table, this.Button6);
            this.BtnSendMailSync8 = this.__BuildControlButton("BtnSendMailSync8", "Send Mail", this.BtnSendMailSync8_Click);
            __AddRow(@__table, this.BtnSendMailSync8);
            this.Calendar1 = this.__BuildControlCalendar("Calendar1");
            this.Calendar2 = this.__BuildControlCalendar("Calendar2");
            __AddRow(@__table, this.Calendar1, this.Calendar2);
            this.Label1 = this.__BuildControlLabel("Label1", "Msg ID Filter : ");
            this.TextBox1 = this.__BuildControlTextBox("TextBox1");
            __AddRow(@__table, this.Label1, this.TextBox1);
            this.Label2 = this.__BuildControlLabel("Label2", "Status : ");
            this.TXTStatus = this.__BuildControlTextBox("TXTStatus");
            __AddRow(@__table, this.Label2, this.TXTStatus);
            global::System.Web.UI.WebControls.ListBox @__list = new global::System.Web.UI.WebControls.ListBox();
            this.ListBox1 = @__list;
            @__list.ApplyStyleSheetSkin(this);
            @__list.ID = "ListBox1";
            @__list.Width = global::System.Web.UI.WebControls.Unit.Pixel(274);
            __AddRow(@__table, @__list);
            ((global::System.Web.UI.IParserAccessor)(@__form)).AddParsedSubObject(@__table);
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
