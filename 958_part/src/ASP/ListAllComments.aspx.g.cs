public partial class NPCommon_ListAllComments
{
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;
    protected global::System.Web.UI.UpdatePanel upList;
    protected global::Dorlevel.WEB.UI.LanguageBagExtender lanBagExtender;
    protected global::Dorlevel.WEB.UI.RCLabel lblTotalCommentCount;
    protected global::Dorlevel.WEB.UI.RCLabel lblCommentCount;
    protected global::System.Web.UI.WebControls.DataList dtReportComments;
}

namespace ASP
{
    /// <summary>
    /// Compiled page for ~/NPCommon/ListAllComments.aspx (ListAllComments.aspx): in the Header master's hch, the
    /// form with the update panel upList: the language bag, the comment count labels and the data list
    /// dtReportComments, one item a comment (hidden comment, user and branch ids, header, time, text, name
    /// and the delete button).
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class npcommon_listallcomments_aspx : global::NPCommon_ListAllComments, global::System.Web.IHttpHandler
    {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public npcommon_listallcomments_aspx()
        {
            this.AppRelativeVirtualPath = "~/NPCommon/ListAllComments.aspx";
        }

        private static void __Add(global::System.Web.UI.Control parent, global::System.Web.UI.Control child)
        {
            ((global::System.Web.UI.IParserAccessor)(parent)).AddParsedSubObject(child);
        }

        private static object __Field(global::System.Web.UI.Control ctrl, string column)
        {
            global::System.Web.UI.IDataItemContainer Container = (global::System.Web.UI.IDataItemContainer)(ctrl.BindingContainer);
            return ((global::System.Data.DataRow)Container.DataItem)[column];
        }

        private static global::System.Web.UI.WebControls.HiddenField __BuildControlHidden(string id, string column)
        {
            global::System.Web.UI.WebControls.HiddenField @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            @__ctrl.ID = id;
            @__ctrl.DataBinding += delegate(object sender, global::System.EventArgs e)
            {
                @__ctrl.Value = global::System.Convert.ToString(__Field(@__ctrl, column), global::System.Globalization.CultureInfo.CurrentCulture);
            };
            return @__ctrl;
        }

        private static global::System.Web.UI.WebControls.Label __BuildControlBoundLabel(string id, string column, string fontSize)
        {
            global::System.Web.UI.WebControls.Label @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.ID = id;
            @__ctrl.Font.Names = new string[] { "Arial" };
            @__ctrl.Font.Size = global::System.Web.UI.WebControls.FontUnit.Parse(fontSize, global::System.Globalization.CultureInfo.InvariantCulture);
            @__ctrl.DataBinding += delegate(object sender, global::System.EventArgs e)
            {
                @__ctrl.Text = global::System.Convert.ToString(__Field(@__ctrl, column), global::System.Globalization.CultureInfo.CurrentCulture);
            };
            return @__ctrl;
        }

        private void __BuildControlItem(global::System.Web.UI.Control @__item)
        {
            __Add(@__item, __BuildControlHidden("hiddenCommentId", "COMMENT_ID"));
            __Add(@__item, __BuildControlHidden("hiddenUserId", "USER_ID"));
            __Add(@__item, __BuildControlHidden("HiddenBranchId", "SUBE_KODU"));
            __Add(@__item, new global::System.Web.UI.LiteralControl("<table cellpadding=\"0\" cellspacing=\"0\" width=\"100%\" style=\"border-bottom: 1px solid #ccc;\"><tr height=\"20px\"><td colspan=\"2\" align=\"left\">"));
            global::System.Web.UI.WebControls.Image @__img = new global::System.Web.UI.WebControls.Image();
            @__img.ID = "img";
            @__img.ImageUrl = "~/NImages/comment.png";
            __Add(@__item, @__img);
            global::System.Web.UI.WebControls.Label @__header = __BuildControlBoundLabel("Header", "HEADER", "10pt");
            @__header.Style["text-align"] = "left";
            @__header.Font.Bold = true;
            __Add(@__item, @__header);
            __Add(@__item, new global::System.Web.UI.LiteralControl("</td><td align=\"right\" valign=\"top\" class=\"yorumCaption\">"));
            global::System.Web.UI.WebControls.Label @__time = __BuildControlBoundLabel("ComTimeStamp", "COMTIMESTAMP", "8pt");
            @__time.SkinID = "FWNormal";
            __Add(@__item, @__time);
            __Add(@__item, new global::System.Web.UI.LiteralControl("</td></tr><tr><td colspan=\"2\" class=\"NTFMessageContent\" style=\"padding: 5px\">"));
            global::System.Web.UI.DataBoundLiteralControl @__comment = new global::System.Web.UI.DataBoundLiteralControl(0, 1);
            @__comment.DataBinding += delegate(object sender, global::System.EventArgs e)
            {
                @__comment.SetDataBoundString(0, global::System.Convert.ToString(__Field(@__comment, "COMMENT"), global::System.Globalization.CultureInfo.CurrentCulture));
            };
            __Add(@__item, @__comment);
            __Add(@__item, new global::System.Web.UI.LiteralControl("</td></tr><tr style=\"height: 10px;\"><td align=\"left\">"));
            global::System.Web.UI.WebControls.Label @__name = __BuildControlBoundLabel("NameSurname", "ISIM_SOYAD", "8pt");
            @__name.CssClass = "Header5";
            __Add(@__item, @__name);
            __Add(@__item, new global::System.Web.UI.LiteralControl("</td><td align=\"right\">"));
            global::System.Web.UI.WebControls.ImageButton @__delete = new global::System.Web.UI.WebControls.ImageButton();
            @__delete.ID = "btnDelete";
            @__delete.CommandName = "Delete";
            @__delete.ImageAlign = global::System.Web.UI.WebControls.ImageAlign.Middle;
            @__delete.ImageUrl = "~/NImages/NButtons/cancel.gif";
            @__delete.Width = global::System.Web.UI.WebControls.Unit.Pixel(16);
            @__delete.ToolTip = "Yorum Sil";
            __Add(@__item, @__delete);
            __Add(@__item, new global::System.Web.UI.LiteralControl("</td></tr></table>"));
        }

        private global::Dorlevel.WEB.UI.RCLabel __BuildControlLabel(string id, string cssClass, string text)
        {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            @__ctrl.ID = id;
            @__ctrl.CssClass = cssClass;
            if (text != null)
                @__ctrl.Text = text;
            return @__ctrl;
        }

        private void __BuildControlPanelContent(global::System.Web.UI.Control @__container)
        {
            this.lanBagExtender = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            this.lanBagExtender.ID = "lanBagExtender";
            __Add(@__container, this.lanBagExtender);
            __Add(@__container, new global::System.Web.UI.LiteralControl("<table><tr><td style=\"text-align: left;\" class=\"yorumTitle\" height=\"30px\">"));
            this.lblTotalCommentCount = this.__BuildControlLabel("lblTotalCommentCount", "ColoredLabel", "Yorum sayısı:");
            __Add(@__container, this.lblTotalCommentCount);
            __Add(@__container, new global::System.Web.UI.LiteralControl("</td><td style=\"text-align: left;\" class=\"yorumTitle\" height=\"30px\">"));
            this.lblCommentCount = this.__BuildControlLabel("lblCommentCount", "Coloredlabel", null);
            this.lblCommentCount.Style["text-align"] = "left";
            __Add(@__container, this.lblCommentCount);
            __Add(@__container, new global::System.Web.UI.LiteralControl("</td></tr><tr><td colspan=\"2\">"));
            global::System.Web.UI.WebControls.DataList @__list = new global::System.Web.UI.WebControls.DataList();
            this.dtReportComments = @__list;
            @__list.ID = "dtReportComments";
            @__list.Style["margin-right"] = "20px";
            @__list.Width = global::System.Web.UI.WebControls.Unit.Percentage(100);
            @__list.ItemTemplate = new global::System.Web.UI.CompiledTemplateBuilder(this.__BuildControlItem);
            @__list.ItemDataBound += new global::System.Web.UI.WebControls.DataListItemEventHandler(this.dtReportComments_ItemDataBound);
            @__list.ItemCommand += new global::System.Web.UI.WebControls.DataListCommandEventHandler(this.dtReportComments_ItemCommand);
            __Add(@__container, @__list);
            __Add(@__container, new global::System.Web.UI.LiteralControl("</td></tr></table>"));
        }

        private void __BuildControlContent1(global::System.Web.UI.Control @__ctrl)
        {
            __Add(@__ctrl, new global::System.Web.UI.LiteralControl("\r\n<title>Untitled Page</title>\r\n<body>\r\n"));
            global::System.Web.UI.HtmlControls.HtmlForm @__form = new global::System.Web.UI.HtmlControls.HtmlForm();
            this.form1 = @__form;
            @__form.ID = "form1";
            @__form.Style["width"] = "100%";
            @__form.Style["height"] = "400px";
            __Add(@__form, new global::System.Web.UI.LiteralControl("<div style=\"width: 100%; height: 100%; vertical-align: top; background-color: #fff\">"));
            global::System.Web.UI.UpdatePanel @__panel = new global::System.Web.UI.UpdatePanel();
            this.upList = @__panel;
            @__panel.ID = "upList";
            @__panel.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(this.__BuildControlPanelContent);
            __Add(@__form, @__panel);
            __Add(@__form, new global::System.Web.UI.LiteralControl("</div>"));
            __Add(@__ctrl, @__form);
            __Add(@__ctrl, new global::System.Web.UI.LiteralControl("\r\n</body>\r\n</html>\r\n"));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(npcommon_listallcomments_aspx @__ctrl)
        {
            @__ctrl.MasterPageFile = "~/NMasterPages/Header.master";
            @__ctrl.EnableEventValidation = false;
            this.InitializeCulture();
            this.AddContentTemplate("hch", new global::System.Web.UI.CompiledTemplateBuilder(this.__BuildControlContent1));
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
