/// <summary>
/// PurchaseRequisitionQuotation sınıfı için İstemci Tanımlıları Sınıfı.
/// </summary>
public partial class PurchaseRequisitionQuotation {
    
    /// <summary>
    /// lblReqNo denetimi.
    /// </summary>
    protected global::Dorlevel.WEB.UI.RCLabel lblReqNo;
    
    /// <summary>
    /// txtReqNo denetimi.
    /// </summary>
    protected global::Dorlevel.WEB.UI.Editors.RCTextEdit txtReqNo;
    
    /// <summary>
    /// lblReqDate denetimi.
    /// </summary>
    protected global::Dorlevel.WEB.UI.RCLabel lblReqDate;
    
    /// <summary>
    /// dtReqDate denetimi.
    /// </summary>
    protected global::Dorlevel.WEB.UI.Editors.RCDateTimeEdit dtReqDate;
    
    /// <summary>
    /// infoDisp denetimi.
    /// </summary>
    protected ASP.nusercontrols_nptemelset_rq_rqinformationdisplay_ascx infoDisp;
    
    /// <summary>
    /// lblCloQuoReq denetimi.
    /// </summary>
    protected global::Dorlevel.WEB.UI.RCLabel lblCloQuoReq;
    
    /// <summary>
    /// cbCloQuoReq denetimi.
    /// </summary>
    protected global::Dorlevel.WEB.UI.Editors.RCCheckBox cbCloQuoReq;
    
    /// <summary>
    /// lblStaQuoNo denetimi.
    /// </summary>
    protected global::Dorlevel.WEB.UI.RCLabel lblStaQuoNo;
    
    /// <summary>
    /// txtStaQuoNo denetimi.
    /// </summary>
    protected global::Dorlevel.WEB.UI.Editors.RCTextEdit txtStaQuoNo;
    
    /// <summary>
    /// lblQuoDate denetimi.
    /// </summary>
    protected global::Dorlevel.WEB.UI.RCLabel lblQuoDate;
    
    /// <summary>
    /// dtQuoDate denetimi.
    /// </summary>
    protected global::Dorlevel.WEB.UI.Editors.RCDateTimeEdit dtQuoDate;
    
    /// <summary>
    /// lblProjCode denetimi.
    /// </summary>
    protected global::Dorlevel.WEB.UI.RCLabel lblProjCode;
    
    /// <summary>
    /// dtProjCode denetimi.
    /// </summary>
    protected global::Dorlevel.WEB.UI.Editors.RCTextEdit dtProjCode;
    
    /// <summary>
    /// trProj denetimi.
    /// </summary>
    protected global::System.Web.UI.HtmlControls.HtmlTableRow trProj;
    
    /// <summary>
    /// lblProjGroup denetimi.
    /// </summary>
    protected global::Dorlevel.WEB.UI.RCLabel lblProjGroup;
    
    /// <summary>
    /// cbProjGroup denetimi.
    /// </summary>
    protected global::Dorlevel.WEB.UI.Editors.RCCheckBox cbProjGroup;
    
    /// <summary>
    /// lblQuoCurrAccCode denetimi.
    /// </summary>
    protected global::Dorlevel.WEB.UI.RCLabel lblQuoCurrAccCode;
    
    /// <summary>
    /// txtQuoCurrAccCode denetimi.
    /// </summary>
    protected global::Dorlevel.WEB.UI.Editors.RCTextEdit txtQuoCurrAccCode;
    
    /// <summary>
    /// btnAddQuoCurrAccCode denetimi.
    /// </summary>
    protected global::Dorlevel.WEB.UI.Common.RCImgButton btnAddQuoCurrAccCode;
    
    /// <summary>
    /// gvQuoCurrAccCodes denetimi.
    /// </summary>
    protected global::System.Web.UI.WebControls.GridView gvQuoCurrAccCodes;
    
    /// <summary>
    /// Profile özel yazılımlı nesnesine erişir.
    /// Daha fazla bilgi için http://go.microsoft.com/fwlink/?LinkID=203336 adresine gidin.
    /// </summary>
    protected global::System.Web.Profile.DefaultProfile Profile {
        get {
            return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }
    
    /// <summary>
    /// ApplicationInstance özel yazılımlı nesnesine erişir.
    /// Daha fazla bilgi için http://go.microsoft.com/fwlink/?LinkID=203336 adresine gidin.
    /// </summary>
    protected global::ASP.global_asax ApplicationInstance {
        get {
            return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
        }
    }
}
