namespace ASP
{
    /// <summary>
    /// Compiled control for ~/NUserControls/NPTemelSet/CRM/CRMCandidateOpportunityOrientation.ascx, built from its
    /// markup: the new activity group (code with its next-value picker, name, dates, type, description, the
    /// move-open-activities choice) and the cancel, ok and hidden ok-and-navigate buttons, as table rows.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_crm_crmcandidateopportunityorientation_ascx : global::NUserControls_NPTemelSet_CRM_CRMCandidateOpportunityOrientation
    {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_crm_crmcandidateopportunityorientation_ascx()
        {
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/CRM/CRMCandidateOpportunityOrientation.ascx";
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private T __BuildControlEditor<T>(T @__ctrl, string id, string popKey, int width) where T : global::System.Web.UI.WebControls.WebControl, global::Dorlevel.Core.UI.INECOPOPUIImplementation
        {
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = id;
            @__ctrl.UIPOPKey = popKey;
            if (width > 0)
                @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(width, global::System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __AddRow(global::System.Web.UI.IParserAccessor @__parser, string labelCell, global::System.Web.UI.Control label, global::System.Web.UI.Control editor)
        {
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            <tr>\r\n                                <td" + labelCell + ">\r\n                                    "));
            @__parser.AddParsedSubObject(label);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td colspan=\"2\">\r\n                                    "));
            @__parser.AddParsedSubObject(editor);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>"));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlInner(global::System.Web.UI.Control @__ctrl)
        {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            this.lblActivityCode = this.__BuildControlEditor(new global::Dorlevel.WEB.UI.RCLabel(), "lblActivityCode", "ActivityCode", 0);
            this.txtActivityCode = this.__BuildControlEditor(new global::Dorlevel.WEB.UI.Editors.RCTextEdit(), "txtActivityCode", "ActivityCode", 183);
            global::ASP.nusercontrols_nptemelset_crm_crmnextincrementalvalue_ascx @__next = new global::ASP.nusercontrols_nptemelset_crm_crmnextincrementalvalue_ascx();
            this.ucSaleActivityNextIncValue = @__next;
            @__next.InitializeAsUserControl(this.Page);
            @__next.ID = "ucSaleActivityNextIncValue";
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        <table width=\"100%\" cellpadding=\"2\" cellspacing=\"0\">\r\n                            <tr>\r\n                                <td style=\"width: 150px\">\r\n                                    "));
            @__parser.AddParsedSubObject(this.lblActivityCode);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td style=\"width: 190px;\">\r\n                                    "));
            @__parser.AddParsedSubObject(this.txtActivityCode);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td align=\"left\">\r\n                                    "));
            @__parser.AddParsedSubObject(@__next);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>"));

            this.lblActivityName = this.__BuildControlEditor(new global::Dorlevel.WEB.UI.RCLabel(), "lblActivityName", "ActivityName", 0);
            this.txtActivityName = this.__BuildControlEditor(new global::Dorlevel.WEB.UI.Editors.RCTextEdit(), "txtActivityName", "ActivityName", 183);
            this.__AddRow(@__parser, " style=\"width: 150px\"", this.lblActivityName, this.txtActivityName);
            this.lblInsertDate = this.__BuildControlEditor(new global::Dorlevel.WEB.UI.RCLabel(), "lblInsertDate", "InsertDate", 0);
            this.dtcInsertDate = this.__BuildControlEditor(new global::Dorlevel.WEB.UI.Editors.RCDateChooser(), "dtcInsertDate", "InsertDate", 189);
            this.dtcInsertDate.Enabled = false;
            this.__AddRow(@__parser, "", this.lblInsertDate, this.dtcInsertDate);
            this.lblActivityDate = this.__BuildControlEditor(new global::Dorlevel.WEB.UI.RCLabel(), "lblActivityDate", "ActivityDate", 0);
            this.dtcActivityDate = this.__BuildControlEditor(new global::Dorlevel.WEB.UI.Editors.RCDateChooser(), "dtcActivityDate", "ActivityDate", 189);
            this.dtcActivityDate.Enabled = false;
            this.__AddRow(@__parser, "", this.lblActivityDate, this.dtcActivityDate);
            this.lblActivityType = this.__BuildControlEditor(new global::Dorlevel.WEB.UI.RCLabel(), "lblActivityType", "ActivityType", 0);
            this.cbActivityType = this.__BuildControlEditor(new global::Dorlevel.WEB.UI.Editors.RCComboBox(), "cbActivityType", "ActivityType", 189);
            this.cbActivityType.Enabled = false;
            this.__AddRow(@__parser, "", this.lblActivityType, this.cbActivityType);
            this.lblDescription = this.__BuildControlEditor(new global::Dorlevel.WEB.UI.RCLabel(), "lblDescription", "Description", 0);
            this.mleDescription = this.__BuildControlEditor(new global::Dorlevel.WEB.UI.Editors.RCMultiLineEdit(), "mleDescription", "Description", 183);
            this.mleDescription.Rows = 4;
            this.__AddRow(@__parser, " style=\"width: 150px;\" valign=\"top\"", this.lblDescription, this.mleDescription);
            this.lblAllOpenActivitiesToNewOwner = this.__BuildControlEditor(new global::Dorlevel.WEB.UI.RCLabel(), "lblAllOpenActivitiesToNewOwner", "AllOpenActivitiesToNewOwner", 0);
            this.cbAllOpenActivitiesToNewOwner = this.__BuildControlEditor(new global::Dorlevel.WEB.UI.Editors.RCCheckBox(), "cbAllOpenActivitiesToNewOwner", "AllOpenActivitiesToNewOwner", 189);
            this.__AddRow(@__parser, "", this.lblAllOpenActivitiesToNewOwner, this.cbAllOpenActivitiesToNewOwner);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        </table>\r\n                    "));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button __BuildControlButton(string id, bool causesValidation, global::System.EventHandler click)
        {
            global::System.Web.UI.WebControls.Button @__ctrl = new global::System.Web.UI.WebControls.Button();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = id;
            @__ctrl.CausesValidation = causesValidation;
            @__ctrl.Click += click;
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(nusercontrols_nptemelset_crm_crmcandidateopportunityorientation_ascx @__ctrl)
        {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            this.langBagExtender = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            this.langBagExtender.TemplateControl = this;
            this.langBagExtender.ID = "langBagExtender";
            @__parser.AddParsedSubObject(this.langBagExtender);

            this.dgActivity = new global::Dorlevel.WEB.UI.Common.DGroup();
            this.dgActivity.TemplateControl = this;
            this.dgActivity.ApplyStyleSheetSkin(this.Page);
            this.dgActivity.ID = "dgActivity";
            this.dgActivity.Description = "Yeni aktivite kaydı için gerekli bilgileri giriniz.";
            this.dgActivity.ImageURL = "~/NImages/add_activity.png";
            this.dgActivity.DescriptionCellStyle.Width = new global::System.Web.UI.WebControls.Unit(200, global::System.Web.UI.WebControls.UnitType.Pixel);
            this.dgActivity.InnerPanel.InnerTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControlInner));
            this.btnCancel = this.__BuildControlButton("btnCancel", false, new global::System.EventHandler(this.btnCancel_Click));
            this.btnOk = this.__BuildControlButton("btnOk", true, new global::System.EventHandler(this.btnOk_Click));
            this.btnOkNavigate = this.__BuildControlButton("btnOkNavigate", true, new global::System.EventHandler(this.btnOkNavigate_Click));
            this.btnOkNavigate.Style["display"] = "none";

            this.phActivity = new global::System.Web.UI.WebControls.PlaceHolder();
            this.phActivity.ID = "phActivity";
            global::System.Web.UI.IParserAccessor @__ph = ((global::System.Web.UI.IParserAccessor)(this.phActivity));
            @__ph.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    <tr>\r\n        <td align=\"left\">\r\n            "));
            @__ph.AddParsedSubObject(this.dgActivity);
            @__ph.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n    <tr>\r\n        <td style=\"text-align: right; padding-right: 5px; padding-top: 5px; padding-bottom: 5px\">\r\n            "));
            @__ph.AddParsedSubObject(this.btnCancel);
            @__ph.AddParsedSubObject(this.btnOk);
            @__ph.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n    <tr>\r\n        <td>\r\n            "));
            @__ph.AddParsedSubObject(this.btnOkNavigate);
            @__ph.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n"));
            @__parser.AddParsedSubObject(this.phActivity);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}
