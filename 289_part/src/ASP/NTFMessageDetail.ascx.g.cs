namespace ASP {
    
    
    /// <summary>
    /// The compiled class of ~/NUserControls/NPCommon/NTF/NTFMessageDetail.ascx (no markup in the repo): it builds
    /// the controls its code-behind fills, laid out like its sibling NTFMessageSummary.ascx: the warning panel,
    /// the message panel with its status, type and category rows, and the status and category pop-ups.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_npcommon_ntf_ntfmessagedetail_ascx : global::NUserControls_NPCommon_NTF_NTFMessageDetail {
        
        private static bool @__initialized;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_npcommon_ntf_ntfmessagedetail_ascx() {
            base.AppRelativeVirtualPath = "~/NUserControls/NPCommon/NTF/NTFMessageDetail.ascx";
            if ((ASP.nusercontrols_npcommon_ntf_ntfmessagedetail_ascx.@__initialized == false)) {
                ASP.nusercontrols_npcommon_ntf_ntfmessagedetail_ascx.@__initialized = true;
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel @__BuildControlRCLabel(string id, string skinID) {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            @__ctrl.SkinID = skinID;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = id;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel @__BuildControlPanel(string id) {
            System.Web.UI.WebControls.Panel @__ctrl = new System.Web.UI.WebControls.Panel();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = id;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Image @__BuildControlImage(string id, string imageUrl) {
            System.Web.UI.WebControls.Image @__ctrl = new System.Web.UI.WebControls.Image();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = id;
            @__ctrl.ImageUrl = imageUrl;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton @__BuildControlLinkButton(string id, System.EventHandler click) {
            System.Web.UI.WebControls.LinkButton @__ctrl = new System.Web.UI.WebControls.LinkButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = id;
            @__ctrl.Click += click;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel @__BuildControlUpdatePanel(string id, System.Web.UI.BuildTemplateMethod content) {
            System.Web.UI.UpdatePanel @__ctrl = new System.Web.UI.UpdatePanel();
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(content);
            @__ctrl.ID = id;
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::AjaxControlToolkit.PopupControlExtender @__BuildControlPopEx(string id, string popupControlID, string targetControlID) {
            global::AjaxControlToolkit.PopupControlExtender @__ctrl = new global::AjaxControlToolkit.PopupControlExtender();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = id;
            @__ctrl.PopupControlID = popupControlID;
            @__ctrl.TargetControlID = targetControlID;
            @__ctrl.Position = AjaxControlToolkit.PopupControlPopupPosition.Bottom;
            return @__ctrl;
        }
        
        /// <summary>One category line of the category pop-up: its check box, its colour image and its caption.</summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildCategoryRow(System.Web.UI.IParserAccessor @__parser, global::Dorlevel.WEB.UI.Editors.RCCheckBox checkBox, string color, System.Web.UI.WebControls.Label label) {
            checkBox.ApplyStyleSheetSkin(this.Page);
            checkBox.ID = "RCCheckBox" + color;
            label.ApplyStyleSheetSkin(this.Page);
            label.ID = "Label" + color;
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <tr>\r\n                    <td>"));
            @__parser.AddParsedSubObject(checkBox);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n                    <td>"));
            @__parser.AddParsedSubObject(this.@__BuildControlImage("Image" + color, "~/NImages/NNTFMessageMonitor/" + color.ToLowerInvariant() + "_category.png"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n                    <td>"));
            @__parser.AddParsedSubObject(label);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n                </tr>"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlMessageStatusContent(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            this.PanelMessageStatus = this.@__BuildControlPanel("PanelMessageStatus");
            System.Web.UI.IParserAccessor @__status = ((System.Web.UI.IParserAccessor)(this.PanelMessageStatus));
            this.ImageMessageStatus = this.@__BuildControlImage("ImageMessageStatus", "~/NImages/NNTFMessageMonitor/unreadmail.png");
            this.ImageMessageStatus.Style.Add(System.Web.UI.HtmlTextWriterStyle.Cursor, "pointer");
            @__status.AddParsedSubObject(this.ImageMessageStatus);
            this.PanelMessageStatusLabel = this.@__BuildControlPanel("PanelMessageStatusLabel");
            @__status.AddParsedSubObject(this.PanelMessageStatusLabel);
            @__parser.AddParsedSubObject(this.PanelMessageStatus);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel @__BuildControlPanelMsgStatusList() {
            System.Web.UI.WebControls.Panel @__ctrl = this.@__BuildControlPanel("PanelMsgStatusList");
            @__ctrl.CssClass = "popupMenu";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            this.LinkButtonRead = this.@__BuildControlLinkButton("LinkButtonRead", new System.EventHandler(this.SetNtfMessageStatusAsRead_Click));
            this.LinkButtonUnread = this.@__BuildControlLinkButton("LinkButtonUnread", new System.EventHandler(this.SetNtfMessageStatusAsUnread_Click));
            this.LinkButtonDelete = this.@__BuildControlLinkButton("LinkButtonDelete", new System.EventHandler(this.SetNtfMessageStatusAsDeleted_Click_Click));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <table cellpadding=\"2\" cellspacing=\"0\">\r\n                <tr><td>"));
            @__parser.AddParsedSubObject(this.@__BuildControlImage("ImageRead", "~/NImages/NNTFMessageMonitor/readmail.png"));
            @__parser.AddParsedSubObject(this.LinkButtonRead);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td></tr>\r\n                <tr><td>"));
            @__parser.AddParsedSubObject(this.@__BuildControlImage("ImageUnread", "~/NImages/NNTFMessageMonitor/unreadmail.png"));
            @__parser.AddParsedSubObject(this.LinkButtonUnread);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td></tr>\r\n                <tr><td>"));
            @__parser.AddParsedSubObject(this.@__BuildControlImage("ImageDelete", "~/NImages/NNTFMessageMonitor/deletemail.png"));
            @__parser.AddParsedSubObject(this.LinkButtonDelete);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td></tr>\r\n            </table>\r\n        "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel @__BuildControlPanelMsgCategoryList() {
            System.Web.UI.WebControls.Panel @__ctrl = this.@__BuildControlPanel("PanelMsgCategoryList");
            @__ctrl.CssClass = "popupMenu";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            this.LinkButtonClearAllCategories = this.@__BuildControlLinkButton("LinkButtonClearAllCategories", new System.EventHandler(this.ClearAllNtfMessageCategories_Click));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <table cellpadding=\"2\" cellspacing=\"0\">\r\n                <tr><td colspan=\"3\">"));
            @__parser.AddParsedSubObject(this.LinkButtonClearAllCategories);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td></tr>"));
            this.@__BuildCategoryRow(@__parser, this.RCCheckBoxYellow = new global::Dorlevel.WEB.UI.Editors.RCCheckBox(), "Yellow", this.LabelYellow = new System.Web.UI.WebControls.Label());
            this.@__BuildCategoryRow(@__parser, this.RCCheckBoxRed = new global::Dorlevel.WEB.UI.Editors.RCCheckBox(), "Red", this.LabelRed = new System.Web.UI.WebControls.Label());
            this.@__BuildCategoryRow(@__parser, this.RCCheckBoxBlue = new global::Dorlevel.WEB.UI.Editors.RCCheckBox(), "Blue", this.LabelBlue = new System.Web.UI.WebControls.Label());
            this.@__BuildCategoryRow(@__parser, this.RCCheckBoxGreen = new global::Dorlevel.WEB.UI.Editors.RCCheckBox(), "Green", this.LabelGreen = new System.Web.UI.WebControls.Label());
            this.@__BuildCategoryRow(@__parser, this.RCCheckBoxOrange = new global::Dorlevel.WEB.UI.Editors.RCCheckBox(), "Orange", this.LabelOrange = new System.Web.UI.WebControls.Label());
            this.@__BuildCategoryRow(@__parser, this.RCCheckBoxPurple = new global::Dorlevel.WEB.UI.Editors.RCCheckBox(), "Purple", this.LabelPurple = new System.Web.UI.WebControls.Label());
            this.LinkButtonAddMessageCategory = this.@__BuildControlLinkButton("LinkButtonAddMessageCategory", new System.EventHandler(this.AddNtfMessageCategory_Click));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <tr><td colspan=\"3\" style=\"text-align: right;\">"));
            @__parser.AddParsedSubObject(this.LinkButtonAddMessageCategory);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td></tr>\r\n            </table>\r\n        "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlMsgContent(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            this.PanelWarning = this.@__BuildControlPanel("PanelWarning");
            this.RCLabelWarning = this.@__BuildControlRCLabel("RCLabelWarning", "FWNormal");
            ((System.Web.UI.IParserAccessor)(this.PanelWarning)).AddParsedSubObject(this.RCLabelWarning);
            @__parser.AddParsedSubObject(this.PanelWarning);
            
            this.PanelMessageContent = this.@__BuildControlPanel("PanelMessageContent");
            System.Web.UI.IParserAccessor @__content = ((System.Web.UI.IParserAccessor)(this.PanelMessageContent));
            this.RCLabelNtMsgTitle = this.@__BuildControlRCLabel("RCLabelNtMsgTitle", "FWBold");
            this.RCLabelMessageStatusTitle = this.@__BuildControlRCLabel("RCLabelMessageStatusTitle", "FWBold");
            this.UpdatePanelMessageStatus = this.@__BuildControlUpdatePanel("UpdatePanelMessageStatus", new System.Web.UI.BuildTemplateMethod(this.@__BuildControlMessageStatusContent));
            this.RCLabelMessageTypeTitle = this.@__BuildControlRCLabel("RCLabelMessageTypeTitle", "FWBold");
            this.PanelNtfMessageTypes = this.@__BuildControlPanel("PanelNtfMessageTypes");
            this.RCLabelMessageCategoryTitle = this.@__BuildControlRCLabel("RCLabelMessageCategoryTitle", "FWBold");
            this.ImageMessageCategory = this.@__BuildControlImage("ImageMessageCategory", "~/NImages/NNTFMessageMonitor/no_category.png");
            this.ImageMessageCategory.Style.Add(System.Web.UI.HtmlTextWriterStyle.Cursor, "pointer");
            this.PanelNtfMsgCategories = this.@__BuildControlPanel("PanelNtfMsgCategories");
            this.RCLabelNtfMsgSentTitle = this.@__BuildControlRCLabel("RCLabelNtfMsgSentTitle", "FWBold");
            this.RCLabelNtfMsgSent = this.@__BuildControlRCLabel("RCLabelNtfMsgSent", "FWNormal");
            this.RCLabelNtfMsgReadTitle = this.@__BuildControlRCLabel("RCLabelNtfMsgReadTitle", "FWBold");
            this.RCLabelNtfMsgRead = this.@__BuildControlRCLabel("RCLabelNtfMsgRead", "FWNormal");
            this.RCLabelNtfMsgContent = this.@__BuildControlRCLabel("RCLabelNtfMsgContent", "FWNormal");
            
            @__content.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <table cellpadding=\"3\" cellspacing=\"0\" width=\"100%\" class=\"MessageBox\">\r\n            <tr>\r\n                <td colspan=\"2\" class=\"NTFMsgSumPanelToolbar\">"));
            @__content.AddParsedSubObject(this.RCLabelNtMsgTitle);
            @__content.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n            </tr>\r\n            <tr>\r\n                <td style=\"width: 120px;\">"));
            @__content.AddParsedSubObject(this.RCLabelMessageStatusTitle);
            @__content.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n                <td>"));
            @__content.AddParsedSubObject(this.UpdatePanelMessageStatus);
            @__content.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n            </tr>\r\n            <tr>\r\n                <td>"));
            @__content.AddParsedSubObject(this.RCLabelMessageTypeTitle);
            @__content.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n                <td>"));
            @__content.AddParsedSubObject(this.PanelNtfMessageTypes);
            @__content.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n            </tr>\r\n            <tr>\r\n                <td>"));
            @__content.AddParsedSubObject(this.RCLabelMessageCategoryTitle);
            @__content.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n                <td>"));
            @__content.AddParsedSubObject(this.ImageMessageCategory);
            @__content.AddParsedSubObject(this.PanelNtfMsgCategories);
            @__content.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n            </tr>\r\n            <tr>\r\n                <td>"));
            @__content.AddParsedSubObject(this.RCLabelNtfMsgSentTitle);
            @__content.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n                <td>"));
            @__content.AddParsedSubObject(this.RCLabelNtfMsgSent);
            @__content.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n            </tr>\r\n            <tr>\r\n                <td>"));
            @__content.AddParsedSubObject(this.RCLabelNtfMsgReadTitle);
            @__content.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n                <td>"));
            @__content.AddParsedSubObject(this.RCLabelNtfMsgRead);
            @__content.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n            </tr>\r\n            <tr>\r\n                <td colspan=\"2\" style=\"padding-top: 10px;\">"));
            @__content.AddParsedSubObject(this.RCLabelNtfMsgContent);
            @__content.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n            </tr>\r\n        </table>\r\n        "));
            @__content.AddParsedSubObject(this.@__BuildControlPanelMsgStatusList());
            this.PopExStatusList = this.@__BuildControlPopEx("PopExStatusList", "PanelMsgStatusList", "PanelMessageStatus");
            @__content.AddParsedSubObject(this.PopExStatusList);
            @__content.AddParsedSubObject(this.@__BuildControlPanelMsgCategoryList());
            this.PopExCategoryList = this.@__BuildControlPopEx("PopExCategoryList", "PanelMsgCategoryList", "ImageMessageCategory");
            @__content.AddParsedSubObject(this.PopExCategoryList);
            @__parser.AddParsedSubObject(this.PanelMessageContent);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(ASP.nusercontrols_npcommon_ntf_ntfmessagedetail_ascx @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            this.LanguageBagExtender = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            this.LanguageBagExtender.ID = "LanguageBagExtender";
            @__parser.AddParsedSubObject(this.LanguageBagExtender);
            this.UpdatePanelMsgContent = this.@__BuildControlUpdatePanel("UpdatePanelMsgContent", new System.Web.UI.BuildTemplateMethod(this.@__BuildControlMsgContent));
            @__parser.AddParsedSubObject(this.UpdatePanelMsgContent);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
