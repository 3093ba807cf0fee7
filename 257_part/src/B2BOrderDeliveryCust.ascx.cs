/*
 * Lets a user search for, select, edit or create the delivery customer of a B2B order. The search
 * fills a result list. Select and edit load the chosen customer into the active data source and
 * set the view-state flag IsLoaded. "New" clears that flag and moves the source to its first
 * record. The flag then decides which view is shown on bind, which inputs are editable at
 * prerender, and whether EntityBranchId is added to posted data. Saving a new customer first
 * assigns a code, then runs Update followed by ApplyChanges and raises OnAfterSelectCustomer.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Dorlevel.WEB;
using Dorlevel.Core;
using Dorlevel.Database;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.Catalog;
using Dorlevel.Database.ReportingData;
using Dorlevel.DAL.Core.Common;

using System.Web.UI.WebControls.WebParts;
using System.Web;
using Dorlevel.Core.UI;
using Dorlevel.WEB.WebForms.Core.B2B.Common;
using Dorlevel.WEB.Validation;

[BWFModule(44)]
[BWFProgram(1)]
public partial class NUserControls_NPTemelSet_B2B_Order_B2BOrderDeliveryCust : RCDataSourceUserControl<Dorlevel.UIService.Core.Customer.CustomerRegistrationUI, Dorlevel.POPS.Core.Customer.CustomerRegistrationPOPS>,
                                                                              IB2BDeliveryCust, IControlParam<DataParam>, IB2BLoadControl, IB2BSaveControl
{
    /// <summary>
    /// Parsed from the page's "Common.EntityCode" parameter; it is used only when building
    /// EntityBranchId for a new customer.
    /// </summary>
    protected int EntityCode
    {
        get
        {
            return Convert.ToInt32((Page as RCBusinessPage).Parameters["Common.EntityCode"]);
        }
    }


    /// <summary>
    /// Kept in view state so it survives postbacks; true once an existing customer record has been
    /// loaded into the data source.
    /// </summary>
    private bool IsLoaded
    {
        get
        {
            return RCWEBCoreLib.GetValue<bool>(ViewState, "IsLoaded");
        }
        set
        {
            ViewState["IsLoaded"] = value;
            // Turning the flag off also drops CustRecDate from view state, so a new record starts
            // without it.
            if (!value)
                ViewState.Remove("CustRecDate");
        }
    }

    #region  Params
    /// <summary>
    /// Backing list for Params, filled from markup as an inner property; each entry becomes an
    /// extra input row.
    /// </summary>
    private List<DataParam> fFieldList = new List<DataParam>();


    [NotifyParentProperty(true)]
    [PersistenceMode(PersistenceMode.InnerProperty), DesignerSerializationVisibility(DesignerSerializationVisibility.Content), DefaultValue((string)null), DorlevelCategory]
    public List<DataParam> Params
    {
        get { return fFieldList; }
        set { fFieldList = value; }
    }
    #endregion

    /// <summary>
    /// For each param, adds a row with a label captioned by the param and a 400px text edit bound
    /// to that field of the CASABITEKEKR member, the same member registered in
    /// OnCollectActiveMembers. IDs are "lbl" or "txt" plus DataField, so two params with one
    /// DataField give clashing IDs.
    /// </summary>
    private void LoadControlParams(DataParam[] dataParam)
    {
        HtmlTableRow row = null;
        HtmlTableCell tableCell;

        foreach (DataParam param in dataParam)
        {
            row = new HtmlTableRow();
            tblmaster.Rows.Add(row);

            tableCell = new HtmlTableCell();
            tableCell.Controls.Add(new RCLabel { ID = "lbl" + param.DataField, Text = param.Caption });
            row.Controls.Add(tableCell);

            tableCell = new HtmlTableCell();
            tableCell.Controls.Add(new RCTextEdit { ID = "txt" + param.DataField, DataField = "CASABITEKEKR." + param.DataField, Width = Unit.Pixel(400) });
            row.Cells.Add(tableCell);
        }
    }



    /// <summary>
    /// Attaches an e-mail format validator to txtEmail and places it in the same parent container;
    /// this runs on every form load.
    /// </summary>
    private void CreateValidators()
    {
        RCValidator aValidator = ValidatorFactory.CreateValidator(new POPValidationData(new POPEMailValidation()));


        aValidator.ControlToValidate = txtEmail.ID;
        aValidator.ControlDescription = "E-posta adresi düzgün girilmemiş.";
        txtEmail.Parent.Controls.Add(aValidator);
    }

    private bool isOnApply = false;

    /// <summary>
    /// Takes the largest CARI_KOD in TUMCASABIT that is non-blank and all digits after trimming,
    /// and returns it plus one as text. Example: codes " 0012", "A5" and "40" give MAXCODE 40 and
    /// the result "41". When no numeric code exists, MAXCODE is null and the result is "1".
    /// </summary>
    private string getNewCustomerCode()
    {
        double aCode = -1;
        string aSQL = "SELECT MAX(CAST(CASE WHEN LTRIM(RTRIM(CARI_KOD)) <> '' AND LTRIM(RTRIM(CARI_KOD)) NOT LIKE '%[^0-9]%' THEN LTRIM(RTRIM(CARI_KOD)) END AS DECIMAL(38,0))) MAXCODE FROM TUMCASABIT";
        DataTable temp = InvokeBll(Catalogs.BLL.Core.B2B.ORDER_BLL, "GetSQLDataTable", aSQL) as DataTable;
        if (RCCoreLib.NotAssigned(temp.Rows[0]["MAXCODE"].ToString()))
            aCode = 0;
        else
            aCode = Convert.ToDouble(temp.Rows[0]["MAXCODE"]);
        aCode += 1;
        return aCode.ToString();
    }

    #region OnAfterSelectCustomer

    /// <summary>
    /// Raised after a select, a save or the forward button; the assigned check makes a missing
    /// subscriber harmless.
    /// </summary>
    public event OnAfterSelectCustomerEvent OnAfterSelectCustomer;

    private void InvokeAfterSelectCustomer()
    {
        if (RCCoreLib.Assigned(OnAfterSelectCustomer))
            OnAfterSelectCustomer();
    }

    #endregion

    #region OnGetNewCustomerCode

    /// <summary>
    /// When a subscriber exists, its returned code replaces the built-in generation in
    /// saveDeliveryClick.
    /// </summary>
    public event OnGetNewCustomerCodeEvent OnGetNewCustomerCode;

    #endregion

    #region ActiveDataSource Events
    /// <summary>
    /// Adds the same fixed entries to every data source call: an empty member name, no parent key
    /// and no member list. Hashtable.Add throws if a key is already present.
    /// </summary>
    private void ActiveDataSource_OnBeforeInvoke(DBNavigation dbNavigation, Hashtable allParams)
    {
        allParams.Add("MemberName", "");
        allParams.Add("ParentKey", null);
        allParams.Add("_Members", null);
    }

    private void ActiveDataSource_OnCollectActiveMembers(List<string> memberList)
    {
        memberList.Add("CASABITEKEKR");
    }

    public event OnGetPostDataTable OnDefaultData;

    /// <summary>
    /// Only a new record is stamped with EntityBranchId, built from the entity code and the logon
    /// package segment; a loaded record keeps its stored value.
    /// </summary>
    private void ActiveDataSource_OnGetPostDataTable(Hashtable AdditionalColumnsAndValues)
    {
        if (!IsLoaded)
        {
            EntityBranchId entityBranchId = new EntityBranchId(EntityCode, LogonDetail.PackageSegmentValue);
            AdditionalColumnsAndValues["EntityBranchId"] = entityBranchId.ToString();
        }
    }
    #endregion

    #region PageLifecycle_Methods

    #region Page_Events

    /// <summary>
    /// Searches with the trimmed code and name, binds the matches to the list, and switches to the
    /// results view.
    /// </summary>
    protected void btnAra_OnClick(object sender, EventArgs e)
    {
        DataTable result;
        result = InvokeBll(Catalogs.DM.Core.Customer.CUSTOMER_CARISABIT, "GetCustomerByConstraint", new object[] { txtCKod.Text.Trim(), txtCIsim.Text.Trim() }) as DataTable;
        dlCustList.DataSource = result;
        dlCustList.DataBind();
        mvCusto.SetActiveView(vCustoSR);
    }

    /// <summary>
    /// The flag is cleared before navigating so that the detail view opens as a new customer.
    /// </summary>
    protected void btnYeni_OnClick(object sender, EventArgs e)
    {
        IsLoaded = false;
        ActiveDataSource.Navigate(DBNavigation.First);
        mvCusto.SetActiveView(vCustoDet);
    }

    /// <summary>
    /// CommandArgument carries the row's customer code. The code is copied into txtCust, the record
    /// is loaded and flagged, and OnAfterSelectCustomer is raised; the current view is kept.
    /// </summary>
    protected void imgBtnSelect_Click(object sender, ImageClickEventArgs e)
    {
        if (RCCoreLib.Assigned((sender as ImageButton).CommandArgument))
        {
            string custSelected = (sender as ImageButton).CommandArgument;
            DelCustomer = custSelected;

            ActiveDataSource.Navigate(DBNavigation.Specific, custSelected);
            IsLoaded = true;

            InvokeAfterSelectCustomer();
        }
    }

    protected void btnShowDelCust_Click(object sender, EventArgs e)
    {
        mvCusto.SetActiveView(vCustoDet);
    }

    /// <summary>
    /// Same loading steps as select, but opens the detail view instead of raising the event.
    /// </summary>
    protected void imgBtnEdit_Click(object sender, ImageClickEventArgs e)
    {
        if (RCCoreLib.Assigned((sender as ImageButton).CommandArgument))
        {
            string custSelected = (sender as ImageButton).CommandArgument;
            DelCustomer = custSelected;
            ActiveDataSource.Navigate(DBNavigation.Specific, custSelected);
            IsLoaded = true;

            mvCusto.SetActiveView(vCustoDet);
        }
    }

    #endregion


    #region B2B_Methods
    /// <summary>
    /// SpecialCode1, SpecialCode2 and OpportunityCode persist only in view state across postbacks.
    /// </summary>
    public char SpecialCode1
    {
        get
        {
            return RCWEBCoreLib.GetValue<char>(ViewState, "SCode1");
        }
        set
        {
            ViewState["SCode1"] = value;
        }
    }

    public char SpecialCode2
    {
        get
        {
            return RCWEBCoreLib.GetValue<char>(ViewState, "SCode2");
        }
        set
        {
            ViewState["SCode2"] = value;
        }
    }

    public string OpportunityCode
    {
        get
        {
            return RCWEBCoreLib.GetValue<string>(ViewState,"OppCode");
        }

        set
        {
            ViewState["OppCode"] = value;
        }
    }

    /// <summary>
    /// Backed by the txtCust text box, so the code displayed there is the delivery customer code.
    /// </summary>
    public string DelCustomer
    {
        get
        {
            return txtCust.Text;
        }

        set
        {
            txtCust.Text = value;
        }
    }

    /// <summary>
    /// Sets the data model and processor types. When hosted in a B2BContainerPage that supplies a
    /// delivery customer code, it loads that record and marks the control loaded; otherwise the
    /// state is left unchanged.
    /// </summary>
    public void LoadUIData()
    {
        string custCode = "";
        ActiveDataSource.DMTypeName = Catalogs.DM.Core.Customer.CUSTOMER_EDM;
        ActiveDataSource.DALProcessorTypeName = Catalogs.BLL.Core.Customer.CUSTOMER_PROCESSOR;
        
        if (Page is B2BContainerPage)
            custCode = (Page as B2BContainerPage).DelCustCode;

        if (RCCoreLib.Assigned(custCode))
        {
            ActiveDataSource.Navigate(DBNavigation.Specific, custCode);
            IsLoaded = true;
        }
    }

    /// <summary>
    /// Update must come before ApplyChanges so that edits are posted; ROPGuid is cleared
    /// afterwards.
    /// </summary>
    public void SaveUIData()
    {
        ActiveDataSource.Navigate(DBNavigation.Update);
        isOnApply = true;
        ActiveDataSource.Navigate(DBNavigation.ApplyChanges);
        ActiveDataSource.ROPGuid = null;
    }

    #endregion

    /// <summary>
    /// For a new customer, a code is written into txtCust before saving. IsLoaded is not set here
    /// after the save.
    /// </summary>
    protected void saveDeliveryClick(object sender, EventArgs e)
    {
        if (!IsLoaded)
        {
            string aCustCode = "";
            if (OnGetNewCustomerCode != null)
                aCustCode = OnGetNewCustomerCode();
            else
                aCustCode = getNewCustomerCode();
            txtCust.Text = aCustCode;
        }
        
        SaveUIData();
        InvokeAfterSelectCustomer();
    }

    protected void btnForwardClick(object sender, EventArgs e)
    {
        InvokeAfterSelectCustomer();
    }

    #endregion PageLifecycle_Methods

    #region Events

    protected override void DoFormCreate(object sender, EventArgs e)
    {
        base.DoFormCreate(sender, e);
    }

    /// <summary>
    /// Handlers and parameter rows are attached or rebuilt on each load, because dynamically added
    /// controls and delegates do not persist between requests.
    /// </summary>
    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);

        CreateValidators();

        ActiveDataSource.OnBeforeInvoke += new OnBeforeInvoke(ActiveDataSource_OnBeforeInvoke);
        ActiveDataSource.OnCollectActiveMembers += new OnCollectActiveMembers(ActiveDataSource_OnCollectActiveMembers);
        ActiveDataSource.OnGetPostDataTable += new OnGetPostDataTable(ActiveDataSource_OnGetPostDataTable);

        ActiveDataSource.DMTypeName = Catalogs.DM.Core.Customer.CUSTOMER_EDM;
        ActiveDataSource.DALProcessorTypeName = Catalogs.BLL.Core.Customer.CUSTOMER_PROCESSOR;

        #region Params
        if (RCCoreLib.Assigned(fFieldList) && fFieldList.Count>0)
        {
            LoadControlParams(fFieldList.ToArray());
        }
        #endregion
    }

    protected override void OnPreRender(EventArgs e)
    {
        base.OnPreRender(e);

        // The customer code box is editable only while it is empty; once filled, it locks.
        txtCust.Enabled = !RCCoreLib.Assigned(txtCust.Text);

        // The firm name can be edited only for a new customer.
        txtFirm.Enabled = !IsLoaded;

        btnForward.Visible = IsLoaded;

        // The button to return to details is shown only when a customer is loaded and another view
        // is active.
        btnShowDelCust.Visible = (IsLoaded && mvCusto.GetActiveView() != vCustoDet);
    }

    /// <summary>
    /// On bind, an unloaded control moves to the first record, while a loaded one shows the detail
    /// view.
    /// </summary>
    protected override void DoActivationDataBind()
    {
        base.DoActivationDataBind();

        #region Page_buttons&events

        if (!IsLoaded)
            ActiveDataSource.Navigate(DBNavigation.First);
        else
        {
            mvCusto.SetActiveView(vCustoDet);
        }
        #endregion
    }
    #endregion Events
}
