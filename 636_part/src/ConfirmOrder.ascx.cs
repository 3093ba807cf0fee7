/*
 * Looks up an order by its type and document number, shows its header and items, and confirms it
 * or undoes its confirmation. On each load it sets a default radio choice and points the data
 * source at the order processor. When the document number changes, it gets the customer code from
 * a business call, moves the data source to the three-part key and passes the same key to the item
 * list. The radio choice controls both the lookup filter and the confirm call, and a successful
 * confirm clears the form.
 */
using System;
using Dorlevel.WEB.UI;
using System.Collections;
using Dorlevel.Database.SQLQuery;
using Dorlevel.Core;
using Dorlevel.Database;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.UI.Editors;

[Dorlevel.WEB.UI.BWFProgram(49)]
[Dorlevel.WEB.UI.BWFModule(1)]
public partial class NUserControls_NPTemelSet_Invoice_Operations_Order_ConfirmOrder : Dorlevel.WEB.UI.RCDataSourceUserControl<Dorlevel.UIService.Core.Invoice.OrderUI, Dorlevel.POPS.Core.Invoice.OrderPOPS>, Dorlevel.WEB.UI.Part.IDataProcess {

    /// <summary>
    /// Sets the order data model and processor, a cache duration of 30 and the two callbacks; this
    /// runs on every load, before any navigation.
    /// </summary>
    private void PrepareDS() {
        this.ActiveDataSource.DMTypeName = Dorlevel.Catalog.Catalogs.DM.Core.Invoice.ORDER_EDM;
        this.ActiveDataSource.DALProcessorTypeName = Dorlevel.Catalog.Catalogs.BLL.Core.Invoice.ORDER_PROCESSOR;
        this.ActiveDataSource.CacheDuration = 30;
        this.ActiveDataSource.OnBeforeInvoke += new OnBeforeInvoke(ActiveDataSource_OnBeforeInvoke);
        this.ActiveDataSource.OnCollectActiveMembers += new OnCollectActiveMembers(ActiveDataSource_OnCollectActiveMembers);
    }

    /// <summary>
    /// Loads the header and items for the selected type, this number and the customer code read
    /// back from the business layer. An empty number clears the fields, but the method still goes
    /// on.
    /// </summary>
    private void LoadDocumentInfo(string docNumber) {
        if (RCCoreLib.NotAssigned(docNumber))
            ClearOrderInfo();

        string orderType = cmbOrderType.SelectedValue;
        string customerCode = GetCustomerCodeOfOrder();

        RCCoreLib.Assert(RCCoreLib.NotAssigned(customerCode), "Invalid Document!");

        // The key order is type, number, customer; the item list gets the same three values, so
        // the header and items refer to the same order.
        this.ActiveDataSource.Navigate(DBNavigation.FindKey, new object[] { orderType, docNumber, customerCode });
        this.ucOrderItems.SetData(orderType, docNumber, customerCode);
    }

    private void ActiveDataSource_OnBeforeInvoke(DBNavigation dbNavigation, Hashtable allParams) {
        // Hashtable.Add throws if a key already exists, so these three entries can be added only
        // once per parameter table.
        allParams.Add("MemberName", "");
        allParams.Add("ParentKey", null);
        allParams.Add("_Members", null);
    }

    private void ActiveDataSource_OnCollectActiveMembers(List<String> memberList) {
    }

    protected string GetCustomerCodeOfOrder() {
        // Convert.ToString turns a null result into an empty string.
        return Convert.ToString(InvokeBll(Dorlevel.Catalog.Catalogs.DM.Core.Invoice.SIPAMAS_DM, "GetCustomerCodeOfOrder", this.cmbOrderType.SelectedValue, this.txtDocNumber.Text));
    }

    #region Event Handlers
    protected override void DoFormLoad(object sender, System.EventArgs e) {
        base.DoFormLoad(sender, e);

        // Makes sure an item is selected, because later code reads index 0 as confirm mode and any
        // other index as undo mode.
        if (this.rbConfirmList.SelectedIndex == -1)
            this.rbConfirmList.SelectedIndex = 0;

        // Prepare data source
        PrepareDS();
    }

