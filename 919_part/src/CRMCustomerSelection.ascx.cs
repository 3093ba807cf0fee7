/*
 * Drives a customer-code entry box. The NextValueCtrl child asks UIObject for the next customer
 * code and puts it in the box. The image button looks up the name for the typed code and shows it.
 * Both paths then pass the box's text to the OnCustomerCodeChange callback, if one is set.
 * DoFormLoad must run to connect the next-value handler.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Dorlevel.Core;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.POPS.Core;
using Dorlevel.POPS.Core.Customer;
using Dorlevel.UIService.Core;
using Dorlevel.UIService.Core.Customer;

/// <summary>
/// CRM CRMCustomerCode
/// </summary>
public delegate void CustomerCodeChange(string CustomerCode);

[BWFProgram(49)]
[BWFModule(42)]
public class NUserControls_NPTemelSet_CRM_CRMCustomerCode : RCUIBusinessUserControl<CRMCustomerSelectionUI, CRMCustomerSelectionPOPS>
{
    #region Controls
    protected RCLabel RCCustomerLbl;
    protected RCTextEdit RCCustomerEdt;
    protected NUserControls_NPTemelSet_CRMNextIncrementalValue NextValueCtrl;
    protected RCImgButton RCCustomerImg;
    protected RCLabel RCLabel1;
    protected RCDBLabel RCCustomerName;
    protected HtmlTableRow rowCustName;
    #endregion

    #region Properties
    new protected System.Web.Profile.DefaultProfile Profile { get { return (System.Web.Profile.DefaultProfile)HttpContext.Current.Profile; } }
    new protected ASP.global_asax ApplicationInstance { get { return (ASP.global_asax)HttpContext.Current.ApplicationInstance; } }
    #endregion

    #region Methods

    // Sonraki Cari Kodu
    private void GetNextValue()
    {
        RCCustomerEdt.Text = UIObject.GetNextCustomerCode();
        // The host is told only when a callback is assigned, and it receives the freshly generated
        // code.
        if (RCCoreLib.Assigned(OnCustomerCodeChange)) OnCustomerCodeChange(RCCustomerEdt.Text);
    }

    [System.ComponentModel.DefaultValue(true)]
    [System.ComponentModel.Browsable(true)]
    public bool ShowCustomerName
    {
        // Visibility is read back from the row's inline display style, so a row that never had
        // display set reports false.
        get { return RCCoreLib.Assigned(rowCustName.Style["display"]) ? rowCustName.Style["display"].ToString() == "block" : false; }
        // Writes block or none so that the getter above can read the state back.
        set { if (value) rowCustName.Style.Add("display", "block"); else rowCustName.Style.Add("display", "none"); }
    }

    private CustomerCodeChange fOnCustomerCodeChange;

    public CustomerCodeChange OnCustomerCodeChange
    {
        get { return fOnCustomerCodeChange; }
        set { fOnCustomerCodeChange = value; }
    }

    #endregion

    #region Overridden Methods

    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);

        // Without this subscription, the next-value control's event would never fill the box.
        NextValueCtrl.OnGetNextIncrementalValue += new GetNextIncrementalValue(GetNextValue);
    }
    #endregion

    #region Events

    protected void RCCustomerImg_Click(object sender, Infragistics.WebUI.WebDataInput.ButtonEventArgs e)
    {
        // The name label is filled here whether or not ShowCustomerName is on.
        RCCustomerName.Text = UIObject.GetCustomerName(RCCustomerEdt.Text);
        if (RCCoreLib.Assigned(OnCustomerCodeChange)) OnCustomerCodeChange(RCCustomerEdt.Text);
    }
    #endregion

    #region Interface

    public string CustomerCode
    {
        get { return RCCustomerEdt.Text; }
        set
        {
            // Assigning the code already in the box does nothing, which avoids a repeat lookup.
            // This setter never raises OnCustomerCodeChange.
            if (RCCustomerEdt.Text != value)
            {
                RCCustomerEdt.Text = value;
                if (ShowCustomerName) RCCustomerName.Text = UIObject.GetCustomerName(RCCustomerEdt.Text);
            }
        }
    }
    #endregion
}
