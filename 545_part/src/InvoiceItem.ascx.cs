/*
 * Handles the line items of one invoice. It loads the nested UISTHAR table of the invoice, found
 * by type, document number and customer code, into an item control. It writes each line that has a
 * stock code back through the shared data source. prepareDS must run before any Navigate so that
 * the three data-source handlers are attached. SaveUIData sets currentItemToPost before each
 * ApplyChanges, and those handlers then read it to build the member constraint and the posted
 * column values. ViewState keeps the cached item count and the invoice Guid, which the
 * Consume/SetData and GetData members exchange.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Web.Profile;
using Dorlevel.WEB;
using Dorlevel.WEB.WebForms;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.UI.Part;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.Core.UI.Actions;
using Dorlevel.Database;
using Dorlevel.DAL.Core.Invoice;
using Dorlevel.UIService.Core.Invoice;
using Dorlevel.POPS.Core.Invoice;
using Dorlevel.WEB.WebForms.Core.Invoice.Common;

/// <summary>
/// Fatura kalem giriş ekranı (Kurumsal)
/// </summary>
[BWFModule(1)]
[BWFProgram(-1)]
public partial class InvoiceItem : RCDataSourceUserControl<InvoiceUI, InvoicePOPS>, IConsume, ICodeDefinition, IDataProcess, IDualDataProcess
{

    #region Protected

    /// <summary>
    /// Profile nesenin buradan alınması sağlnır.
    /// </summary>
    protected new DefaultProfile Profile
    {
        // Casts the request profile to DefaultProfile; the new modifier hides the inherited
        // Profile member.
        get { return (DefaultProfile)Context.Profile; }
    }

    /// <summary>
    /// Sayfanın ana nesnesini almakta kullanılır.
    /// </summary>
    protected ASP.global_asax ApplicationInstance
    {
        get { return (ASP.global_asax)Context.ApplicationInstance; }
    }
    #endregion

    #region Private
    /// <summary>
    /// Holds the row being posted and its sequence. It stays null until SaveUIData first runs, and
    /// while it is null the ApplyChanges constraint and the extra post columns are skipped.
    /// </summary>
    private PostableItem currentItemToPost;

    /// <summary>
    /// Ekranın getirileceği fatura tipini yakalar
    /// </summary>
    private InvoiceUseType DocumentType
    {
        get
        {
            // The as cast yields null when the page is not an IInvoiceContainer, so the next line
            // would then throw NullReferenceException.
            IInvoiceContainer CurrentForm = Page as IInvoiceContainer;
            return CurrentForm.DocumentType;
        }
    }
    /// <summary>
    /// Item sayısını alır veya atar. Item sayısı Viewstate içinde tutulur.
    /// </summary>
    private int fItemCount
    {
        get
        {
            // -1 is the default returned when ViewState has no entry and means the count is not
            // yet known.
            int value = RCWEBCoreLib.GetValue<int>(this.ViewState, "fItemCount", -1);
            if (value == -1)
            {
                // Reloads by key and counts the rows of the UISTHAR table nested in the first
                // result row. If that table is not assigned, -1 is returned and nothing is cached,
                // so the next read queries again.
                ActiveDataSource.Navigate(DBNavigation.FindKey);
                DataTable dtTCS = ActiveDataSource.DataTable.Rows[0]["UISTHAR"] as DataTable;
                if (RCCoreLib.Assigned(dtTCS))
                {
                    value = dtTCS.Rows.Count;
                    fItemCount = value;
                }
            }
            return value;
        }
        set { this.ViewState["fItemCount"] = value; }
    }



    /// <summary>
    /// Pairs a grid row with the SIRA number it is written under.
    /// </summary>
    private class PostableItem
    {
        DataRow currentRowToPost;
        int itemIndex;

        public DataRow CurrentRowToPost
        {
            get { return currentRowToPost; }
            set { currentRowToPost = value; }
        }

        public int ItemIndex
        {
            get { return itemIndex; }
            set { itemIndex = value; }
        }
    }
    #endregion



    #region Event methods

    protected override void OnInit(EventArgs e)
    {
        base.OnInit(e);
    }

    private void prepareDS()
    {
        // These handlers are added, not replaced, so each call to prepareDS adds another
        // subscription.
        ActiveDataSource.OnBeforeInvoke += new OnBeforeInvoke(ActiveDataSource_OnBeforeInvoke);
        ActiveDataSource.OnCollectActiveMembers += new OnCollectActiveMembers(ActiveDataSource_OnCollectActiveMembers);
        ActiveDataSource.OnGetPostDataTable += new OnGetPostDataTable(ActiveDataSource_OnGetPostDataTable);
    }

    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);

        actBand.OnGetActions += new OnGetActions(actBand_OnGetActions);
    }

    private void actBand_OnGetActions(List<UIAction> actions)
    {
        actions.AddRange(GetLocalActions());
    }

    private void AddActionData(List<UIAction> ActionList,
        String FunctionName, Boolean CausesValidation, String DescLR)
    {
        AddActionData(ActionList, FunctionName, CausesValidation, DescLR, String.Empty);
    }

    /// <summary>
    /// Wraps the function name, caption resource and validation settings in a local action; the
    /// shorter overload passes an empty validation group.
    /// </summary>
    private void AddActionData(List<UIAction> ActionList, string FunctionName, bool CausesValidation, string DescLR, string ValidationGroup)
    {
        UIActionData AData = new UIActionData(FunctionName);
        AData.Description = new StringCaptionResource(DescLR);
        AData.CausesValidation = CausesValidation;
        AData.ValidationGroup = ValidationGroup;

        ActionList.Add(new UILocalAction(AData));
    }

    private IEnumerable<UIAction> GetLocalActions()
    {
        // Copies the actions produced by DoBindLocalActions into a new list for the action band.
        List<UIAction> ActionList = new List<UIAction>(DoBindLocalActions());

        return ActionList;
    }
    #endregion


    #region "Ekran pozisyon ayarları"
    public void SetClassicView()
    {
    }
    public void SetQuickView()
    {
    }

    public void SetGridView()
    {
    }
    #endregion


    #region PrepareDocumentData

    protected override void DoActivationDataBind()
    {
        base.DoActivationDataBind();
    }

    #endregion
    #region "Track Change Implementation"

    private void ActiveDataSource_OnBeforeInvoke(DBNavigation dbNavigation, Hashtable allParams)
    {
        // Every navigation, whatever its kind, is directed at the UISTHAR member.
        allParams.Add("MemberName", "UISTHAR");
        EDALMemberConstraint memberConstraint = null;
        switch (dbNavigation)
        {
            case DBNavigation.ApplyChanges:
                if (RCCoreLib.Assigned(currentItemToPost))
                {
                    // The constraint limits the change to a single line. For example, the third
                    // posted row gives "SIRA=3".
                    memberConstraint = new EDALMemberConstraint("UISTHAR", "SIRA=" + currentItemToPost.ItemIndex);
                }
                break;
            case DBNavigation.Delete:
                // Uses fSiraNo; with its initial value the constraint text is "SIRA=-1".
                memberConstraint = new EDALMemberConstraint("UISTHAR", "SIRA=" + fSiraNo);
                break;
        }
        // Navigations other than ApplyChanges and Delete add no _Members entry.
        if (memberConstraint != null)
        {
            Hashtable memberArray = new Hashtable();
            memberArray.Add("UISTHAR", memberConstraint);
            allParams.Add("_Members", memberArray);
        }
    }

    private void ActiveDataSource_OnCollectActiveMembers(List<string> memberList)
    {
        memberList.Add("UISTHAR");
    }

    private void ActiveDataSource_OnGetPostDataTable(Hashtable AdditionalColumnsAndValues)
    {
        if (RCCoreLib.Assigned(currentItemToPost))
        {
            // Copies only values whose text is not empty, so DBNull and empty strings are left out
            // of the post.
            foreach (string itemName in GetActiveItemControl().PostItems)
            {
                if (!string.IsNullOrEmpty(currentItemToPost.CurrentRowToPost[itemName].ToString()))
                    AdditionalColumnsAndValues.Add(itemName, currentItemToPost.CurrentRowToPost[itemName]);
            }

            // When the row gave no VAT value, the rate is looked up by stock code with the "S"
            // argument.
            if (!AdditionalColumnsAndValues.ContainsKey("STHAR_KDV"))
                AdditionalColumnsAndValues.Add("STHAR_KDV", base.UIObject.GetVATRate(currentItemToPost.CurrentRowToPost["STOK_KODU"].ToString(), "S"));

            // Stamps the line with the server's local time at the moment of posting.
            AdditionalColumnsAndValues.Add("STHAR_TARIH", System.DateTime.Now);
        }
    }
    #endregion

    #region IDataProcess Members
    public override bool GetIsReadOnly()
    {
        return false;
    }


    #endregion

    #region IInvoiceItemEditControl Members

    public void LoadUIData(string DocumentNumber, string CustCode)
    {
        prepareDS();
        // The key is the type character derived from DocumentType, then the document number, then
        // the customer code.
        ActiveDataSource.Navigate(DBNavigation.FindKey, new object[] { base.UIObject.GetTypeToChar(DocumentType), DocumentNumber, CustCode });
        // Rows[0] is read without a count check, so an empty result throws here.
        DataTable dtTCS = ActiveDataSource.DataTable.Rows[0]["UISTHAR"] as DataTable;
        if (RCCoreLib.Assigned(dtTCS) && dtTCS.Rows.Count > 0)
        {
            fItemCount = dtTCS.Rows.Count;
            GetActiveItemControl().SetItems(dtTCS);
        }
        else
        {
            // With no stored lines, the grid gets a single blank row so that entry can start.
            DataTable dtItems = GetActiveItemControl().GetItems();
            dtItems.Rows.Clear();
            DataRow newRow = dtItems.NewRow();
            dtItems.Rows.Add(newRow);
            GetActiveItemControl().SetItems(dtItems);
        }
    }

    public void LoadUIData(DataTable dtItems)
    {
        if (RCCoreLib.Assigned(dtItems) && dtItems.Rows.Count > 0)
        {
            fItemCount = dtItems.Rows.Count;
            GetActiveItemControl().SetItems(dtItems);
        }
        else
        {
            DataTable dtitem = GetActiveItemControl().GetItems();
            dtitem.Rows.Clear();
            DataRow newRow = dtitem.NewRow();
            dtitem.Rows.Add(newRow);
            GetActiveItemControl().SetItems(dtitem);
        }
    }

    public void SaveUIData()
    {
        prepareDS();
        DataTable dtItems = GetActiveItemControl().GetItems();
        // i advances only for rows with a stock code, so SIRA values stay contiguous. For example,
        // rows with codes A, blank and B are posted as 1 and 2.
        int i = 1;
        foreach (DataRow currentRow in dtItems.Rows)
        {
            if (!string.IsNullOrEmpty(currentRow["STOK_KODU"].ToString()))
            {
                currentItemToPost = new PostableItem() { CurrentRowToPost = currentRow, ItemIndex = i++ };
                // Each qualifying row is posted by its own ApplyChanges. The handlers read
                // currentItemToPost during this call, which is why it is assigned first.
                ActiveDataSource.Navigate(DBNavigation.ApplyChanges);
            }
        }
    }
    #endregion

    #region Overrides
    protected override void OnPreRender(EventArgs e)
    {
        base.OnPreRender(e);
    }

    protected override void DoAddManualLanguageResource(object sender, EventArgs e)
    {
        base.DoAddManualLanguageResource(sender, e);
    }

    protected override void DoFormCreate(object sender, EventArgs e)
    {
        base.DoFormCreate(sender, e);
    }

    #endregion

    #region "IInvoiceItemControl"
    private IInvoiceItemControl GetActiveItemControl()
    {
        return null;
    }

    #endregion

    #region IConsumer Members

    public void Consume(Hashtable ht)
    {
        // The table must hold a Guid under the invoice key; a missing entry makes the unboxing
        // cast throw. The Guid's string form also becomes the data source's ROPGuid.
        InvoiceGuid = (Guid)ht[DualDataKeys.Core.Invoice.InvoiceGuid];
        ActiveDataSource.ROPGuid = InvoiceGuid.ToString();
    }

    public string[] Keys
    {
        // Advertises the single key that Consume reads.
        get { return new string[] { DualDataKeys.Core.Invoice.InvoiceGuid }; }
    }

    private Guid InvoiceGuid
    {
        // Kept in ViewState so the invoice identity survives postbacks.
        get { return RCWEBCoreLib.GetValue<Guid>(this.ViewState, "InvoiceGuid"); }
        set { this.ViewState["InvoiceGuid"] = value; }
    }
    #endregion

    #region IDataProcess Members

    public void SetData(params object[] partData)
    {
        RCCoreLib.Assert(!RCCoreLib.ValidArray(partData), "Object data array is not valid.");
        // Only the first element is used, parsed from its string form; text that is not a Guid
        // makes the constructor throw FormatException.
        if (partData.Length > 0)
            InvoiceGuid = new Guid(partData[0].ToString());
    }

    public object GetData(string dataKey)
    {
        // Matches the key case-insensitively; any other key returns Guid.Empty, not null.
        if (DualDataKeys.Core.Invoice.InvoiceGuid.Equals(dataKey, StringComparison.InvariantCultureIgnoreCase))
            return InvoiceGuid;
        else
            return Guid.Empty;
    }

    #endregion

    #region "Degiskenler..."
    /// <summary>
    /// Sequence used by the Delete constraint; it starts at -1.
    /// </summary>
    private int fSiraNo = -1;


    #endregion
}
