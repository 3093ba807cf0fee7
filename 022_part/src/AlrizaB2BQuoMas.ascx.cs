/*
 * Lets a user pick a customer quotation by document number, shows its header and item list, and
 * converts it into a customer order. DoFormLoad first calls PrepareDS to configure
 * ActiveDataSource. Entering a number then runs txtDocNumber_ValueChange and LoadDocumentInfo,
 * which resolve the customer and fill both the data source and ucItems. The OK button then runs
 * Quo2Order. The tdBtn and tdItems cells are shown only while a valid quotation is loaded, and are
 * hidden again after a successful conversion.
 */
using System;
using System.Collections;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Part;
using Dorlevel.POPS.Core.RQ;
using Dorlevel.UIService.Core.RQ;
using Dorlevel.Database.SQLQuery;
using Dorlevel.WEB.UI.Common;
using Infragistics.WebUI.WebDataInput;

[BWFProgram(1)]
[BWFModule(44)]
public partial class AlrizaQuo2OrderMas : RCDataSourceUserControl<RQUI, TEKLIFMASPOPS>, IDataProcess
{
    /// <summary>
    /// Define Profile
    /// </summary>
    protected new System.Web.Profile.DefaultProfile Profile
    {
        get { return (System.Web.Profile.DefaultProfile)this.Context.Profile; }
    }

    protected new ASP.global_asax ApplicationInstance
    {
        get { return (ASP.global_asax)this.Context.ApplicationInstance; }
    }

    private void PrepareDS()
    {
        #region Prepare DataSource

        ActiveDataSource.DMTypeName = Dorlevel.Catalog.Catalogs.DM.Core.RQ.TEKLIFMAS_EDM;
        ActiveDataSource.DALProcessorTypeName = Dorlevel.Catalog.Catalogs.BLL.Core.RQ.RQ_PROCESSOR;
        ActiveDataSource.CacheDuration = 30;
        ActiveDataSource.OnBeforeInvoke += new OnBeforeInvoke(ActiveDataSource_OnBeforeInvoke);
        ActiveDataSource.OnCollectActiveMembers += new OnCollectActiveMembers(ActiveDataSource_OnCollectActiveMembers);
        #endregion
    }

    private void LoadDocumentInfo(string docNumber)
    {
        string type, customerCode;
        // When docNumber is empty the fields are cleared, but the lookup below still runs, and it
        // reads txtDocNumber.Text rather than docNumber.
        bool noError = !Dorlevel.Core.RCCoreLib.NotAssigned(docNumber);
        if (!noError)
            ClearInfo();
        // "H" is the same document type that GetCustQuoFilter applies to the lookup, so typed and
        // looked-up numbers target the same kind of document.
        type = "H";
        customerCode = GetCustomerCodeOfRQ();
        // The lookup can return the sentinel text "DocumentNotFoundForGivenInfo" instead of an
        // empty value; both count as not found.
        noError = !Dorlevel.Core.RCCoreLib.NotAssigned(customerCode) && !customerCode.Equals("DocumentNotFoundForGivenInfo");
        if (!noError)
        {
            txtDocNumber.SelectionOnFocus = SelectionOnFocus.NotSet;
            lblWarn.Visible = true;
            tdBtn.Visible = tdItems.Visible = false;
        }
        else
        {
            lblWarn.Visible = false;
            tdBtn.Visible = tdItems.Visible = true;
            // The key order (type, document number, customer code) is passed unchanged to both the
            // data source and ucItems, so the header and items refer to the same record.
            ActiveDataSource.Navigate(Dorlevel.Database.DBNavigation.FindKey, new object[]
            {
                type, //FTIRSIP
                docNumber, //FATIRS_NO
                customerCode
            });
            ucItems.SetData(new object[]
            {
                type,
                docNumber,
                customerCode
            });
        }
    }

    void ActiveDataSource_OnBeforeInvoke(Dorlevel.Database.DBNavigation dbNavigation, Hashtable allParams)
    {

        // Hashtable.Add throws if a key already exists, so this assumes allParams arrives without
        // these three keys.
        allParams.Add("MemberName", "");
        allParams.Add("ParentKey", null);
        allParams.Add("_Members", null);

    }

    void ActiveDataSource_OnCollectActiveMembers(System.Collections.Generic.List<string> memberList)
    {

    }

    protected string GetCustomerCodeOfRQ()
    {
        // PackageSegmentValue must convert to a 16-bit integer, otherwise Convert.ToInt16 throws
        // before any lookup.
        return UIObject.GetCustomerCodeOfDocument(Convert.ToInt16(LogonDetail.PackageSegmentValue), Dorlevel.DAL.Core.Invoice.InvoiceUseType.iutCustomerQuotation, txtDocNumber.Text);
    }

    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);

        // Runs after the base load, so ActiveDataSource is configured before any value-change
        // event can navigate it.
        PrepareDS();
    }

    protected void txtDocNumber_ValueChange(object sender, ValueChangeEventArgs e)
    {
        // An empty entry loads nothing and keeps focus in the field.
        if (Dorlevel.Core.RCCoreLib.Assigned(txtDocNumber.Text))
            LoadDocumentInfo(txtDocNumber.Text);
        else
            txtDocNumber.Focus();
    }

    protected void txtDocNumber_OnLookUpFilter(LookUpFilterEventArgs args)
    {
        args.Filter = GetCustQuoFilter();
    }

    protected SQLFilter GetCustQuoFilter()
    {
        SQLCondition sqlCond = new SQLCondition("FTIRSIP", SQLOperator.Equal, "H");

        return sqlCond;
    }

    protected void Quo2Order()
    {
        string message = "";
        string result = "";
        bool success = false;
        try
        {
            // A result that is not a string becomes null through "as", so it is reported as a
            // failure just like an exception.
            result = InvokeBll(Dorlevel.Catalog.Catalogs.BLL.Core.RQ.RQ_BLL, "CustomerQuo2CustomerOrder", txtDocNumber.Text, txtCustomer.Text) as string;
            if (Dorlevel.Core.RCCoreLib.Assigned(result))
                success = true;
        }
        catch (Exception)
        {
            success = false;
        }
        finally
        {
            if (success)
            {
                message = "Teklifi siparişleştirme işlem başarıyla tamamlandı. Sipariş Numarası : " + result;
                Dorlevel.WEB.UI.WebModal.ShowInfo(upMain.ContentTemplateContainer, "Bilgilendirme", message);
                // After success the form is reset so the same quotation cannot be converted again
                // without reloading it.
                ClearInfo();
                ucItems.ClearData();
                tdBtn.Visible = tdItems.Visible = false;
            }
            else
            {
                message = "Teklif siparişleştirme işlemi sırasında hata oluştu!";
                Dorlevel.WEB.UI.WebModal.ShowInfo(upMain.ContentTemplateContainer, "Bilgilendirme", message);
            }
        }
    }

    protected void ClearInfo()
    {
        txtDocNumber.Text = "";
        txtCustomer.Text = "";
        rcdtDelDate.Value = null;
        rcdtOrderDate.Value = null;
    }

    protected void imgBtnOk_Click(object sender, ButtonEventArgs e)
    {
        Quo2Order();
    }

    #region IDataProcess Members

    public void SetData(params object[] partData)
    {
    }

    #endregion
}
