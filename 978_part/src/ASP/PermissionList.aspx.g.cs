public partial class NPCommon_PageDesigner_PermissionList
{
    protected global::Dorlevel.WEB.UI.LanguageBagExtender RcLangBagExt;
    protected global::System.Web.UI.UpdatePanel RSPanel;
    protected global::System.Web.UI.WebControls.MultiView MVPermissionList;
    protected global::System.Web.UI.WebControls.View VShowPermissionList;
    protected global::System.Web.UI.WebControls.GridView GVPermissionList;
    protected global::Dorlevel.WEB.UI.Common.RCImgButton RCImgBtnAddUser;
    protected global::Dorlevel.WEB.UI.Common.RCImgButton ImgBtn_CompleteSharing;
    protected global::Dorlevel.WEB.UI.Common.RCImgButton ImgBtn_DeleteSelectedSharings;
    protected global::System.Web.UI.WebControls.View VDoReportSharing;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl H1AddUsers;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl H1AddUsersDesc;
    protected global::System.Web.UI.WebControls.Label LBLUsers;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl DIVUsersDesc;
    protected global::System.Web.UI.WebControls.Label LBLUserSelection;
    protected global::ASP.nusercontrols_npcommon_userselection_ascx UserSelectionCtrl;
    protected global::System.Web.UI.WebControls.Button BTNShare;
    protected global::System.Web.UI.WebControls.Button BTNCancel;
}

