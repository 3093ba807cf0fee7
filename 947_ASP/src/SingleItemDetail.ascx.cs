/*
 * Code-behind for the single-item detail control. It exposes display settings and copies them into
 * the inner item detail control during OnInit, and it shows or hides the two table cells in
 * DoFormCreate. In DoFormLoad it subscribes to its data source, so each changed table first
 * reaches an optional OnModifyDataTable handler and then the inner control. SetData records an
 * item code, and DoDataBind navigates the data source to that key only when the code differed from
 * the previous one, so SetData must run before binding to take effect.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Dorlevel.Core;
using Dorlevel.Database;
using Dorlevel.POPS.Core.B2B;
using Dorlevel.UIService.Core.B2B;
using Dorlevel.WEB;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.UI.Part;
using Dorlevel.WEB.WebForms.Core.B2B.Common;

[BWFModule(44)]
[BWFProgram(1)]
public class NUserControls_NPTemelSet_B2B_Order_SingleItemDetail : RCDataSourceUserControl<B2BStokAnaUI, B2BSTOKANAPOPS>, ISingleItemDetail, IControlParam<DataParam>, IDataProcess, IPartOfInnerItemDetail
{
    protected ASP.nusercontrols_nptemelset_b2b_order_inneritemdetail_ascx ucInnerItemDet;
    protected Panel ust;
    protected HtmlTableCell tdInnerDetail;
    protected RCDBLabel mleCustomerName;
    protected Panel Panel1;
    protected HtmlTableCell tdItemInformation;

    /// <summary>
    /// Null unless set through the Params property; OnInit hands this same list reference to the
    /// inner control.
    /// </summary>
    private List<DataParam> fParams;
    private bool showInner = true;
    private bool showInfo = true;
    /// <summary>
    /// Set by SetData and read by DoDataBind; it stays true until a later SetData call passes the
    /// same code again, so each bind in between repeats the navigation.
    /// </summary>
    private bool itemCodeChanged = false;
    private string currentItemCode = "";

    public NUserControls_NPTemelSet_B2B_Order_SingleItemDetail()
    {
    }

    public string CurrentItemCode
    {
        // Reads the inner control's value, which can differ from the code last passed to SetData.
        get { return ucInnerItemDet.CurrentItemCode; }
    }

    public string CurrentItemName
    {
        get { return ucInnerItemDet.CurrentItemName; }
    }

    [DorlevelCategory]
    public event OnModifyDataTableEvent OnModifyDataTable;

    [DefaultValue(true)]
    [Browsable(true)]
    public bool ShowInner
    {
        get { return showInner; }
        set { showInner = value; }
    }

    [Browsable(true)]
    [DefaultValue(true)]
    public bool ShowInfo
    {
        get { return showInfo; }
        set { showInfo = value; }
    }

    [DefaultValue(null)]
    [PersistenceMode(PersistenceMode.InnerProperty)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
    [NotifyParentProperty(true)]
    [DorlevelCategory]
    public List<DataParam> Params
    {
        get { return fParams; }
        set { fParams = value; }
    }

    [DefaultValue(default(ItemImageSize))]
    [DorlevelCategory]
    [Browsable(true)]
    public ItemImageSize ImageSize
    {
        // Values are kept in ViewState so they survive postbacks; the third argument is returned
        // when no value is stored.
        get { return RCWEBCoreLib.GetValue<ItemImageSize>(ViewState, "ImageSize", default(ItemImageSize)); }
        set { ViewState["ImageSize"] = value; }
    }

    [DefaultValue("")]
    [Browsable(true)]
    [DorlevelCategory]
    public Unit TableWidth
    {
        // With nothing stored, the width is 380 pixels.
        get { return RCWEBCoreLib.GetValue<Unit>(ViewState, "TableWidth", Unit.Pixel(380)); }
        set { ViewState["TableWidth"] = value; }
    }

    [Browsable(true)]
    [DorlevelCategory]
    [DefaultValue(true)]
    public bool ShowImage
    {
        get { return RCWEBCoreLib.GetValue<bool>(ViewState, "ShowImage", true); }
        set { ViewState["ShowImage"] = value; }
    }

    /// <summary>
    /// The inner control receives these values only here, so changes made after OnInit do not reach
    /// it.
    /// </summary>
    protected override void OnInit(EventArgs e)
    {
        base.OnInit(e);
        ucInnerItemDet.ShowImage = ShowImage;
        ucInnerItemDet.ImageSize = ImageSize;
        ucInnerItemDet.TableWidth = TableWidth;
        ucInnerItemDet.Params = fParams;
    }

    protected override void DoFormCreate(object sender, EventArgs e)
    {
        base.DoFormCreate(sender, e);
        // Display settings are applied once the form is created.
        PrepareContent();
    }

    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);
        // After this subscription, every data change runs ActiveDataSource_OnDataChange.
        base.ActiveDataSource.OnDataChange += new OnDataChange(ActiveDataSource_OnDataChange);
    }

    protected override void DoDataBind()
    {
        base.DoDataBind();
        if (itemCodeChanged)
            getCurrentItemDetail();
    }

    private void PrepareContent()
    {
        // Hiding uses an inline display style, so the cell is still rendered but not shown.
        if (ShowInfo)
            tdItemInformation.Style.Add("display", "block");
        else
            tdItemInformation.Style.Add("display", "none");

        if (ShowInner)
            tdInnerDetail.Style.Add("display", "block");
        else
            tdInnerDetail.Style.Add("display", "none");
    }

    private void getCurrentItemDetail()
    {
        // Passes the code as a one-element key array to the data source's key search.
        base.ActiveDataSource.Navigate(DBNavigation.FindKey, new object[] { currentItemCode });
    }

    private void ActiveDataSource_OnDataChange(RCDataState currentState, DataTable dataTable)
    {
        // The handler receives the table before the inner control does, so any changes it makes
        // are what the inner control displays.
        if (RCCoreLib.Assigned(OnModifyDataTable))
            OnModifyDataTable(dataTable);
        ucInnerItemDet.ActiveDataSource.SetDataTableToUI(dataTable);
    }

    public void SetData(params object[] partData)
    {
        // Only a single-argument call is used; for example SetData("A1", "B2") yields null and
        // leaves the state unchanged.
        object data = partData.Length == 1 ? partData[0] : null;
        if (RCCoreLib.Assigned(data) && data is string && !string.IsNullOrEmpty(data.ToString()))
        {
            // For example, with "A1" stored, SetData("A1") sets the flag false and SetData("B2")
            // sets it true; non-string or empty values are ignored.
            itemCodeChanged = currentItemCode != data.ToString();
            currentItemCode = data.ToString();
        }
    }
}
