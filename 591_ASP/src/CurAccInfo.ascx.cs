/*
 * Shows one customer's record, balance and two links to that customer's record pages, keyed by the
 * code in fCustomerCode. The code reaches GetCustomerInfo in two ways: a caller sets CustomerCode
 * and then calls BindData, or the user types into rcteceCode. GetCustomerInfo moves
 * ActiveDataSource to that key and, if the source is then Normal, loads the balance. The
 * data-change handler, attached in OnInit, builds the two anchor format strings from the same
 * code. OnPreRender fills the second anchor with the localized caption that
 * DoAfterLanguageBagReady loaded.
 */
using System;
using System.Collections;
using System.Data;
using Dorlevel.Catalog;
using static Dorlevel.Catalog.Catalogs;
using static Dorlevel.Catalog.Catalogs.DM;
using Dorlevel.Core;
using Dorlevel.Database;
using Dorlevel.POPS.Core;
using Dorlevel.POPS.Core.Customer;
using Dorlevel.UIService.Core;
using Dorlevel.UIService.Core.Customer;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.WEB.UI.Grid;
using Dorlevel.WEB.WebForms.Core.Cash;
using Dorlevel.WEB.WebForms.Core.Customer;
using Dorlevel.WEB.WebForms.Core.Inventory;


[Dorlevel.WEB.UI.BWFProgram(2)]
[Dorlevel.WEB.UI.BWFModule(6)]

public partial class NUserControls_NPTemelSet_Cash_ReceiptTypeControls_CurAccInfo : CashInfoBaseUserControl<CaSabitExtendedEkrUI, CurAccInfoPOPS>
{
    /// <summary>
    /// Registered under group key "kCH" in DoAddManualLanguageResource; its caption becomes the
    /// text of the transactions link.
    /// </summary>
    protected LanguageResource lrCariHareketler = new LanguageResource(5, 105);
    protected String capCariHareketler = String.Empty;
    /// <summary>
    /// Anchor format string with a {0} placeholder for the caption. It stays empty until the first
    /// Normal-state data change, which is why OnPreRender checks it before formatting.
    /// </summary>
    protected String txtCariHareketlerUrl = String.Empty;
    
    
    private String fCustomerCode;
    /// <summary>
    /// Setting this only stores the code; nothing is looked up until BindData runs. A code typed
    /// into rcteceCode overwrites the same backing field.
    /// </summary>
    public String CustomerCode
    {
        get { return fCustomerCode; }
        set { fCustomerCode = value; }
    }

    protected override void DoAddManualLanguageResource(object sender, EventArgs e)
    {
        base.DoAddManualLanguageResource(sender, e);
        // Binds the rclbHesapBak label's Text to resource (6, 350), separate from the link caption
        // group below.
        lbe.AddControlPropRes(rclbHesapBak, new LanguageResource(6, 350), "Text");
        LangGrp langGrp = lbe.AddGroup("lGrpCurAcc");
        langGrp.AddCodeRes("kCH", lrCariHareketler);

    }
    protected override void DoAfterLanguageBagReady(object sender, EventArgs e)
    {
        base.DoAfterLanguageBagReady(sender, e);
        capCariHareketler = LanguageBagExtender.GetCaption(lrCariHareketler);
    }
    protected override void OnInit(EventArgs e)
    {
        base.OnInit(e);
        // Attached in OnInit, so the handler is already listening when DoFormLoad or BindData
        // trigger the first navigation.
        ActiveDataSource.OnAfterDataChange += ActiveDataSource_OnAfterDataChange;
    }

    protected override void OnPreRender(EventArgs e)
    {
        base.OnPreRender(e);
        // The link text is set only after a Normal-state data change has built the URL. Otherwise
        // lCustTrans keeps its previous text.
        if (RCCoreLib.Assigned(txtCariHareketlerUrl))
            lCustTrans.Text = String.Format(txtCariHareketlerUrl, capCariHareketler);
    }

    /// <summary>
    /// Links are rebuilt only when the data source settles in Normal state. Both use fCustomerCode,
    /// which a code typed into rcteceCode replaces.
    /// </summary>
    void ActiveDataSource_OnAfterDataChange(RCDataState currentState, DataTable dataTable)
    {
        if (currentState != RCDataState.Normal)
            return;

        String findRecordCode = Dorlevel.Catalog.Catalogs.Code.Core.Customer.CODE;

        Hashtable findRecordKeys = new Hashtable();

        findRecordKeys.Add(
               Dorlevel.Catalog.Catalogs.Code.Core.Customer.CODE,
               fCustomerCode);

        // Assigns a field declared in the base control; like the second link it keeps {0} for the
        // caption to be inserted later.
        txtMoreInfoUrl =
               "<A style='WIDTH: 100%; inline-block' href='" + ResolveUrl(
                   CodeLinkPageFactory.GetNavigateURLForFindRecord(
                       findRecordCode,
                       LogonDetail,
                       findRecordKeys)) +
               "' target=new>{0}</A>";
        findRecordCode = Dorlevel.Catalog.Catalogs.Code.Core.Customer.CODE;
        // The table is cleared and reused, so the second link gets the customer code plus the
        // open-transaction key, both set to the same code.
        findRecordKeys.Clear();

        findRecordKeys.Add(
            Dorlevel.Catalog.Catalogs.Code.Core.Customer.CODE,
            fCustomerCode);
        findRecordKeys.Add(
            Dorlevel.WEB.WebForms.DualDataKeys.Core.Customer.Action.OpenTransaction,
            fCustomerCode);

        txtCariHareketlerUrl =
         "<A style='WIDTH: 100%; inline-block' href='" + ResolveUrl(
              CodeLinkPageFactory.GetNavigateURLForFindRecord(
                  findRecordCode,
                  LogonDetail,
                  findRecordKeys)) +
              "' target=new>{0}</A>";
    }

    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);
        // Subscribed on form load, so each edit of the code box runs a new lookup immediately.
        rcteceCode.ValueChange += rcteceCode_ValueChange;

    }
    
    private void GetCustomerInfo(String CustomerCode)
    {
        ActiveDataSource.Navigate(
                  DBNavigation.FindKey,
                  new Object[] { CustomerCode });

        // The balance is fetched only when navigation left the source in Normal state. Otherwise
        // rcneHesapBak keeps its previous value.
        if (ActiveDataSource.DataState == RCDataState.Normal)
            rcneHesapBak.ValueDouble = (Double)InvokeBll(DM.Core.Customer.CUSTOMER_CAHARGROUP,
                    "GetCustomerBalance",
                    CustomerCode);
    }

    /// <summary>
    /// The editor text is stored before the lookup so that later link rebuilds and BindData calls
    /// use the typed code.
    /// </summary>
    void rcteceCode_ValueChange(object sender, Infragistics.WebUI.WebDataInput.ValueChangeEventArgs e)
    {
        fCustomerCode = rcteceCode.Text;
        GetCustomerInfo(fCustomerCode);
    }

    /// <summary>
    /// Repeats the lookup with whatever code is currently stored, for callers that set CustomerCode
    /// from outside.
    /// </summary>
    public void BindData()
    {
        GetCustomerInfo(fCustomerCode);
    }
}
