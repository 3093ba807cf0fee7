/*
 * Loads an opportunity's inventory into the embedded invAddItem input grid, and turns the grid's
 * rows back into a UICRMFirsatUrunDAL for posting. ActiveOpportunityCode, kept in ViewState, picks
 * which inventory UIObject fetches, and CurrentInventory caches that fetch in ViewState.
 * SetItems(bool) resets the grid and fills it from that inventory, or empties it when nothing is
 * found. PostItems passes the cached inventory and the rows rebuilt by MakePostObject to
 * UIObject.DoPostInventory. The project, currency and conversion flags come from invAddItem and
 * decide which grid columns are read.
 */
using System;
using System.Data;
using Dorlevel.Core;
using Dorlevel.WEB;
using Dorlevel.WEB.UI;
using Dorlevel.POPS.Core.CRM;
using Dorlevel.UIService.Core.CRM;
using Dorlevel.DAL.Core.CRM;

[BWFModule(42)]
[BWFProgram(32)]
public class NUserControls_NPTemelSet_CRM_CRMOpportunityInventory :
    RCUIBusinessUserControl<UICRMFirsatUrunUI, UICRMFirsatUrunPOPS>
{
    protected Dorlevel.WEB.UI.LanguageBagExtender RcLangBagExt;
    protected ASP.nusercontrols_nptemelset_crm_crminventoryadditem_ascx invAddItem;
    protected Dorlevel.WEB.UI.Common.DGroup DGInv;
    protected System.Web.Profile.DefaultProfile Profile { get { return (System.Web.Profile.DefaultProfile)Context.Profile; } }
    protected ASP.global_asax ApplicationInstance { get { return (ASP.global_asax)Context.ApplicationInstance; } }
    /// <summary>
    /// Returns an empty string when ViewState has no entry yet.
    /// </summary>
    public string ActiveOpportunityCode
    {
        get
        {
            return RCWEBCoreLib.GetValue<string>(ViewState, "ActiveOpportunityCode", string.Empty);
        }
        set { ViewState["ActiveOpportunityCode"] = value; }
    }
    public string CustomerCode
    {
        set { invAddItem.CustomerCode = value; }
    }
    private bool IsProjectActive
    {
        get { return invAddItem.IsProjectActive; }
    }
    private bool FxUsage
    {
        get { return invAddItem.FxUsage; }
    }
    private bool UseConversion
    {
        get { return invAddItem.UseConversion; }
    }
    public UICRMFirsatUrunDAL CurrentInventory
    {
        get
        {
            // Fetched only on first access. Changing ActiveOpportunityCode afterwards does not
            // refresh it, which is why SetItems(true) reassigns it.
            if (Dorlevel.Core.RCCoreLib.NotAssigned(ViewState["CurrentOppInventory"]))
            {
                ViewState["CurrentOppInventory"] = UIObject.GetOpportunityInventoryByCode(ActiveOpportunityCode);
            }
            return (UICRMFirsatUrunDAL)ViewState["CurrentOppInventory"];
        }
        set { ViewState["CurrentOppInventory"] = value; }
    }
    public UICRMFirsatUrunDAL GetItems()//Oppinv
    {
        return MakePostObject(invAddItem.QuickData);
    }
    protected override void CreateChildControls()
    {
        base.CreateChildControls();
        // Gives the input control the assembly-qualified type name of UICRMFirsatUrunUI.
        invAddItem.QuickIEUIQuickInputClassType = typeof(UICRMFirsatUrunUI).AssemblyQualifiedName;
    }
    public void SetItems(UICRMFirsatUrunDAL dal)
    {
        invAddItem.QuickData = dal.GetInternalDataTable();
    }
    public void SetItems(bool changeCode)
    {
        invAddItem.InitializeControls();
        // With changeCode false, the cached copy is reused, or it is fetched on first access.
        if (changeCode)
            CurrentInventory = UIObject.GetOpportunityInventoryByCode(ActiveOpportunityCode);
        if (CurrentInventory.Found)
            SetItems(this.CurrentInventory);
        else
            SetEmpty();
    }
    public void SetEmpty()
    {
        invAddItem.PrepareEmpty();
    }
    public void PostItems()//Oppinv
    {
        UIObject.DoPostInventory(CurrentInventory, this.GetItems());
    }
    private UICRMFirsatUrunDAL MakePostObject(DataTable table)//Oppinv
    {
        UICRMFirsatUrunDAL result = new UICRMFirsatUrunDAL();

        int i = 1;
        foreach (DataRow dr in table.Rows)
        {
            // Blank STOK_KODU rows are skipped before an Order is taken. With three rows and a
            // blank middle one, the kept rows get orders 1 and 2.
            if (String.IsNullOrEmpty(dr["STOK_KODU"].ToString()))
                continue;
            result.StartNewRecord();
            result.Code = ActiveOpportunityCode;
            result.Item_Code = dr["STOK_KODU"].ToString();
            result.Quantity = Convert.ToDouble(dr["MIKTAR"]);
            result.Price = Convert.ToDouble(dr["FIYAT"]);
            // When a flag is off, its column is never read and fixed values are stored: null
            // project, currency type 0, foreign price 0, conversion 1 and unit 1.
            result.ProjectCode = IsProjectActive ? dr["PROJE_KODU"].ToString() : null;
            result.FxType = FxUsage ? Convert.ToByte(dr["DOVIZTIPI"]) : (byte)0;
            result.FxPrice = FxUsage ? Convert.ToDouble(dr["DOVFIAT"]) : 0;
            result.Conversion = UseConversion ? Convert.ToDouble(dr["CEVRIM"]) : 1;
            result.UnitOfMeasure = UseConversion ? Convert.ToByte(dr["OLCUBR"]) : (byte)1;
            result.Order = i++;
            result.CommitNewRecord();
        }
        // Moves back to the first record after the appends, so the caller starts reading from the
        // beginning.
        result.MoveFirst();
        return result;
    }
    protected override void DoAfterLanguageBagReady(object sender, EventArgs e)
    {
        base.DoAfterLanguageBagReady(sender, e);
    }
    protected override void DoAddManualLanguageResource(object sender, EventArgs e)
    {
        base.DoAddManualLanguageResource(sender, e);
        
        // Binds language resources to the group's GroupCaption and Description properties.
        RcLangBagExt.AddObjectPropRes(DGInv, new LanguageResource(42, 357), "GroupCaption");
        RcLangBagExt.AddObjectPropRes(DGInv, new LanguageResource(42, 2600), "Description");
    }
}
