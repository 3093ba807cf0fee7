/*
 * Holds a risk message set by the parent page and writes it into the h4RM element just before the
 * control renders.
 */
using System;

public partial class Customization_B2B_B2BRiskMessage : System.Web.UI.UserControl
{
  private string fRiskMessage;
  
  protected void Page_Load(object sender, System.EventArgs e)
  {
  }
  [System.ComponentModel.Browsable(true)]
  [System.ComponentModel.NotifyParentProperty(true)]
  [System.ComponentModel.DefaultValue("")]
  public string RiskMessage
  {
    get {return fRiskMessage;}
    set {fRiskMessage = value;}
  }

  protected override void OnPreRender(System.EventArgs e)
  {
    base.OnPreRender(e);
    // Setting it here rather than in Page_Load also shows values assigned later in the page cycle,
    // and InnerText encodes the text instead of treating it as markup.
    h4RM.InnerText = fRiskMessage;
  }
}