namespace ASP
{
    /// <summary>
    /// Compiled page for ~/NPCommon/PageDesigner/PermissionList.aspx (PermissionList.aspx): in the Basic master's
    /// BasicHeader1CPH, the language bag and the update panel RSPanel with the multi view MVPermissionList:
    /// the permission grid with its add, complete and delete buttons, and the user selection view with the
    /// share and cancel buttons.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class npcommon_pagedesigner_permissionlist_aspx : global::NPCommon_PageDesigner_PermissionList, global::System.Web.IHttpHandler
    {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public npcommon_pagedesigner_permissionlist_aspx()
        {
            this.AppRelativeVirtualPath = "~/NPCommon/PageDesigner/PermissionList.aspx";
        }

        private static void __Add(global::System.Web.UI.Control parent, global::System.Web.UI.Control child)
        {
            ((global::System.Web.UI.IParserAccessor)(parent)).AddParsedSubObject(child);
        }

        private static global::Dorlevel.WEB.UI.Common.RCImgButton __BuildControlImgButton(string id, string imageUrl, global::Infragistics.WebUI.WebDataInput.ClickHandler click)
        {
            global::Dorlevel.WEB.UI.Common.RCImgButton @__ctrl = new global::Dorlevel.WEB.UI.Common.RCImgButton();
            @__ctrl.ID = id;
            @__ctrl.ButtonType = global::Dorlevel.WEB.UI.Common.RCImgButtonType.Custom;
            @__ctrl.CustomImageURL = imageUrl;
            @__ctrl.Click += click;
            return @__ctrl;
        }

        private void __BuildControlSelectAll(global::System.Web.UI.Control @__ctrl)
        {
            global::System.Web.UI.WebControls.CheckBox @__cb = new global::System.Web.UI.WebControls.CheckBox();
            @__cb.ID = "CBSelectAll";
            __Add(@__ctrl, @__cb);
        }

        private void __BuildControlSelect(global::System.Web.UI.Control @__ctrl)
        {
            global::System.Web.UI.WebControls.CheckBox @__cb = new global::System.Web.UI.WebControls.CheckBox();
            @__cb.ID = "CB_RS";
            __Add(@__ctrl, @__cb);
        }

        private void __BuildControlUserType(global::System.Web.UI.Control @__ctrl)
        {
            global::System.Web.UI.WebControls.Image @__img = new global::System.Web.UI.WebControls.Image();
            @__img.ID = "ImgUserType";
            __Add(@__ctrl, @__img);
        }

        private void __BuildControlDelete(global::System.Web.UI.Control @__ctrl)
        {
            global::System.Web.UI.WebControls.ImageButton @__btn = new global::System.Web.UI.WebControls.ImageButton();
            @__btn.ID = "ImgBtnDelete";
            @__btn.CausesValidation = false;
            @__btn.CommandName = "DeletePagePermission";
            @__btn.ImageUrl = "~/NImages/NButtons/rapor_sil.gif";
            @__btn.DataBinding += new global::System.EventHandler(this.__DataBindingImgBtnDelete);
            __Add(@__ctrl, @__btn);
        }

        private void __DataBindingImgBtnDelete(object sender, global::System.EventArgs e)
        {
            global::System.Web.UI.WebControls.ImageButton @__btn = (global::System.Web.UI.WebControls.ImageButton)(sender);
            global::System.Web.UI.IDataItemContainer Container = (global::System.Web.UI.IDataItemContainer)(@__btn.BindingContainer);
            @__btn.CommandArgument = global::System.Convert.ToString(global::System.Web.UI.DataBinder.Eval(Container, "RowIndex"), global::System.Globalization.CultureInfo.CurrentCulture);
        }

        private static global::System.Web.UI.WebControls.BoundField __BoundField(string field)
        {
            global::System.Web.UI.WebControls.BoundField @__field = new global::System.Web.UI.WebControls.BoundField();
            @__field.DataField = field;
            return @__field;
        }

        private global::System.Web.UI.WebControls.GridView __BuildControlGVPermissionList()
        {
            global::System.Web.UI.WebControls.GridView @__ctrl = new global::System.Web.UI.WebControls.GridView();
            this.GVPermissionList = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "GVPermissionList";
            @__ctrl.AutoGenerateColumns = false;
            @__ctrl.DataKeyNames = new string[] { "KULLANICI_ISIM" };
            @__ctrl.EmptyDataRowStyle.Font.Bold = true;
            @__ctrl.EmptyDataRowStyle.Height = global::System.Web.UI.WebControls.Unit.Pixel(25);
            @__ctrl.EmptyDataText = "";
            @__ctrl.GridLines = global::System.Web.UI.WebControls.GridLines.None;
            @__ctrl.HeaderStyle.CssClass = "PropTableCap";
            @__ctrl.Style["width"] = "100%";
            @__ctrl.Style["height"] = "40px";
            global::System.Web.UI.WebControls.TemplateField @__select = new global::System.Web.UI.WebControls.TemplateField();
            @__select.HeaderTemplate = new global::System.Web.UI.CompiledTemplateBuilder(this.__BuildControlSelectAll);
            @__select.ItemTemplate = new global::System.Web.UI.CompiledTemplateBuilder(this.__BuildControlSelect);
            @__ctrl.Columns.Add(@__select);
            @__ctrl.Columns.Add(__BoundField("USERGROUPEONEID"));
            global::System.Web.UI.WebControls.TemplateField @__type = new global::System.Web.UI.WebControls.TemplateField();
            @__type.ItemTemplate = new global::System.Web.UI.CompiledTemplateBuilder(this.__BuildControlUserType);
            @__ctrl.Columns.Add(@__type);
            @__ctrl.Columns.Add(__BoundField("KULLANICI_ISIM"));
            @__ctrl.Columns.Add(__BoundField("ISIM_SOYAD"));
            @__ctrl.Columns.Add(__BoundField("KAYITTARIHI"));
            global::System.Web.UI.WebControls.TemplateField @__delete = new global::System.Web.UI.WebControls.TemplateField();
            @__delete.ShowHeader = false;
            @__delete.ItemTemplate = new global::System.Web.UI.CompiledTemplateBuilder(this.__BuildControlDelete);
            @__delete.ItemStyle.HorizontalAlign = global::System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.Columns.Add(@__delete);
            @__ctrl.RowCommand += new global::System.Web.UI.WebControls.GridViewCommandEventHandler(this.GVPermissionList_RowCommand);
            @__ctrl.RowDataBound += new global::System.Web.UI.WebControls.GridViewRowEventHandler(this.GVPermissionList_RowDataBound);
            return @__ctrl;
        }

        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlHtml(string tag, string id)
        {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl(tag);
            @__ctrl.ID = id;
            return @__ctrl;
        }

        private global::System.Web.UI.WebControls.Label __BuildControlLabel(string id)
        {
            global::System.Web.UI.WebControls.Label @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = id;
            return @__ctrl;
        }

        private global::System.Web.UI.WebControls.Button __BuildControlButton(string id, string text, global::System.EventHandler click)
        {
            global::System.Web.UI.WebControls.Button @__ctrl = new global::System.Web.UI.WebControls.Button();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = id;
            if (text != null)
                @__ctrl.Text = text;
            @__ctrl.Click += click;
            return @__ctrl;
        }

        private void __BuildControlPanelContent(global::System.Web.UI.Control @__container)
        {
            global::System.Web.UI.WebControls.MultiView @__mv = new global::System.Web.UI.WebControls.MultiView();
            this.MVPermissionList = @__mv;
            @__mv.ID = "MVPermissionList";

            global::System.Web.UI.WebControls.View @__show = new global::System.Web.UI.WebControls.View();
            this.VShowPermissionList = @__show;
            @__show.ID = "VShowPermissionList";
            __Add(@__show, this.__BuildControlGVPermissionList());
            this.RCImgBtnAddUser = __BuildControlImgButton("RCImgBtnAddUser", "~/NImages/NButtons/adduser.png", this.RCImgBtnAddUser_Click);
            __Add(@__show, this.RCImgBtnAddUser);
            this.ImgBtn_CompleteSharing = __BuildControlImgButton("ImgBtn_CompleteSharing", "~/NImages/NButtons/statuOK.gif", this.ImgBtn_CompleteSharing_Click);
            __Add(@__show, this.ImgBtn_CompleteSharing);
            this.ImgBtn_DeleteSelectedSharings = __BuildControlImgButton("ImgBtn_DeleteSelectedSharings", "~/NImages/NButtons/statuNOK.gif", this.ImgBtn_DeleteSelectedSharings_Click);
            __Add(@__show, this.ImgBtn_DeleteSelectedSharings);
            __Add(@__mv, @__show);

            global::System.Web.UI.WebControls.View @__share = new global::System.Web.UI.WebControls.View();
            this.VDoReportSharing = @__share;
            @__share.ID = "VDoReportSharing";
            this.H1AddUsers = this.__BuildControlHtml("h1", "H1AddUsers");
            __Add(@__share, this.H1AddUsers);
            this.H1AddUsersDesc = this.__BuildControlHtml("p", "H1AddUsersDesc");
            __Add(@__share, this.H1AddUsersDesc);
            this.LBLUsers = this.__BuildControlLabel("LBLUsers");
            __Add(@__share, this.LBLUsers);
            this.DIVUsersDesc = this.__BuildControlHtml("div", "DIVUsersDesc");
            __Add(@__share, this.DIVUsersDesc);
            this.LBLUserSelection = this.__BuildControlLabel("LBLUserSelection");
            __Add(@__share, this.LBLUserSelection);
            global::ASP.nusercontrols_npcommon_userselection_ascx @__us = new global::ASP.nusercontrols_npcommon_userselection_ascx();
            this.UserSelectionCtrl = @__us;
            @__us.InitializeAsUserControl(this);
            @__us.ID = "UserSelectionCtrl";
            @__us.ShowNameSurname = true;
            @__us.VisibleColumnCount = 4;
            __Add(@__share, @__us);
            this.BTNShare = this.__BuildControlButton("BTNShare", "Share", this.BTNShare_Click);
            __Add(@__share, this.BTNShare);
            this.BTNCancel = this.__BuildControlButton("BTNCancel", null, this.BTNCancel_Click);
            __Add(@__share, this.BTNCancel);
            __Add(@__mv, @__share);

            @__mv.ActiveViewIndex = 1;
            __Add(@__container, @__mv);
        }

        private void __BuildControlContent1(global::System.Web.UI.Control @__ctrl)
        {
            this.RcLangBagExt = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            this.RcLangBagExt.ID = "RcLangBagExt";
            __Add(@__ctrl, this.RcLangBagExt);
            global::System.Web.UI.UpdatePanel @__panel = new global::System.Web.UI.UpdatePanel();
            this.RSPanel = @__panel;
            @__panel.ID = "RSPanel";
            @__panel.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(this.__BuildControlPanelContent);
            __Add(@__ctrl, @__panel);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(npcommon_pagedesigner_permissionlist_aspx @__ctrl)
        {
            @__ctrl.MasterPageFile = "~/NMasterPages/Basic.master";
            @__ctrl.EnableEventValidation = false;
            this.InitializeCulture();
            this.AddContentTemplate("BasicHeader1CPH", new global::System.Web.UI.CompiledTemplateBuilder(this.__BuildControlContent1));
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
