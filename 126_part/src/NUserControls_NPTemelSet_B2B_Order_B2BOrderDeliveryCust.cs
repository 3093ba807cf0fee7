/*
 * A B2B order user control for choosing, creating or editing the delivery customer, backed by a
 * customer data source. The user can search customers by code and name and pick or edit one from
 * the result list, start a blank record, or take the customer of an opportunity chosen in the
 * opportunities panel. Each choice loads the row by key, records in ViewState that a customer is
 * loaded and when it was registered, then sets SpecialCode1/SpecialCode2 and raises an event to
 * the container. Saving a new customer first writes a generated numeric code into txtCust, then
 * runs Update followed by ApplyChanges on the data source.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Linq;
using System.Collections.Generic;
using Dorlevel.WEB;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.Validation;
using Dorlevel.Core.UI;
using Infragistics.WebUI.WebDataInput;
using Dorlevel.Core;
using Dorlevel.WEB.WebForms.Core.B2B.Common;
using Dorlevel.Database;
using Dorlevel.DAL.Core.Common;
using Dorlevel.UIService.Core.Customer;
using Dorlevel.POPS.Core.Customer;

[BWFProgram(1)]
[BWFModule(44)]
public partial class NUserControls_NPTemelSet_B2B_Order_B2BOrderDeliveryCust : Dorlevel.WEB.UI.RCDataSourceUserControl<CustomerRegistrationUI, CustomerRegistrationPOPS>, IB2BDeliveryCust, IControlParam<DataParam>, IB2BLoadControl, IB2BSaveControl
{
    protected RCLabel lblCKod;
    protected TextBox txtCKod;
    protected RCLabel lblCIsim;
    protected TextBox txtCIsim;
    protected Button btnAra;
    protected Button btnYeni;
    protected Button btnFirsat;
    protected LinkButton btnShowDelCust;
    protected Panel pnlConstraint;
    protected DataList dlCustList;
    protected Panel pnlCustSR;
    protected View vCustoSR;
    protected RCLabel lblCust;
    protected Dorlevel.WEB.UI.Editors.RCTextEdit txtCust;
    protected RCLabel lblFirm;
    protected Dorlevel.WEB.UI.Editors.RCTextEdit txtFirm;
    protected RCLabel lblAuth;
    protected Dorlevel.WEB.UI.Editors.RCTextEdit txtAuth;
    protected RCLabel lblAddr;
    protected Dorlevel.WEB.UI.Editors.RCTextEdit txtAddr;
    protected RCLabel lblCity;
    protected Dorlevel.WEB.UI.Editors.RCTextEdit txtCity;
    protected RCLabel lblTown;
    protected Dorlevel.WEB.UI.Editors.RCTextEdit txtTown;
    protected RCLabel lblPost;
    protected Dorlevel.WEB.UI.Editors.RCTextEdit txtPosta;
    protected RCLabel lblUlke;
    protected Dorlevel.WEB.UI.Editors.RCTextEdit txtCountry;
    protected RCLabel lblTel;
    protected Dorlevel.WEB.UI.Editors.RCTextEdit txtTel;
    protected RCLabel lblFax;
    protected Dorlevel.WEB.UI.Editors.RCTextEdit txtFax;
    protected RCLabel lblVDaire;
    protected Dorlevel.WEB.UI.Editors.RCTextEdit txtVDaire;
    protected RCLabel lblVNo;
    protected Dorlevel.WEB.UI.Editors.RCTextEdit txtVNo;
    protected RCLabel lblemail;
    protected Dorlevel.WEB.UI.Editors.RCTextEdit txtEmail;
    protected RCLabel lblWebAdr;
    protected Dorlevel.WEB.UI.Editors.RCTextEdit txtWebAdr;
    protected HtmlTable tblmaster;
    protected Button btnForward;
    protected Button btnSaveDeliveryCust;
    protected Panel pnlDelCust;
    protected View vCustoDet;
    protected DorlevelB2BOpportunities ucOpportunities;
    protected Panel pnlOpp;
    protected View vOpportunity;
    protected MultiView mvCusto;

    /// <summary>
    /// Registration date (KAYITTARIHI) of the loaded customer, kept in ViewState across postbacks
    /// so AssingSpecialCodes can compare it with today.
    /// </summary>
    private DateTime CustRecDate
    {
        get { return RCWEBCoreLib.GetValue<DateTime>(ViewState, "CustRecDate"); }
        set { ViewState["CustRecDate"] = value; }
    }
    /// <summary>
    /// True once an existing customer row has been loaded; setting it to false also drops
    /// CustRecDate, so a date left from an earlier customer cannot affect a new record.
    /// </summary>
    private bool IsLoaded
    {
        get { return RCWEBCoreLib.GetValue<bool>(ViewState, "IsLoaded"); }
        set { ViewState["IsLoaded"] = value; if (value == false) ViewState.Remove("CustRecDate"); }
    }

    #region IB2BDeliveryCust Members

    /// <summary>
    /// Extra fields declared as inner properties; DoFormLoad turns each into a label and editor row
    /// in tblmaster.
    /// </summary>
    private List<DataParam> fFieldList = new List<DataParam>();

    [NotifyParentProperty(true)]
    [PersistenceMode(PersistenceMode.InnerProperty), DefaultValueAttribute(null), DesignerSerializationVisibility(DesignerSerializationVisibility.Content), DorlevelCategory()]
    public List<DataParam> Params
    {
        get { return fFieldList; }
        set { fFieldList = value; }
    }

    public string ProductCategory
    {
        get { return RCWEBCoreLib.GetValue<string>(ViewState, "PCategory"); }
        set { ViewState["PCategory"] = value; }
    }

    /// <summary>
    /// Appends one two-cell row per DataParam, with IDs built from DataField, so DataField values
    /// must be distinct. Example: DataField "X" gives lblX captioned with Caption and txtX bound to
    /// "CASABITEKEKR.X".
    /// </summary>
    private void LoadControlParams(DataParam[] dataParam)
    {
        HtmlTableRow newRow = null;
        HtmlTableCell newCell;
        RCLabel lbl;
        Dorlevel.WEB.UI.Editors.RCTextEdit txt;

        foreach (DataParam dp in dataParam)
        {
            newRow = new HtmlTableRow();
            tblmaster.Rows.Add(newRow);

            newCell = new HtmlTableCell();
            newCell.Controls.Add(lbl = new RCLabel());
            lbl.ID = "lbl" + dp.DataField;
            lbl.Text = dp.Caption;
            newRow.Controls.Add(newCell);

            newCell = new HtmlTableCell();
            newCell.Controls.Add(txt = new Dorlevel.WEB.UI.Editors.RCTextEdit());
            txt.ID = "txt" + dp.DataField;
            // The prefix names the member that ActiveDataSource_OnCollectActiveMembers adds, which
            // is how these editors bind to that member's columns.
            txt.DataField = "CASABITEKEKR." + dp.DataField;
            txt.Width = Unit.Pixel(400);
            newRow.Cells.Add(newCell);
        }
    }
    #endregion

    /// <summary>
    /// Adds a required check and an e-mail format check next to txtEmail. Both refer to it by ID,
    /// so txtEmail must already carry its ID.
    /// </summary>
    private void CreateValidators()
    {
        RCValidator vl;
        vl = ValidatorFactory.CreateValidator(new POPValidationData(new POPRequiredValidation()));
        vl.ControlToValidate = txtEmail.ID;
        vl.ControlDescription = "E-posta sahası boş geçilemez.";
        txtEmail.Parent.Controls.Add(vl);

        vl = ValidatorFactory.CreateValidator(new POPValidationData(new POPEMailValidation()));
        vl.ControlToValidate = txtEmail.ID;
        vl.ControlDescription = "E-posta adresi düzgün girilmemiş.";
        txtEmail.Parent.Controls.Add(vl);
    }


    /// <summary>
    /// Takes the largest CARI_KOD that is non-empty and all digits after trimming, ignoring codes
    /// with any other character, and returns it plus one. Example: codes "00125", "AB7" and "40"
    /// give 125, so "126" is returned, without leading zeros. With no numeric code, MAXCODE is
    /// null, newCode becomes 0 and "1" is returned.
    /// </summary>
    private string getNewCustomerCode()
    {
        double newCode = -1;
        string qry = "SELECT MAX(CAST(CASE WHEN LTRIM(RTRIM(CARI_KOD)) <> '' AND LTRIM(RTRIM(CARI_KOD)) NOT LIKE '%[^0-9]%' THEN LTRIM(RTRIM(CARI_KOD)) END AS DECIMAL(38,0))) MAXCODE FROM TUMCASABIT";
        DataTable dTable;

        dTable = this.InvokeBll(Dorlevel.Catalog.Catalogs.BLL.Core.B2B.ORDER_BLL, "GetSQLDataTable", qry) as DataTable;
        // An aggregate with no GROUP BY returns exactly one row, so Rows[0] exists whenever the
        // query runs.
        if (RCCoreLib.NotAssigned(dTable.Rows[0]["MAXCODE"].ToString()))
            newCode = 0;
        else
            newCode = Convert.ToDouble(dTable.Rows[0]["MAXCODE"]);

        newCode++;

        return newCode.ToString();
    }



    #region ContainerPage Helpers

    /// <summary>
    /// SaveUIData sets this just before ApplyChanges, so ActiveDataSource_OnGetPostDataTable leaves
    /// out ACIK3 during the apply. As a plain field it is not kept across postbacks.
    /// </summary>
    private bool isOnApply = false;

    /// <summary>
    /// Seçilen müşterinin yeni olup olmadığına ve kaydı yeni mi eski mi oluşturuldu kontrolü yapar.
    /// Yeni olma şartı => Kayıt tarihi bugün olanlar
    /// Şartlar;
    /// Mevcut->          kayıt tarihi != bugünün tarihi
    /// Belli olmayan->   Kayıt tarihi = Bugün
    /// Yeni ->           Yeni Kayıt (IsLoaded = false)
    /// </summary>
    private void AssingSpecialCodes()
    {
        // Example traces: no loaded customer gives 'Y'; a loaded customer registered yesterday, or
        // with no date, gives 'U'; one registered today gives 'Y'.
        if (IsLoaded == false)
            SpecialCode1 = 'Y';
        else if ((IsLoaded == false || !RCCoreLib.Assigned(CustRecDate) || CustRecDate.Date.CompareTo(DateTime.Now.Date) != 0))
            SpecialCode1 = 'U';
        else
            SpecialCode1 = 'Y';

        // SpecialCode2 is 'K' in every branch.
        SpecialCode2 = 'K';
    }

    /// <summary>
    /// Recomputes the codes before raising the event, so handlers read values that match the
    /// current customer.
    /// </summary>
    private void InvokeAfterSelectCustomer()
    {
        AssingSpecialCodes();
        if (this.OnAfterSelectCustomer != null)
            this.OnAfterSelectCustomer();
    }

    private void InvokeAfterSelectOpportunity(string custCode, string oppCode)
    {
        AssingSpecialCodes();
        if (this.AfterOpportunitySelect != null)
            this.AfterOpportunitySelect(custCode, oppCode);
    }
    #endregion

    /// <summary>
    /// Adds these keys to the parameters of each data source invoke; Hashtable.Add throws if a key
    /// is already present.
    /// </summary>
    void ActiveDataSource_OnBeforeInvoke(DBNavigation dbNavigation, Hashtable allParams)
    {
        allParams.Add("MemberName", "");
        allParams.Add("ParentKey", null);
        allParams.Add("_Members", null);
    }

    void ActiveDataSource_OnCollectActiveMembers(List<string> memberList)
    {
        memberList.Add("CASABITEKEKR");
    }

    /// <summary>
    /// Only for a new record: stamps EntityBranchId with the common entity and branch value and,
    /// outside the apply step, marks ACIK3 as "INTERNET".
    /// </summary>
    void ActiveDataSource_OnGetPostDataTable(Hashtable AdditionalColumnsAndValues)
    {
        if (IsLoaded == false)
        {
            EntityBranchId _entityBranch = new EntityBranchId();
            _entityBranch.MakeCommonOnEntity();
            _entityBranch.MakeCommonOnBranch();
            AdditionalColumnsAndValues["EntityBranchId"] = _entityBranch.ToString();
            if (isOnApply == false)
                AdditionalColumnsAndValues.Add("ACIK3", "INTERNET");
        }
    }

    /// <summary>
    /// Passes the trimmed code and name to the customer lookup, binds the result to dlCustList and
    /// switches to the result view.
    /// </summary>
    protected void btnAra_OnClick(object sender, EventArgs e)
    {
        DataTable dt = null;
        dt = this.InvokeBll(Dorlevel.Catalog.Catalogs.DM.Core.Customer.CUSTOMER_CARISABIT, 
                            "GetCustomerByConstraint",
                            txtCKod.Text.Trim(),
                            txtCIsim.Text.Trim()) as DataTable;

        dlCustList.DataSource = dt;
        dlCustList.DataBind();

        mvCusto.SetActiveView(vCustoSR);
    }

    /// <summary>
    /// Setting IsLoaded to false also clears CustRecDate; the data source then moves to its first
    /// position and the detail view is shown for entry.
    /// </summary>
    protected void btnYeni_OnClick(object sender, EventArgs e)
    {
        IsLoaded = false;
        ActiveDataSource.Navigate(DBNavigation.First);
        mvCusto.SetActiveView(vCustoDet);
    }

    protected void btnFirsat_OnClick(object sender, EventArgs e)
    {
        mvCusto.SetActiveView(vOpportunity);
    }

    /// <summary>
    /// CommandArgument of the clicked row image holds the customer code; an empty one does nothing.
    /// Rows[0] is read right after FindKey, so the code must match an existing row.
    /// </summary>
    protected void imgBtnSelect_Click(object sender, ImageClickEventArgs e)
    {
        string customerCode;

        if (RCCoreLib.Assigned((sender as ImageButton).CommandArgument))
        {
            customerCode = (sender as ImageButton).CommandArgument;
            DelCustomer = customerCode;

            ActiveDataSource.Navigate(DBNavigation.FindKey, new object[] { customerCode });

            IsLoaded = true;
            if (ActiveDataSource.DataTable.Rows[0]["KAYITTARIHI"] != DBNull.Value)
                CustRecDate = Convert.ToDateTime(ActiveDataSource.DataTable.Rows[0]["KAYITTARIHI"]);

            InvokeAfterSelectCustomer();
        }
    }

    private void ucOpportunities_AfterSelectOpportunity(string customerCode, string oppCode)
    {
        // The opportunity's customer is loaded as the delivery customer, as a picked search row is.
        OpportunityCode = oppCode;
        DelCustomer = customerCode;
        ActiveDataSource.Navigate(DBNavigation.FindKey, new object[] { customerCode });

        IsLoaded = true;
        if (ActiveDataSource.DataTable.Rows[0]["KAYITTARIHI"] != DBNull.Value)
            CustRecDate = Convert.ToDateTime(ActiveDataSource.DataTable.Rows[0]["KAYITTARIHI"]);

        // OpportunityCode is set before this call, so AfterOpportunitySelect handlers can read it
        // together with the recomputed special codes.
        InvokeAfterSelectOpportunity(customerCode, oppCode);
    }

    protected void btnShowDelCust_Click(object sender, EventArgs e)
    {
        mvCusto.SetActiveView(vCustoDet);
    }
    /// <summary>
    /// Loads the customer the same way as imgBtnSelect_Click but opens the detail view instead of
    /// raising the selection event, so the record can be changed and saved.
    /// </summary>
    protected void imgBtnEdit_Click(object sender, ImageClickEventArgs e)
    {
        string customerCode;

        if (RCCoreLib.Assigned((sender as ImageButton).CommandArgument))
        {
            customerCode = (sender as ImageButton).CommandArgument;
            DelCustomer = customerCode;
            
            ActiveDataSource.Navigate(DBNavigation.FindKey, new object[] { customerCode });

            IsLoaded = true;
            if (ActiveDataSource.DataTable.Rows[0]["KAYITTARIHI"] != DBNull.Value)
                CustRecDate = Convert.ToDateTime(ActiveDataSource.DataTable.Rows[0]["KAYITTARIHI"]);

            mvCusto.SetActiveView(vCustoDet);
        }
    }

    /// <summary>
    /// Only a new record gets a generated code, written into txtCust before saving so the saved row
    /// carries it. IsLoaded stays false afterwards, so the raised event sees SpecialCode1 'Y'.
    /// </summary>
    protected void saveDeliveryClick(object sender, EventArgs e)
    {
        if (IsLoaded == false)
        {
            string newCustomerCode = getNewCustomerCode();
            txtCust.Text = newCustomerCode;
        }
        SaveUIData();
        InvokeAfterSelectCustomer();
    }

    /// <summary>
    /// Passes the current customer on without saving; OnPreRender shows this button only while a
    /// customer is loaded.
    /// </summary>
    protected void btnForwardClick(object sender, EventArgs e)
    {
        InvokeAfterSelectCustomer();
    }

    protected override void DoFormCreate(object sender, EventArgs e)
    {
        base.DoFormCreate(sender, e);
    }

    /// <summary>
    /// Attaches the data source handlers and sets its type names before the click handlers navigate
    /// it, then adds the rows for Params.
    /// </summary>
    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);

        CreateValidators();

        ActiveDataSource.OnBeforeInvoke += ActiveDataSource_OnBeforeInvoke;
        ActiveDataSource.OnCollectActiveMembers += ActiveDataSource_OnCollectActiveMembers;
        ActiveDataSource.OnGetPostDataTable += ActiveDataSource_OnGetPostDataTable;
        ActiveDataSource.DMTypeName = Dorlevel.Catalog.Catalogs.DM.Core.Customer.CUSTOMER_EDM;
        ActiveDataSource.DALProcessorTypeName = Dorlevel.Catalog.Catalogs.BLL.Core.Customer.CUSTOMER_PROCESSOR;

        if (RCCoreLib.Assigned(fFieldList) && fFieldList.Count > 0)
        {
            LoadControlParams(fFieldList.ToArray());
        }

        ucOpportunities.AfterOpportunitySelect += new AfterOpportunitySelectEventHandler(ucOpportunities_AfterSelectOpportunity);
    }

    /// <summary>
    /// txtCust is editable only while empty, and the firm name only for a new record. Exactly one
    /// of btnFirsat and btnYeni is shown: btnFirsat for category "FUSIONST", btnYeni otherwise.
    /// </summary>
    protected override void OnPreRender(EventArgs e)
    {
        base.OnPreRender(e);

        txtCust.Enabled = !RCCoreLib.Assigned(txtCust.Text);
        txtFirm.Enabled = !IsLoaded;

        btnForward.Visible = IsLoaded;
        
        btnFirsat.Visible = ProductCategory == "FUSIONST";
        btnYeni.Visible = !btnFirsat.Visible;
        
        btnShowDelCust.Visible = IsLoaded && mvCusto.GetActiveView() != vCustoDet;
    }

    /// <summary>
    /// A new record positions the data source at First; a loaded customer goes straight to the
    /// detail view.
    /// </summary>
    protected override void DoActivationDataBind()
    {
        base.DoActivationDataBind();
        if (IsLoaded == false)
        {
            ActiveDataSource.Navigate(DBNavigation.First);
        }
        else
        {
            mvCusto.SetActiveView(vCustoDet);
        }
    }

    /// <summary>
    /// The code comes only from B2BContainerPage.DelCustCode. With no code, nothing is loaded and
    /// IsLoaded is left as it was. An unknown code sets IsLoaded to false. Unlike the click
    /// handlers, this path checks for rows before reading KAYITTARIHI.
    /// </summary>
    public void LoadUIData()
    {
        string custCode = "";

        //Container page'ten cust code varmı diye kontrol edilyor.
        ActiveDataSource.DMTypeName = Dorlevel.Catalog.Catalogs.DM.Core.Customer.CUSTOMER_EDM;
        ActiveDataSource.DALProcessorTypeName = Dorlevel.Catalog.Catalogs.BLL.Core.Customer.CUSTOMER_PROCESSOR;

        if (Page is B2BContainerPage)
            custCode = (Page as B2BContainerPage).DelCustCode;

        if (RCCoreLib.Assigned(custCode))
        {
            ActiveDataSource.Navigate(DBNavigation.FindKey, new object[] { custCode });
            if (RCCoreLib.Assigned(ActiveDataSource.DataTable) && ActiveDataSource.DataTable.Rows.Count > 0)
            {
                IsLoaded = true;
                if (ActiveDataSource.DataTable.Rows[0]["KAYITTARIHI"] != DBNull.Value)
                    CustRecDate = Convert.ToDateTime(ActiveDataSource.DataTable.Rows[0]["KAYITTARIHI"]);
            }
            else
                IsLoaded = false;
        }
    }

    /// <summary>
    /// isOnApply is set between Update and ApplyChanges, so ACIK3 is added only outside the apply.
    /// ROPGuid is cleared after the apply.
    /// </summary>
    public void SaveUIData()
    {
        ActiveDataSource.Navigate(DBNavigation.Update);

        isOnApply = true;
        ActiveDataSource.Navigate(DBNavigation.ApplyChanges);

        ActiveDataSource.ROPGuid = null;
    }

    /// <summary>
    /// Backed by the txtCust text itself rather than ViewState, so it always matches what the
    /// editor holds.
    /// </summary>
    public string DelCustomer
    {
        get { return txtCust.Text; }
        set { txtCust.Text = value; }
    }

    /// <summary>
    /// Set by AssingSpecialCodes to 'Y' or 'U'; before any selection it holds whatever GetValue
    /// returns for a missing key.
    /// </summary>
    public char SpecialCode1
    {
        get { return RCWEBCoreLib.GetValue<char>(ViewState, "SCode1"); }
        set { ViewState["SCode1"] = value; }
    }

    public char SpecialCode2
    {
        get { return RCWEBCoreLib.GetValue<char>(ViewState, "SCode2"); }
        set { ViewState["SCode2"] = value; }
    }

    /// <summary>
    /// Set only when a customer is taken from the opportunities panel.
    /// </summary>
    public string OpportunityCode
    {
        get { return RCWEBCoreLib.GetValue<string>(ViewState, "OppCode"); }
        set { ViewState["OppCode"] = value; }
    }

    #region Events

    public event OnGetPostDataTable OnDefaultData;
    /// <summary>
    /// OnAfterSelectCustomer is raised after picking a search row, after saving and by the forward
    /// button. AfterOpportunitySelect is raised after choosing an opportunity.
    /// </summary>
    public event OnAfterSelectCustomerEvent OnAfterSelectCustomer;
    public event AfterOpportunitySelectEventHandler AfterOpportunitySelect;
    public event OnGetNewCustomerCodeEvent OnGetNewCustomerCode;
    #endregion
}
