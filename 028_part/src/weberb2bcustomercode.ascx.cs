/*
 * A user control that wraps an inner customer-code control, CustCode, and keeps it in step with a
 * data source over order objects. On form load it passes CustCode the pop key, the read-only flag
 * and two event handlers. On activation it prepares the data source for the container page, then
 * LoadUIData reads the configured column from the last row and pushes that value into CustCode.
 * Customer codes, from CustCode changes or from a CARI_KODU load, are copied to the page when it
 * is a B2BContainerPage.
 */
using System;
using System.Data;
using Dorlevel.WEB.UI;
using System.ComponentModel;
using Dorlevel.Database;
using Dorlevel.Core.UI;
using Dorlevel.UIService.Core.Invoice;
using Dorlevel.WEB.WebForms.Core.B2B.Common;

[BWFModule(44)]
[BWFProgram(1)]
public partial class QuatazaB2BCustomerCode : RCDataSourceUserControl<Dorlevel.UIService.Core.Invoice.OrderUI, Dorlevel.POPS.Core.Invoice.OrderPOPS>
{
    private string fDataField;
    private string fPopKey;
    private bool fReadOnly = false;

    #region Properties
    public bool ReadOnly 
    { 
        get
        {
            return fReadOnly;
        }
        set
        {
            fReadOnly = value;
        }
    } 

    [DefaultValue("CustomerCode")]
    [Browsable(true)]
    public string UIPopKey
    {
        get
        {
            return fPopKey;
        }
        set
        {
            fPopKey = value;
        }
    }

    [DefaultValue("CARI_KODU")]
    [Browsable(true)]
    public string DataField
    {
        get
        {
            return fDataField;
        }

        set
        {
            fDataField = value;
        }
    }

    public string CustomerCode
    {
        get
        {
            return this.CustCode.CustomerCode;
        }
    }

    #endregion

    protected override void DoAfterApplyPOPFunctions()
    {
        base.DoAfterApplyPOPFunctions();
        // Passes the current UI object on to CustCode once the base class has applied its pop
        // functions.
        CustCode.SetMainPOPS(UIObject);
    }

    public override bool GetIsReadOnly()
    {
        return fReadOnly;
    }

    protected override void DoDataBind()
    {
        base.DoDataBind();
    }

    private void CustCode_OnCustomerCodeChanged(string customerCode)
    {
        doSetContainerCustCode(customerCode);
    }
    
    protected void doSetContainerCustCode(string custCode)
    {
        // On any other page type the code is not stored anywhere.
        if (this.Page is B2BContainerPage)
            (this.Page as B2BContainerPage).CustomerCode = custCode;            
    }

    public void LoadUIData()
    {
        ActiveDataSource.Navigate(DBNavigation.Last);
        // Reads fDataField from the row at Count - 1, the same last row Navigate(Last) moved to,
        // so the table needs at least one row.
        string value = ActiveDataSource.DataTable.Rows[ActiveDataSource.DataTable.Rows.Count - 1][fDataField].ToString();
        // When the stored value is empty, CustCode's own current code is kept, and that same code
        // becomes the value sent to the page below.
        if (String.IsNullOrEmpty(value))
        {
            value = CustCode.CustomerCode;
            CustCode.SetCustomerCode(value);
        }
        else
            CustCode.SetCustomerCode(value);
        // Only the CARI_KODU column updates the container page; other fields just fill CustCode.
        if (fDataField == "CARI_KODU")
            doSetContainerCustCode(value);
    }

    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);
        this.CustCode.UIPOPKey = UIPopKey;

        CustCode.OnProgramId += new ProgramIdEvent(CustCode_OnProgramId);
        CustCode.OnCustomerCodeChanged += new OnCustomerCodeChangedEvent(CustCode_OnCustomerCodeChanged);
        // ReadOnly is copied to CustCode only here, so it must be set before form load; a later
        // change affects only GetIsReadOnly.
        CustCode.ReadOnly = fReadOnly;
    }

    protected override void DoActivationDataBind()
    {
        base.DoActivationDataBind();
        // Runs before LoadUIData so the data source is prepared before its last row is read.
        B2BWebHelper.PrepareDS(ActiveDataSource, this.Page as IB2BContainer);
        LoadUIData();
    }

    private void CustCode_OnProgramId(ProgramIdEventArgs args)
    {
        // Answers CustCode's request for a program id with this control's ProgramId.
        args.ProgramId = this.ProgramId;
    }
}
