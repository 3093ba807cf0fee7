// Controls of PurchaseRequisitionOrdering.aspx (the markup's IDs), filled by its compiled class.
public partial class PurchaseRequisitionOrdering
{
    protected global::Dorlevel.WEB.UI.RCLabel lblReqNo;
    protected global::Dorlevel.WEB.UI.Editors.RCTextEdit txtReqNo;
    protected global::Dorlevel.WEB.UI.RCLabel lblReqDate;
    protected global::Dorlevel.WEB.UI.Editors.RCDateTimeEdit dtReqDate;
    protected global::ASP.nusercontrols_nptemelset_rq_rqinformationdisplay_ascx infoDisp;
    protected global::Dorlevel.WEB.UI.RCLabel lblCloOrdReq;
    protected global::Dorlevel.WEB.UI.Editors.RCCheckBox cbCloOrdReq;
    protected global::Dorlevel.WEB.UI.RCLabel lblStaOrdNo;
    protected global::Dorlevel.WEB.UI.Editors.RCTextEdit txtStaOrdNo;
    protected global::Dorlevel.WEB.UI.RCLabel lblOrdDate;
    protected global::Dorlevel.WEB.UI.Editors.RCDateTimeEdit dtOrdDate;
    protected global::Dorlevel.WEB.UI.RCLabel lblOrdCurrAccCode;
    protected global::Dorlevel.WEB.UI.Editors.RCTextEdit txtOrdCurrAccCode;
    protected global::System.Web.UI.HtmlControls.HtmlTableRow trProj;
    protected global::Dorlevel.WEB.UI.RCLabel lblProjCode;
    protected global::Dorlevel.WEB.UI.Editors.RCTextEdit dtProjCode;
    protected global::System.Web.UI.HtmlControls.HtmlTableRow trPaym;
    protected global::Dorlevel.WEB.UI.RCLabel lblPaymCode;
    protected global::Dorlevel.WEB.UI.Editors.RCTextEdit txtPaymCode;
    protected global::Dorlevel.WEB.UI.RCLabel lblProjGroup;
    protected global::Dorlevel.WEB.UI.Editors.RCCheckBox cbProjGroup;
}
