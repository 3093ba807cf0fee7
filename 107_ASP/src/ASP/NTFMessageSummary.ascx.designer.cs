namespace ASP
{


    /// <summary>
    ///nusercontrols_npcommon_ntf_ntfmessagesummary_ascx class.
    ///</summary>
    ///<remarks>
    ///Auto-generated class.
    ///</remarks>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_npcommon_ntf_ntfmessagesummary_ascx : global::NUserControls_NPCommon_NTF_NTFMessageSummary
    {

        private static bool @__initialized;

        private static object @__stringResource;

        /// <summary>
        /// Initialize Method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_npcommon_ntf_ntfmessagesummary_ascx()
        {
            this.AppRelativeVirtualPath = "~/NUserControls/NPCommon/NTF/NTFMessageSummary.ascx";
            if ((global::ASP.nusercontrols_npcommon_ntf_ntfmessagesummary_ascx.@__initialized == false))
            {
                global::ASP.nusercontrols_npcommon_ntf_ntfmessagesummary_ascx.@__stringResource = this.ReadStringResource();
                global::ASP.nusercontrols_npcommon_ntf_ntfmessagesummary_ascx.@__initialized = true;
            }
        }

        /// <summary>
        /// Create Property Builder for LanguageBagExtender control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.LanguageBagExtender __BuildControlLanguageBagExtender()
        {
            global::Dorlevel.WEB.UI.LanguageBagExtender @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            this.LanguageBagExtender = @__ctrl;
            @__ctrl.ID = "LanguageBagExtender";
            return @__ctrl;
        }

        /// <summary>
        /// Create Property Builder for ImageMessageStatus control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Image __BuildControlImageMessageStatus()
        {
            global::System.Web.UI.WebControls.Image @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Image();
            this.ImageMessageStatus = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ImageMessageStatus";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "cursor:pointer; border:0");
            return @__ctrl;
        }

        /// <summary>
        /// Create Property Builder for UpdatePanelMessageStatus control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control3(System.Web.UI.Control __ctrl)
        {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            global::System.Web.UI.WebControls.Image @__ctrl1;
            @__ctrl1 = this.__BuildControlImageMessageStatus();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
        }

        /// <summary>
        /// Create Property Builder for UpdatePanelMessageStatus control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.UpdatePanel __BuildControlUpdatePanelMessageStatus()
        {
            global::System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new global::System.Web.UI.UpdatePanel();
            this.UpdatePanelMessageStatus = @__ctrl;
            @__ctrl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control3));
            @__ctrl.ID = "UpdatePanelMessageStatus";
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            return @__ctrl;
        }

        /// <summary>
        /// Create Property Builder for PanelMessageStatus control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel __BuildControlPanelMessageStatus()
        {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.PanelMessageStatus = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.Visible = true;
            @__ctrl.ID = "PanelMessageStatus";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.UpdatePanel @__ctrl1;
            @__ctrl1 = this.__BuildControlUpdatePanelMessageStatus();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            return @__ctrl;
        }

        /// <summary>
        /// Create Property Builder for RCLabelMsgTitle control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlRCLabelMsgTitle()
        {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.RCLabelMsgTitle = @__ctrl;
            @__ctrl.SkinID = "FWNormal";
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCLabelMsgTitle";
            @__ctrl.CssClass = "NtfMessageUnReadTitle";
            @__ctrl.Text = "[Title]";
            return @__ctrl;
        }

        /// <summary>
        /// Create Property Builder for PanelCollapseMsgHeader control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel __BuildControlPanelCollapseMsgHeader()
        {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.PanelCollapseMsgHeader = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.Visible = true;
            @__ctrl.ID = "PanelCollapseMsgHeader";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "vertical-align: middle; font-weight: bold; cursor:pointer; border:0");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.__BuildControlRCLabelMsgTitle();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            return @__ctrl;
        }

        /// <summary>
        /// Create Property Builder for ImageMessageCategory control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Image __BuildControlImageMessageCategory()
        {
            global::System.Web.UI.WebControls.Image @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Image();
            this.ImageMessageCategory = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ImageMessageCategory";
            @__ctrl.ImageUrl = "~/NImages/NNTFMessageMonitor/category_kucuk.png";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "cursor:pointer; border:0");
            return @__ctrl;
        }

        /// <summary>
        /// Create Property Builder for RCLabelMsgDate control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlRCLabelMsgDate()
        {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.RCLabelMsgDate = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.SkinID = "FWNormal";
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCLabelMsgDate";
            @__ctrl.CssClass = "NtfMessageDate";
            @__ctrl.Text = "00:00";
            return @__ctrl;
        }

        /// <summary>
        /// Create Property Builder for PanelNtfMessageTypes control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel __BuildControlPanelNtfMessageTypes()
        {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.PanelNtfMessageTypes = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "PanelNtfMessageTypes";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            return @__ctrl;
        }

        /// <summary>
        /// Create Property Builder for UpdatePanelMessageTypes control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control4(System.Web.UI.Control __ctrl)
        {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            global::System.Web.UI.WebControls.Panel @__ctrl1;
            @__ctrl1 = this.__BuildControlPanelNtfMessageTypes();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
        }

        /// <summary>
        /// Create Property Builder for UpdatePanelMessageTypes control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.UpdatePanel __BuildControlUpdatePanelMessageTypes()
        {
            global::System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new global::System.Web.UI.UpdatePanel();
            this.UpdatePanelMessageTypes = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control4));
            @__ctrl.ID = "UpdatePanelMessageTypes";
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            return @__ctrl;
        }

        /// <summary>
        /// Create Property Builder for LinkButtonClearAllCategories control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton __BuildControlLinkButtonClearAllCategories()
        {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            this.LinkButtonClearAllCategories = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "LinkButtonClearAllCategories";
            @__ctrl.CssClass = "NTFLinkButton";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Clear all categories"));
            @__ctrl.Click += new global::System.EventHandler(this.ClearAllNtfMessageCategories_Click);
            return @__ctrl;
        }

        /// <summary>
        /// Create Property Builder for RCCheckBoxYellow control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCCheckBox __BuildControlRCCheckBoxYellow()
        {
            global::Dorlevel.WEB.UI.Editors.RCCheckBox @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCCheckBox();
            this.RCCheckBoxYellow = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCCheckBoxYellow";
            return @__ctrl;
        }

        /// <summary>
        /// Create Property Builder for image10 control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Image __BuildControlimage10()
        {
            global::System.Web.UI.WebControls.Image @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Image();
            this.image10 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "image10";
            @__ctrl.ImageUrl = "~/NImages/NNTFMessageMonitor/yellow_category.png";
            return @__ctrl;
        }

        /// <summary>
        /// Create Property Builder for LabelYellow control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabelYellow()
        {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.LabelYellow = @__ctrl;
            @__ctrl.SkinID = "FWNormal";
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "LabelYellow";
            @__ctrl.Font.Bold = false;
            return @__ctrl;
        }

        /// <summary>
        /// Create Property Builder for RCCheckBoxRed control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCCheckBox __BuildControlRCCheckBoxRed()
        {
            global::Dorlevel.WEB.UI.Editors.RCCheckBox @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCCheckBox();
            this.RCCheckBoxRed = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCCheckBoxRed";
            return @__ctrl;
        }

        /// <summary>
        /// Create Property Builder for image5 control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Image __BuildControlimage5()
        {
            global::System.Web.UI.WebControls.Image @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Image();
            this.image5 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "image5";
            @__ctrl.ImageUrl = "~/NImages/NNTFMessageMonitor/red_category.png";
            return @__ctrl;
        }

        /// <summary>
        /// Create Property Builder for LabelRed control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabelRed()
        {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.LabelRed = @__ctrl;
            @__ctrl.SkinID = "FWNormal";
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "LabelRed";
            @__ctrl.Font.Bold = false;
            return @__ctrl;
        }

        /// <summary>
        /// Create Property Builder for RCCheckBoxBlue control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCCheckBox __BuildControlRCCheckBoxBlue()
        {
            global::Dorlevel.WEB.UI.Editors.RCCheckBox @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCCheckBox();
            this.RCCheckBoxBlue = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCCheckBoxBlue";
            return @__ctrl;
        }

        /// <summary>
        /// Create Property Builder for image6 control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Image __BuildControlimage6()
        {
            global::System.Web.UI.WebControls.Image @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Image();
            this.image6 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "image6";
            @__ctrl.ImageUrl = "~/NImages/NNTFMessageMonitor/blue_category.png";
            return @__ctrl;
        }

        /// <summary>
        /// Create Property Builder for LabelBlue control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabelBlue()
        {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.LabelBlue = @__ctrl;
            @__ctrl.SkinID = "FWNormal";
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "LabelBlue";
            @__ctrl.Font.Bold = false;
            return @__ctrl;
        }

        /// <summary>
        /// Create Property Builder for RCCheckBoxGreen control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCCheckBox __BuildControlRCCheckBoxGreen()
        {
            global::Dorlevel.WEB.UI.Editors.RCCheckBox @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCCheckBox();
            this.RCCheckBoxGreen = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCCheckBoxGreen";
            return @__ctrl;
        }

        /// <summary>
        /// Create Property Builder for image7 control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Image __BuildControlimage7()
        {
            global::System.Web.UI.WebControls.Image @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Image();
            this.image7 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "image7";
            @__ctrl.ImageUrl = "~/NImages/NNTFMessageMonitor/green_category.png";
            return @__ctrl;
        }

        /// <summary>
        /// Create Property Builder for LabelGreen control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabelGreen()
        {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.LabelGreen = @__ctrl;
            @__ctrl.SkinID = "FWNormal";
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "LabelGreen";
            @__ctrl.Font.Bold = false;
            return @__ctrl;
        }

        /// <summary>
        /// Create Property Builder for RCCheckBoxOrange control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCCheckBox __BuildControlRCCheckBoxOrange()
        {
            global::Dorlevel.WEB.UI.Editors.RCCheckBox @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCCheckBox();
            this.RCCheckBoxOrange = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCCheckBoxOrange";
            return @__ctrl;
        }

        /// <summary>
        /// Create Property Builder for image8 control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Image __BuildControlimage8()
        {
            global::System.Web.UI.WebControls.Image @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Image();
            this.image8 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "image8";
            @__ctrl.ImageUrl = "~/NImages/NNTFMessageMonitor/orange_category.png";
            return @__ctrl;
        }

        /// <summary>
        /// Create Property Builder for LabelOrange control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabelOrange()
        {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.LabelOrange = @__ctrl;
            @__ctrl.SkinID = "FWNormal";
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "LabelOrange";
            @__ctrl.Font.Bold = false;
            return @__ctrl;
        }

        /// <summary>
        /// Create Property Builder for RCCheckBoxPurple control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCCheckBox __BuildControlRCCheckBoxPurple()
        {
            global::Dorlevel.WEB.UI.Editors.RCCheckBox @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCCheckBox();
            this.RCCheckBoxPurple = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCCheckBoxPurple";
            return @__ctrl;
        }

        /// <summary>
        /// Create Property Builder for image9 control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Image __BuildControlimage9()
        {
            global::System.Web.UI.WebControls.Image @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Image();
            this.image9 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "image9";
            @__ctrl.ImageUrl = "~/NImages/NNTFMessageMonitor/purple_category.png";
            return @__ctrl;
        }

        /// <summary>
        /// Create Property Builder for LabelPurple control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabelPurple()
        {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.LabelPurple = @__ctrl;
            @__ctrl.SkinID = "FWNormal";
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "LabelPurple";
            @__ctrl.Font.Bold = false;
            return @__ctrl;
        }

        /// <summary>
        /// Create Property Builder for LinkButtonAddMessageCategory control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton __BuildControlLinkButtonAddMessageCategory()
        {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            this.LinkButtonAddMessageCategory = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "LinkButtonAddMessageCategory";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Apply"));
            @__ctrl.Click += new global::System.EventHandler(this.AddNtfMessageCategory_Click);
            return @__ctrl;
        }

        /// <summary>
        /// Create Property Builder for PanelMsgCategoryList control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel __BuildControlPanelMsgCategoryList()
        {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.PanelMsgCategoryList = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "PanelMsgCategoryList";
            @__ctrl.CssClass = "PopUpToolbarPanel";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <table class=\"noHover\" width=\"100%\">\r\n                <tr>\r\n                    <td colspan=\"3\">\r\n                        "));
            global::System.Web.UI.WebControls.LinkButton @__ctrl1;
            @__ctrl1 = this.__BuildControlLinkButtonClearAllCategories();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <hr style=\"height: 1px;\" />\r\n                    </td>\r\n                </tr>\r\n                </tr>\r\n                <tr>\r\n                    <td style=\"width: 15px;\">\r\n                        "));
            global::Dorlevel.WEB.UI.Editors.RCCheckBox @__ctrl2;
            @__ctrl2 = this.__BuildControlRCCheckBoxYellow();
            __parser.AddParsedSubObject(@__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                    <td style=\"width: 20px;\">\r\n                        "));
            global::System.Web.UI.WebControls.Image @__ctrl3;
            @__ctrl3 = this.__BuildControlimage10();
            __parser.AddParsedSubObject(@__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                    <td style=\"width: 100%;\">\r\n                        "));
            global::System.Web.UI.WebControls.Label @__ctrl4;
            @__ctrl4 = this.__BuildControlLabelYellow();
            __parser.AddParsedSubObject(@__ctrl4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n                    <td>\r\n                        "));
            global::Dorlevel.WEB.UI.Editors.RCCheckBox @__ctrl5;
            @__ctrl5 = this.__BuildControlRCCheckBoxRed();
            __parser.AddParsedSubObject(@__ctrl5);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                    <td>\r\n                        "));
            global::System.Web.UI.WebControls.Image @__ctrl6;
            @__ctrl6 = this.__BuildControlimage5();
            __parser.AddParsedSubObject(@__ctrl6);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                    <td>\r\n                        "));
            global::System.Web.UI.WebControls.Label @__ctrl7;
            @__ctrl7 = this.__BuildControlLabelRed();
            __parser.AddParsedSubObject(@__ctrl7);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n                    <td>\r\n                        "));
            global::Dorlevel.WEB.UI.Editors.RCCheckBox @__ctrl8;
            @__ctrl8 = this.__BuildControlRCCheckBoxBlue();
            __parser.AddParsedSubObject(@__ctrl8);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                    <td>\r\n                        "));
            global::System.Web.UI.WebControls.Image @__ctrl9;
            @__ctrl9 = this.__BuildControlimage6();
            __parser.AddParsedSubObject(@__ctrl9);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                    <td>\r\n                        "));
            global::System.Web.UI.WebControls.Label @__ctrl10;
            @__ctrl10 = this.__BuildControlLabelBlue();
            __parser.AddParsedSubObject(@__ctrl10);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n                    <td>\r\n                        "));
            global::Dorlevel.WEB.UI.Editors.RCCheckBox @__ctrl11;
            @__ctrl11 = this.__BuildControlRCCheckBoxGreen();
            __parser.AddParsedSubObject(@__ctrl11);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                    <td>\r\n                        "));
            global::System.Web.UI.WebControls.Image @__ctrl12;
            @__ctrl12 = this.__BuildControlimage7();
            __parser.AddParsedSubObject(@__ctrl12);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                    <td>\r\n                        "));
            global::System.Web.UI.WebControls.Label @__ctrl13;
            @__ctrl13 = this.__BuildControlLabelGreen();
            __parser.AddParsedSubObject(@__ctrl13);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n                    <td>\r\n                        "));
            global::Dorlevel.WEB.UI.Editors.RCCheckBox @__ctrl14;
            @__ctrl14 = this.__BuildControlRCCheckBoxOrange();
            __parser.AddParsedSubObject(@__ctrl14);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                    <td>\r\n                        "));
            global::System.Web.UI.WebControls.Image @__ctrl15;
            @__ctrl15 = this.__BuildControlimage8();
            __parser.AddParsedSubObject(@__ctrl15);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                    <td>\r\n                        "));
            global::System.Web.UI.WebControls.Label @__ctrl16;
            @__ctrl16 = this.__BuildControlLabelOrange();
            __parser.AddParsedSubObject(@__ctrl16);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n                    <td>\r\n                        "));
            global::Dorlevel.WEB.UI.Editors.RCCheckBox @__ctrl17;
            @__ctrl17 = this.__BuildControlRCCheckBoxPurple();
            __parser.AddParsedSubObject(@__ctrl17);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                    <td>\r\n                        "));
            global::System.Web.UI.WebControls.Image @__ctrl18;
            @__ctrl18 = this.__BuildControlimage9();
            __parser.AddParsedSubObject(@__ctrl18);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                    <td>\r\n                        "));
            global::System.Web.UI.WebControls.Label @__ctrl19;
            @__ctrl19 = this.__BuildControlLabelPurple();
            __parser.AddParsedSubObject(@__ctrl19);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n                    <td colspan=\"3\" style=\"padding-right: 8px; padding-bottom: 3px;\" align=\"right\">\r\n                        "));
            global::System.Web.UI.WebControls.LinkButton @__ctrl20;
            @__ctrl20 = this.__BuildControlLinkButtonAddMessageCategory();
            __parser.AddParsedSubObject(@__ctrl20);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        \r\n                    </td>\r\n                </tr>\r\n            </table>\r\n        "));
            return @__ctrl;
        }

        /// <summary>
        /// Create Property Builder for PopExCategoryList control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::AjaxControlToolkit.PopupControlExtender __BuildControlPopExCategoryList()
        {
            global::AjaxControlToolkit.PopupControlExtender @__ctrl;
            @__ctrl = new global::AjaxControlToolkit.PopupControlExtender();
            this.PopExCategoryList = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "PopExCategoryList";
            @__ctrl.PopupControlID = "PanelMsgCategoryList";
            @__ctrl.TargetControlID = "ImageMessageCategory";
            @__ctrl.Position = AjaxControlToolkit.PopupControlPopupPosition.Bottom;
            @__ctrl.OffsetY = 5;
            return @__ctrl;
        }

        /// <summary>
        /// Create Property Builder for image control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Image __BuildControlimage()
        {
            global::System.Web.UI.WebControls.Image @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Image();
            this.image = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "image";
            @__ctrl.ImageUrl = "~/NImages/NNTFMessageMonitor/readmail.png";
            return @__ctrl;
        }

        /// <summary>
        /// Create Property Builder for LinkButtonRead control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton __BuildControlLinkButtonRead()
        {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            this.LinkButtonRead = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "LinkButtonRead";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Read"));
            @__ctrl.Click += new global::System.EventHandler(this.SetNtfMessageStatusAsRead_Click);
            return @__ctrl;
        }

        /// <summary>
        /// Create Property Builder for image1 control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Image __BuildControlimage1()
        {
            global::System.Web.UI.WebControls.Image @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Image();
            this.image1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "image1";
            @__ctrl.ImageUrl = "~/NImages/NNTFMessageMonitor/unreadmail.png";
            return @__ctrl;
        }

        /// <summary>
        /// Create Property Builder for LinkButtonUnread control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton __BuildControlLinkButtonUnread()
        {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            this.LinkButtonUnread = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "LinkButtonUnread";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Unread"));
            @__ctrl.Click += new global::System.EventHandler(this.SetNtfMessageStatusAsUnread_Click);
            return @__ctrl;
        }

        /// <summary>
        /// Create Property Builder for image2 control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Image __BuildControlimage2()
        {
            global::System.Web.UI.WebControls.Image @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Image();
            this.image2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "image2";
            @__ctrl.ImageUrl = "~/NImages/NNTFMessageMonitor/deletemail.png";
            return @__ctrl;
        }

        /// <summary>
        /// Create Property Builder for LinkButtonDelete control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton __BuildControlLinkButtonDelete()
        {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            this.LinkButtonDelete = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "LinkButtonDelete";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Delete"));
            @__ctrl.Click += new global::System.EventHandler(this.SetNtfMessageStatusAsDeleted_Click_Click);
            return @__ctrl;
        }

        /// <summary>
        /// Create Property Builder for PanelMsgStatusList control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel __BuildControlPanelMsgStatusList()
        {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.PanelMsgStatusList = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.Visible = true;
            @__ctrl.ID = "PanelMsgStatusList";
            @__ctrl.CssClass = "PopUpToolbarPanel";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <table style=\"width: 100%\" class=\"PopUpToolbarPanelMenu\" cellspacing=\"0\" cellpadding=\"2\">\r\n                <tr>\r\n                    <td style=\"width: 16px;\">\r\n                        "));
            global::System.Web.UI.WebControls.Image @__ctrl1;
            @__ctrl1 = this.__BuildControlimage();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                    <td>\r\n                        "));
            global::System.Web.UI.WebControls.LinkButton @__ctrl2;
            @__ctrl2 = this.__BuildControlLinkButtonRead();
            __parser.AddParsedSubObject(@__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n                    <td style=\"width: 16px;\">\r\n                        "));
            global::System.Web.UI.WebControls.Image @__ctrl3;
            @__ctrl3 = this.__BuildControlimage1();
            __parser.AddParsedSubObject(@__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                    <td>\r\n                        "));
            global::System.Web.UI.WebControls.LinkButton @__ctrl4;
            @__ctrl4 = this.__BuildControlLinkButtonUnread();
            __parser.AddParsedSubObject(@__ctrl4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n                    <td style=\"width: 16px;\">\r\n                        "));
            global::System.Web.UI.WebControls.Image @__ctrl5;
            @__ctrl5 = this.__BuildControlimage2();
            __parser.AddParsedSubObject(@__ctrl5);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                    <td>\r\n                        "));
            global::System.Web.UI.WebControls.LinkButton @__ctrl6;
            @__ctrl6 = this.__BuildControlLinkButtonDelete();
            __parser.AddParsedSubObject(@__ctrl6);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n            </table>\r\n        "));
            return @__ctrl;
        }

        /// <summary>
        /// Create Property Builder for PopExStatusList control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::AjaxControlToolkit.PopupControlExtender __BuildControlPopExStatusList()
        {
            global::AjaxControlToolkit.PopupControlExtender @__ctrl;
            @__ctrl = new global::AjaxControlToolkit.PopupControlExtender();
            this.PopExStatusList = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "PopExStatusList";
            @__ctrl.PopupControlID = "PanelMsgStatusList";
            @__ctrl.TargetControlID = "PanelMessageStatus";
            @__ctrl.Position = AjaxControlToolkit.PopupControlPopupPosition.Bottom;
            return @__ctrl;
        }

        /// <summary>
        /// Create Property Builder for TableMessageCategories control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Table __BuildControlTableMessageCategories()
        {
            global::System.Web.UI.WebControls.Table @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Table();
            this.TableMessageCategories = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "TableMessageCategories";
            return @__ctrl;
        }

        /// <summary>
        /// Create Property Builder for UpdatePanelMessageCategories control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control5(System.Web.UI.Control __ctrl)
        {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            global::System.Web.UI.WebControls.Table @__ctrl1;
            @__ctrl1 = this.__BuildControlTableMessageCategories();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
        }

        /// <summary>
        /// Create Property Builder for UpdatePanelMessageCategories control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.UpdatePanel __BuildControlUpdatePanelMessageCategories()
        {
            global::System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new global::System.Web.UI.UpdatePanel();
            this.UpdatePanelMessageCategories = @__ctrl;
            @__ctrl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control5));
            @__ctrl.ID = "UpdatePanelMessageCategories";
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            return @__ctrl;
        }

        /// <summary>
        /// Create Property Builder for PanelMessageCategories control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel __BuildControlPanelMessageCategories()
        {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.PanelMessageCategories = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.Visible = true;
            @__ctrl.ID = "PanelMessageCategories";
            @__ctrl.CssClass = "PopUpTooltipPanelx";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            global::System.Web.UI.UpdatePanel @__ctrl1;
            @__ctrl1 = this.__BuildControlUpdatePanelMessageCategories();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            return @__ctrl;
        }

        /// <summary>
        /// Create Property Builder for HovExMessageCategories control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::AjaxControlToolkit.HoverMenuExtender __BuildControlHovExMessageCategories()
        {
            global::AjaxControlToolkit.HoverMenuExtender @__ctrl;
            @__ctrl = new global::AjaxControlToolkit.HoverMenuExtender();
            this.HovExMessageCategories = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "HovExMessageCategories";
            @__ctrl.PopupControlID = "PanelMessageCategories";
            @__ctrl.TargetControlID = "ImageMessageCategory";
            @__ctrl.PopupPosition = AjaxControlToolkit.HoverMenuPopupPosition.Left;
            @__ctrl.OffsetX = -5;
            return @__ctrl;
        }

        /// <summary>
        /// Create Property Builder for flyout control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel __BuildControlflyout()
        {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.flyout = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "flyout";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(5D, System.Web.UI.WebControls.UnitType.Pixel);
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "display: none; width: 3px;\r\n            overflow: hidden; z-index: 2; background-color: #FFFFFF; border: solid 1px #D0D0D0;");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            return @__ctrl;
        }

        /// <summary>
        /// Create Property Builder for btnClose control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton __BuildControlbtnClose()
        {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            this.btnClose = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnClose";
            @__ctrl.OnClientClick = "return false;";
            @__ctrl.Text = "X";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "background-color: #666666; color: #FFFFFF; text-align: center; font-weight: bold;\r\n                    text-decoration: none; border: outset thin #FFFFFF; padding: 5px;");
            return @__ctrl;
        }

        /// <summary>
        /// Create Property Builder for btnCloseParent control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel __BuildControlbtnCloseParent()
        {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.btnCloseParent = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnCloseParent";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "float: right;");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            global::System.Web.UI.WebControls.LinkButton @__ctrl1;
            @__ctrl1 = this.__BuildControlbtnClose();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            return @__ctrl;
        }

        /// <summary>
        /// Create Property Builder for LabelMsgTitlePopUp control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabelMsgTitlePopUp()
        {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.LabelMsgTitlePopUp = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "LabelMsgTitlePopUp";
            return @__ctrl;
        }

        /// <summary>
        /// Create Property Builder for LabelMsgContentPopUp control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabelMsgContentPopUp()
        {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.LabelMsgContentPopUp = @__ctrl;
            @__ctrl.SkinID = "FWNormal";
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "LabelMsgContentPopUp";
            @__ctrl.Font.Bold = false;
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    content\r\n                                "));
            return @__ctrl;
        }

        /// <summary>
        /// Create Property Builder for LabelMsgDatePopUp control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabelMsgDatePopUp()
        {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.LabelMsgDatePopUp = @__ctrl;
            @__ctrl.SkinID = "FWNormal";
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "LabelMsgDatePopUp";
            @__ctrl.Font.Bold = false;
            return @__ctrl;
        }

        /// <summary>
        /// Create Property Builder for info control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel __BuildControlinfo()
        {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.info = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "info";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "display: none; width: 400px; z-index: 2;\r\n            opacity: 0; font-size: 12px; border: solid 1px #CCCCCC; background-color: #FFFFFF;\r\n            padding: 5px;");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            global::System.Web.UI.WebControls.Panel @__ctrl1;
            @__ctrl1 = this.__BuildControlbtnCloseParent();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <div>\r\n                <table width=\"100%\">\r\n                    <tr>\r\n                        <th style=\"text-align: left;\">\r\n                            "));
            global::System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.__BuildControlLabelMsgTitlePopUp();
            __parser.AddParsedSubObject(@__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </th>\r\n                    </tr>\r\n                    <tr>\r\n                        <td>\r\n                            <div style=\"border: groove 1px red; overflow:scroll; height: 200px\">\r\n                                "));
            global::System.Web.UI.WebControls.Label @__ctrl3;
            @__ctrl3 = this.__BuildControlLabelMsgContentPopUp();
            __parser.AddParsedSubObject(@__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </div>\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td style=\"text-align: right; padding-top: 8px;\">\r\n                            "));
            global::System.Web.UI.WebControls.Label @__ctrl4;
            @__ctrl4 = this.__BuildControlLabelMsgDatePopUp();
            __parser.AddParsedSubObject(@__ctrl4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                </table>\r\n            </div>\r\n        "));
            return @__ctrl;
        }

        /// <summary>
        /// Create Property Builder for OpenAnimation control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::AjaxControlToolkit.AnimationExtender __BuildControlOpenAnimation()
        {
            global::AjaxControlToolkit.AnimationExtender @__ctrl;
            @__ctrl = new global::AjaxControlToolkit.AnimationExtender();
            this.OpenAnimation = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "OpenAnimation";
            @__ctrl.TargetControlID = "PanelCollapseMsgHeader";
            @__ctrl.Animations = "\r\n                <OnClick>\r\n                    <Sequence>\r\n                        \r\n                    </Sequence>\r\n                </OnClick>\r\n            ";
            return @__ctrl;
        }

        /// <summary>
        /// Create Property Builder for CloseAnimation control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::AjaxControlToolkit.AnimationExtender __BuildControlCloseAnimation()
        {
            global::AjaxControlToolkit.AnimationExtender @__ctrl;
            @__ctrl = new global::AjaxControlToolkit.AnimationExtender();
            this.CloseAnimation = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "CloseAnimation";
            @__ctrl.TargetControlID = "btnClose";
            @__ctrl.Animations = "\r\n                <OnClick>\r\n                    <Sequence AnimationTarget=\"info\">\r\n                        \r\n                        <StyleAction Attribute=\"overflow\" Value=\"hidden\"/>\r\n                        <Parallel Duration=\".3\" Fps=\"15\">\r\n                            <Scale ScaleFactor=\"0.05\" Center=\"true\" ScaleFont=\"true\" FontUnit=\"px\" />\r\n                            <FadeOut />\r\n                        </Parallel>\r\n                        \r\n                        \r\n                        <StyleAction Attribute=\"display\" Value=\"none\"/>\r\n                        <StyleAction Attribute=\"width\" Value=\"450px\"/>\r\n                        <StyleAction Attribute=\"height\" Value=\"\"/>\r\n                        <StyleAction Attribute=\"fontSize\" Value=\"12px\"/>\r\n                        \r\n                        \r\n                        \r\n                        <EnableAction AnimationTarget=\"PanelCollapseMsgHeader\" Enabled=\"true\" />\r\n                    </Sequence>\r\n                </OnClick>\r\n                <OnMouseOver>\r\n                    <Color Duration=\".2\" PropertyKey=\"color\" StartValue=\"#FFFFFF\" EndValue=\"#FF0000\" />\r\n                </OnMouseOver>\r\n                <OnMouseOut>\r\n                    <Color Duration=\".2\" PropertyKey=\"color\" StartValue=\"#FF0000\" EndValue=\"#FFFFFF\" />\r\n                </OnMouseOut>\r\n            ";
            return @__ctrl;
        }

        /// <summary>
        /// Create Property Builder for UpdatePanelNtfMessage control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control2(System.Web.UI.Control __ctrl)
        {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(0, 291, true));
            global::System.Web.UI.WebControls.Panel @__ctrl1;
            @__ctrl1 = this.__BuildControlPanelMessageStatus();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n                <td style=\"width: 100%;\">\r\n                    "));
            global::System.Web.UI.WebControls.Panel @__ctrl2;
            @__ctrl2 = this.__BuildControlPanelCollapseMsgHeader();
            __parser.AddParsedSubObject(@__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n                <td style=\"width: 20px; vertical-align: middle; text-align: right; padding-right: 4px\">\r\n                    "));
            global::System.Web.UI.WebControls.Image @__ctrl3;
            @__ctrl3 = this.__BuildControlImageMessageCategory();
            __parser.AddParsedSubObject(@__ctrl3);
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(291, 357, true));
            global::System.Web.UI.WebControls.Label @__ctrl4;
            @__ctrl4 = this.__BuildControlRCLabelMsgDate();
            __parser.AddParsedSubObject(@__ctrl4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                            <td style=\"text-align: right; width: 60px\">\r\n                                "));
            global::System.Web.UI.UpdatePanel @__ctrl5;
            @__ctrl5 = this.__BuildControlUpdatePanelMessageTypes();
            __parser.AddParsedSubObject(@__ctrl5);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n                    </table>\r\n                </td>\r\n            </tr>\r\n        </table>\r\n        \r\n        "));
            global::System.Web.UI.WebControls.Panel @__ctrl6;
            @__ctrl6 = this.__BuildControlPanelMsgCategoryList();
            __parser.AddParsedSubObject(@__ctrl6);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            global::AjaxControlToolkit.PopupControlExtender @__ctrl7;
            @__ctrl7 = this.__BuildControlPopExCategoryList();
            __parser.AddParsedSubObject(@__ctrl7);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        \r\n        \r\n        "));
            global::System.Web.UI.WebControls.Panel @__ctrl8;
            @__ctrl8 = this.__BuildControlPanelMsgStatusList();
            __parser.AddParsedSubObject(@__ctrl8);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            global::AjaxControlToolkit.PopupControlExtender @__ctrl9;
            @__ctrl9 = this.__BuildControlPopExStatusList();
            __parser.AddParsedSubObject(@__ctrl9);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        \r\n        \r\n        "));
            global::System.Web.UI.WebControls.Panel @__ctrl10;
            @__ctrl10 = this.__BuildControlPanelMessageCategories();
            __parser.AddParsedSubObject(@__ctrl10);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            global::AjaxControlToolkit.HoverMenuExtender @__ctrl11;
            @__ctrl11 = this.__BuildControlHovExMessageCategories();
            __parser.AddParsedSubObject(@__ctrl11);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        \r\n        \r\n        "));
            global::System.Web.UI.WebControls.Panel @__ctrl12;
            @__ctrl12 = this.__BuildControlflyout();
            __parser.AddParsedSubObject(@__ctrl12);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            global::System.Web.UI.WebControls.Panel @__ctrl13;
            @__ctrl13 = this.__BuildControlinfo();
            __parser.AddParsedSubObject(@__ctrl13);
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(648, 703, true));
            global::AjaxControlToolkit.AnimationExtender @__ctrl14;
            @__ctrl14 = this.__BuildControlOpenAnimation();
            __parser.AddParsedSubObject(@__ctrl14);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            global::AjaxControlToolkit.AnimationExtender @__ctrl15;
            @__ctrl15 = this.__BuildControlCloseAnimation();
            __parser.AddParsedSubObject(@__ctrl15);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        \r\n    "));
        }

        /// <summary>
        /// Create Property Builder for UpdatePanelNtfMessage control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.UpdatePanel __BuildControlUpdatePanelNtfMessage()
        {
            global::System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new global::System.Web.UI.UpdatePanel();
            this.UpdatePanelNtfMessage = @__ctrl;
            @__ctrl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control2));
            @__ctrl.ID = "UpdatePanelNtfMessage";
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            return @__ctrl;
        }

        /// <summary>
        /// Create Property Builder for nusercontrols_npcommon_ntf_ntfmessagesummary_ascx control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(global::ASP.nusercontrols_npcommon_ntf_ntfmessagesummary_ascx @__ctrl)
        {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(1351, 256, true));
            global::Dorlevel.WEB.UI.LanguageBagExtender @__ctrl1;
            @__ctrl1 = this.__BuildControlLanguageBagExtender();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            global::System.Web.UI.UpdatePanel @__ctrl2;
            @__ctrl2 = this.__BuildControlUpdatePanelNtfMessage();
            __parser.AddParsedSubObject(@__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }

        /// <summary>
        /// FrameworkInitialize Method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(global::ASP.nusercontrols_npcommon_ntf_ntfmessagesummary_ascx.@__stringResource, 0);
            this.__BuildControlTree(this);
        }
    }
}
