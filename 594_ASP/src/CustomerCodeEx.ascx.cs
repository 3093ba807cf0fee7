/*
 * Lets the user enter a customer code in a text box, with a caption label and a message label
 * beside it. On ValueChange the handler hides the message, asks a business-layer call for the
 * customer name, and shows either a red bold warning or the name in gray italics. Only when the
 * lookup succeeds and DataField is "CARI_KODU" is the code pushed to a hosting RQContainerPage and
 * to OnCustomerCodeChanged subscribers. SetCustomerCode pushes from code the same way, with the
 * lookup optional and its outcome not checked.
 */
#region Using directives
using System;
using System.ComponentModel;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using Infragistics.WebUI.WebDataInput;

using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.WEB;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.WEB.WebForms.Core.RQ.Common;
using Dorlevel.Catalog;
#endregion

[BWFProgram(-1)]
[BWFModule(40)]
public class NUserControls_NPTemelSet_RQ_Reports_CustomerCodeEx : RCBusinessUserControl
{
    #region Fields
    protected RCLabel lblCustomerCode;
    protected HtmlTableCell labelColumn;
    protected RCTextEdit txtCustomerCode;
    protected RCLabel lblMessage;

    private string fUIPOPKey = string.Empty;
    private readonly LanguageResource LBL_CUST_NAME = new LanguageResource(5, 2340);
    /// <summary>
    /// Bound to the caption's Text in DoAddManualLanguageResource when the caption has no UIPOPKey.
    /// </summary>
    private readonly LanguageResource LBL_CUST_CODE = new LanguageResource(5, 2339);

    private bool fDisplayCustomerName = false;
    /// <summary>
    /// Null by default; DoFormLoad applies it to the label cell only when it is assigned.
    /// </summary>
    private string fLabelColWidth = null;
    private bool fReadOnly = false;
    /// <summary>
    /// Propagation to the container and subscribers happens only while this equals "CARI_KODU".
    /// </summary>
    private string fDataField = "CARI_KODU";

    /// <summary>
    /// Backing delegate for OnCustomerCodeChanged; doSetContainerCustCode invokes it only when it
    /// is assigned.
    /// </summary>
    OnCustomerCodeChangedEvent fOnCustomerCodeEvent;
    #endregion 

