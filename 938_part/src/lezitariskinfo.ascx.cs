/*
 * Shows a customer's risk figures and a colored status message. A caller passes a DataTable to
 * SetData, which copies the first row's overdue, check, note, limit, balance and risk-excess
 * values into number labels. SetData also sets one of the two message fields from the RESULT
 * column. OnPreRender then shows the chosen message, so SetData has to run before the page's
 * pre-render stage for its message to appear.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Dorlevel.Core;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.UI.Part;

public class Customization_B2B_LanrimexRiskInfo : UserControl, IDataProcess
{
    protected RCDBNumberLabel lblGecikmeGun;
    protected RCDBNumberLabel lblGecikmeTutar;
    protected RCDBNumberLabel lblCek;
    protected RCDBNumberLabel lblSenet;
    protected RCDBNumberLabel lblRiskLimit;
    protected RCDBNumberLabel lblBakiye;
    protected RCDBNumberLabel lblRiskAsım;
    protected Label lblMsg;
    protected System.Web.Profile.DefaultProfile Profile
    {
        get { return (System.Web.Profile.DefaultProfile)this.Context.Profile; }
    }
    protected ASP.global_asax ApplicationInstance
    {
        get { return (ASP.global_asax)this.Context.ApplicationInstance; }
    }
    protected void Page_Load(object sender, EventArgs e)
    {

    }
    #region User CONTROL Properties
    /// <summary>
    /// Backs CustomerRiskMessage even though it is declared above NoRiskMessage; the two fields sit
    /// next to the opposite properties.
    /// </summary>
    private string fCustRiskMessage;
    [Browsable(true)]
    [NotifyParentProperty(true)]
    [DorlevelCategory()]
    [DefaultValue("")]
    public string NoRiskMessage
    {
        get { return fNoRiskMessage; }
        set { fNoRiskMessage = value; }
    }
    private string fNoRiskMessage;
    [DorlevelCategory()]
    [DefaultValue("")]
    [Browsable(true)]
    [NotifyParentProperty(true)]
    public string CustomerRiskMessage
    {
        get { return fCustRiskMessage; }
        set { fCustRiskMessage = value; }
    }
    protected override void OnPreRender(EventArgs e)
    {
        base.OnPreRender(e);
        // The customer-risk message takes priority. If both messages are set, from markup or from
        // SetData, the red one is shown and the green one is ignored.
        if (RCCoreLib.Assigned(fCustRiskMessage))
        {
            lblMsg.Text = fCustRiskMessage;
            lblMsg.CssClass = "lblMsgRed";
        }
        else
        {
            if (RCCoreLib.Assigned(fNoRiskMessage))
            {
                lblMsg.Text = fNoRiskMessage;
                lblMsg.CssClass = "lblMsgGreen";
            }
        }
    }
    #endregion User CONTROL Properties

    /// <summary>
    /// Reads only partData[0] and only the first row of that table. A null or empty table leaves
    /// the labels and both messages untouched.
    /// </summary>
    public void SetData(params object[] partData)
    {
        DataTable dt = partData[0] as DataTable;
        if (RCCoreLib.Assigned(dt) && dt.Rows.Count > 0)
        {
            AssignNumberTextVal(lblGecikmeGun, dt.Rows[0]["GECIKMEGUN"]);
            AssignNumberTextVal(lblGecikmeTutar, dt.Rows[0]["GECIKMETUTAR"]);
            AssignNumberTextVal(lblCek, dt.Rows[0]["KC"]);
            AssignNumberTextVal(lblSenet, dt.Rows[0]["KS"]);
            AssignNumberTextVal(lblRiskAsım, dt.Rows[0]["RISKASIMI"]);
            AssignNumberTextVal(lblRiskLimit, dt.Rows[0]["RISKLIMIT"]);
            AssignNumberTextVal(lblBakiye, dt.Rows[0]["CARI_BAKIYE"]);
            // A true RESULT fills only the green message, and false fills only the red one.
            // Whichever message was already set from markup stays in place.
            bool rMsg = Convert.ToBoolean(dt.Rows[0]["RESULT"]);
            if (rMsg)
                fNoRiskMessage = "Risk Limitiniz (+) Pozitif .<br/>";
            else
                fCustRiskMessage = "Risk Limitiniz (-) Negatif.<br/>";
        }
    }

    private void AssignNumberTextVal(RCDBNumberLabel lbl, object value)
    {
        // A DBNull column value skips the assignment, so the label keeps whatever it showed
        // before.
        if (!value.Equals(System.DBNull.Value))
        {
            // Converting through double and back to a string formats the number with the current
            // culture; for example, 1250.5 may appear as "1250,5".
            lbl.NumberText = Convert.ToDouble(value).ToString();
        }
    }
}
