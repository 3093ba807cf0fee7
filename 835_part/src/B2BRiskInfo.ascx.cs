/*
 * Shows a customer's risk figures and a colored status message in a web user control. A caller
 * passes a data table to SetData, which fills the four number labels from the table's first row.
 * During pre-render the control picks one of its three configured messages: red when either
 * risk-exceeded message is assigned, green otherwise.
 */
using System;
using System.ComponentModel;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

using Dorlevel.Core;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.UI.Part;

public class Customization_B2B_B2BRiskInfo : System.Web.UI.UserControl, IDataProcess
{
  protected Dorlevel.WEB.UI.Common.RCDBNumberLabel lblBorc;
  protected Dorlevel.WEB.UI.Common.RCDBNumberLabel lblMasBorc;
  protected Dorlevel.WEB.UI.Common.RCDBNumberLabel lblMasAlacak;
  protected Dorlevel.WEB.UI.Common.RCDBNumberLabel lblRiskLimit;
  protected System.Web.UI.WebControls.Label lblMsg;

  private string fCustRiskMessage;
  private string fTotRiskMessage;
  private string fNoRiskMessage;

  protected new System.Web.Profile.DefaultProfile Profile
  {
    get { return (System.Web.Profile.DefaultProfile) this.Context.Profile; }
  }

  protected new ASP.global_asax ApplicationInstance
  {
    get { return (ASP.global_asax) this.Context.ApplicationInstance; }
  }

  protected void Page_Load(object sender, EventArgs e)
  {
  }

  /// <summary>
  /// Müşteri risk sağlıklı olduğunda ekranda gösterilecek mesajı içerir.
  /// </summary>
  [Browsable(true)]
  [DefaultValue("")]
  [NotifyParentProperty(true)]
  [DorlevelCategory()]
  public string NoRiskMessage
  {
    get { return fNoRiskMessage; }
    set { fNoRiskMessage = value; }
  }

  /// <summary>
  /// Müşteri riskinin aşıldığını gösteren mesajı içerir.
  /// </summary>
  [Browsable(true)]
  [DefaultValue("")]
  [NotifyParentProperty(true)]
  [DorlevelCategory()]
  public string CustomerRiskMessage
  {
    get { return fCustRiskMessage; }
    set { fCustRiskMessage = value; }
  }

  /// <summary>
  /// Toplam risk limitinin aşıldığını gösteren mesajı içerir.
  /// </summary>
  [Browsable(true)]
  [DefaultValue("")]
  [NotifyParentProperty(true)]
  [DorlevelCategory()]
  public string TotalRiskMessage
  {
    get { return fTotRiskMessage; }
    set { fTotRiskMessage = value; }
  }


  protected override void OnPreRender(System.EventArgs e)
  {
    base.OnPreRender(e);
    // Red is set first so both exceeded-risk branches keep it; only falling through to the no-risk
    // case switches to green.
    lblMsg.BackColor = System.Drawing.Color.Red;
    // The customer message wins: if both exceeded messages are assigned, only it is shown.
    if (RCCoreLib.Assigned(fCustRiskMessage))
    {
      lblMsg.Text = fCustRiskMessage;
      return;
    }
    if (RCCoreLib.Assigned(fTotRiskMessage))
    {
      lblMsg.Text = fTotRiskMessage;
      return;
    }
    lblMsg.BackColor = System.Drawing.Color.Green;
    // With no message assigned, the label text is left unchanged but the background still turns
    // green.
    if (RCCoreLib.Assigned(fNoRiskMessage))
      lblMsg.Text = fNoRiskMessage;
  }

  /// <summary>
  /// Only partData[0] is read, so at least one argument is required; an empty table leaves the
  /// labels unchanged.
  /// </summary>
  public void SetData(params object[] partData)
  {
    System.Data.DataTable risk = partData[0] as System.Data.DataTable;
    if (RCCoreLib.Assigned(risk) && risk.Rows.Count > 0)
    {
      lblBorc.NumberText = System.Convert.ToDouble(risk.Rows[0]["BORC"]).ToString();
      lblMasBorc.NumberText = System.Convert.ToDouble(risk.Rows[0]["MASBORC"]).ToString();
      lblMasAlacak.NumberText = System.Convert.ToDouble(risk.Rows[0]["MASALACAK"]).ToString();
      lblRiskLimit.NumberText = System.Convert.ToDouble(risk.Rows[0]["RISKLIMITI"]).ToString();
    }
  }
}
