/*
 * Shows stock movement, price, cost and order-balance figures for a single item. The current item
 * code lives in a hidden field; it is set through SetData or Consume and read back through
 * GetData. On data bind, if a code is present, FillData makes two business-layer calls. One
 * returns a table of totals and the other a cost record. Each value is formatted by its kind and
 * assigned to a display control. Captions are bound separately to language resources, so they do
 * not depend on which item is loaded.
 */
using Dorlevel.Data;
using System;
using System.Data;
using System.Web.Profile;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.WebForms;
using Dorlevel.WEB.UI.Part;
using Dorlevel.Core;
using Dorlevel.Database;
using System.Web.UI.WebControls;
using System.Collections;
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core.Inventory;
using static Dorlevel.Catalog.Catalogs.DM.Core;


[BWFProgram(16)]
[BWFModule(4)]
public partial class NUserControls_NPTemelSet_Inventory_ItemPriceQuantityInfo : RCBusinessUserControl, IDataProcess, IDualDataProcess, Dorlevel.WEB.IConsume, Dorlevel.WEB.ICodeDefinition
{
    /// <summary>
    /// Backed by the hidden field hfItemCode, so the code travels with the page's posted form
    /// values rather than living only in this control instance.
    /// </summary>
    private string ActiveItemCode
    {
        get
        {
            return hfItemCode.Value;
        }
        set
        {
            hfItemCode.Value = value;
        }
    }

    /// <summary>
    /// The totals query reads ActiveItemCode, while the cost lookup uses the itemCode argument. The
    /// only shown caller passes ActiveItemCode, so both refer to the same item.
    /// </summary>
    private void FillData(string itemCode)
    {
        // Convert.ToInt16 throws if the package segment value is outside the short range.
        DataTable dt = InvokeBll(Inventory.STOKPH, "GetItemInfoDataTable",
                                new object[] { Convert.ToInt16(base.LogonDetail.PackageSegmentValue), ActiveItemCode }) as DataTable;

        StSabitEkDAL DAL= InvokeBll(Inventory.STSABITEK_DM, "fillByPKValues", new object[] { itemCode }) as StSabitEkDAL;


        // Only the first row is read. When the table is missing or empty, every table-based field
        // shows a formatted zero instead of failing on Rows[0].
        bool dataAssigned = RCCoreLib.Assigned(dt) && dt.Rows.Count > 0;

        ucItemInQuantity.Value = WriteQuantity(dataAssigned ?
                                               dt.Rows[0]["TOP_GIRIS_MIK"] : 0);

        ucItemOutQuantity.Value = WriteQuantity(dataAssigned ?
                                                dt.Rows[0]["TOP_CIKIS_MIK"] : 0);

        ucItemBalanceQuantity.Value = WriteQuantity(dataAssigned ?
                                                    dt.Rows[0]["TOPBAK"] : 0);

        ucItemInAmount.Value = WriteAmount(dataAssigned ?
                                           dt.Rows[0]["TOP_GIRIS_TUT"] : 0);

        ucItemOutAmount.Value = WriteAmount(dataAssigned ?
                                            dt.Rows[0]["TOP_CIKIS_TUT"] : 0);

        ucNetPrice.Value = WritePrice(dataAssigned ?
                                      dt.Rows[0]["SON_GIR_NET_FIAT"] : 0);

        ucLastGrossPrice.Value = WritePrice(dataAssigned ?
                                            dt.Rows[0]["SON_GIR_BR_FIAT"] : 0);

        ucQuantityOnWay.Value = WriteQuantity(dataAssigned ?
                                              dt.Rows[0]["YOLMIK"] : 0);

        // The two cost fields depend on DAL.Found rather than dataAssigned, so costs can still
        // show when the totals table is empty, and the reverse.
        ucUnitCost.Value = WritePrice(DAL.Found ? DAL.UnitCostPrice : 0);

        ucFXUnitCost.Value = WriteFXPrice(DAL.Found ? DAL.FXUnitCostPrice : 0);

        ucReservedItem.Value = WriteQuantity(dataAssigned ?
                                             dt.Rows[0]["STOK_DAGITIM"] : 0);

        ucTotalOrder.Value = WriteQuantity(dataAssigned ?
                                           dt.Rows[0]["MUS_TOP_SIPARIS"] : 0);

        ucTotalDelivery.Value = WriteQuantity(dataAssigned ?
                                              dt.Rows[0]["MUS_TOP_TESLIM"] : 0);

        ucOrderBalance.Value = WriteQuantity(dataAssigned ?
                                             dt.Rows[0]["MUSBAK"] : 0);

        ucSellerTotalOrder.Value = WriteQuantity(dataAssigned ?
                                                 dt.Rows[0]["SAT_TOP_SIPARIS"] : 0);

        ucSellerTotalDelivery.Value = WriteQuantity(dataAssigned ?
                                                    dt.Rows[0]["SAT_TOP_TESLIM"] : 0);

        ucSellerOrderBalance.Value = WriteQuantity(dataAssigned ?
                                                   dt.Rows[0]["SATBAK"] : 0);
    }

    private string WriteQuantity(object o)
    {
        double value = System.Convert.ToDouble(
                                               o is System.DBNull ? 0 : o);

        return PrintHelper.Print(value,
                                base.NDS, NDSType.Quantity);
    }

