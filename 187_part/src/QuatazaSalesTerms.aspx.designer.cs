public partial class QuatazaSalesTerms {
    
    protected global::System.Web.UI.WebControls.Panel pnlShow;
    
    protected global::System.Web.UI.WebControls.FileUpload upSatKos;
    
    protected global::System.Web.UI.WebControls.RegularExpressionValidator RegularExpressionValidator1;
    
    protected global::System.Web.UI.WebControls.FileUpload upFiyLis;
    
    protected global::System.Web.UI.WebControls.RegularExpressionValidator RegularExpressionValidator2;
    
    protected global::System.Web.UI.WebControls.FileUpload upManFiy;
    
    protected global::System.Web.UI.WebControls.RegularExpressionValidator RegularExpressionValidator3;
    
    protected global::System.Web.UI.WebControls.Button btnUpLi;
    
    protected global::System.Web.UI.WebControls.Button btnCleLi;
    
    protected global::System.Web.UI.WebControls.Panel pnlAddLink;
    
    protected global::System.Web.UI.WebControls.FileUpload upPrSoz;
    
    protected global::System.Web.UI.WebControls.RegularExpressionValidator RegularExpressionValidator4;
    
    protected global::System.Web.UI.WebControls.FileUpload upPrMet;
    
    protected global::System.Web.UI.WebControls.RegularExpressionValidator RegularExpressionValidator5;
    
    protected global::System.Web.UI.WebControls.FileUpload upPrTem;
    
    protected global::System.Web.UI.WebControls.RegularExpressionValidator RegularExpressionValidator6;
    
    protected global::System.Web.UI.WebControls.Button btnUpPr;
    
    protected global::System.Web.UI.WebControls.Button btnClePr;
    
    protected global::System.Web.UI.WebControls.Panel pnlAddPre;
    
    protected global::System.Web.UI.UpdatePanel upSalMain;
    
    protected global::System.Web.UI.WebControls.Panel pnlContainer;
}
