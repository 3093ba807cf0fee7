namespace ASP
{
    /// <summary>
    /// Compiled page for ~/NPCommon/ReportModule/ReportEditorTest.aspx, built from its markup. The list of
    /// views is loaded from its virtual path.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class npcommon_reportmodule_reporteditortest_aspx : global::NPCommon_ReportModule_ReportEditorTest, global::System.Web.SessionState.IRequiresSessionState, global::System.Web.IHttpHandler
    {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public npcommon_reportmodule_reporteditortest_aspx()
        {
            this.AppRelativeVirtualPath = "~/NPCommon/ReportModule/ReportEditorTest.aspx";
        }

        private static global::System.Web.UI.IParserAccessor __P(global::System.Web.UI.Control @__ctrl)
        {
            return ((global::System.Web.UI.IParserAccessor)(@__ctrl));
        }

        private global::Infragistics.WebUI.WebDataInput.WebImageButton __BuildImageButton(string id, string text)
        {
            global::Infragistics.WebUI.WebDataInput.WebImageButton @__ctrl = new global::Infragistics.WebUI.WebDataInput.WebImageButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = id;
            @__ctrl.Text = text;
            @__ctrl.ImageTextSpacing = 0;
            @__ctrl.CausesValidation = false;
            return @__ctrl;
        }

        private global::System.Web.UI.HtmlControls.HtmlInputHidden __BuildHidden(string id)
        {
            global::System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl = new global::System.Web.UI.HtmlControls.HtmlInputHidden();
            @__ctrl.ID = id;
            return @__ctrl;
        }

        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildDiv(string id, string style)
        {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            @__ctrl.ID = id;
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", style);
            return @__ctrl;
        }

        private static global::Infragistics.WebUI.UltraWebNavigator.Node __AddNode(global::Infragistics.WebUI.UltraWebNavigator.Nodes nodes, string text, bool expanded, params string[] children)
        {
            global::Infragistics.WebUI.UltraWebNavigator.Node @__node = nodes.Add(text);
            @__node.Expanded = expanded;
            foreach (string @__child in children)
                @__node.Nodes.Add(@__child);
            return @__node;
        }

        private void __BuildControlContent1(global::System.Web.UI.Control @__ctrl)
        {
            global::Dorlevel.WEB.UI.Editors.RCRadioButtonList @__rbl = new global::Dorlevel.WEB.UI.Editors.RCRadioButtonList();
            this.rcrblSelection = @__rbl;
            @__rbl.TemplateControl = this;
            @__rbl.ApplyStyleSheetSkin(this);
            @__rbl.ID = "rcrblSelection";
            @__rbl.AutoPostBack = true;
            @__rbl.SelectedIndexChanged += new global::System.EventHandler(this.rcrblSelection_Changed);
            @__rbl.Items.Add(new global::System.Web.UI.WebControls.ListItem("New Report"));
            @__rbl.Items.Add(new global::System.Web.UI.WebControls.ListItem("Upload NRP"));
            __P(@__ctrl).AddParsedSubObject(@__rbl);

            global::System.Web.UI.WebControls.Panel @__pnl = new global::System.Web.UI.WebControls.Panel();
            this.pnlNewReport = @__pnl;
            @__pnl.TemplateControl = this;
            @__pnl.ID = "pnlNewReport";
            @__pnl.Style["display"] = "none";
            global::NUserControls_NPCommon_ReportModule_ListViews @__views = (global::NUserControls_NPCommon_ReportModule_ListViews)this.LoadControl("~/NUserControls/NPCommon/ReportModule/ListViews.ascx");
            this.ucListViews = @__views;
            @__views.ID = "ucListViews";
            __P(@__pnl).AddParsedSubObject(@__views);
            this.RCImgButtonNext = this.__BuildImageButton("RCImgButtonNext", "Next");
            __P(@__pnl).AddParsedSubObject(this.RCImgButtonNext);
            __P(@__ctrl).AddParsedSubObject(@__pnl);

            global::System.Web.UI.UpdatePanel @__up = new global::System.Web.UI.UpdatePanel();
            this.upMain = @__up;
            @__up.TemplateControl = this;
            @__up.ID = "upMain";
            @__up.UpdateMode = global::System.Web.UI.UpdatePanelUpdateMode.Conditional;
            @__up.ChildrenAsTriggers = true;
            @__up.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__upMain));
            global::System.Web.UI.PostBackTrigger @__trigger = new global::System.Web.UI.PostBackTrigger();
            @__trigger.ControlID = "btnUpNRP";
            @__up.Triggers.Add(@__trigger);
            __P(@__ctrl).AddParsedSubObject(@__up);
        }

        private void __BuildControl__upMain(global::System.Web.UI.Control @__ctrl)
        {
            global::System.Web.UI.WebControls.FileUpload @__file = new global::System.Web.UI.WebControls.FileUpload();
            this.FileUploadNRP = @__file;
            @__file.TemplateControl = this;
            @__file.ID = "FileUploadNRP";
            @__file.Style["display"] = "none";
            __P(@__ctrl).AddParsedSubObject(@__file);
            global::Dorlevel.WEB.UI.Common.RCImgButton @__btn = new global::Dorlevel.WEB.UI.Common.RCImgButton();
            this.btnUpNRP = @__btn;
            @__btn.TemplateControl = this;
            @__btn.ApplyStyleSheetSkin(this);
            @__btn.ID = "btnUpNRP";
            @__btn.Text = "Upload";
            @__btn.ButtonType = global::Dorlevel.WEB.UI.Common.RCImgButtonType.Save;
            @__btn.Style["display"] = "none";
            @__btn.Click += new global::Infragistics.WebUI.WebDataInput.ClickHandler(this.btnUpNRPClick);
            __P(@__ctrl).AddParsedSubObject(@__btn);
        }

        private void __BuildControl__UpdatePanel2(global::System.Web.UI.Control @__ctrl)
        {
            this.Body = this.__BuildDiv("Body", "width: 550px; height: 190px; overflow: auto;");
            global::System.Web.UI.HtmlControls.HtmlTable @__table = new global::System.Web.UI.HtmlControls.HtmlTable();
            this.BodyTable = @__table;
            @__table.ID = "BodyTable";
            @__table.Border = 2;
            @__table.BorderColor = "#cccccc";
            @__table.Style["margin-left"] = "5px";
            @__table.Style["margin-top"] = "10px";
            __P(this.Body).AddParsedSubObject(@__table);
            __P(@__ctrl).AddParsedSubObject(this.Body);
        }

        private void __BuildControl__UpdatePanel1(global::System.Web.UI.Control @__ctrl)
        {
            global::ASP.nusercontrols_npcommon_reportmodule_propertygridcontrol_ascx @__grid = new global::ASP.nusercontrols_npcommon_reportmodule_propertygridcontrol_ascx();
            this.pGrid = @__grid;
            @__grid.InitializeAsUserControl(this.Page);
            @__grid.ID = "pGrid";
            __P(@__ctrl).AddParsedSubObject(@__grid);
        }

        private global::System.Web.UI.UpdatePanel __BuildUpdatePanel(string id, bool childrenAsTriggers, global::System.Web.UI.BuildTemplateMethod content)
        {
            global::System.Web.UI.UpdatePanel @__up = new global::System.Web.UI.UpdatePanel();
            @__up.TemplateControl = this;
            @__up.ID = id;
            @__up.UpdateMode = global::System.Web.UI.UpdatePanelUpdateMode.Conditional;
            @__up.ChildrenAsTriggers = childrenAsTriggers;
            @__up.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(content);
            return @__up;
        }

        private void __BuildControlContent2(global::System.Web.UI.Control @__ctrl)
        {
            global::System.Web.UI.IParserAccessor @__parser = __P(@__ctrl);
            this.IsTableFirstCreated = this.__BuildHidden("IsTableFirstCreated");
            @__parser.AddParsedSubObject(this.IsTableFirstCreated);
            this.IsAsyncFirst = this.__BuildHidden("IsAsyncFirst");
            @__parser.AddParsedSubObject(this.IsAsyncFirst);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("<div style=\"margin-left: 5px; width: 200px; height: 200px; overflow: auto;\">"));

            global::Infragistics.WebUI.UltraWebNavigator.UltraWebTree @__tree1 = new global::Infragistics.WebUI.UltraWebNavigator.UltraWebTree();
            this.UltraWebTree1 = @__tree1;
            @__tree1.TemplateControl = this;
            @__tree1.ID = "UltraWebTree1";
            @__tree1.Indentation = 20;
            @__tree1.Width = new global::System.Web.UI.WebControls.Unit(160D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__tree1.Height = new global::System.Web.UI.WebControls.Unit(450D, global::System.Web.UI.WebControls.UnitType.Pixel);
            __AddNode(@__tree1.Nodes, "Hazır Fonksiyonlar", true, "Çalışma Zamanı", "Sayfa Numarası");
            __AddNode(@__tree1.Nodes, "Resimler", true, "Şirket Logosu");
            __AddNode(@__tree1.Nodes, "Sabit Sahalar", true, "Rapor Başlığı", "Yazı Sahası");
            __AddNode(@__tree1.Nodes, "View Adı", true, "ISKONTO_ORANI", "CARI_ADRES");
            @__parser.AddParsedSubObject(@__tree1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</div>"));

            this.ReportHeader = this.__BuildDiv("ReportHeader", "height: 100%");
            __P(this.ReportHeader).AddParsedSubObject(new global::System.Web.UI.LiteralControl("<div class=\"reportHeader\">Başlık</div>"));
            @__parser.AddParsedSubObject(this.ReportHeader);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("<div style=\"width: 100%; height:190px; overflow: auto;\">"));
            this.UpdatePanel2 = this.__BuildUpdatePanel("UpdatePanel2", false, this.__BuildControl__UpdatePanel2);
            @__parser.AddParsedSubObject(this.UpdatePanel2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</div>"));
            this.ReportFooter = this.__BuildDiv("ReportFooter", "height: 100%;");
            __P(this.ReportFooter).AddParsedSubObject(new global::System.Web.UI.LiteralControl("<div class=\"reportHeader\">Alt Bilgi</div>"));
            @__parser.AddParsedSubObject(this.ReportFooter);

            this.Group = this.__BuildDiv("Group", "vertical-align: top; overflow: auto;");
            global::Infragistics.WebUI.UltraWebNavigator.UltraWebTree @__tree2 = new global::Infragistics.WebUI.UltraWebNavigator.UltraWebTree();
            this.UltraWebTree2 = @__tree2;
            @__tree2.TemplateControl = this;
            @__tree2.ID = "UltraWebTree2";
            @__tree2.Indentation = 20;
            @__tree2.Width = new global::System.Web.UI.WebControls.Unit(450D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__tree2.Height = new global::System.Web.UI.WebControls.Unit(80D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__tree2.AllowDrag = true;
            @__tree2.AllowDrop = true;
            __AddNode(@__tree2.Nodes, "Değişimde Toplam", false);
            __P(this.Group).AddParsedSubObject(@__tree2);
            @__parser.AddParsedSubObject(this.Group);

            this.TrashBin = this.__BuildDiv("TrashBin", "width:100px; height:80px; vertical-align:middle;");
            global::System.Web.UI.WebControls.Image @__img = new global::System.Web.UI.WebControls.Image();
            this.image2 = @__img;
            @__img.TemplateControl = this;
            @__img.ID = "image2";
            @__img.ImageUrl = "~/NImages/ReportModule/cop.png";
            @__img.Height = new global::System.Web.UI.WebControls.Unit(48D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__img.Width = new global::System.Web.UI.WebControls.Unit(48D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__img.ImageAlign = global::System.Web.UI.WebControls.ImageAlign.Middle;
            __P(this.TrashBin).AddParsedSubObject(@__img);
            @__parser.AddParsedSubObject(this.TrashBin);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("<div style=\"float:left; background-color: #E2E5EC;height:440px;width:290px; overflow:scroll;\">"));
            this.UpdatePanel1 = this.__BuildUpdatePanel("UpdatePanel1", true, this.__BuildControl__UpdatePanel1);
            @__parser.AddParsedSubObject(this.UpdatePanel1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</div>"));

            this.pGridParam = this.__BuildHidden("pGridParam");
            @__parser.AddParsedSubObject(this.pGridParam);
            this.viewName = this.__BuildHidden("viewName");
            @__parser.AddParsedSubObject(this.viewName);
            this.btn1 = new global::System.Web.UI.WebControls.Button();
            this.btn1.ID = "btn1";
            this.btn1.Style["display"] = "none";
            this.btn1.Click += new global::System.EventHandler(this.btn1_click);
            @__parser.AddParsedSubObject(this.btn1);
            this.btn2 = new global::System.Web.UI.WebControls.Button();
            this.btn2.ID = "btn2";
            this.btn2.Style["display"] = "none";
            this.btn2.Click += new global::System.EventHandler(this.btn2_click);
            @__parser.AddParsedSubObject(this.btn2);
            this.RCImgDelete = this.__BuildImageButton("RCImgDelete", "Yeni Rapor");
            this.RCImgDelete.Click += new global::Infragistics.WebUI.WebDataInput.ClickHandler(this.RCImgDelete_click);
            @__parser.AddParsedSubObject(this.RCImgDelete);
            this.RCItemDelete = this.__BuildImageButton("RCItemDelete", "Sil");
            this.RCItemDelete.AutoSubmit = false;
            @__parser.AddParsedSubObject(this.RCItemDelete);
            this.RCUpload = this.__BuildImageButton("RCUpload", "NRP Yükle");
            this.RCUpload.AutoSubmit = true;
            @__parser.AddParsedSubObject(this.RCUpload);
            this.helper1 = new global::Dorlevel.WEB.RCCallBackHelper();
            this.helper1.ID = "helper1";
            @__parser.AddParsedSubObject(this.helper1);
            this.helper2 = new global::Dorlevel.WEB.RCCallBackHelper();
            this.helper2.ID = "helper2";
            @__parser.AddParsedSubObject(this.helper2);
        }

        private void __BuildControlEmpty(global::System.Web.UI.Control @__ctrl)
        {
        }

        private void __BuildControlTree(npcommon_reportmodule_reporteditortest_aspx @__ctrl)
        {
            @__ctrl.MasterPageFile = "~/NMasterPages/Filtering.master";
            @__ctrl.EnableEventValidation = false;
            @__ctrl.Title = "Editor Test";
            this.InitializeCulture();
            this.AddContentTemplate("cphCustom1", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControlContent1)));
            this.AddContentTemplate("cphCustom2", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControlContent2)));
            this.AddContentTemplate("cphCustom3", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControlEmpty)));
            this.AddContentTemplate("cphCustom4", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControlEmpty)));
            this.AddContentTemplate("cphCustom5", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControlEmpty)));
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