    #region Properties
    /// <summary>
    /// The cast throws InvalidCastException if the context profile is of another type.
    /// </summary>
    protected new System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            return (System.Web.Profile.DefaultProfile)this.Context.Profile;
        }
    }

    protected new ASP.global_asax ApplicationInstance
    {
        get
        {
            return (ASP.global_asax)this.Context.ApplicationInstance;
        }
    }
    #endregion

    #region Private Methods
    private bool UpdateCustomerCodeDescription(string custCode)
    {
        // The call's result is turned into a string and compared with a fixed not-found sentinel.
        // Any other value, including an empty string, counts as a found name and is displayed.
        string response = InvokeBll(Catalogs.DM.Core.Customer.CUSTOMER_CASABIT, "GetCustomerNameIfFound", new object[] { custCode}).ToString();
        if (response.Equals("CustomerInfoNotFoundForGivenCustomerCode"))
            ShowMessage(CustomerCodeMessageType.Warning, "Cari kodu bulunamadı!");
        else
        {
            ShowMessage(CustomerCodeMessageType.CodeDesc, response);
        }
        // Returns false only for the sentinel. For example, an unknown code shows the warning and
        // returns false, so txtCustomerCode_ValueChange skips propagation.
        return !(response.Equals("CustomerInfoNotFoundForGivenCustomerCode"));
    }

    private void ShowMessage(CustomerCodeMessageType messageType, string messageBody)
    {
        lblMessage.Text = messageBody;
        // Both enum values are handled; the label is made visible afterwards in either case.
        switch (messageType)
        {
            case CustomerCodeMessageType.Warning:
                lblMessage.ForeColor = System.Drawing.Color.Red;
                lblMessage.Font.Italic = false;
                lblMessage.Font.Bold = true;
                break;
            case CustomerCodeMessageType.CodeDesc:
                lblMessage.ForeColor = System.Drawing.Color.DarkGray;
                lblMessage.Font.Italic = true;
                lblMessage.Font.Bold = false;
                break;
        }
        lblMessage.Visible = true;
    }
    #endregion 

    #region Public Methods
    public override bool GetIsReadOnly()
    {
        return fReadOnly;
    }

    public void SetMainPOPS(BaseNECOUI uiObject)
    {
        ApplyPOPFunctions(uiObject);
    }
    #endregion 
    
    public event OnCustomerCodeChangedEvent OnCustomerCodeChanged
    {
        add { fOnCustomerCodeEvent += value; }
        remove { fOnCustomerCodeEvent -= value; }
    }

    [DefaultValue(false)]
    [Browsable(true)]
    public bool CodeAutoPostBack
    {
        // Stored in ViewState so it survives postbacks, and reads as false when never set.
        get { return RCWEBCoreLib.GetValue<bool>(ViewState, "CodeAutoPB", false); }
        set { ViewState["CodeAutoPB"] = value; }
    }
    
    [DefaultValue("CARI_KODU")]
    [Browsable(true)]
    public string DataField
    {
        get { return fDataField; }
        set { fDataField = value; }
    }
    
    public string UIPOPKey
    {
        // Reads and writes go straight to the child controls, so the control tree must already be
        // built.
        get { return txtCustomerCode.UIPOPKey; }
        set
        {
            txtCustomerCode.UIPOPKey = value;
            lblCustomerCode.UIPOPKey = value;
        }
    }
    public string CustomerCode 
    {
        get { return txtCustomerCode.Text; }
    }
    public string LabelColumnWidth
    {
        get { return fLabelColWidth; }
        set { fLabelColWidth = value; }
    }
    public bool ReadOnly
    {
        get { return fReadOnly; }
        set { fReadOnly = value; }
    }

    public void SetCustomerCode(string CustomerCode, bool updateRef)
    {
        // With updateRef true the lookup runs and shows its message, but its result is ignored, so
        // the code is still propagated when no customer is found.
        txtCustomerCode.Text = CustomerCode;
        if(updateRef)
            UpdateCustomerCodeDescription(CustomerCode);

        if (DataField.Equals("CARI_KODU"))
            doSetContainerCustCode(CustomerCode);
    }

    #region Events

    protected override void DoFormCreate(object sender, EventArgs e)
    {
        base.DoFormCreate(sender, e);
    }
    protected override void DoFormLoad(object sender, EventArgs e)
	{
        base.DoFormLoad(sender, e);
        // With AutoPostBack on, a change in the text box posts back at once, so ValueChange is
        // handled on the server right away.
        if (Page is RQContainerPage || CodeAutoPostBack)
            txtCustomerCode.AutoPostBack = true;

        if (fLabelColWidth.Assigned())
            labelColumn.Width = fLabelColWidth;

        // Runs on every load, before postback event handlers; a handler in the same request can
        // then show the message again, but a message from an earlier request does not persist.
        lblMessage.Visible = false;
	}

    protected void txtCustomerCode_ValueChange(object sender, ValueChangeEventArgs e)
    {
        string customerCode = txtCustomerCode.Text;
        lblMessage.Visible = false;
        // Short-circuit order matters: the lookup always runs and shows its message, while the
        // DataField check only gates propagation.
        if (UpdateCustomerCodeDescription(customerCode) && DataField.Equals("CARI_KODU"))
            doSetContainerCustCode(CustomerCode);
    }

    protected void doSetContainerCustCode(string custCode)
    {
        // When hosted by an RQContainerPage, the page's CustomerCode is updated before any
        // subscribers are notified.
        if (Page is RQContainerPage)
            (Page as RQContainerPage).CustomerCode = custCode;
        
        if (fOnCustomerCodeEvent.Assigned())
            fOnCustomerCodeEvent(custCode);
    }
   
    protected void txtCustomerCode_OnLookUpFilter(Dorlevel.WEB.UI.Common.LookUpFilterEventArgs args)
    {

    }

    protected override void DoAddManualLanguageResource(object sender, EventArgs e)
    {
        base.DoAddManualLanguageResource(sender, e);

        // An explicit UIPOPKey on the caption takes precedence, and the language resource is then
        // not bound.
        if (lblCustomerCode.UIPOPKey.NotAssigned())
            LanguageBag.AddObjectPropRes(lblCustomerCode, LBL_CUST_CODE, "Text");
    }
    #endregion
    
    private enum CustomerCodeMessageType { Warning, CodeDesc}
}
