namespace ASP
{
    /// <summary>
    /// Compiled page for ~/NPCommon/Preview.aspx (the preview that ImportData.aspx opens), built from its markup.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class npcommon_preview_aspx : global::NPCommon_Preview, global::System.Web.SessionState.IRequiresSessionState, global::System.Web.IHttpHandler
    {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public npcommon_preview_aspx()
        {
            this.AppRelativeVirtualPath = "~/NPCommon/Preview.aspx";
        }

        private global::System.Web.UI.WebControls.Button __BuildButton(string id, global::System.EventHandler click)
        {
            global::System.Web.UI.WebControls.Button @__ctrl = new global::System.Web.UI.WebControls.Button();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = id;
            @__ctrl.Style["display"] = "none";
            @__ctrl.Click += click;
            return @__ctrl;
        }

        private void __BuildControl__pnlUp(global::System.Web.UI.Control @__ctrl)
        {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            this.btnOkNavigate = this.__BuildButton("btnOkNavigate", new global::System.EventHandler(this.btnOkNavigate_Click));
            @__parser.AddParsedSubObject(this.btnOkNavigate);
            this.btnCancelNavigate = this.__BuildButton("btnCancelNavigate", new global::System.EventHandler(this.btnCancelNavigate_Click));
            @__parser.AddParsedSubObject(this.btnCancelNavigate);
            global::System.Web.UI.WebControls.Table @__table = new global::System.Web.UI.WebControls.Table();
            this.cell1 = new global::System.Web.UI.WebControls.TableCell();
            this.cell1.ID = "cell1";
            this.row1 = new global::System.Web.UI.WebControls.TableRow();
            this.row1.ID = "row1";
            this.row1.Cells.Add(this.cell1);
            @__table.Rows.Add(this.row1);
            this.cell2 = new global::System.Web.UI.WebControls.TableCell();
            this.cell2.ID = "cell2";
            this.row2 = new global::System.Web.UI.WebControls.TableRow();
            this.row2.ID = "row2";
            this.row2.Cells.Add(this.cell2);
            @__table.Rows.Add(this.row2);
            @__parser.AddParsedSubObject(@__table);
        }

        private void __BuildControlContent1(global::System.Web.UI.Control @__ctrl)
        {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            this.langbagext = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            this.langbagext.TemplateControl = this;
            this.langbagext.ID = "langbagext";
            @__parser.AddParsedSubObject(this.langbagext);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n<div>\r\n"));
            this.pnlMain = new global::System.Web.UI.WebControls.Panel();
            this.pnlMain.TemplateControl = this;
            this.pnlMain.ID = "pnlMain";
            this.pnlMain.ScrollBars = global::System.Web.UI.WebControls.ScrollBars.Vertical;
            this.pnlUp = new global::System.Web.UI.UpdatePanel();
            this.pnlUp.TemplateControl = this;
            this.pnlUp.ID = "pnlUp";
            this.pnlUp.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__pnlUp));
            ((global::System.Web.UI.IParserAccessor)(this.pnlMain)).AddParsedSubObject(this.pnlUp);
            @__parser.AddParsedSubObject(this.pnlMain);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n</div>\r\n"));
        }

        private void __BuildControlTree(npcommon_preview_aspx @__ctrl)
        {
            @__ctrl.MasterPageFile = "~/NMasterPages/Basic.master";
            @__ctrl.EnableEventValidation = false;
            this.InitializeCulture();
            this.AddContentTemplate("bc", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControlContent1)));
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
