/*
 * A web user control that shows and saves a candidate's product inventory through an embedded
 * item-entry control. The inventory is fetched by ActiveCandidateCode, cached in ViewState, loaded
 * into the entry control's QuickData table by SetItems, and on PostItems the edited rows are
 * rebuilt into a new record set and sent to UIObject.DoPostInventory together with the cached one.
 * ActiveCandidateCode should be set before SetItems or PostItems, since the lookup uses it.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

[Dorlevel.WEB.UI.BWFModule(42)]
[Dorlevel.WEB.UI.BWFProgram(31)]
public class NUserControls_NPTemelSet_CRM_CRMCandidateInventory : Dorlevel.WEB.UI.RCUIBusinessUserControl<Dorlevel.UIService.Core.CRM.UICRMAdayUrunUI, Dorlevel.POPS.Core.CRM.UICRMAdayUrunPOPS>
{
    protected Dorlevel.WEB.UI.LanguageBagExtender RcLangBagExt;
    protected NUserControls_NPTemelSet_CRM_CRMInventoryAddItem invAddItem;
    protected Dorlevel.WEB.UI.Common.DGroup DGInv;

    private bool IsProjectActive
    {
        get { return this.invAddItem.IsProjectActive; }
    }

    private bool FxUsage
    {
        get { return this.invAddItem.FxUsage; }
    }

    private bool UseConversion
    {
        get { return this.invAddItem.UseConversion; }
    }

    public string ActiveCandidateCode
    {
        get { return Dorlevel.WEB.RCWEBCoreLib.GetValue<string>(this.ViewState, "ActiveCandidateCode", string.Empty); }
        set { this.ViewState["ActiveCandidateCode"] = value; }
    }

    public string CustomerCode
    {
        get { return Dorlevel.WEB.RCWEBCoreLib.GetValue<string>(this.ViewState, "CustomerCode", string.Empty); }
        set { this.ViewState["CustomerCode"] = value; }
    }

    public Dorlevel.DAL.Core.CRM.UICRMAdayUrunDAL CurrentInventory
    {
        get
        {
            // Loaded only once per ViewState lifetime; changing ActiveCandidateCode later does not
            // reload it unless SetItems(true) or the setter replaces it.
            if (Dorlevel.Core.RCCoreLib.NotAssigned(this.ViewState["CurrentCandInventory"]))
                this.ViewState["CurrentCandInventory"] = this.UIObject.GetCandidateInventoryByCode(this.ActiveCandidateCode);
            return (Dorlevel.DAL.Core.CRM.UICRMAdayUrunDAL)this.ViewState["CurrentCandInventory"];
        }
        set { this.ViewState["CurrentCandInventory"] = value; }
    }

    public Dorlevel.DAL.Core.CRM.UICRMAdayUrunDAL GetItems()
    {
        var dal = new Dorlevel.DAL.Core.CRM.UICRMAdayUrunDAL();
        var dt = this.invAddItem.QuickData;
        int order = 1;
        foreach (System.Data.DataRow dr in dt.Rows)
        {
            // Rows with an empty item code are skipped.
            var supply = string.IsNullOrEmpty(dr["STOK_KODU"].ToString());
            if (supply) continue;

            // The order counts kept rows only, so rows A, blank, B get orders 1 and 2.
            dal.StartNewRecord();
            dal.Code = this.ActiveCandidateCode;
            dal.Item_Code = dr["STOK_KODU"].ToString();
            dal.Quantity = Convert.ToDouble(dr["MIKTAR"]);
            dal.Price = Convert.ToDouble(dr["FIYAT"]);
            // When a feature flag is off its columns are not read and fixed values are used: no
            // project, currency type 0 and price 0, conversion 1 with unit 1.
            dal.ProjectCode = this.IsProjectActive ? dr["PROJE_KODU"].ToString() : null;
            dal.FxType = this.FxUsage ? Convert.ToByte(dr["DOVIZTIPI"]) : (byte)0;
            dal.FxPrice = this.FxUsage ? Convert.ToDouble(dr["DOVFIAT"]) : 0;
            dal.Conversion = this.UseConversion ? Convert.ToDouble(dr["CEVRIM"]) : 1;
            dal.UnitOfMeasure = this.UseConversion ? Convert.ToByte(dr["OLCUBR"]) : (byte)1;
            dal.Order = order++;
            dal.CommitNewRecord();
        }
        // Rewinds the cursor so the receiver reads from the first record.
        dal.MoveFirst();
        return dal;
    }

    protected override void CreateChildControls()
    {
        base.CreateChildControls();
        // Runs after the base creates child controls, so invAddItem already exists when it is
        // given the assembly-qualified name of the UI service type.
        this.invAddItem.QuickIEUIQuickInputClassType = typeof(Dorlevel.UIService.Core.CRM.UICRMAdayUrunUI).AssemblyQualifiedName;
    }

    public void SetItems(Dorlevel.DAL.Core.CRM.UICRMAdayUrunDAL dal)
    {
        this.invAddItem.QuickData = dal.GetInternalDataTable();
    }

    public void SetItems(bool changeCode)
    {
        // The entry control is reset before either filling or emptying it.
        this.invAddItem.InitializeControls();
        if (changeCode)
            this.CurrentInventory = this.UIObject.GetCandidateInventoryByCode(this.ActiveCandidateCode);
        // Found decides whether the grid gets the stored rows or an empty input.
        if (this.CurrentInventory.Found)
            this.SetItems(this.CurrentInventory);
        else
            this.SetEmpty();
    }

    public void SetEmpty()
    {
        this.invAddItem.PrepareEmpty();
    }

    public void PostItems()
    {
        // The first argument is the inventory as cached, the second the rows currently in the
        // grid.
        this.UIObject.DoPostInventory(this.CurrentInventory, this.GetItems());
    }

    protected override void DoAfterLanguageBagReady(object sender, EventArgs e)
    {
        base.DoAfterLanguageBagReady(sender, e);
    }

    protected override void DoAddManualLanguageResource(object sender, EventArgs e)
    {
        base.DoAddManualLanguageResource(sender, e);
        // Binds language resources to the group's caption and description properties.
        this.RcLangBagExt.AddObjectPropRes(this.DGInv, new Dorlevel.Core.LanguageResource(
            42, 356/*Aday Ürün*/), "GroupCaption");
        this.RcLangBagExt.AddObjectPropRes(this.DGInv, new Dorlevel.Core.LanguageResource(
            42, 2601/*Aday Ürün*/), "Description");
    }
}
