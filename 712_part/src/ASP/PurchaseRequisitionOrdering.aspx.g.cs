namespace ASP {
    
    
    /// <summary>
    /// The compiled class of ~/NPTemelSet/RQ/Operations/PurchaseRequisitionOrdering.aspx, built from its markup as its
    /// quotation sibling (PurchaseRequisitionQuotation.aspx): in the Filtering master page, the requisition number and
    /// date; the requisition information display for document type 12; and the ordering options (close ordered
    /// requisitions, first order number, order date, account, project and payment codes, grouping by project).
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nptemelset_rq_operations_purchaserequisitionordering_aspx : global::PurchaseRequisitionOrdering, global::System.Web.IHttpHandler {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nptemelset_rq_operations_purchaserequisitionordering_aspx() {
            this.AppRelativeVirtualPath = "~/NPTemelSet/RQ/Operations/PurchaseRequisitionOrdering.aspx";
        }
        
        private static global::System.Web.UI.LiteralControl @__L(string text) {
            return new global::System.Web.UI.LiteralControl(text);
        }
        
        private global::Dorlevel.WEB.UI.RCLabel @__Label(string id, string popKey) {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = id;
            @__ctrl.UIPOPKey = popKey;
            return @__ctrl;
        }
        
        private global::Dorlevel.WEB.UI.Editors.RCTextEdit @__Text(string id, string popKey) {
            global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCTextEdit();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = id;
            @__ctrl.UIPOPKey = popKey;
            return @__ctrl;
        }
        
        private global::Dorlevel.WEB.UI.Editors.RCDateTimeEdit @__Date(string id, string popKey) {
            global::Dorlevel.WEB.UI.Editors.RCDateTimeEdit @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCDateTimeEdit();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = id;
            @__ctrl.UIPOPKey = popKey;
            return @__ctrl;
        }
        
        private global::Dorlevel.WEB.UI.Editors.RCCheckBox @__Check(string id, string popKey) {
            global::Dorlevel.WEB.UI.Editors.RCCheckBox @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCCheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = id;
            @__ctrl.UIPOPKey = popKey;
            @__ctrl.ShowText = false;
            return @__ctrl;
        }
        
        /// <summary>Adds one "label | editor" row of plain markup.</summary>
        private static void @__Row(global::System.Web.UI.IParserAccessor @__parser, global::System.Web.UI.Control label, global::System.Web.UI.Control editor) {
            @__parser.AddParsedSubObject(@__L("\r\n        <tr>\r\n            <td align=\"left\">\r\n                "));
            @__parser.AddParsedSubObject(label);
            @__parser.AddParsedSubObject(@__L("\r\n            </td>\r\n            <td align=\"left\">\r\n                "));
            @__parser.AddParsedSubObject(editor);
            @__parser.AddParsedSubObject(@__L("\r\n            </td>\r\n        </tr>"));
        }
        
        /// <summary>A server-side "label | editor" row (trProj, trPaym) that the code-behind can hide.</summary>
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__ServerRow(string id, global::System.Web.UI.Control label, global::System.Web.UI.Control editor) {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__row = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            @__row.TemplateControl = this;
            @__row.ID = id;
            foreach (global::System.Web.UI.Control @__content in new global::System.Web.UI.Control[] { label, editor }) {
                global::System.Web.UI.HtmlControls.HtmlTableCell @__cell = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
                @__cell.Align = "left";
                ((global::System.Web.UI.IParserAccessor)(@__cell)).AddParsedSubObject(@__L("\r\n                "));
                ((global::System.Web.UI.IParserAccessor)(@__cell)).AddParsedSubObject(@__content);
                ((global::System.Web.UI.IParserAccessor)(@__cell)).AddParsedSubObject(@__L("\r\n            "));
                @__row.Cells.Add(@__cell);
            }
            return @__row;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent1(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            this.lblReqNo = this.@__Label("lblReqNo", "RequisitionNo");
            this.txtReqNo = this.@__Text("txtReqNo", "RequisitionNo");
            this.lblReqDate = this.@__Label("lblReqDate", "RequisitionDate");
            this.dtReqDate = this.@__Date("dtReqDate", "RequisitionDate");
            @__parser.AddParsedSubObject(@__L("\r\n    <table>"));
            @__Row(@__parser, this.lblReqNo, this.txtReqNo);
            @__Row(@__parser, this.lblReqDate, this.dtReqDate);
            @__parser.AddParsedSubObject(@__L("\r\n    </table>\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent2(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            this.infoDisp = new global::ASP.nusercontrols_nptemelset_rq_rqinformationdisplay_ascx();
            this.infoDisp.InitializeAsUserControl(this.Page);
            this.infoDisp.ID = "infoDisp";
            ((global::System.Web.UI.IAttributeAccessor)(this.infoDisp)).SetAttribute("DocumentType", "12");
            @__parser.AddParsedSubObject(@__L("\r\n    "));
            @__parser.AddParsedSubObject(this.infoDisp);
            @__parser.AddParsedSubObject(@__L("\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent3(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            this.lblCloOrdReq = this.@__Label("lblCloOrdReq", "CloseOrderedRequistions");
            this.cbCloOrdReq = this.@__Check("cbCloOrdReq", "CloseOrderedRequistions");
            this.lblStaOrdNo = this.@__Label("lblStaOrdNo", "StartOrderNo");
            this.txtStaOrdNo = this.@__Text("txtStaOrdNo", "StartOrderNo");
            this.lblOrdDate = this.@__Label("lblOrdDate", "OrderDate");
            this.dtOrdDate = this.@__Date("dtOrdDate", "OrderDate");
            this.lblOrdCurrAccCode = this.@__Label("lblOrdCurrAccCode", "OrderCurrentAccountCode");
            this.txtOrdCurrAccCode = this.@__Text("txtOrdCurrAccCode", "OrderCurrentAccountCode");
            this.lblProjCode = this.@__Label("lblProjCode", "ProjectCode");
            this.dtProjCode = this.@__Text("dtProjCode", "ProjectCode");
            this.trProj = this.@__ServerRow("trProj", this.lblProjCode, this.dtProjCode);
            this.lblPaymCode = this.@__Label("lblPaymCode", "PaymentCode");
            this.txtPaymCode = this.@__Text("txtPaymCode", "PaymentCode");
            this.trPaym = this.@__ServerRow("trPaym", this.lblPaymCode, this.txtPaymCode);
            this.lblProjGroup = this.@__Label("lblProjGroup", "GenerateOrdersByProjectGrouping");
            this.cbProjGroup = this.@__Check("cbProjGroup", "GenerateOrdersByProjectGrouping");
            @__parser.AddParsedSubObject(@__L("\r\n    <table>"));
            @__Row(@__parser, this.lblCloOrdReq, this.cbCloOrdReq);
            @__Row(@__parser, this.lblStaOrdNo, this.txtStaOrdNo);
            @__Row(@__parser, this.lblOrdDate, this.dtOrdDate);
            @__Row(@__parser, this.lblOrdCurrAccCode, this.txtOrdCurrAccCode);
            @__parser.AddParsedSubObject(@__L("\r\n        "));
            @__parser.AddParsedSubObject(this.trProj);
            @__parser.AddParsedSubObject(@__L("\r\n        "));
            @__parser.AddParsedSubObject(this.trPaym);
            @__Row(@__parser, this.lblProjGroup, this.cbProjGroup);
            @__parser.AddParsedSubObject(@__L("\r\n    </table>\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.nptemelset_rq_operations_purchaserequisitionordering_aspx @__ctrl) {
            @__ctrl.MasterPageFile = "~/NMasterPages/Filtering.master";
            @__ctrl.Title = "Untitled Page";
            @__ctrl.EnableEventValidation = false;
            this.InitializeCulture();
            this.AddContentTemplate("cphCustom1", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent1)));
            this.AddContentTemplate("cphCustom2", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent2)));
            this.AddContentTemplate("cphCustom3", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent3)));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.Request.ValidateInput();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
