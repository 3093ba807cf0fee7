namespace ASP
{
    /// <summary>
    /// Compiled page for ~/NPCommon/NVSInformation.aspx, built from its markup: in the main master page's content, the
    /// edited node text hidden field, the language bag and the logon details data source; on the left, the company
    /// hierarchy tree with its toolbar (update panel upTree) and the hidden tree buttons; on the right, the logon
    /// details group (update panel upMain) with the list panel and the insert / update panel of the package, database,
    /// entity, segment, user name and password check groups, and the hidden navigation buttons.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class npcommon_nvsinformation_aspx : global::NPCommon_NVSInformation, global::System.Web.IHttpHandler
    {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public npcommon_nvsinformation_aspx()
        {
            this.AppRelativeVirtualPath = "~/NPCommon/NVSInformation.aspx";
        }

        private static global::System.Web.UI.HtmlControls.HtmlTableRow __Row(params global::System.Web.UI.Control[] cellContent)
        {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__row = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            global::System.Web.UI.HtmlControls.HtmlTableCell @__cell = new global::System.Web.UI.HtmlControls.HtmlTableCell();
            foreach (global::System.Web.UI.Control @__content in cellContent)
                @__cell.Controls.Add(@__content);
            @__row.Cells.Add(@__cell);
            return @__row;
        }

        /// <summary>A row with one left-aligned cell, kept in the given field when the markup names it.</summary>
        private static global::System.Web.UI.HtmlControls.HtmlTableRow __LeftRow(string id, global::System.Web.UI.Control content)
        {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__row = __Row(content);
            @__row.ID = id;
            @__row.Cells[0].Align = "left";
            return @__row;
        }

        private global::Dorlevel.WEB.UI.RCDataSource __BuildControlDataSource(string id, params string[] requestIds)
        {
            global::Dorlevel.WEB.UI.RCDataSource @__ctrl = new global::Dorlevel.WEB.UI.RCDataSource();
            @__ctrl.ID = id;
            @__ctrl.AfterDeleteOperation = global::Dorlevel.Database.AfterDeleteOpr.GotoNextRow;
            @__ctrl.AfterInitNavigation = global::Dorlevel.Database.DBNavigation.First;
            @__ctrl.AfterInsertOperation = global::Dorlevel.Database.AfterInsertOpr.RefreshCurrent;
            @__ctrl.AfterUpdateOperation = global::Dorlevel.Database.AfterUpdateOpr.RefreshCurrent;
            @__ctrl.DeleteMethod = "Navigate";
            @__ctrl.PageSize = 0;
            @__ctrl.DMTypeName = "";
            @__ctrl.IUDDMTypeName = "";
            foreach (string @__requestId in requestIds)
            {
                global::System.Web.UI.WebControls.Parameter @__input = new global::System.Web.UI.WebControls.Parameter("inputParams");
                @__input.Type = global::System.TypeCode.Object;
                @__ctrl.SelectParameters.Add(@__input);
                @__ctrl.SelectParameters.Add(new global::System.Web.UI.WebControls.Parameter("dnt", global::System.TypeCode.Empty, "First"));
                @__ctrl.SelectParameters.Add(new global::System.Web.UI.WebControls.Parameter("pkValues"));
                @__ctrl.SelectParameters.Add(new global::System.Web.UI.WebControls.Parameter("WebRequestUniqueId", global::System.TypeCode.Empty, @__requestId));
            }
            return @__ctrl;
        }

        private global::Dorlevel.WEB.UI.RCLabel __BuildControlLabel(string id, string popKey, string text)
        {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = id;
            if (popKey != null)
                @__ctrl.UIPOPKey = popKey;
            if (text != null)
                @__ctrl.Text = text;
            return @__ctrl;
        }

        private global::Dorlevel.WEB.UI.Editors.RCComboBox __BuildControlCombo(string id, string dataField, string popKey, global::System.EventHandler selectedIndexChanged)
        {
            global::Dorlevel.WEB.UI.Editors.RCComboBox @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCComboBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = id;
            @__ctrl.AutoPostBack = true;
            @__ctrl.DataField = dataField;
            @__ctrl.DataSourceID = "dsInsertUpdate";
            @__ctrl.UIPOPKey = popKey;
            @__ctrl.Width = global::System.Web.UI.WebControls.Unit.Pixel(150);
            if (selectedIndexChanged != null)
                @__ctrl.SelectedIndexChanged += selectedIndexChanged;
            return @__ctrl;
        }

        /// <summary>A full-width group of the insert / update panel: its image, a blank description and the inner controls.</summary>
        private global::Dorlevel.WEB.UI.Common.DGroup __BuildControlGroup(string id, string imageUrl, global::System.Web.UI.BuildTemplateMethod inner)
        {
            global::Dorlevel.WEB.UI.Common.DGroup @__ctrl = new global::Dorlevel.WEB.UI.Common.DGroup();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = id;
            @__ctrl.Description = " ";
            @__ctrl.Width = global::System.Web.UI.WebControls.Unit.Percentage(100);
            @__ctrl.ImageURL = imageUrl;
            @__ctrl.DescriptionCellStyle.Width = global::System.Web.UI.WebControls.Unit.Pixel(150);
            @__ctrl.InnerPanel.InnerTemplate = new global::System.Web.UI.CompiledTemplateBuilder(inner);
            return @__ctrl;
        }

        private global::System.Web.UI.WebControls.Button __BuildControlButton(string id, bool hidden)
        {
            global::System.Web.UI.WebControls.Button @__ctrl = new global::System.Web.UI.WebControls.Button();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = id;
            if (hidden)
                @__ctrl.Style["display"] = "none";
            else
                @__ctrl.Width = global::System.Web.UI.WebControls.Unit.Pixel(50);
            return @__ctrl;
        }

        private static void __AddTrigger(global::System.Web.UI.UpdatePanel panel, string controlId, string eventName)
        {
            global::System.Web.UI.AsyncPostBackTrigger @__trigger = new global::System.Web.UI.AsyncPostBackTrigger();
            @__trigger.ControlID = controlId;
            @__trigger.EventName = eventName;
            panel.Triggers.Add(@__trigger);
        }

        private void __BuildControlTreeInner(global::System.Web.UI.Control @__container)
        {
            this.tlbTree = new global::Dorlevel.WEB.UI.Common.RCToolbar();
            this.tlbTree.TemplateControl = this;
            this.tlbTree.ApplyStyleSheetSkin(this);
            this.tlbTree.ID = "tlbTree";
            this.tlbTree.ItemWidthDefault = global::System.Web.UI.WebControls.Unit.Pixel(16);
            this.tlbTree.Height = global::System.Web.UI.WebControls.Unit.Pixel(22);
            this.tlbTree.ButtonClicked += new global::Infragistics.WebUI.UltraWebToolbar.UltraWebToolbar.ButtonClickedEventHandler(this.tlbTree_ButtonClicked);
            this.tlbTree.ClientSideEvents.Click = "btnClick";
            string[] @__buttons = new string[] { "add_parent.gif", "btnAddRootNode", "add_child.gif", "btnAddChildNode", "refresh.gif", "btnUpdateNode",
                "delete.gif", "btnDeleteNode", "expand_view.gif", "btnExpandAll", "collapse_view.gif", "btnCollapseAll" };
            for (int i = 0; i < @__buttons.Length; i += 2)
            {
                if (i > 0)
                    this.tlbTree.Items.Add(new global::Infragistics.WebUI.UltraWebToolbar.TBSeparator());
                global::Infragistics.WebUI.UltraWebToolbar.TBarButton @__button = new global::Infragistics.WebUI.UltraWebToolbar.TBarButton();
                @__button.Image = "~/NImages/NButtons/" + @__buttons[i];
                @__button.Key = @__buttons[i + 1];
                // The update button only runs its client-side click.
                if (@__button.Key == "btnUpdateNode")
                    @__button.AutoPostBack = false;
                this.tlbTree.Items.Add(@__button);
            }
            this.TVCompanyHierachy = new global::Dorlevel.WEB.UI.Tree.RCWebTree();
            this.TVCompanyHierachy.TemplateControl = this;
            this.TVCompanyHierachy.ApplyStyleSheetSkin(this);
            this.TVCompanyHierachy.ID = "TVCompanyHierachy";
            this.TVCompanyHierachy.Editable = true;
            this.TVCompanyHierachy.Width = global::System.Web.UI.WebControls.Unit.Percentage(100);
            this.TVCompanyHierachy.DefaultImage = "";
            this.TVCompanyHierachy.EnableAppStyling = global::Infragistics.WebUI.Shared.DefaultableBoolean.True;
            this.TVCompanyHierachy.StyleSetName = "Office2007Silver";
            this.TVCompanyHierachy.StyleSetPath = "~/RCResource/";
            this.TVCompanyHierachy.NodeSelectionChanged += new global::Infragistics.WebUI.UltraWebNavigator.NodeSelectionChangeEventHandler(this.TVCompanyHierachy_NodeSelectionChanged);
            this.TVCompanyHierachy.AutoPostBackFlags.NodeChanged = true;
            for (int i = 0; i < 2; i++)
            {
                global::Infragistics.WebUI.UltraWebNavigator.Level @__level = new global::Infragistics.WebUI.UltraWebNavigator.Level();
                @__level.Index = i;
                @__level.LevelCheckBoxes = global::Infragistics.WebUI.UltraWebNavigator.CheckBoxes.False;
                this.TVCompanyHierachy.Levels.Add(@__level);
            }
            global::System.Web.UI.HtmlControls.HtmlTable @__table = new global::System.Web.UI.HtmlControls.HtmlTable();
            @__table.Rows.Add(__Row(this.tlbTree, this.TVCompanyHierachy));
            ((global::System.Web.UI.IParserAccessor)(@__container)).AddParsedSubObject(@__table);
        }

        private void __BuildControlUpTreeContent(global::System.Web.UI.Control @__container)
        {
            this.dgTree = new global::Dorlevel.WEB.UI.Common.DGroup();
            this.dgTree.TemplateControl = this;
            this.dgTree.ApplyStyleSheetSkin(this);
            this.dgTree.ID = "dgTree";
            this.dgTree.Height = global::System.Web.UI.WebControls.Unit.Percentage(100);
            this.dgTree.Width = global::System.Web.UI.WebControls.Unit.Percentage(100);
            this.dgTree.Style["margin-top"] = "0px";
            this.dgTree.InnerPanel.InnerTemplate = new global::System.Web.UI.CompiledTemplateBuilder(this.__BuildControlTreeInner);
            ((global::System.Web.UI.IParserAccessor)(@__container)).AddParsedSubObject(this.dgTree);
        }

        private void __BuildControlPackageInfo(global::System.Web.UI.Control @__container)
        {
            @__container.Controls.Add(this.lblPackageInfo = this.__BuildControlLabel("lblPackageInfo", "InternalPackType", ""));
            this.cbPackageInfo = this.__BuildControlCombo("cbPackageInfo", "PACKAGETYPE", "InternalPackType", this.cbPackageInfo_SelectedIndexChanged);
            this.cbPackageInfo.Enabled = false;
            foreach (string @__type in new string[] { "1", "2", "3", "5" })
            {
                global::System.Web.UI.WebControls.ListItem @__item = new global::System.Web.UI.WebControls.ListItem();
                @__item.Value = @__type;
                this.cbPackageInfo.Items.Add(@__item);
            }
            this.cbPackageInfo.Items[0].Selected = true;
            @__container.Controls.Add(this.cbPackageInfo);
        }

        private void __BuildControlDbName(global::System.Web.UI.Control @__container)
        {
            @__container.Controls.Add(this.lblDbName = this.__BuildControlLabel("lblDbName", "DbName", ""));
            @__container.Controls.Add(this.cbDatabases = this.__BuildControlCombo("cbDatabases", "DBNAME", "DbName", this.cbDatabases_SelectedIndexChanged));
        }

        private void __BuildControlEntity(global::System.Web.UI.Control @__container)
        {
            @__container.Controls.Add(this.lblEntity = this.__BuildControlLabel("lblEntity", "EntityValue", null));
            @__container.Controls.Add(this.cbEntities = this.__BuildControlCombo("cbEntities", "ENTITYVALUE", "EntityValue", this.cbEntities_SelectedIndexChanged));
        }

        private void __BuildControlSegment(global::System.Web.UI.Control @__container)
        {
            @__container.Controls.Add(this.lblSegment = this.__BuildControlLabel("lblSegment", "SegmentValue", ""));
            @__container.Controls.Add(this.cbSegments = this.__BuildControlCombo("cbSegments", "SEGMENTVALUE", "SegmentValue", null));
        }

        private void __BuildControlUserName(global::System.Web.UI.Control @__container)
        {
            @__container.Controls.Add(this.lblUserName = this.__BuildControlLabel("lblUserName", "UserName", ""));
            this.txtUserName = new global::Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.txtUserName.TemplateControl = this;
            this.txtUserName.ApplyStyleSheetSkin(this);
            this.txtUserName.ID = "txtUserName";
            this.txtUserName.UIPOPKey = "Username";
            this.txtUserName.DataField = "USERNAME";
            this.txtUserName.DataSourceID = "dsInsertUpdate";
            this.txtUserName.Width = global::System.Web.UI.WebControls.Unit.Pixel(150);
            @__container.Controls.Add(this.txtUserName);
        }

        private void __BuildControlCheckPassword(global::System.Web.UI.Control @__container)
        {
            @__container.Controls.Add(this.lblCheckPassword = this.__BuildControlLabel("lblCheckPassword", "CheckPassword", "Check Password"));
            this.cbCheckPassword = new global::Dorlevel.WEB.UI.Editors.RCCheckBox();
            this.cbCheckPassword.TemplateControl = this;
            this.cbCheckPassword.ApplyStyleSheetSkin(this);
            this.cbCheckPassword.ID = "cbCheckPassword";
            this.cbCheckPassword.DataField = "CHECKPASSWORD";
            this.cbCheckPassword.DataSourceID = "dsInsertUpdate";
            this.cbCheckPassword.UIPOPKey = "CheckPassword";
            this.cbCheckPassword.Width = global::System.Web.UI.WebControls.Unit.Pixel(150);
            @__container.Controls.Add(this.cbCheckPassword);
        }

        private void __BuildControlLogonDetailsInner(global::System.Web.UI.Control @__container)
        {
            this.lblCompanyName1 = this.__BuildControlLabel("lblCompanyName1", null, null);
            this.btnInsert = new global::Dorlevel.WEB.UI.Common.RCImgButton();
            this.btnInsert.TemplateControl = this;
            this.btnInsert.ApplyStyleSheetSkin(this);
            this.btnInsert.ID = "btnInsert";
            this.btnInsert.ButtonType = global::Dorlevel.WEB.UI.Common.RCImgButtonType.Custom;
            this.btnInsert.CustomImageURL = "~\\NImages\\NButtons\\add.gif";
            this.btnInsert.ImageHeight = 14;
            this.btnInsert.ImageWidth = 14;
            this.btnInsert.Alignments.VerticalImage = global::System.Web.UI.WebControls.VerticalAlign.Middle;
            this.btnInsert.Click += new global::Infragistics.WebUI.WebDataInput.ClickHandler(this.btnInsert_Click);
            this.pnlListItems = new global::System.Web.UI.WebControls.Panel();
            this.pnlListItems.ID = "pnlListItems";
            this.pnlListItems.Controls.Add(this.btnInsert);
            this.btnBack = new global::System.Web.UI.WebControls.ImageButton();
            this.btnBack.ApplyStyleSheetSkin(this);
            this.btnBack.ID = "btnBack";
            this.btnBack.ImageUrl = "~/NImages/back.png";
            this.btnBack.Click += new global::System.Web.UI.ImageClickEventHandler(this.btnBack_Click);
            this.dgPackageInfo = this.__BuildControlGroup("dgPackageInfo", "~/NImages/paket_bilgileri.gif", this.__BuildControlPackageInfo);
            this.dgDbName = this.__BuildControlGroup("dgDbName", "~/NImages/veritabani_ara.gif", this.__BuildControlDbName);
            this.dgEntity = this.__BuildControlGroup("dgEntity", "~/NImages/isletme_ara.gif", this.__BuildControlEntity);
            this.dgSegment = this.__BuildControlGroup("dgSegment", "~/NImages/segment.png", this.__BuildControlSegment);
            this.dgUserName = this.__BuildControlGroup("dgUserName", "~/NImages/user.png", this.__BuildControlUserName);
            this.dgCheckPassword = this.__BuildControlGroup("dgCheckPassword", "~/NImages/gecerlisifre.png", this.__BuildControlCheckPassword);
            this.btnOk = this.__BuildControlButton("btnOk", false);
            this.btnOk.Click += new global::System.EventHandler(this.btnOk_Click);
            this.btnCancel = this.__BuildControlButton("btnCancel", false);
            this.btnCancel.Click += new global::System.EventHandler(this.btnCancel_Click);
            global::System.Web.UI.HtmlControls.HtmlTable @__form = new global::System.Web.UI.HtmlControls.HtmlTable();
            @__form.Rows.Add(__Row(this.btnBack));
            @__form.Rows.Add(__LeftRow(null, this.dgPackageInfo));
            @__form.Rows.Add(__LeftRow(null, this.dgDbName));
            @__form.Rows.Add(this.trEntity = __LeftRow("trEntity", this.dgEntity));
            @__form.Rows.Add(this.trSegment = __LeftRow("trSegment", this.dgSegment));
            @__form.Rows.Add(this.trUserName = __LeftRow("trUserName", this.dgUserName));
            this.trUserName.Style["visibility"] = "visible";
            @__form.Rows.Add(this.trCheckPassword = __LeftRow("trCheckPassword", this.dgCheckPassword));
            global::System.Web.UI.HtmlControls.HtmlTableRow @__buttons = __Row(this.btnOk, new global::System.Web.UI.LiteralControl(" "), this.btnCancel);
            @__buttons.Cells[0].Align = "right";
            @__form.Rows.Add(@__buttons);
            this.pnlInsertUpdate = new global::System.Web.UI.WebControls.Panel();
            this.pnlInsertUpdate.ID = "pnlInsertUpdate";
            this.pnlInsertUpdate.Controls.Add(@__form);
            this.pnlInsertUpdate.Controls.Add(this.dsInsertUpdate = this.__BuildControlDataSource("dsInsertUpdate", "1749722882"));
            global::System.Web.UI.HtmlControls.HtmlTable @__table = new global::System.Web.UI.HtmlControls.HtmlTable();
            @__table.Rows.Add(__Row(this.lblCompanyName1));
            @__table.Rows.Add(__Row(this.pnlListItems));
            @__table.Rows.Add(__Row(this.pnlInsertUpdate));
            ((global::System.Web.UI.IParserAccessor)(@__container)).AddParsedSubObject(@__table);
        }

        private void __BuildControlUpMainContent(global::System.Web.UI.Control @__container)
        {
            this.dgLogonDetails = new global::Dorlevel.WEB.UI.Common.DGroup();
            this.dgLogonDetails.TemplateControl = this;
            this.dgLogonDetails.ApplyStyleSheetSkin(this);
            this.dgLogonDetails.ID = "dgLogonDetails";
            this.dgLogonDetails.Height = global::System.Web.UI.WebControls.Unit.Percentage(100);
            this.dgLogonDetails.Width = global::System.Web.UI.WebControls.Unit.Percentage(100);
            this.dgLogonDetails.InnerPanel.InnerTemplate = new global::System.Web.UI.CompiledTemplateBuilder(this.__BuildControlLogonDetailsInner);
            ((global::System.Web.UI.IParserAccessor)(@__container)).AddParsedSubObject(this.dgLogonDetails);
        }

        /// <summary>The content's script reads the client ids of the update node button and the edited node text field.</summary>
        private void __RenderContent1(global::System.Web.UI.HtmlTextWriter @__w, global::System.Web.UI.Control parameterContainer)
        {
            @__w.Write("\r\n    <script type=\"text/javascript\">\r\n");
            @__w.Write(btnUpdateNode.ClientID);
            @__w.Write("');\r\n        if (button!=null) button.click();          \r\n    }    \r\n    \r\n    function SetFieldValue (val) \r\n    {\r\n        var hiddenField = document.getElementById('");
            @__w.Write(hdnEditedNodeText.ClientID);
            @__w.Write("\r\n    </script>\r\n    ");
            foreach (global::System.Web.UI.Control @__child in parameterContainer.Controls)
                @__child.RenderControl(@__w);
        }

        private void __BuildControlContent1(global::System.Web.UI.Control @__ctrl)
        {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            this.hdnEditedNodeText = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnEditedNodeText.ID = "hdnEditedNodeText";
            @__parser.AddParsedSubObject(this.hdnEditedNodeText);
            this.langBagExtender = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            this.langBagExtender.ID = "langBagExtender";
            @__parser.AddParsedSubObject(this.langBagExtender);
            @__parser.AddParsedSubObject(this.dsNVSLogonDetails = this.__BuildControlDataSource("dsNVSLogonDetails", "1597380699", "-1096851123"));
            this.upTree = new global::System.Web.UI.UpdatePanel();
            this.upTree.ID = "upTree";
            this.upTree.UpdateMode = global::System.Web.UI.UpdatePanelUpdateMode.Conditional;
            this.upTree.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(this.__BuildControlUpTreeContent);
            __AddTrigger(this.upTree, "btnUpdateNode", "Click");
            __AddTrigger(this.upTree, "btnTreeNavigate", "Command");
            this.btnTreeNavigate = this.__BuildControlButton("btnTreeNavigate", true);
            this.btnTreeNavigate.Command += new global::System.Web.UI.WebControls.CommandEventHandler(this.btnTreeNavigate_Command);
            this.btnUpdateNode = this.__BuildControlButton("btnUpdateNode", true);
            this.btnUpdateNode.Click += new global::System.EventHandler(this.btnUpdateNode_Click);
            this.upMain = new global::System.Web.UI.UpdatePanel();
            this.upMain.ID = "upMain";
            this.upMain.UpdateMode = global::System.Web.UI.UpdatePanelUpdateMode.Conditional;
            this.upMain.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(this.__BuildControlUpMainContent);
            __AddTrigger(this.upMain, "btnOkNavigate", "Command");
            __AddTrigger(this.upMain, "btnCancelNavigate", "Command");
            this.btnOkNavigate = this.__BuildControlButton("btnOkNavigate", true);
            this.btnOkNavigate.Command += new global::System.Web.UI.WebControls.CommandEventHandler(this.btnOkNavigate_Command);
            this.btnCancelNavigate = this.__BuildControlButton("btnCancelNavigate", true);
            this.btnCancelNavigate.Command += new global::System.Web.UI.WebControls.CommandEventHandler(this.btnCancelNavigate_Command);
            // The tree cell and the details cell side by side.
            this.tdTree = new global::System.Web.UI.HtmlControls.HtmlTableCell();
            this.tdTree.ID = "tdTree";
            this.tdTree.Align = "left";
            this.tdTree.VAlign = "top";
            this.tdTree.Attributes["style"] = "border-right: 1px solid #dddddd; width: 20%; height: 100%;";
            this.tdTree.Controls.Add(this.upTree);
            this.tdTree.Controls.Add(this.btnTreeNavigate);
            this.tdTree.Controls.Add(this.btnUpdateNode);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__details = new global::System.Web.UI.HtmlControls.HtmlTableCell();
            @__details.Align = "left";
            @__details.VAlign = "top";
            @__details.Attributes["style"] = "width: 80%; height: 100%;";
            @__details.Controls.Add(this.upMain);
            @__details.Controls.Add(this.btnOkNavigate);
            @__details.Controls.Add(this.btnCancelNavigate);
            global::System.Web.UI.HtmlControls.HtmlTableRow @__row = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            @__row.Attributes["style"] = "width: 100%; height: 100%;";
            @__row.Cells.Add(this.tdTree);
            @__row.Cells.Add(@__details);
            global::System.Web.UI.HtmlControls.HtmlTable @__table = new global::System.Web.UI.HtmlControls.HtmlTable();
            @__table.Rows.Add(@__row);
            @__parser.AddParsedSubObject(@__table);
            @__ctrl.SetRenderMethodDelegate(new global::System.Web.UI.RenderMethod(this.__RenderContent1));
        }

        private void __BuildControlTree(npcommon_nvsinformation_aspx @__ctrl)
        {
            @__ctrl.MasterPageFile = "~/NMasterPages/Main.master";
            @__ctrl.Title = "Untitled Page";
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