    protected void txtDocNumber_ValueChange(object sender, Infragistics.WebUI.WebDataInput.ValueChangeEventArgs e) {
        // A blank number keeps focus in the box and loads nothing.
        if (RCCoreLib.Assigned(this.txtDocNumber.Text))
            this.LoadDocumentInfo(this.txtDocNumber.Text);
        else
            this.txtDocNumber.Focus();
    }

    protected void txtDocNumber_OnLookUpFilter(Dorlevel.WEB.UI.Common.LookUpFilterEventArgs args) {
        args.Filter = GetOrderConfirmationFilter();
    }

    /// <summary>
    /// Example with order type A: the first radio item gives TIPI = 3 AND FTIRSIP = A; the second
    /// gives (TIPI = 2 OR TIPI = 6) AND FTIRSIP = A.
    /// </summary>
    protected SQLFilter GetOrderConfirmationFilter() {
        SQLAndGroup filter = new SQLAndGroup();

        if (this.rbConfirmList.SelectedIndex == 0) {
            filter.Filters.Add(new SQLCondition("TIPI", SQLOperator.Equal, "3"));
        }
        else {
            SQLOrGroup orGroup = new SQLOrGroup();
            orGroup.Filters.Add(new SQLCondition("TIPI", SQLOperator.Equal, "2"));
            orGroup.Filters.Add(new SQLCondition("TIPI", SQLOperator.Equal, "6"));
            filter.Filters.Add(orGroup);
        }

        filter.Filters.Add(new SQLCondition("FTIRSIP", SQLOperator.Equal, this.cmbOrderType.SelectedValue));

        return filter;
    }

    protected void ConfirmOrder() {
        string infoMessageText = "";
        bool isOperationSuccess = false;

        try {
            // The first argument is true only for index 0. The customer is read from the text box,
            // not looked up again.
            InvokeBll(Dorlevel.Catalog.Catalogs.BLL.Core.Invoice.ORDER_BLL, "ConfirmOrder", (this.rbConfirmList.SelectedIndex == 0),
                this.cmbOrderType.SelectedValue, this.txtDocNumber.Text, this.txtCustomer.Text);

            isOperationSuccess = true;
        }
        catch (Exception) {
            isOperationSuccess = false;
        }
        finally {
            // On success the header fields and item list are emptied after the message; on failure
            // the entries are left as they are.
            if (isOperationSuccess) {
                infoMessageText = this.rbConfirmList.SelectedIndex == 0 ? "Onaylama işlemi başarıyla tamamlandı!" : "Onayı geri alma işlemi başarıyla tamamlandı!";

                WebModal.ShowInfo(this.upConfirmMain.ContentTemplateContainer, "Bilgilendirme", infoMessageText);
                ClearOrderInfo();
                this.ucOrderItems.ClearData();
            }
            else {
                infoMessageText = this.rbConfirmList.SelectedIndex == 0 ? "Onaylama işlemi sırasında hata oluştu!" : "Onayı geri alma işlemi sırasında hata oluştu!";
                WebModal.ShowInfo(this.upConfirmMain.ContentTemplateContainer, "Bilgilendirme", infoMessageText);
            }
        }
    }

    /// <summary>
    /// Clears the number, customer and both dates, but not the order type or the radio choice.
    /// </summary>
    protected void ClearOrderInfo() {
        this.txtDocNumber.Text = "";
        this.txtCustomer.Text = "";

        this.rcdtDelDate.Value = null;
        this.rcdtOrderDate.Value = null;
    }

    protected void imgBtnOk_Click(object sender, Infragistics.WebUI.WebDataInput.ButtonEventArgs e) {
        ConfirmOrder();
    }

    protected void imgBtnCancel_Click(object sender, Infragistics.WebUI.WebDataInput.ButtonEventArgs e) {
    }
    #endregion

    #region IDataProcess Members
    public void SetData(params object[] partData) {
    }

    #endregion
}
