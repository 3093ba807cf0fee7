namespace ASP
{
    /// <summary>
    /// Compiled page for ~/NPCommon/ReportSharing.aspx (opened by the report view's share action), built
    /// from its markup.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class npcommon_reportsharing_aspx : global::NPCommon_ReportSharing, global::System.Web.SessionState.IRequiresSessionState, global::System.Web.IHttpHandler
    {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public npcommon_reportsharing_aspx()
        {
            this.AppRelativeVirtualPath = "~/NPCommon/ReportSharing.aspx";
        }

        private static global::System.Web.UI.IParserAccessor __P(global::System.Web.UI.Control @__ctrl)
        {
            return ((global::System.Web.UI.IParserAccessor)(@__ctrl));
        }

        private static string __Eval(global::System.Web.UI.Control @__ctrl, string field)
        {
            object @__item = global::System.Web.UI.DataBinder.GetDataItem(@__ctrl.NamingContainer);
            return global::System.Convert.ToString(global::System.Web.UI.DataBinder.Eval(@__item, field), global::System.Globalization.CultureInfo.CurrentCulture);
        }

        private static global::System.Web.UI.WebControls.CheckBox __CheckBox(string id, bool disabled)
        {
            global::System.Web.UI.WebControls.CheckBox @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            @__ctrl.ID = id;
            if (disabled)
            {
                @__ctrl.BorderStyle = global::System.Web.UI.WebControls.BorderStyle.None;
                @__ctrl.Enabled = false;
                @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(120D, global::System.Web.UI.WebControls.UnitType.Pixel);
            }
            return @__ctrl;
        }

        // A label whose text is bound to a column of the row's data item.
        private static global::System.Web.UI.WebControls.Label __BoundLabel(string id, string field)
        {
            global::System.Web.UI.WebControls.Label @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.ID = id;
            @__ctrl.DataBinding += delegate (object sender, global::System.EventArgs e)
            {
                global::System.Web.UI.WebControls.Label @__label = (global::System.Web.UI.WebControls.Label)sender;
                @__label.Text = __Eval(@__label, field);
            };
            return @__ctrl;
        }

        private static global::System.Web.UI.WebControls.TemplateField __Template(global::System.Web.UI.BuildTemplateMethod item)
        {
            global::System.Web.UI.WebControls.TemplateField @__field = new global::System.Web.UI.WebControls.TemplateField();
            @__field.ItemTemplate = new global::System.Web.UI.CompiledTemplateBuilder(item);
            return @__field;
        }

        private static global::System.Web.UI.WebControls.BoundField __Bound(string dataField, bool visible)
        {
            global::System.Web.UI.WebControls.BoundField @__field = new global::System.Web.UI.WebControls.BoundField();
            @__field.DataField = dataField;
            @__field.Visible = visible;
            return @__field;
        }

        private global::System.Web.UI.WebControls.GridView __BuildControlGVReportSharings()
        {
            global::System.Web.UI.WebControls.GridView @__ctrl = new global::System.Web.UI.WebControls.GridView();
            this.GVReportSharings = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "GVReportSharings";
            @__ctrl.GridLines = global::System.Web.UI.WebControls.GridLines.None;
            @__ctrl.Style["width"] = "100%";
            @__ctrl.Style["height"] = "40px";
            @__ctrl.HeaderStyle.CssClass = "PropTableCap";
            @__ctrl.AutoGenerateColumns = false;
            @__ctrl.DataKeyNames = new string[] { "SHARING_ID" };
            @__ctrl.EmptyDataText = "Report is not shared.";
            @__ctrl.EmptyDataRowStyle.Font.Bold = true;
            @__ctrl.EmptyDataRowStyle.Height = new global::System.Web.UI.WebControls.Unit(25D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.RowDataBound += new global::System.Web.UI.WebControls.GridViewRowEventHandler(this.GVReportSharings_RowDataBound);
            @__ctrl.RowCommand += new global::System.Web.UI.WebControls.GridViewCommandEventHandler(this.GVReportSharings_RowCommand);

            global::System.Web.UI.WebControls.TemplateField @__select = __Template(c => __P(c).AddParsedSubObject(__CheckBox("CB_RS", false)));
            @__select.HeaderTemplate = new global::System.Web.UI.CompiledTemplateBuilder(c => __P(c).AddParsedSubObject(__CheckBox("CBSelectAll", false)));
            @__ctrl.Columns.Add(@__select);
            @__ctrl.Columns.Add(__Bound("REPORT_ID", false));
            @__ctrl.Columns.Add(__Bound("BRANCH_ID", false));
            @__ctrl.Columns.Add(__Bound("USER_ID", false));
            @__ctrl.Columns.Add(__Template(c =>
            {
                global::System.Web.UI.WebControls.Image @__img = new global::System.Web.UI.WebControls.Image();
                @__img.ID = "ImgUserType";
                __P(c).AddParsedSubObject(@__img);
            }));
            @__ctrl.Columns.Add(__Bound("KULLANICI_ISIM", true));
            @__ctrl.Columns.Add(__Bound("ISIM_SOYAD", true));
            @__ctrl.Columns.Add(__Template(c => __P(c).AddParsedSubObject(__CheckBox("CBCanComment", true))));
            @__ctrl.Columns.Add(__Template(c => __P(c).AddParsedSubObject(__CheckBox("CBCanDelete", true))));
            @__ctrl.Columns.Add(__Template(c =>
            {
                global::System.Web.UI.WebControls.Label @__stamp = __BoundLabel("LBLTimeStamp", "TIMESTAMP");
                @__stamp.BorderStyle = global::System.Web.UI.WebControls.BorderStyle.None;
                @__stamp.Enabled = false;
                @__stamp.Width = new global::System.Web.UI.WebControls.Unit(128D, global::System.Web.UI.WebControls.UnitType.Pixel);
                __P(c).AddParsedSubObject(@__stamp);
            }));
            @__ctrl.Columns.Add(__Template(c =>
            {
                global::System.Web.UI.WebControls.Label @__canDelete = __BoundLabel("LBLCanDelete", "CANDELETE");
                @__canDelete.Visible = false;
                __P(c).AddParsedSubObject(@__canDelete);
                global::System.Web.UI.WebControls.Label @__canComment = __BoundLabel("LBLCanComment", "CANCOMMENT");
                @__canComment.Visible = false;
                __P(c).AddParsedSubObject(@__canComment);
            }));
            global::System.Web.UI.WebControls.TemplateField @__delete = __Template(c =>
            {
                global::System.Web.UI.WebControls.ImageButton @__btn = new global::System.Web.UI.WebControls.ImageButton();
                @__btn.CausesValidation = false;
                @__btn.ID = "ImgBtnDelete";
                @__btn.ImageUrl = "~/NImages/NButtons/rapor_sil.gif";
                @__btn.CommandName = "DeleteReportSharing";
                @__btn.DataBinding += delegate (object sender, global::System.EventArgs e)
                {
                    global::System.Web.UI.WebControls.ImageButton @__b = (global::System.Web.UI.WebControls.ImageButton)sender;
                    @__b.CommandArgument = global::System.Convert.ToString(global::System.Web.UI.DataBinder.Eval(@__b.NamingContainer, "RowIndex"), global::System.Globalization.CultureInfo.CurrentCulture);
                };
                __P(c).AddParsedSubObject(@__btn);
            });
            @__delete.ShowHeader = false;
            @__delete.ItemStyle.HorizontalAlign = global::System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.Columns.Add(@__delete);
            return @__ctrl;
        }

        private global::Dorlevel.WEB.UI.Common.RCImgButton __ConfirmButton(string id, string imageUrl, global::Infragistics.WebUI.WebDataInput.ClickHandler click)
        {
            global::Dorlevel.WEB.UI.Common.RCImgButton @__ctrl = new global::Dorlevel.WEB.UI.Common.RCImgButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = id;
            @__ctrl.ButtonType = global::Dorlevel.WEB.UI.Common.RCImgButtonType.Custom;
            @__ctrl.CustomImageURL = imageUrl;
            @__ctrl.Click += click;
            return @__ctrl;
        }

        private static global::System.Web.UI.HtmlControls.HtmlGenericControl __Html(string tag, string id)
        {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl(tag);
            @__ctrl.ID = id;
            return @__ctrl;
        }

        private static global::System.Web.UI.WebControls.Label __Label(string id)
        {
            global::System.Web.UI.WebControls.Label @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.ID = id;
            return @__ctrl;
        }

        private global::System.Web.UI.WebControls.View __BuildControlVShowReportSharing()
        {
            global::System.Web.UI.WebControls.View @__view = new global::System.Web.UI.WebControls.View();
            this.VShowReportSharing = @__view;
            @__view.ID = "VShowReportSharing";
            global::System.Web.UI.IParserAccessor @__parser = __P(@__view);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("<table width=\"100%\"><tr><td colspan=\"2\">"));
            this.H1SharingInfo = __Html("h1", "H1SharingInfo");
            @__parser.AddParsedSubObject(this.H1SharingInfo);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td></tr><tr><td colspan=\"2\">"));
            @__parser.AddParsedSubObject(this.__BuildControlGVReportSharings());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td></tr><tr><td>"));
            this.RCImgBtnAddUser = this.__ConfirmButton("RCImgBtnAddUser", "~/NImages/NButtons/adduser.png", this.RCImgBtnAddUser_Click);
            @__parser.AddParsedSubObject(this.RCImgBtnAddUser);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td><td align=\"right\">"));
            this.ImgBtn_CompleteSharing = this.__ConfirmButton("ImgBtn_CompleteSharing", "~/NImages/NButtons/statuOK.gif", this.ImgBtn_CompleteSharing_Click);
            @__parser.AddParsedSubObject(this.ImgBtn_CompleteSharing);
            this.ImgBtn_DeleteSelectedSharings = this.__ConfirmButton("ImgBtn_DeleteSelectedSharings", "~/NImages/NButtons/statuNOK.gif", this.ImgBtn_DeleteSelectedSharings_Click);
            @__parser.AddParsedSubObject(this.ImgBtn_DeleteSelectedSharings);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td></tr></table>"));
            return @__view;
        }

        private global::System.Web.UI.WebControls.View __BuildControlVDoReportSharing()
        {
            global::System.Web.UI.WebControls.View @__view = new global::System.Web.UI.WebControls.View();
            this.VDoReportSharing = @__view;
            @__view.ID = "VDoReportSharing";
            global::System.Web.UI.IParserAccessor @__parser = __P(@__view);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("<table width=\"100%\"><tr><td>"));
            this.H1AddUsers = __Html("h1", "H1AddUsers");
            @__parser.AddParsedSubObject(this.H1AddUsers);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td></tr><tr><td>"));
            this.H1AddUsersDesc = __Html("p", "H1AddUsersDesc");
            @__parser.AddParsedSubObject(this.H1AddUsersDesc);
            this.LBLUsers = __Label("LBLUsers");
            @__parser.AddParsedSubObject(this.LBLUsers);
            this.DIVUsersDesc = __Html("div", "DIVUsersDesc");
            @__parser.AddParsedSubObject(this.DIVUsersDesc);
            this.LBLUserSelection = __Label("LBLUserSelection");
            @__parser.AddParsedSubObject(this.LBLUserSelection);
            global::ASP.nusercontrols_npcommon_userselection_ascx @__users = new global::ASP.nusercontrols_npcommon_userselection_ascx();
            this.UserSelectionCtrl = @__users;
            @__users.InitializeAsUserControl(this.Page);
            @__users.ID = "UserSelectionCtrl";
            @__users.ShowNameSurname = true;
            @__users.VisibleColumnCount = 3;
            @__parser.AddParsedSubObject(@__users);
            this.LBLRights = __Label("LBLRights");
            @__parser.AddParsedSubObject(this.LBLRights);
            this.DIVRightsDesc = __Html("div", "DIVRightsDesc");
            @__parser.AddParsedSubObject(this.DIVRightsDesc);
            this.LBLRightsSection = __Label("LBLRightsSection");
            @__parser.AddParsedSubObject(this.LBLRightsSection);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("<table><tr><td>"));
            this.RCLBLCanComment = new global::Dorlevel.WEB.UI.RCLabel();
            this.RCLBLCanComment.ID = "RCLBLCanComment";
            @__parser.AddParsedSubObject(this.RCLBLCanComment);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td><td>"));
            this.RCCBCanComment = new global::Dorlevel.WEB.UI.Editors.RCCheckBox();
            this.RCCBCanComment.ID = "RCCBCanComment";
            this.RCCBCanComment.Width = new global::System.Web.UI.WebControls.Unit(100D, global::System.Web.UI.WebControls.UnitType.Percentage);
            @__parser.AddParsedSubObject(this.RCCBCanComment);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td><td>"));
            this.RCLBLCanDelete = new global::Dorlevel.WEB.UI.RCLabel();
            this.RCLBLCanDelete.ID = "RCLBLCanDelete";
            @__parser.AddParsedSubObject(this.RCLBLCanDelete);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td><td>"));
            this.RCCBCanDelete = new global::Dorlevel.WEB.UI.Editors.RCCheckBox();
            this.RCCBCanDelete.ID = "RCCBCanDelete";
            this.RCCBCanDelete.Width = new global::System.Web.UI.WebControls.Unit(100D, global::System.Web.UI.WebControls.UnitType.Percentage);
            @__parser.AddParsedSubObject(this.RCCBCanDelete);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td></tr></table></td></tr><tr><td align=\"right\">"));
            this.BTNShare = new global::System.Web.UI.WebControls.Button();
            this.BTNShare.ID = "BTNShare";
            this.BTNShare.Click += new global::System.EventHandler(this.BTNShare_Click);
            @__parser.AddParsedSubObject(this.BTNShare);
            this.BTNCancel = new global::System.Web.UI.WebControls.Button();
            this.BTNCancel.ID = "BTNCancel";
            this.BTNCancel.Click += new global::System.EventHandler(this.BTNCancel_Click);
            @__parser.AddParsedSubObject(this.BTNCancel);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td></tr></table>"));
            return @__view;
        }

        private void __BuildControl__RSPanel(global::System.Web.UI.Control @__ctrl)
        {
            global::System.Web.UI.WebControls.MultiView @__mv = new global::System.Web.UI.WebControls.MultiView();
            this.MVReportSharing = @__mv;
            @__mv.ID = "MVReportSharing";
            __P(@__mv).AddParsedSubObject(this.__BuildControlVShowReportSharing());
            __P(@__mv).AddParsedSubObject(this.__BuildControlVDoReportSharing());
            @__mv.ActiveViewIndex = 1;
            __P(@__ctrl).AddParsedSubObject(@__mv);
        }

        private void __BuildControlContent1(global::System.Web.UI.Control @__ctrl)
        {
            global::System.Web.UI.IParserAccessor @__parser = __P(@__ctrl);
            this.RcLangBagExt = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            this.RcLangBagExt.TemplateControl = this;
            this.RcLangBagExt.ID = "RcLangBagExt";
            @__parser.AddParsedSubObject(this.RcLangBagExt);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("<table style=\"width: 100%\"><tr><td>"));
            this.RSPanel = new global::System.Web.UI.UpdatePanel();
            this.RSPanel.TemplateControl = this;
            this.RSPanel.ID = "RSPanel";
            this.RSPanel.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__RSPanel));
            @__parser.AddParsedSubObject(this.RSPanel);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td></tr></table>"));
        }

        private void __BuildControlTree(npcommon_reportsharing_aspx @__ctrl)
        {
            @__ctrl.Title = "Untitled Page";
            @__ctrl.MasterPageFile = "~/NMasterPages/Main.master";
            @__ctrl.EnableEventValidation = false;
            this.InitializeCulture();
            this.AddContentTemplate("mc", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControlContent1)));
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
