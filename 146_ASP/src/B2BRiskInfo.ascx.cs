/*
 * Base class for the B2B risk panel. SetData copies four figures from the first row of a DataTable
 * into the number labels. OnPreRender chooses the status text and a red or green background from
 * three configurable strings. The label fields are filled in by the derived control when it builds
 * its tree.
 */
using System;
using System.Data;
using Dorlevel.WEB.UI.Part;
using Dorlevel.WEB.UI.Common;
using Dorlevel.Core;
using System.ComponentModel;

/// <summary>
/// B2B Risk Bilgisini Gosterir
/// </summary>
public class Customization_B2B_B2BRiskInfo : System.Web.UI.UserControl, IDataProcess
{
    /// <summary>
    /// These stay null until the derived control's builders assign them.
    /// </summary>
    protected RCDBNumberLabel lblBorc;
    protected RCDBNumberLabel lblMasBorc;
    protected RCDBNumberLabel lblMasAlacak;
    protected RCDBNumberLabel lblRiskLimit;
    protected System.Web.UI.WebControls.Label lblMsg;

    protected System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            // Direct cast, which throws InvalidCastException if the context profile is of another
            // type.
            return (System.Web.Profile.DefaultProfile)this.Context.Profile;
        }
    }

    protected ASP.global_asax ApplicationInstance
    {
        get
        {
            return (ASP.global_asax)this.Context.ApplicationInstance;
        }
    }

    protected void Page_Load(object sender, EventArgs e)
    {

    }

    #region Properties

    private string fNoRiskMessage;
    /// <summary>
    /// DefaultValue only informs designers; the backing field itself starts as null, not as an
    /// empty string.
    /// </summary>
    [DorlevelCategory, Browsable(true), DefaultValue(""), NotifyParentProperty(true)]
    public string NoRiskMessage
    {
        get { return fNoRiskMessage; }
        set
        {
            fNoRiskMessage = value;
        }
    }

    private string fCustRiskMessage;
    [DorlevelCategory, Browsable(true), DefaultValue(""), NotifyParentProperty(true)]
    public string CustomerRiskMessage
    {
        get { return fCustRiskMessage; }
        set
        {
            fCustRiskMessage = value;
        }
    }

    private string fTotRiskMessage;
    [DorlevelCategory, Browsable(true), DefaultValue(""), NotifyParentProperty(true)]
    public string TotalRiskMessage
    {
        get { return fTotRiskMessage; }
        set
        {
            fTotRiskMessage = value;
        }
    }
    #endregion

    protected override void OnPreRender(EventArgs e)
    {
        // The customer message takes precedence over the total message, and both show on red; with
        // both assigned, only the customer text appears.
        base.OnPreRender(e);
        lblMsg.BackColor = System.Drawing.Color.Red; 
        if (RCCoreLib.Assigned(fCustRiskMessage)) 
            lblMsg.Text = fCustRiskMessage; 
        else if (RCCoreLib.Assigned(fTotRiskMessage)) 
            lblMsg.Text = fTotRiskMessage; 
        else
        {
            // When neither risk text is assigned, the background turns green and lblMsg keeps its
            // current text unless NoRiskMessage is assigned.
            lblMsg.BackColor = System.Drawing.Color.Green;
            if (RCCoreLib.Assigned(fNoRiskMessage))
                lblMsg.Text = fNoRiskMessage;
        }

    }

    #region IDataProcess

    public void SetData(params object[] partData)
    {
        // Only the first argument is used; if it is not a DataTable, the as cast yields null.
        DataTable dt = partData[0] as DataTable;

        if (!(!RCCoreLib.Assigned(dt) || (dt.Rows.Count <= 0)))
        {
            // Only row 0 is read; any further rows are ignored.
            AssignNumberTextVal(lblBorc, dt.Rows[0]["BORC"]);
            AssignNumberTextVal(lblMasBorc, dt.Rows[0]["MASBORC"]);
            AssignNumberTextVal(lblMasAlacak, dt.Rows[0]["MASALACAK"]);
            AssignNumberTextVal(lblRiskLimit, dt.Rows[0]["RISKLIMITI"]);
        }
    }

    //Gelen deger RCDBNumberLabel'a atanir
    private void AssignNumberTextVal(RCDBNumberLabel lbl, object value)
    {
        // A DBNull leaves the label's existing text. Any other value is converted to double and
        // formatted with the current culture, so 1500.75 becomes "1500.75" or "1500,75" depending
        // on culture.
        if (!value.Equals(DBNull.Value))
            lbl.NumberText = Convert.ToDouble(value).ToString();
    }
    #endregion

}
