/*
 * Shows invoice details inside a cash receipt control. A composite key string is split into a
 * use-type character, a 15-character invoice number and a customer code, and these locate the
 * invoice record. OnInit attaches a data-change handler that reads the same parsed fields. When
 * the data source is in its normal state, that handler fills in the customer name and builds a
 * link to the find page of the sales or purchase invoice.
 */
using System;
using System.Collections;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Dorlevel.WEB.UI;
using Core = Dorlevel.WEB.WebForms.Core;
using Dorlevel.UIService.Core.Invoice;
using Dorlevel.POPS.Core.Invoice;
using Dorlevel.Database;
using static Dorlevel.Catalog.Catalogs.Code;
using Dorlevel.DAL.Common;
using Dorlevel.DAL.Core.Invoice;
using Dorlevel.Core;

[BWFProgram(2), BWFModule(6)]
public partial class NUserControls_NPTemelSet_Cash_ReceiptTypeControls_InnerControls_InvoiceInfo : Core.Cash.CashInfoBaseUserControl<InvoiceUI, InvoicePOPS>
{
    private string fEntegrefkey;
    public string Entegrefkey
    {
        get { return fEntegrefkey; }
        set { fEntegrefkey = value; }
    }
    private char fFtIrsIp;
    private string fFtIrsNo;
    private string fCustomerCode;

    /// <summary>
    /// Key layout: the character at index 2 is the use type, indexes 3 to 17 hold the invoice
    /// number, and the rest is the customer code. Keys of 18 characters or fewer are rejected, so a
    /// 25-character key yields a 7-character customer code.
    /// </summary>
    private bool ParseEntegRefKey()
    {
        if (Entegrefkey.Length <= 18)
            return false;
        fFtIrsIp = Entegrefkey.Substring(2, 1).ToCharArray()[0];
        fFtIrsNo = Entegrefkey.Substring(3, 15);
        fCustomerCode = Entegrefkey.Substring(18);
        return true;
    }


    public void BindData()
    {
        // If the key cannot be parsed, the control switches to new-record mode instead of
        // searching.
        if (!ParseEntegRefKey())
        {
            NewRecordMode();
            return;
        }
        // The key values are passed in the order use type, invoice number, customer code.
        ActiveDataSource.Navigate(DBNavigation.FindKey, new object[] { fFtIrsIp, fFtIrsNo, fCustomerCode });
    }

    protected override void OnInit(EventArgs e)
    {
        base.OnInit(e);

        ActiveDataSource.OnAfterDataChange += new OnDataChange(ActiveDataSource_OnAfterDataChange);
    }

    void ActiveDataSource_OnAfterDataChange(RCDataState currentState, System.Data.DataTable dataTable)
    {
        // Only the normal state fills in the name and link; any other state leaves them unchanged.
        if (currentState != RCDataState.Normal)
            return;

        if (RCCoreLib.Assigned(fCustomerCode))
            this.rcteCariIsim.Text = this.UIObject.GetCustomerName(fCustomerCode);

        if (RCCoreLib.Assigned(fFtIrsNo))
        {
            var hashTable = new Hashtable();
            string navigateKey = string.Empty;

            // Purchase invoices also pass the customer code to the find page. Any other use type
            // leaves navigateKey empty, so no link is built.
            switch (new DBInvoiceUseType(fFtIrsIp).EnumValue)
            {
                case InvoiceUseType.iutSaleInvoice:
                    hashTable.Add(Dorlevel.Catalog.Catalogs.Code.Core.Invoice.SALES_INVOICE_CODE, fFtIrsNo);
                    navigateKey = Dorlevel.Catalog.Catalogs.Code.Core.Invoice.SALES_INVOICE_CODE;
                    break;
                case InvoiceUseType.iutPurchaseInvoice:
                    hashTable.Add(Dorlevel.Catalog.Catalogs.Code.Core.Invoice.PURCHASE_INVOICE_CODE, fFtIrsNo);
                    hashTable.Add(Dorlevel.Catalog.Catalogs.Code.Core.Customer.CODE, fCustomerCode);
                    navigateKey = Dorlevel.Catalog.Catalogs.Code.Core.Invoice.PURCHASE_INVOICE_CODE;
                    break;
            }

            if (RCCoreLib.Assigned(navigateKey))
            {
                // The {0} placeholder stays in the string for later formatting, and target=new
                // opens the record in a separate window.
                this.txtMoreInfoUrl = "<A style='WIDTH: 100%; inline-block' href='" + ResolveUrl(CodeLinkPageFactory.GetNavigateURLForFindRecord(navigateKey, LogonDetail, hashTable)) + "' target=new>{0}</A>";
            }
        } 
    }
}
