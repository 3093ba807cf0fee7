/*
 * Shows and edits the line descriptions of an invoice item through a data source that the invoice
 * processor, named in DoActivationDataBind, serves. The caller first passes its guid and key
 * values through SetData, which keeps them in fguid and PKValues. DoActivationDataBind later ties
 * the source to that guid and loads the current record. When the source runs, its
 * OnCollectActiveMembers and OnBeforeInvoke handlers both name the TBLSSATIRAC member of TBLSTHAR.
 * Buttons move to the first, last or a new record, or apply all pending changes.
 */
using System;
//io
using System.Collections.Generic;
//collection
using System.Collections;
//diğer
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Part;
using Dorlevel.UIService;
using Dorlevel.UIService.Core;
using Dorlevel.Core;
using Dorlevel.Database;
using Dorlevel.DAL.Core;
using Dorlevel.BLL.Core;
using Dorlevel.WEB.UI.Common;
using Dorlevel.UIService.Core.Invoice;
[BWFModule(4)]
[BWFProgram(24)]
public class NUserControls_InvoiceItemDesc : RCDataUserControl<InvoiceItemsDescUI, Dorlevel.POPS.Core.Inventory.SSatiracPOPS>, IDataProcess, IDataFlow, IDualDataProcess
{
    protected RCLabel RCLabel2;
    protected Dorlevel.WEB.UI.Editors.RCTextEdit RCTextEdit1;
    protected RCLabel RCLabel1;
    protected Dorlevel.WEB.UI.Editors.RCTextEdit RCTextEdit2;
    protected RCLabel RCLabel4;
    protected Dorlevel.WEB.UI.Editors.RCTextEdit RCTextEdit4;
    protected RCDataSource dsItems;
    protected System.Web.UI.WebControls.Button Button1;
    protected System.Web.UI.WebControls.Button btnTumDegisiklikleriKaydet;
    /// <summary>
    /// Guid of the calling form, set by SetData and copied to ROPGuid in DoActivationDataBind; it
    /// stays null unless SetData got a first value.
    /// </summary>
    private string fguid;
 
    protected new System.Web.Profile.DefaultProfile Profile
    {
        get { return (System.Web.Profile.DefaultProfile)this.Context.Profile; }
    }
 
    protected new ASP.global_asax ApplicationInstance
    {
        get { return (ASP.global_asax)this.Context.ApplicationInstance; }
    }
 
    protected void Page_Load(object sender, EventArgs e)
    {
        // The handlers are attached here so the data source gets this control's member path and
        // extra query parameters.
        ActiveDataSource.OnBeforeInvoke += new OnBeforeInvoke(ActiveDataSource_OnBeforeInvoke);
        ActiveDataSource.OnCollectActiveMembers += new OnCollectActiveMembers(ActiveDataSource_OnCollectActiveMembers);
        ActiveDataSource.ROPCacheDuration = 10000; // 10 saniye
    }
 
    #region IDataFlow Members
    /// <summary>
    /// Returns null: this control offers no flow data to other parts.
    /// </summary>
    public System.Collections.Generic.List<Dorlevel.WEB.UI.Common.PFVData> GetDPartFlowList()
    {
        return null;
    }
    public void SetData(params object[] partData)
    {
        if (RCCoreLib.Assigned(partData))
        {
            // Idata process kullanıldığında genelde 2 parametre gönderilir.
            // Biri formu çağıranın guId'si. Alttaki form bu guId'ye göre parent formu tespit etmekte.
            // Diğeri ise IDataProcess fonksiyonlarında QueryCmd istendiğinde
            // değerini dönmesini istediği parametreler ile çağrılır.
            if (RCCoreLib.Assigned(partData[0])) fguid = partData[0].ToString();
            // The second value becomes the source's primary key values as a string, so the record
            // loaded later is the one the caller chose.
            if (RCCoreLib.Assigned(partData[1])) ActiveDataSource.PKValues = partData[1].ToString();
        }
    }
 
    /// <summary>
    /// Returns null for any key.
    /// </summary>
    public object GetData(string dataKey)
    {
        return null;
    }
    #endregion
 
    protected void Button1_Click(object sender, EventArgs e)
    {
        ActiveDataSource.Navigate(DBNavigation.Last);
    }
 
    /// <summary>
    /// Moves to the first record, while Button1 moves to the last.
    /// </summary>
    protected void Button3_Click(object sender, EventArgs e)
    {
        ActiveDataSource.Navigate(DBNavigation.First);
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
    /// The base binding runs first; the guid and processor are then set before Navigate, so the
    /// current-record load uses them.
    /// </summary>
    protected override void DoActivationDataBind()
    {
        base.DoActivationDataBind();
        ActiveDataSource.ROPGuid = fguid;
        ActiveDataSource.DALProcessorTypeName = "Dorlevel.BLL.Core.Invoice.InvoiceProcessor, RCBusiness";
        ActiveDataSource.Navigate(DBNavigation.Current);
    }
 
    private void ActiveDataSource_OnCollectActiveMembers(List<string> memberList)
    {
        // Adds the path to the TBLSSATIRAC member of TBLSTHAR; OnBeforeInvoke names the same
        // member.
        memberList.Add("TBLSTHAR.TBLSSATIRAC");
    }
 
    /// <summary>
    /// Both keys are put in with Hashtable.Add, so a parameter table that already holds MemberName
    /// or _Members makes this throw.
    /// </summary>
    void ActiveDataSource_OnBeforeInvoke(DBNavigation dbNavigation, Hashtable allParams)
    {
        //Sorgulanacak bilgi Parameters Collectionslarındaki Parametreler haricinden görülüyorsa;
        //Aşağıdaki şekilde ekleme yapabilirsiniz .
        allParams.Add("MemberName", "TBLSSATIRAC");
        // TBLSTHAR is passed as a member constraint under "_Members". It must stay
        // in step with the member path added in OnCollectActiveMembers.
        Hashtable hstTables = new Hashtable();
        hstTables.Add("TBLSTHAR", new EDALMemberConstraint("TBLSTHAR", ""));
        allParams.Add("_Members", hstTables);
    }
 
}
