namespace ASP {
    
    
    /// <summary>
    /// Compiled class of ~/NUserControls/NPTemelSet/CheckPromissoryNotes/Common/SlipMaster.ascx. The first commit
    /// holds no markup of this control, so the tree is built from the code-behind's fields and handlers: the update
    /// panel holds the multi view, whose first view shows the slip header group (slip number with the persistency
    /// control, received or issued date and party with their lookups, complete/cancel buttons and the hidden
    /// button the party editors click) above the items grid, and whose second view shows the completion control.
    /// The received and issued cells carry the POP keys of the slip's items, so the screen's POPS hides the side
    /// that its slip type does not fill.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_checkpromissorynotes_common_slipmaster_ascx : global::NUserControls_NPTemelSet_CheckPromissoryNotes_Common_SlipMaster {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_checkpromissorynotes_common_slipmaster_ascx() {
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/CheckPromissoryNotes/Common/SlipMaster.ascx";
        }
        
        /// <summary>
        /// The skin is applied before the ID, text and POP key are set, so these explicit values
        /// override any the skin supplies.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel @__BuildLabel(string id, string text, string popKey) {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = id;
            @__ctrl.Text = text;
            @__ctrl.UIPOPKey = popKey;
            return @__ctrl;
        }
        
        /// <summary>A cell of the header table; a POP key lets the screen's POPS hide it with its content.</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Container.RCHtmlTableCell @__BuildCell(string id, string popKey, global::System.Web.UI.Control content) {
            global::Dorlevel.WEB.UI.Container.RCHtmlTableCell @__ctrl = new global::Dorlevel.WEB.UI.Container.RCHtmlTableCell("td");
            @__ctrl.ID = id;
            @__ctrl.Align = "left";
            @__ctrl.UIPOPKey = popKey;
            @__ctrl.Controls.Add(content);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCDateChooser @__BuildDateChooser(string id, string popKey, string dataField) {
            global::Dorlevel.WEB.UI.Editors.RCDateChooser @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCDateChooser();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = id;
            // Set after the skin is applied, so this fixed 130 pixel width wins over a skin width.
            @__ctrl.Width = global::System.Web.UI.WebControls.Unit.Pixel(130);
            @__ctrl.UIPOPKey = popKey;
            @__ctrl.DataField = dataField;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCTextEdit @__BuildPartyEdit(string id, string popKey, string dataField, string descriptionId) {
            global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCTextEdit();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = id;
            @__ctrl.Width = global::System.Web.UI.WebControls.Unit.Pixel(120);
            @__ctrl.UIPOPKey = popKey;
            @__ctrl.DataField = dataField;
            // This must equal the ID later given to the matching RCLookUpDesc ("rcldReceivedFrom"
            // or "rcldIssuedTo"); renaming one side alone breaks the link between an editor and
            // its description.
            @__ctrl.DescriptionObjID = descriptionId;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Common.RCLookUpDesc @__BuildLookUpDesc(string id, string popKey, string dataField) {
            global::Dorlevel.WEB.UI.Common.RCLookUpDesc @__ctrl = new global::Dorlevel.WEB.UI.Common.RCLookUpDesc();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = id;
            @__ctrl.UIPOPKey = popKey;
            @__ctrl.DataField = dataField;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Common.RCImgButton @__BuildButton(string id, global::Dorlevel.WEB.UI.Common.RCImgButtonType buttonType, string text, global::Infragistics.WebUI.WebDataInput.ClickHandler click) {
            global::Dorlevel.WEB.UI.Common.RCImgButton @__ctrl = new global::Dorlevel.WEB.UI.Common.RCImgButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = id;
            // Complete and cancel post back without running the page's validators.
            @__ctrl.CausesValidation = false;
            @__ctrl.ButtonType = buttonType;
            @__ctrl.Text = text;
            @__ctrl.Click += click;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlMasterContent(global::System.Web.UI.Control @__ctrl) {
            // Each label's POP key matches the key of the cell it sits in, so a label hides along
            // with its column.
            this.rclbSlipNo = this.@__BuildLabel("rclbSlipNo", "[Bordro No]", "SlipNo");
            this.rclbReceivedDate = this.@__BuildLabel("rclbReceivedDate", "[Alış Tarihi]", "Items.ReceivedDate");
            this.rclbReceivedFrom = this.@__BuildLabel("rclbReceivedFrom", "[Alındığı Yer]", "Items.ReceivedFrom");
            this.rclbIssuedDate = this.@__BuildLabel("rclbIssuedDate", "[Çıkış Tarihi]", "Items.IssuedDate");
            this.rclbIssuedTo = this.@__BuildLabel("rclbIssuedTo", "[Verildiği Yer]", "Items.IssuedToCode");
            
            // The slip number keeps its own field name (the code-behind prefixes only the other editors' fields).
            this.rcceSlipNo = new global::Dorlevel.WEB.UI.Editors.RCDBCodeEdit();
            this.rcceSlipNo.TemplateControl = this;
            this.rcceSlipNo.ApplyStyleSheetSkin(this.Page);
            this.rcceSlipNo.ID = "rcceSlipNo";
            this.rcceSlipNo.Width = global::System.Web.UI.WebControls.Unit.Pixel(150);
            this.rcceSlipNo.UIPOPKey = "SlipNo";
            this.rcceSlipNo.DataField = "BORDRONO";
            // A change of slip number posts back at once, so SlipNo_ValueChange runs on the server
            // before any other input.
            this.rcceSlipNo.AutoPostBack = true;
            this.rcceSlipNo.ValueChange += new global::Infragistics.WebUI.WebDataInput.ValueChangeHandler(this.SlipNo_ValueChange);
            
            this.OP = new global::ASP.nusercontrols_npcommon_objectpersistency_ascx();
            // A user control created with new is initialized against the page here so that it
            // builds its own control tree before it joins this one.
            this.OP.InitializeAsUserControl(this.Page);
            this.OP.ID = "OP";
            
            this.rcdcReceivedDate = this.@__BuildDateChooser("rcdcReceivedDate", "Items.ReceivedDate", "SC_GIRTRH");
            // The party editor and its lookup share the data field and POP key, so both bind to
            // the same value and POPS hides both together.
            this.rcteReceivedFrom = this.@__BuildPartyEdit("rcteReceivedFrom", "Items.ReceivedFrom", "SC_VERENK", "rcldReceivedFrom");
            this.rcldReceivedFrom = this.@__BuildLookUpDesc("rcldReceivedFrom", "Items.ReceivedFrom", "SC_VERENK");
            this.rcdcIssuedDate = this.@__BuildDateChooser("rcdcIssuedDate", "Items.IssuedDate", "SC_CIKTRH");
            this.rcteIssuedTo = this.@__BuildPartyEdit("rcteIssuedTo", "Items.IssuedToCode", "SC_VERILENK", "rcldIssuedTo");
            this.rcldIssuedTo = this.@__BuildLookUpDesc("rcldIssuedTo", "Items.IssuedToCode", "SC_VERILENK");
            
            this.rcimgCompleteSlip = this.@__BuildButton("rcimgCompleteSlip", global::Dorlevel.WEB.UI.Common.RCImgButtonType.Finish, "[Bordro Tamamla]", this.CompleteSlip_Click);
            this.rcimgCancelSlip = this.@__BuildButton("rcimgCancelSlip", global::Dorlevel.WEB.UI.Common.RCImgButtonType.Cancel, "[Bordro İptal]", this.CancelSlip_Click);
            // Clicked from the client by the party editors' ValueChange script; it is never shown.
            this.btnReceivedIssuedCodeChanged = new global::System.Web.UI.WebControls.Button();
            this.btnReceivedIssuedCodeChanged.ID = "btnReceivedIssuedCodeChanged";
            this.btnReceivedIssuedCodeChanged.CausesValidation = false;
            // Hidden with CSS rather than Visible = false, because an invisible server control is
            // not rendered and client script would have no button to click.
            this.btnReceivedIssuedCodeChanged.Style["display"] = "none";
            this.btnReceivedIssuedCodeChanged.Click += new global::System.EventHandler(this.ReceivedIssuedCodeChanged);
            
            this.tb = new global::System.Web.UI.HtmlControls.HtmlTable();
            this.tb.ID = "tb";
            global::System.Web.UI.HtmlControls.HtmlTableRow @__captions = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            global::System.Web.UI.HtmlControls.HtmlTableCell @__slipNoCaption = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__slipNoCaption.Align = "left";
            // Spans the two cells below it, which hold the slip number editor and the OP control.
            @__slipNoCaption.ColSpan = 2;
            @__slipNoCaption.Controls.Add(this.rclbSlipNo);
            @__captions.Cells.Add(@__slipNoCaption);
            // The assignment inside the call keeps a reference to each keyed cell in a field, and
            // the same cell is still added to the row.
            @__captions.Cells.Add(this.RCHtmlTableCell1 = this.@__BuildCell("RCHtmlTableCell1", "Items.ReceivedDate", this.rclbReceivedDate));
            @__captions.Cells.Add(this.RCHtmlTableCell2 = this.@__BuildCell("RCHtmlTableCell2", "Items.ReceivedFrom", this.rclbReceivedFrom));
            @__captions.Cells.Add(this.RCHtmlTableCell3 = this.@__BuildCell("RCHtmlTableCell3", "Items.IssuedDate", this.rclbIssuedDate));
            @__captions.Cells.Add(this.RCHtmlTableCell4 = this.@__BuildCell("RCHtmlTableCell4", "Items.IssuedToCode", this.rclbIssuedTo));
            this.tb.Rows.Add(@__captions);
            
            global::System.Web.UI.HtmlControls.HtmlTableRow @__editors = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            global::System.Web.UI.HtmlControls.HtmlTableCell @__slipNo = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__slipNo.Align = "left";
            @__slipNo.Controls.Add(this.rcceSlipNo);
            @__editors.Cells.Add(@__slipNo);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__op = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__op.Controls.Add(this.OP);
            @__editors.Cells.Add(@__op);
            @__editors.Cells.Add(this.RCHtmlTableCell5 = this.@__BuildCell("RCHtmlTableCell5", "Items.ReceivedDate", this.rcdcReceivedDate));
            global::System.Web.UI.HtmlControls.HtmlTableCell @__receivedFrom = this.RCHtmlTableCell6 = this.@__BuildCell("RCHtmlTableCell6", "Items.ReceivedFrom", this.rcteReceivedFrom);
            @__editors.Cells.Add(@__receivedFrom);
            // Cells render in the order they are added, not by the number in their field name.
            // This puts the received party description right after its editor.
            @__editors.Cells.Add(this.RCHtmlTableCell9 = this.@__BuildCell("RCHtmlTableCell9", "Items.ReceivedFrom", this.rcldReceivedFrom));
            @__editors.Cells.Add(this.RCHtmlTableCell7 = this.@__BuildCell("RCHtmlTableCell7", "Items.IssuedDate", this.rcdcIssuedDate));
            @__editors.Cells.Add(this.RCHtmlTableCell8 = this.@__BuildCell("RCHtmlTableCell8", "Items.IssuedToCode", this.rcteIssuedTo));
            @__editors.Cells.Add(this.RCHtmlTableCell10 = this.@__BuildCell("RCHtmlTableCell10", "Items.IssuedToCode", this.rcldIssuedTo));
            global::System.Web.UI.HtmlControls.HtmlTableCell @__buttons = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__buttons.Align = "right";
            // The buttons cell takes the remaining row width, which pushes the buttons to the
            // right edge.
            @__buttons.Attributes["style"] = "width: 100%";
            @__buttons.Controls.Add(this.rcimgCompleteSlip);
            @__buttons.Controls.Add(this.rcimgCancelSlip);
            // The hidden button sits inside the update panel's template, so by default its
            // postback refreshes the panel rather than the whole page.
            @__buttons.Controls.Add(this.btnReceivedIssuedCodeChanged);
            @__editors.Cells.Add(@__buttons);
            this.tb.Rows.Add(@__editors);
            
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.tb);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlCompletionContent(global::System.Web.UI.Control @__ctrl) {
            this.SlipCompletion = new global::ASP.nusercontrols_nptemelset_checkpromissorynotes_common_slipcompletion_ascx();
            this.SlipCompletion.InitializeAsUserControl(this.Page);
            this.SlipCompletion.ID = "SlipCompletion";
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.SlipCompletion);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlPanelContent(global::System.Web.UI.Control @__ctrl) {
            this.dgMaster = new global::Dorlevel.WEB.UI.Common.DGroup();
            this.dgMaster.ApplyStyleSheetSkin(this.Page);
            this.dgMaster.ID = "dgMaster";
            this.dgMaster.GroupCaption = "[Bordro Bilgileri]";
            this.dgMaster.Width = global::System.Web.UI.WebControls.Unit.Percentage(100);
            // The header fields (rcceSlipNo, the editors, tb and others) are assigned only when
            // the group instantiates this template. Before that they are null.
            this.dgMaster.InnerPanel.InnerTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControlMasterContent));
            
            this.grid = new global::ASP.nusercontrols_nptemelset_checkpromissorynotes_common_slipitemsgrid_ascx();
            this.grid.InitializeAsUserControl(this.Page);
            this.grid.ID = "grid";
            // The grid control is reached only through this panel's Controls collection.
            this.www = new global::Dorlevel.WEB.UI.Container.SuppressControlsPanel();
            this.www.ID = "www";
            this.www.Controls.Add(this.grid);
            
            this.vCItemsGrid = new global::System.Web.UI.WebControls.View();
            this.vCItemsGrid.ID = "vCItemsGrid";
            this.vCItemsGrid.Controls.Add(this.dgMaster);
            this.vCItemsGrid.Controls.Add(this.www);
            
            this.DGroup1 = new global::Dorlevel.WEB.UI.Common.DGroup();
            this.DGroup1.ApplyStyleSheetSkin(this.Page);
            this.DGroup1.ID = "DGroup1";
            this.DGroup1.GroupCaption = "[Bordro Tamamlama]";
            this.DGroup1.Width = global::System.Web.UI.WebControls.Unit.Percentage(100);
            // SlipCompletion is assigned only when this group instantiates its template.
            this.DGroup1.InnerPanel.InnerTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControlCompletionContent));
            this.vSC = new global::System.Web.UI.WebControls.View();
            this.vSC.ID = "vSC";
            this.vSC.Controls.Add(this.DGroup1);
            
            // View 0 (items) is active at first; OnPreRender offers completion only there.
            this.mv = new global::System.Web.UI.WebControls.MultiView();
            this.mv.ID = "mv";
            // Views take their index from the order they are added: the items view is 0 and the
            // completion view is 1. Swapping these lines changes what every ActiveViewIndex value
            // refers to.
            this.mv.Views.Add(this.vCItemsGrid);
            this.mv.Views.Add(this.vSC);
            this.mv.ActiveViewIndex = 0;
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.mv);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.nusercontrols_nptemelset_checkpromissorynotes_common_slipmaster_ascx @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            this.LangBag = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            this.LangBag.ID = "LangBag";
            @__parser.AddParsedSubObject(this.LangBag);
            
            // The modals of the code-behind are shown in this panel's content container.
            this.up = new global::System.Web.UI.UpdatePanel();
            this.up.ID = "up";
            // Everything inside the panel (mv, both views and the grid) is created only when the
            // panel instantiates this template, not in this method.
            this.up.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControlPanelContent));
            @__parser.AddParsedSubObject(this.up);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base class initializes first, and only then is the control tree added to it.
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
