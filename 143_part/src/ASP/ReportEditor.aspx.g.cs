namespace ASP
{
    /// <summary>
    /// Compiled page for ~/NPCommon/ReportModule/ReportEditor.aspx, built from its markup: the new report / NRP upload
    /// choice, the view list and the upload panel in the Filtering master page's first custom tab; the design surface
    /// (function tree, header, body table, footer, group tree, trash bin, property grid) and its buttons in the second.
    /// The markup's tree HoverClass/HiliteClass, the group tree's client Drop event and the upload button's
    /// ButtonType "Upload" have no member in the stand-ins, and its "image1" has no runat, so they are left out.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class npcommon_reportmodule_reporteditor_aspx : global::NPCommon_ReportModule_ReportEditor, global::System.Web.SessionState.IRequiresSessionState, global::System.Web.IHttpHandler
    {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public npcommon_reportmodule_reporteditor_aspx()
        {
            this.AppRelativeVirtualPath = "~/NPCommon/ReportModule/ReportEditor.aspx";
        }

        private static global::System.Web.UI.IParserAccessor __P(global::System.Web.UI.Control @__ctrl)
        {
            return ((global::System.Web.UI.IParserAccessor)(@__ctrl));
        }

        private static global::System.Web.UI.LiteralControl __L(string text)
        {
            return new global::System.Web.UI.LiteralControl(text);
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
            @__ctrl.Alignments.VerticalImage = global::System.Web.UI.WebControls.VerticalAlign.Middle;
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

        private global::System.Web.UI.WebControls.Label __BuildLabel(string id, string text)
        {
            global::System.Web.UI.WebControls.Label @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = id;
            @__ctrl.Text = text;
            return @__ctrl;
        }

        private global::Infragistics.WebUI.UltraWebNavigator.UltraWebTree __BuildTree(string id, int width, int height, int levels)
        {
            global::Infragistics.WebUI.UltraWebNavigator.UltraWebTree @__ctrl = new global::Infragistics.WebUI.UltraWebNavigator.UltraWebTree();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = id;
            @__ctrl.DefaultImage = "";
            @__ctrl.Indentation = 20;
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(width, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Height = new global::System.Web.UI.WebControls.Unit(height, global::System.Web.UI.WebControls.UnitType.Pixel);
            for (int i = 0; i < levels; i++)
            {
                global::Infragistics.WebUI.UltraWebNavigator.Level @__level = new global::Infragistics.WebUI.UltraWebNavigator.Level();
                @__level.Index = i;
                @__ctrl.Levels.Add(@__level);
            }
            return @__ctrl;
        }

        private static global::Infragistics.WebUI.UltraWebNavigator.Node __AddNode(global::Infragistics.WebUI.UltraWebNavigator.Nodes nodes, string text, bool expanded, params string[] children)
        {
            global::Infragistics.WebUI.UltraWebNavigator.Node @__node = nodes.Add(text);
            if (expanded)
                @__node.Expanded = true;
            foreach (string @__child in children)
                @__node.Nodes.Add(@__child);
            return @__node;
        }

        private global::System.Web.UI.WebControls.Button __BuildHiddenButton(string id, global::System.EventHandler click)
        {
            global::System.Web.UI.WebControls.Button @__ctrl = new global::System.Web.UI.WebControls.Button();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = id;
            @__ctrl.Style["display"] = "none";
            @__ctrl.Click += click;
            return @__ctrl;
        }

        private global::System.Web.UI.UpdatePanel __BuildUpdatePanel(string id, bool? childrenAsTriggers, global::System.Web.UI.BuildTemplateMethod content)
        {
            global::System.Web.UI.UpdatePanel @__up = new global::System.Web.UI.UpdatePanel();
            @__up.TemplateControl = this;
            @__up.ID = id;
            @__up.UpdateMode = global::System.Web.UI.UpdatePanelUpdateMode.Conditional;
            if (childrenAsTriggers.HasValue)
                @__up.ChildrenAsTriggers = childrenAsTriggers.Value;
            @__up.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(content);
            return @__up;
        }

        private void __BuildControlContent1(global::System.Web.UI.Control @__ctrl)
        {
            global::System.Web.UI.IParserAccessor @__parser = __P(@__ctrl);
            this.LangBag = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            this.LangBag.TemplateControl = this;
            this.LangBag.ID = "LangBag";
            @__parser.AddParsedSubObject(__L("\r\n    "));
            @__parser.AddParsedSubObject(this.LangBag);
            @__parser.AddParsedSubObject(__L("\r\n    <table>\r\n        <tr>\r\n            <td>\r\n                "));

            global::Dorlevel.WEB.UI.Editors.RCRadioButtonList @__rbl = new global::Dorlevel.WEB.UI.Editors.RCRadioButtonList();
            this.rcrblSelection = @__rbl;
            @__rbl.TemplateControl = this;
            @__rbl.ApplyStyleSheetSkin(this);
            @__rbl.ID = "rcrblSelection";
            @__rbl.AutoPostBack = true;
            @__rbl.SelectedIndexChanged += new global::System.EventHandler(this.rcrblSelection_Changed);
            global::System.Web.UI.WebControls.ListItem @__newReport = new global::System.Web.UI.WebControls.ListItem("[Yeni Rapor]");
            @__newReport.Selected = true;
            @__rbl.Items.Add(@__newReport);
            @__rbl.Items.Add(new global::System.Web.UI.WebControls.ListItem("[NRP Yükle]"));
            @__parser.AddParsedSubObject(@__rbl);
            @__parser.AddParsedSubObject(__L("\r\n            </td>\r\n            "));

            global::System.Web.UI.HtmlControls.HtmlTableCell @__td = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.tdWarn = @__td;
            @__td.ID = "tdWarn";
            @__td.Visible = false;
            global::Dorlevel.WEB.UI.RCLabel @__confirm = new global::Dorlevel.WEB.UI.RCLabel();
            this.rclbConfirm = @__confirm;
            @__confirm.TemplateControl = this;
            @__confirm.ApplyStyleSheetSkin(this);
            @__confirm.ID = "rclbConfirm";
            @__confirm.Style["color"] = "Red";
            __P(@__td).AddParsedSubObject(__L("\r\n                <table>\r\n                    <tr>\r\n                        <td style=\"color: Red\">\r\n                            *\r\n                        </td>\r\n                        <td>\r\n                            "));
            __P(@__td).AddParsedSubObject(@__confirm);
            __P(@__td).AddParsedSubObject(__L("\r\n                        </td>\r\n                    </tr>\r\n                </table>\r\n            "));
            @__parser.AddParsedSubObject(@__td);
            @__parser.AddParsedSubObject(__L("\r\n        </tr>\r\n    </table>\r\n    "));

            global::System.Web.UI.WebControls.Panel @__pnl = new global::System.Web.UI.WebControls.Panel();
            this.pnlNewReport = @__pnl;
            @__pnl.TemplateControl = this;
            @__pnl.ApplyStyleSheetSkin(this);
            @__pnl.ID = "pnlNewReport";
            @__pnl.Style["display"] = "none";
            @__pnl.Style["margin-top"] = "10px";
            global::ASP.nusercontrols_npcommon_reportmodule_listviews_ascx @__views = new global::ASP.nusercontrols_npcommon_reportmodule_listviews_ascx();
            this.ucListViews = @__views;
            @__views.InitializeAsUserControl(this.Page);
            @__views.ID = "ucListViews";
            __P(@__pnl).AddParsedSubObject(__L("\r\n        "));
            __P(@__pnl).AddParsedSubObject(@__views);
            __P(@__pnl).AddParsedSubObject(__L("\r\n        "));
            this.wibtnNext = this.__BuildImageButton("wibtnNext", "[Sonraki]");
            __P(@__pnl).AddParsedSubObject(this.wibtnNext);
            __P(@__pnl).AddParsedSubObject(__L("\r\n    "));
            @__parser.AddParsedSubObject(@__pnl);
            @__parser.AddParsedSubObject(__L("\r\n    "));

            global::System.Web.UI.WebControls.Panel @__cont = new global::System.Web.UI.WebControls.Panel();
            this.pnlContReport = @__cont;
            @__cont.TemplateControl = this;
            @__cont.ApplyStyleSheetSkin(this);
            @__cont.ID = "pnlContReport";
            @__cont.Style["display"] = "none";
            @__cont.Style["margin-top"] = "10px";
            this.wibtnCont = this.__BuildImageButton("wibtnCont", "[Sonraki]");
            __P(@__cont).AddParsedSubObject(__L("\r\n        "));
            __P(@__cont).AddParsedSubObject(this.wibtnCont);
            __P(@__cont).AddParsedSubObject(__L("\r\n    "));
            @__parser.AddParsedSubObject(@__cont);
            @__parser.AddParsedSubObject(__L("\r\n    "));

            this.upMain = this.__BuildUpdatePanel("upMain", true, this.__BuildControl__upMain);
            global::System.Web.UI.PostBackTrigger @__trigger = new global::System.Web.UI.PostBackTrigger();
            @__trigger.ControlID = "rcinUpNRP";
            this.upMain.Triggers.Add(@__trigger);
            @__parser.AddParsedSubObject(this.upMain);
            @__parser.AddParsedSubObject(__L("\r\n"));
        }

        private void __BuildControl__upMain(global::System.Web.UI.Control @__ctrl)
        {
            global::System.Web.UI.WebControls.FileUpload @__file = new global::System.Web.UI.WebControls.FileUpload();
            this.FileUploadNRP = @__file;
            @__file.TemplateControl = this;
            @__file.ApplyStyleSheetSkin(this);
            @__file.ID = "FileUploadNRP";
            ((global::System.Web.UI.IAttributeAccessor)(@__file)).SetAttribute("style", "display:none; width:500px;margin-top:10px;");
            global::Dorlevel.WEB.UI.Common.RCImgButton @__btn = new global::Dorlevel.WEB.UI.Common.RCImgButton();
            this.rcinUpNRP = @__btn;
            @__btn.TemplateControl = this;
            @__btn.ApplyStyleSheetSkin(this);
            @__btn.ID = "rcinUpNRP";
            @__btn.Style["display"] = "none";
            @__btn.Text = "[Yükle]";
            @__btn.Click += new global::Infragistics.WebUI.WebDataInput.ClickHandler(this.rcinUpNRPClick);
            __P(@__ctrl).AddParsedSubObject(__L("\r\n            "));
            __P(@__ctrl).AddParsedSubObject(@__file);
            __P(@__ctrl).AddParsedSubObject(__L("\r\n            "));
            __P(@__ctrl).AddParsedSubObject(@__btn);
            __P(@__ctrl).AddParsedSubObject(__L("\r\n        "));
        }

        private void __BuildControl__UpdatePanel2(global::System.Web.UI.Control @__ctrl)
        {
            this.Body = this.__BuildDiv("Body", "width: 550px; height: 140px; overflow: auto;");
            global::Dorlevel.WEB.UI.RCLabel @__expl = new global::Dorlevel.WEB.UI.RCLabel();
            this.rclbExpl = @__expl;
            @__expl.TemplateControl = this;
            @__expl.ApplyStyleSheetSkin(this);
            @__expl.ID = "rclbExpl";
            @__expl.Style["margin-left"] = "5px";
            @__expl.Text = "[Raporda görüntülenmesini istediğiniz sahaları buraya sürükleyiniz.]";
            global::System.Web.UI.HtmlControls.HtmlTable @__table = new global::System.Web.UI.HtmlControls.HtmlTable();
            this.BodyTable = @__table;
            @__table.ID = "BodyTable";
            @__table.Border = 2;
            @__table.BorderColor = "#cccccc";
            @__table.Style["margin-left"] = "5px";
            @__table.Style["margin-top"] = "10px";
            __P(this.Body).AddParsedSubObject(__L("\r\n                "));
            __P(this.Body).AddParsedSubObject(@__expl);
            __P(this.Body).AddParsedSubObject(__L("\r\n                "));
            __P(this.Body).AddParsedSubObject(@__table);
            __P(this.Body).AddParsedSubObject(__L("\r\n            "));
            __P(@__ctrl).AddParsedSubObject(__L("\r\n            "));
            __P(@__ctrl).AddParsedSubObject(this.Body);
            __P(@__ctrl).AddParsedSubObject(__L("\r\n        "));
        }

        private void __BuildControl__UpdatePanel1(global::System.Web.UI.Control @__ctrl)
        {
            global::ASP.nusercontrols_npcommon_reportmodule_propertygridcontrol_ascx @__grid = new global::ASP.nusercontrols_npcommon_reportmodule_propertygridcontrol_ascx();
            this.pGrid = @__grid;
            @__grid.InitializeAsUserControl(this.Page);
            @__grid.ID = "pGrid";
            __P(@__ctrl).AddParsedSubObject(__L("\r\n                "));
            __P(@__ctrl).AddParsedSubObject(@__grid);
            __P(@__ctrl).AddParsedSubObject(__L("\r\n            "));
        }

        private void __BuildControlContent2(global::System.Web.UI.Control @__ctrl)
        {
            global::System.Web.UI.IParserAccessor @__parser = __P(@__ctrl);
            this.IsTableFirstCreated = this.__BuildHidden("IsTableFirstCreated");
            this.IsAsyncFirst = this.__BuildHidden("IsAsyncFirst");
            @__parser.AddParsedSubObject(__L("\r\n        "));
            @__parser.AddParsedSubObject(this.IsTableFirstCreated);
            @__parser.AddParsedSubObject(__L("\r\n        "));
            @__parser.AddParsedSubObject(this.IsAsyncFirst);
            @__parser.AddParsedSubObject(__L("\r\n        "));

            this.UltraWebTree1 = this.__BuildTree("UltraWebTree1", 150, 395, 2);
            this.UltraWebTree1.ImageDirectory = "~/NImages/ig_common/ig_treeFminus.gif";
            __AddNode(this.UltraWebTree1.Nodes, "[Hazır Fonksiyonlar]", true, "[Çalışma Zamanı]", "[Sayfa Numarası]", "[Şirket Adı]");
            __AddNode(this.UltraWebTree1.Nodes, "[Resimler]", true, "[Şirket Logosu]");
            __AddNode(this.UltraWebTree1.Nodes, "[Sabit Sahalar]", true, "[Rapor Başlığı]");
            __AddNode(this.UltraWebTree1.Nodes, "[View Adı]", true);
            @__parser.AddParsedSubObject(this.UltraWebTree1);
            @__parser.AddParsedSubObject(__L("\r\n        "));

            this.ReportHeader = this.__BuildDiv("ReportHeader", "height: 100%;");
            this.lblHeader = this.__BuildLabel("lblHeader", "[Başlık]");
            __P(this.ReportHeader).AddParsedSubObject(__L("\r\n            <div class=\"reportHeader\">\r\n                "));
            __P(this.ReportHeader).AddParsedSubObject(this.lblHeader);
            __P(this.ReportHeader).AddParsedSubObject(__L("\r\n            </div>\r\n        "));
            @__parser.AddParsedSubObject(this.ReportHeader);
            @__parser.AddParsedSubObject(__L("\r\n            "));
            this.lblBody = this.__BuildLabel("lblBody", "[Gövde]");
            @__parser.AddParsedSubObject(this.lblBody);
            @__parser.AddParsedSubObject(__L("\r\n        </div>\r\n        "));
            this.UpdatePanel2 = this.__BuildUpdatePanel("UpdatePanel2", false, this.__BuildControl__UpdatePanel2);
            @__parser.AddParsedSubObject(this.UpdatePanel2);
            @__parser.AddParsedSubObject(__L("\r\n        "));

            this.ReportFooter = this.__BuildDiv("ReportFooter", "height: 100%;");
            this.lblFooter = this.__BuildLabel("lblFooter", "[Alt Bilgi]");
            __P(this.ReportFooter).AddParsedSubObject(__L("\r\n            <div class=\"reportHeader\">\r\n                "));
            __P(this.ReportFooter).AddParsedSubObject(this.lblFooter);
            __P(this.ReportFooter).AddParsedSubObject(__L("\r\n            </div>\r\n        "));
            @__parser.AddParsedSubObject(this.ReportFooter);
            @__parser.AddParsedSubObject(__L("\r\n        "));

            this.Group = this.__BuildDiv("Group", "vertical-align: top;\r\n                                        overflow: auto;");
            ((global::System.Web.UI.IAttributeAccessor)(this.Group)).SetAttribute("width", "450px");
            ((global::System.Web.UI.IAttributeAccessor)(this.Group)).SetAttribute("height", "75px");
            this.UltraWebTree2 = this.__BuildTree("UltraWebTree2", 440, 70, 5);
            this.UltraWebTree2.AllowDrag = true;
            this.UltraWebTree2.AllowDrop = true;
            __AddNode(this.UltraWebTree2.Nodes, "[Değişimde Toplam]", false);
            __P(this.Group).AddParsedSubObject(__L("\r\n            "));
            __P(this.Group).AddParsedSubObject(this.UltraWebTree2);
            __P(this.Group).AddParsedSubObject(__L("\r\n        "));
            @__parser.AddParsedSubObject(this.Group);
            @__parser.AddParsedSubObject(__L("\r\n    </td>\r\n    <td style=\"width: 100px; height: 75px;\">\r\n        "));

            this.TrashBin = this.__BuildDiv("TrashBin", "width: 100px; height: 75px; vertical-align: middle;");
            ((global::System.Web.UI.IAttributeAccessor)(this.TrashBin)).SetAttribute("title", "[Silmek istediğiniz bir nesneyi buraya sürükleyiniz.]");
            global::System.Web.UI.WebControls.Image @__img = new global::System.Web.UI.WebControls.Image();
            this.image2 = @__img;
            @__img.TemplateControl = this;
            @__img.ApplyStyleSheetSkin(this);
            @__img.ID = "image2";
            @__img.ImageUrl = "~/NImages/ReportModule/cop.png";
            __P(this.TrashBin).AddParsedSubObject(__L("\r\n            "));
            __P(this.TrashBin).AddParsedSubObject(@__img);
            __P(this.TrashBin).AddParsedSubObject(__L("\r\n        "));
            @__parser.AddParsedSubObject(this.TrashBin);
            @__parser.AddParsedSubObject(__L("\r\n            "));
            this.lblProperties = this.__BuildLabel("lblProperties", "[Saha Özellikleri]");
            @__parser.AddParsedSubObject(this.lblProperties);
            @__parser.AddParsedSubObject(__L("\r\n        </div>\r\n        "));
            this.UpdatePanel1 = this.__BuildUpdatePanel("UpdatePanel1", null, this.__BuildControl__UpdatePanel1);
            @__parser.AddParsedSubObject(this.UpdatePanel1);
            @__parser.AddParsedSubObject(__L("\r\n        </div>\r\n    </td>\r\n    </tr>\r\n    </table>\r\n    </td>\r\n    </tr>\r\n    </table>\r\n    </div>\r\n    "));

            this.pGridParam = this.__BuildHidden("pGridParam");
            this.viewName = this.__BuildHidden("viewName");
            @__parser.AddParsedSubObject(this.pGridParam);
            @__parser.AddParsedSubObject(__L("\r\n    "));
            @__parser.AddParsedSubObject(this.viewName);
            @__parser.AddParsedSubObject(__L("\r\n    <asp:Image ID=\"image1\"></asp:Image>\r\n    "));
            this.btn1 = this.__BuildHiddenButton("btn1", this.btn1_click);
            @__parser.AddParsedSubObject(this.btn1);
            @__parser.AddParsedSubObject(__L("\r\n    "));
            this.btn2 = this.__BuildHiddenButton("btn2", this.btn2_click);
            @__parser.AddParsedSubObject(this.btn2);
            @__parser.AddParsedSubObject(__L("\r\n    "));
            this.wibDel = this.__BuildImageButton("wibDel", "[Yeni Rapor]");
            this.wibDel.Click += new global::Infragistics.WebUI.WebDataInput.ClickHandler(this.wibDel_click);
            @__parser.AddParsedSubObject(this.wibDel);
            @__parser.AddParsedSubObject(__L("\r\n    "));
            this.wibItemDel = this.__BuildImageButton("wibItemDel", "[Sil]");
            this.wibItemDel.AutoSubmit = false;
            @__parser.AddParsedSubObject(this.wibItemDel);
            @__parser.AddParsedSubObject(__L("\r\n    "));
            this.wibNewDesign = this.__BuildImageButton("wibNewDesign", "[Tasarımı Temizle]");
            this.wibNewDesign.Click += new global::Infragistics.WebUI.WebDataInput.ClickHandler(this.wibNewDesign_click);
            @__parser.AddParsedSubObject(this.wibNewDesign);
            @__parser.AddParsedSubObject(__L("\r\n    "));
            this.rccbh = new global::Dorlevel.WEB.RCCallBackHelper();
            this.rccbh.TemplateControl = this;
            this.rccbh.ID = "rccbh";
            @__parser.AddParsedSubObject(this.rccbh);
            @__parser.AddParsedSubObject(__L("\r\n    </div>\r\n"));
        }

        private void __BuildControlEmpty(global::System.Web.UI.Control @__ctrl)
        {
            __P(@__ctrl).AddParsedSubObject(__L("\r\n"));
        }

        private void __BuildControlTree(npcommon_reportmodule_reporteditor_aspx @__ctrl)
        {
            @__ctrl.MasterPageFile = "~/NMasterPages/Filtering.master";
            @__ctrl.Title = "Serbest Rapor";
            @__ctrl.EnableEventValidation = false;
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
