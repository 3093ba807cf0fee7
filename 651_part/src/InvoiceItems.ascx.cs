/*
 * Edits invoice line items through the control's ActiveDataSource and lets the user add items by
 * picking from a B2B order list control. Page_Load creates that list control, subscribes to its
 * list event and hooks three data source events, which add the UISIPATRA member and extra posted
 * columns. SetData stores a guid and primary key values, and DoActivationDataBind applies them
 * before a FindKey navigation. The buttons either run a navigation or pass the current guid and
 * keys to a child control and switch the MultiView. Picking a code from the list stores it in
 * fCodeID, which is then posted as STOK_KODU.
 */
using System;
using System.Collections;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Part;
using Dorlevel.POPS.Core.Invoice;
using Dorlevel.POPS.Core;
using Dorlevel.UIService.Core.Invoice;
using Dorlevel.Core;
using Dorlevel.Database;
using System.Collections.Generic;

[BWFModuleAttribute(4)]
[BWFProgram(24)]
public class NUserControls_InvoiceItems :
    RCDataUserControl<InvoiceItemsUI, StHarPOPS>, IDataProcess, IDataFlow, IDualDataProcess
{
    protected RCDataSource dsItems;
    protected Button KalemTSKaydet;
    protected Button btnTumDegisiklikleriKaydet;
    protected Button btnKalemTsYeni;
    protected Button btnYeniKalem;
    protected Button btnSil;
    protected Button BtnSeriler;
    protected Button BtnSatirAciklama;
    protected Panel pnl;
    protected Panel pnl2;
    protected ListBox lstContent;
    protected View View2;
    protected NUserControls_InvoiceItemSerial InvoiceItemSerial1;
    protected View View3;
    protected NUserControls_InvoiceItemDesc InvoiceItemDesc1;
    protected View View1;
    protected MultiView MultiView1;

    private RCBusinessUserControl searchControl;
    private RCBusinessUserControl listControl;
    private string fguid;
    private string fCodeID;

    /// <summary>
    /// Loads the order search control into pnl and keeps it in searchControl.
    /// </summary>
    RCBusinessUserControl CreateSearchControl()
    {
        searchControl = LoadControl("~/NUserControls/NPTemelSet/B2B/Order/B2BOrderSearch.ascx")
            as RCBusinessUserControl;
        this.pnl.Controls.Add(searchControl);

        return searchControl;
    }

    /// <summary>
    /// Loads the order list control into pnl2. Page_Load casts the result to IB2BOrderListControl,
    /// so the loaded control must implement that interface or the cast throws.
    /// </summary>
    RCBusinessUserControl CreateListControl()
    {
        listControl = LoadControl("~/NUserControls/NPTemelSet/B2B/Order/B2BOrderList.ascx")
            as RCBusinessUserControl;
        this.pnl2.Controls.Add(listControl);

        return listControl;
    }

    /// <summary>
    /// A null filter is ignored. A non-null one is bound only after casting listControl to the
    /// concrete list type.
    /// </summary>
    private void ctrl_OnSearch(Dorlevel.Database.SQLQuery.SQLFilter sqlFilter)
    {
        if (sqlFilter != null)
            (listControl as NUserControls_NPTemelSet_B2B_Order_B2BOrderList).BindGrid(sqlFilter);
    }

    /// <summary>
    /// The code is stored before navigating. ActiveDataSource_OnGetPostDataTable reads fCodeID to
    /// fill STOK_KODU.
    /// </summary>
    private void ctrl_OnList(string CodeID)
    {
        this.lstContent.Items.Add(CodeID);
        fCodeID = CodeID;
        ActiveDataSource.Navigate(DBNavigation.New);
        ActiveDataSource.Navigate(DBNavigation.Current);
    }

    /// <summary>
    /// Runs on every request, so the list control is recreated and every handler is attached again
    /// before any button handler navigates.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        Dorlevel.WEB.WebForms.Core.B2B.Common.IB2BOrderListControl ctrl =
            (Dorlevel.WEB.WebForms.Core.B2B.Common.IB2BOrderListControl)this.CreateListControl();
        ctrl.OnListControl += new Dorlevel.WEB.WebForms.Core.B2B.Common.OnListControl(ctrl_OnList);

        ActiveDataSource.OnGetPostDataTable += new OnGetPostDataTable(ActiveDataSource_OnGetPostDataTable);
        ActiveDataSource.OnCollectActiveMembers += new OnCollectActiveMembers(ActiveDataSource_OnCollectActiveMembers);
        ActiveDataSource.OnBeforeInvoke += new OnBeforeInvoke(ActiveDataSource_OnBeforeInvoke);
        ActiveDataSource.ROPCacheDuration = 10000;
    }

    /// <summary>
    /// Hashtable.Add throws ArgumentException on a duplicate key, so allParams must not already
    /// hold MemberName or _Members.
    /// </summary>
    void ActiveDataSource_OnBeforeInvoke(DBNavigation dbNavigation, Hashtable allParams)
    {
        allParams.Add("MemberName", "UISIPATRA");
        EDALMemberConstraint construint = new EDALMemberConstraint("UISIPATRA", "", 1);
        Hashtable innerMembers = new Hashtable();
        innerMembers.Add("UISIPATRA", construint);
        allParams.Add("_Members", innerMembers);
    }

    void ActiveDataSource_OnCollectActiveMembers(List<string> memberList)
    {
        memberList.Add("UISIPATRA");
    }

    /// <summary>
    /// If ctrl_OnList has not run on this instance, fCodeID is still null and null is posted as
    /// STOK_KODU. The date is the server's local time.
    /// </summary>
    void ActiveDataSource_OnGetPostDataTable(Hashtable AdditionalColumnsAndValues)
    {
        AdditionalColumnsAndValues.Add("STOK_KODU", fCodeID);
        AdditionalColumnsAndValues.Add("STHAR_TARIH", DateTime.Now);
    }

    # region IDataFlow Members

    public object GetData(string dataKey)
    {
        throw new NotSupportedException();
    }

    #endregion

    #region IDataFlow Members


    public List<Dorlevel.WEB.UI.Common.PFVData> GetDPartFlowList()
    {
        throw new NotSupportedException();
    }

    #endregion

    #region IDataProcess Members

    /// <summary>
    /// Element 0 becomes the guid and element 1 becomes the key values. Indexing element 1 needs at
    /// least two elements. The whole array is also forwarded to InvoiceItemDesc1.
    /// </summary>
    public void SetData(params object[] partData)
    {
        if (RCCoreLib.Assigned(partData))
        {
            if (RCCoreLib.Assigned(partData[0]))
                fguid = partData[0].ToString();
            if (RCCoreLib.Assigned(partData[1]))
                ActiveDataSource.PKValues = partData[1].ToString();
            this.InvoiceItemDesc1.SetData(partData);
        }

    }


    #endregion

    /// <summary>
    /// The guid and processor type are set after the base binding and before FindKey, so the lookup
    /// uses the values stored by SetData.
    /// </summary>
    protected override void DoActivationDataBind()
    {
        base.DoActivationDataBind();
        ActiveDataSource.ROPGuid = fguid;
        ActiveDataSource.DALProcessorTypeName = "Dorlevel.BLL.Core.Invoice.OrderProcessor, RCBusiness";
        ActiveDataSource.Navigate(DBNavigation.FindKey);
    }

    protected void Button1_Click(object sender, EventArgs e)
    {
        ActiveDataSource.Navigate(DBNavigation.Current);
    }
    protected void Button2_Click(object sender, EventArgs e)
    {
        ActiveDataSource.Navigate(DBNavigation.ApplyChanges);
    }
    protected void Button3_Click(object sender, EventArgs e)
    {
        ActiveDataSource.Navigate(DBNavigation.New);
    }
    protected void btnYeniKalem_Click(object sender, EventArgs e)
    {
        ActiveDataSource.Navigate(DBNavigation.New);
    }
    protected void btnTumDegisiklikleriKaydet_Click(object sender, EventArgs e)
    {
        ActiveDataSource.Navigate(DBNavigation.ApplyChanges);
    }
    /// <summary>
    /// Gives the description control the current guid and keys before showing its view, so it opens
    /// on the same record.
    /// </summary>
    protected void Button4_Click(object sender, EventArgs e)
    {
        this.InvoiceItemDesc1.SetData(ActiveDataSource.ROPGuid, ActiveDataSource.PKValues);
        this.MultiView1.SetActiveView(View1);
    }
    /// <summary>
    /// Does the same for the serial control.
    /// </summary>
    protected void Button5_Click(object sender, EventArgs e)
    {
        this.InvoiceItemSerial1.SetData(ActiveDataSource.ROPGuid, ActiveDataSource.PKValues);
        this.MultiView1.SetActiveView(View3);
    }
    protected void btnSil_Click(object sender, EventArgs e)
    {
        ActiveDataSource.Navigate(DBNavigation.Delete);
    }
}
