/*
 * Shows one stock item as an image plus a details panel, driven by a data source keyed on item
 * code. On load, DrawContent lets OnDataParamList subscribers replace the parameter list. It then
 * fills tdItemInfo with either a read-only parameter table or three default data-bound labels, and
 * sizes or hides the image cell. SetData records a new item code, DoDataBind navigates the data
 * source to it only when the code changed, and the change handler copies the code and name from
 * the first row and points the image at the viewer page.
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
using Dorlevel.UIService;
using Dorlevel.UIService.Core.B2B;
using Dorlevel.WEB;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.UI.Part;
using Dorlevel.WEB.WebForms.Core.B2B.Common;

[BWFProgram(1)]
[BWFModule(44)]
public class NUserControls_NPTemelSet_B2B_Common_InnerItemDetail : RCDataSourceUserControl<B2BStokAnaUI, B2BSTOKANAPOPS>, IInnerItemDetail, IControlParam<DataParam>, IDataProcess, IPartOfInnerItemDetail
{ 
    protected Image imgItem;
    protected HtmlTableCell tdItemImg;
    protected HtmlTableCell tdItemInfo;
    protected HtmlTable mt;

	/// <summary>
	/// Represents the profile properties of the logged in user.
	/// </summary>
	protected new System.Web.Profile.DefaultProfile Profile { get { return (System.Web.Profile.DefaultProfile)base.Context.Profile; } }
	/// <summary>
	/// Represents the current instance of the application.
	/// </summary>
	protected new ASP.global_asax ApplicationInstance { get { return (ASP.global_asax)base.Context.ApplicationInstance; } }

    /// <summary>
    /// Set by SetData and read by DoDataBind; it is the only trigger for navigating the data source
    /// to a new item.
    /// </summary>
    private bool itemCodeChanged = false;
    private string currentItemCode = "";
    public string CurrentItemCode
    {
        get
        {
            return currentItemCode;
        }
    }

    private string currentItemName = "";
    public string CurrentItemName
    {
        get
        {
            return currentItemName;
        }
    }

    protected override void OnPreRender(EventArgs e)
    { 
        base.OnPreRender(e);
        // This runs after the base prerender, so the final TableWidth is used; the default renders
        // as 380px.
        mt.Width = this.TableWidth.ToString();
    }

    [DefaultValue(ItemImageSize.Small)]
    [Browsable(true)]
    [DorlevelCategory]
    public ItemImageSize ImageSize
    {
        get { return ViewState.GetValue<ItemImageSize>("ImageSize", ItemImageSize.Small); }
        set { ViewState["ImageSize"] = value; }
    }

    [DefaultValue("")]
    [Browsable(true)]
    [DorlevelCategory]
    public Unit TableWidth
    {
        // Kept in ViewState so a width set in markup or code survives postbacks, with 380 pixels
        // as the fallback.
        get { return ViewState.GetValue<Unit>("TableWidth", Unit.Pixel(380)); }
        set { ViewState["TableWidth"] = value; }
    }

    [DefaultValue(true)]
    [Browsable(true)]
    [DorlevelCategory]
    public bool ShowImage
    {
        get { return ViewState.GetValue<bool>("ShowImage", true); }
        set { ViewState["ShowImage"] = value; }
    }

    #region DataSource


    private void getCurrentItemDetail()
    {
        ActiveDataSource.Navigate(DBNavigation.Current, new object[] { currentItemCode, 0 });
    }

    private void ActiveDataSource_OnDataChange(RCDataState currentState, DataTable dataTable)
    {
        // An empty or unassigned table leaves the previous code and name in place, and the image
        // URL below is still rebuilt from that older code.
        if (Dorlevel.Core.RCCoreLib.Assigned(dataTable) && dataTable.Rows.Count > 0)
        {
            currentItemCode = Convert.ToString(dataTable.Rows[0]["STOK_KODU"]);
            currentItemName = Convert.ToString(dataTable.Rows[0]["STOK_ADI"]);
        }

        if (ShowImage)
        {
            // For code A100 this becomes ~/ImageViewer.aspx?ItemCode=A100, with the code appended
            // as is.
            imgItem.ImageUrl = "~/ImageViewer.aspx?ItemCode=" + currentItemCode;
        }
        else
        {
            this.tdItemImg.Style.Add("display", "none");
        }
    }

    #endregion

    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);
        this.DrawContent();

        // The handler is attached only after DrawContent, so labels and image settings exist
        // before any data change reaches it.
        ActiveDataSource.OnDataChange += ActiveDataSource_OnDataChange;
    }

    #region IInnerItemDetail Members

    public void DrawContent()
    {
        // theList is the same object as fParams, so subscribers see the configured Params list and
        // may alter it.
        List<DataParam> theList = fParams;
        if (RCCoreLib.Assigned(fOnDataParamList))
        {
            DataParamListEventArgs lArgs = new DataParamListEventArgs();
            lArgs.List = theList;
            DataParamListEventArgs ret = lArgs;
            fOnDataParamList(ret);
            // A subscriber may return a different list or null, and whatever comes back decides
            // the view below.
            fParams = ret.List;
        }

        // A null or empty list falls back to the fixed code, name and balance labels.
        if (Dorlevel.Core.RCCoreLib.Assigned(fParams) && fParams.Count > 0)
            activateParameterizedView();
        else
            activateDefaultView();

     

        if (ShowImage)
        {
            this.tdItemImg.Style.Add("display", "block");
            // Widths are in pixels: Small 75, Medium 125, Large 200. Any other value leaves the
            // width untouched.
            switch (ImageSize)
            {
                case ItemImageSize.Small:
                    imgItem.Width = new Unit(75);
                    break;

                case ItemImageSize.Medium:
                    imgItem.Width = new Unit(125);
                    break;

                case ItemImageSize.Large:
                    imgItem.Width = new Unit(200);
                    break;
            }
        }
        else
        {
            this.tdItemImg.Style.Add("display", "none");
        }
    }

    #endregion

    protected override void DoDataBind()
    {
        base.DoDataBind();

        // Navigation happens only when SetData received a code different from the one before, so
        // the same item is not reloaded.
        if (itemCodeChanged)
            getCurrentItemDetail();
    }

    #region ParameterizedUI
    private void activateDefaultView()
    {
        initializeDefaultControls();
        // This local table hides the mt field. It is nested inside tdItemInfo and is not the outer
        // table sized in OnPreRender.
        HtmlTable mt = new HtmlTable();
        HtmlTableRow tr00 = new HtmlTableRow();
        HtmlTableCell td00 = new HtmlTableCell();
        td00.Controls.Add(teItemCode);
        tr00.Cells.Add(td00);
        mt.Rows.Add(tr00);

        HtmlTableRow tr10 = new HtmlTableRow();
        HtmlTableCell td10 = new HtmlTableCell();
        td10.Controls.Add(teItemName);
        tr10.Cells.Add(td10);
        mt.Rows.Add(tr10);

        HtmlTableRow tr20 = new HtmlTableRow();
        HtmlTableCell td20 = new HtmlTableCell();
        td20.Controls.Add(teBalance);
        tr20.Cells.Add(td20);
        mt.Rows.Add(tr20);

        tdItemInfo.Controls.Add(mt);
    }
    #endregion

    void initializeDefaultControls()
    {
        // New labels are built on every call and bound by column name to STOK_KODU, STOK_ADI and
        // BAKIYE.
        teItemCode = new RCDBLabel { DataField = "STOK_KODU" };
        teItemName = new RCDBLabel { DataField = "STOK_ADI" };
        teBalance = new RCDBLabel { DataField = "BAKIYE" };
    }


    void activateParameterizedView()
    {
        foreach (var param in Params)
        {
            // Each parameter in Params itself is marked read-only before the designer turns the
            // list into an HTML table.
            param.ReadOnly = true;
        }
        tdItemInfo.Controls.Add(ControlParamDesigner<DataParam>.GetParamsHtmlTable(Params));
        

    }

    List<DataParam> fParams;
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
    [PersistenceMode(PersistenceMode.InnerProperty)]
    [NotifyParentProperty(true)]
    [DefaultValue(null)]
    [DorlevelCategory]
    public List<DataParam> Params
    {
        get { return fParams; }
        set { fParams = value; }
    }

    private RCDBLabel teItemCode;
    private RCDBLabel teItemName;
    private RCDBLabel teBalance;
         

    private OnDataParamListEvent fOnDataParamList;
    [DorlevelCategory]
    public event OnDataParamListEvent OnDataParamList
    {
        // The custom accessors keep handlers in fOnDataParamList, the delegate that DrawContent
        // invokes directly.
        add { fOnDataParamList = (OnDataParamListEvent)Delegate.Combine(fOnDataParamList, value); }
        remove { fOnDataParamList = (OnDataParamListEvent)Delegate.Remove(fOnDataParamList, value); }
    }

    #region IPartOfInnerItemDetail Members

    public void SetData(params object[] partData)
    {
        // Only a single argument is used; zero or several arguments leave the state unchanged.
        object item = partData.Length == 1 ? partData[0] : null;
        if (RCCoreLib.Assigned(item) && item is string)
        {
            if (!string.IsNullOrEmpty(item.ToString()))
            {
                // Example: with A100 current, SetData("A100") clears the flag and SetData("B200")
                // sets it. A non-string or empty value changes nothing.
                itemCodeChanged = (currentItemCode == item.ToString()) ? false : true;
                currentItemCode = item.ToString();
            }
        }
    }

    #endregion
}