    /// <summary>
    /// Same as WriteQuantity except for the NDSType, which lets PrintHelper apply amount formatting
    /// with base.NDS; the price and foreign-currency price helpers below differ only in that
    /// argument too.
    /// </summary>
    private string WriteAmount(object o)
    {
        double value = System.Convert.ToDouble(
                                               o is System.DBNull ? 0 : o);

        return PrintHelper.Print(value,
                                base.NDS, NDSType.Amount);
    }

    private string WritePrice(object o)
    {
        double value = System.Convert.ToDouble(
                                               o is System.DBNull ? 0 : o);

        return PrintHelper.Print(value,
                                base.NDS, NDSType.Price);
    }

    private string WriteFXPrice(object o)
    {
        double value = System.Convert.ToDouble(
                                               o is System.DBNull ? 0 : o);

        return PrintHelper.Print(value,
                                base.NDS, NDSType.CurPrice);
    }

    #region BWFControl Implementations
    /// <summary>
    /// The base binding runs first. Without an item code nothing is queried, and the value controls
    /// keep whatever they already held.
    /// </summary>
    protected override void DoDataBind()
    {
        base.DoDataBind();

        if (RCCoreLib.Assigned(ActiveItemCode))
            FillData(ActiveItemCode);
    }

    protected override void DoActivationDataBind()
    {
        base.DoActivationDataBind();
    }

    /// <summary>
    /// The customer and seller groups reuse the same three resources for order, delivery and
    /// balance, so the group captions are what tell those rows apart.
    /// </summary>
    protected override void DoAddManualLanguageResource(object sender, EventArgs e)
    {
        base.DoAddManualLanguageResource(sender, e);

        LangBag.AddControlPropRes(rcdgCustomer, new LanguageResource(4, 562), "GroupCaption");

        LangBag.AddControlPropRes(rcdgSeller, new LanguageResource(4, 566), "GroupCaption");

        LangBag.AddControlPropRes(rcdgInOutInfo, new LanguageResource(4, 2544), "GroupCaption");

        LangBag.AddControlPropRes(rcdgCurrentPriceInfo, new LanguageResource(4, 2545), "GroupCaption");

        LangBag.AddControlPropRes(ucItemInQuantity, new LanguageResource(4, 557), "Caption");
        LangBag.AddControlPropRes(ucItemOutQuantity, new LanguageResource(4, 558), "Caption");
        LangBag.AddControlPropRes(ucItemBalanceQuantity, new LanguageResource(4, 1064), "Caption");
        LangBag.AddControlPropRes(ucItemInAmount, new LanguageResource(4, 818), "Caption");
        LangBag.AddControlPropRes(ucItemOutAmount, new LanguageResource(4, 561), "Caption");
        LangBag.AddControlPropRes(ucNetPrice, new LanguageResource(4, 567), "Caption");
        LangBag.AddControlPropRes(ucLastGrossPrice, new LanguageResource(4, 568), "Caption");
        LangBag.AddControlPropRes(ucQuantityOnWay, new LanguageResource(4, 1895), "Caption");
        LangBag.AddControlPropRes(ucUnitCost, new LanguageResource(4, 550), "Caption");
        LangBag.AddControlPropRes(ucFXUnitCost, new LanguageResource(4, 1372), "Caption");
        LangBag.AddControlPropRes(ucReservedItem, new LanguageResource(4, 563), "Caption");
        LangBag.AddControlPropRes(ucTotalOrder, new LanguageResource(4, 564), "Caption");
        LangBag.AddControlPropRes(ucTotalDelivery, new LanguageResource(4, 565), "Caption");
        LangBag.AddControlPropRes(ucOrderBalance, new LanguageResource(4, 1828), "Caption");
        LangBag.AddControlPropRes(ucSellerTotalOrder, new LanguageResource(4, 564), "Caption");
        LangBag.AddControlPropRes(ucSellerTotalDelivery, new LanguageResource(4, 565), "Caption");
        LangBag.AddControlPropRes(ucSellerOrderBalance, new LanguageResource(4, 1828), "Caption");
    }
    #endregion;

    #region IDataProcess Members

    /// <summary>
    /// The code is cleared first so that an empty array leaves no stale item from an earlier call.
    /// Only the first element is used, and the cast throws if it is not a string.
    /// </summary>
    public void SetData(params object[] partData)
    {
        RCCoreLib.Assert(!RCCoreLib.ValidArray(partData),
                         "Object data array is not valid.");

        ActiveItemCode = string.Empty;

        if (partData.Length > 0)
        {
            ActiveItemCode = (string)partData[0];
        }
    }

    /// <summary>
    /// Matching is case-insensitive and culture-invariant. An unassigned or unknown key yields an
    /// empty string rather than null.
    /// </summary>
    public object GetData(string dataKey)
    {
        if (RCCoreLib.Assigned(dataKey))
            if (dataKey.Equals(DualDataKeys.Core.Inventory.ItemCode, StringComparison.InvariantCultureIgnoreCase))
                return ActiveItemCode;

        return string.Empty;
    }

    #endregion

    #region IDualDataProcess Members

    /// <summary>
    /// Hashtable returns null for an absent key, so the item-code key must be present or ToString
    /// throws.
    /// </summary>
    void Dorlevel.WEB.IConsume.Consume(Hashtable ht)
    {
        ActiveItemCode =
            ht[DualDataKeys.Core.Inventory.ItemCode].ToString();
    }

    /// <summary>
    /// Declares the single key this control consumes, the same one Consume reads and GetData
    /// answers to.
    /// </summary>
    string[] Dorlevel.WEB.ICodeDefinition.Keys
    {
        get
        {
            return new string[] { DualDataKeys.Core.Inventory.ItemCode };
        }
    }

    #endregion
}
