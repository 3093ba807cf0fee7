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
}
