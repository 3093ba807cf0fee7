// Controls of QuatazaOrderEmail.aspx with runat="server" that the code-behind uses (the designer part of the class).
public partial class QuatazaOrderEmail {
    
    protected global::Dorlevel.WEB.UI.RCDataSource mainDS;
    
    protected global::System.Web.UI.WebControls.DataList dlItems;
    
    protected global::Dorlevel.WEB.UI.Common.RCDBLabel dblblCustId;
    
    protected global::Dorlevel.WEB.UI.Common.RCDBLabel dblblDelCust;
    
    protected global::Dorlevel.WEB.UI.Common.RCDBLabel dblblDate;
    
    protected global::Dorlevel.WEB.UI.Common.RCDBLabel dblblDelDate;
    
    protected global::Dorlevel.WEB.UI.Common.RCDBLabel dblblConOrd;
    
    protected global::Dorlevel.WEB.UI.Common.RCDBLabel dblblManSip;
    
    protected global::Dorlevel.WEB.UI.Common.RCDBLabel dblblRezSip;
    
    protected global::Dorlevel.WEB.UI.Common.RCDBLabel dblblSevKos;
    
    protected global::Dorlevel.WEB.UI.Common.RCDBLabel dblblTamTes;
    
    protected global::Dorlevel.WEB.UI.Common.RCDBNumberLabel rcdblblSubTotal;
    
    protected global::Dorlevel.WEB.UI.Common.RCDBNumberLabel rcdblblPartDis;
    
    protected global::Dorlevel.WEB.UI.Common.RCDBNumberLabel rcdblblTopAgi;
    
    protected global::Dorlevel.WEB.UI.Common.RCDBNumberLabel rcdblblNakMal;
    
    protected global::Dorlevel.WEB.UI.Common.RCDBNumberLabel rcdblblGrossTotal;
    
    protected global::Dorlevel.WEB.UI.Common.RCDBNumberLabel rcdblblTotVAT;
    
    protected global::Dorlevel.WEB.UI.Common.RCDBNumberLabel rcdblblTotal;
    
    protected global::Dorlevel.WEB.UI.RCLabel lblDocNumber;
    
    protected global::Dorlevel.WEB.UI.Common.RCDBLabel dblblDocNumber;
    
    protected global::Dorlevel.WEB.UI.RCLabel lblDate;
    
    protected global::Dorlevel.WEB.UI.RCLabel RCLabel4;
    
    protected global::Dorlevel.WEB.UI.RCLabel lblCustId;
    
    protected global::Dorlevel.WEB.UI.RCLabel lblDelCust;
    
    protected global::Dorlevel.WEB.UI.RCLabel RCLabel1;
    
    protected global::Dorlevel.WEB.UI.RCLabel lblConOrd;
    
    protected global::Dorlevel.WEB.UI.RCLabel RCLabel8;
    
    protected global::Dorlevel.WEB.UI.RCLabel RCLabel2;
    
    protected global::Dorlevel.WEB.UI.RCLabel lblDesc8;
    
    protected global::Dorlevel.WEB.UI.RCLabel RCLabel9;
    
    protected global::Dorlevel.WEB.UI.Common.RCDBLabel dblblSipNot;
    
    protected global::Dorlevel.WEB.UI.RCLabel rclblGrossTotal;
    
    protected global::Dorlevel.WEB.UI.RCLabel RCLabel3;
    
    protected global::Dorlevel.WEB.UI.RCLabel RCLabel5;
    
    protected global::Dorlevel.WEB.UI.RCLabel RCLabel6;
    
    protected global::Dorlevel.WEB.UI.RCLabel RCLabel11;
    
    protected global::Dorlevel.WEB.UI.RCLabel RCLabel7;
    
    protected global::Dorlevel.WEB.UI.RCLabel RCLabel12;
    
    protected global::System.Web.UI.WebControls.Panel pnlItem;
    
    protected global::System.Web.UI.HtmlControls.HtmlForm formH;
}
