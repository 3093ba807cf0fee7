/*
 * Builds a print preview of a B2B order by stacking three child user controls (master info, item
 * list and summary), each inside a captioned group, one per row of a full-width table. The layout
 * is created in FrameworkInitialize, before OnInit runs. OnInit passes the design parameter
 * objects to the children. LoadUIData passes them again and then loads each child in turn.
 * Handlers for the item list's data-table event are forwarded straight to the list control.
 */
using System;
using System.ComponentModel;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Common;
using Dorlevel.Core;
using Dorlevel.WEB.WebForms.Core.B2B.Common;

[BWFProgram(1)]
[BWFModule(44)]
public class NUserControls_NPTemelSet_B2B_Order_B2BPrintPreview : RCBusinessUserControl, IB2BPrintPreview, IB2BLoadControl
{
    #region declartions
    protected LanguageBagExtender LangBagExt;
    protected ASP.nusercontrols_nptemelset_b2b_order_b2bmasterinfo_ascx ucConstInfo;
    protected DGroup dSupp;
    protected ASP.nusercontrols_nptemelset_b2b_order_b2bitemlist_ascx ucList;
    protected DGroup dSBasket;
    protected ASP.nusercontrols_nptemelset_b2b_order_b2bsummarypage_ascx ucTotal;
    protected DGroup dSummary;
    protected HtmlTable table;

    private SummaryPageParam fSummaryParams = null;
    private MasterInfoParam fMasterInfoParams = null;
    private ItemListParam fItemListParams = null;

    [PersistenceMode(PersistenceMode.InnerProperty), DefaultValue(null), NotifyParentProperty(true),
       DorlevelCategory(), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
    public SummaryPageParam SummaryParams
    {
        get { return fSummaryParams; }
        set { fSummaryParams = value; }
    }

    [PersistenceMode(PersistenceMode.InnerProperty), DefaultValue(null), NotifyParentProperty(true),
       DorlevelCategory(), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
    public MasterInfoParam MasterInfoParams
    {
        get
        {
            // Lazily creates a default that shows customer code, order date and delivery date, so
            // this getter never returns null.
            if (RCCoreLib.NotAssigned(fMasterInfoParams))
                fMasterInfoParams = new MasterInfoParam
                {
                    ShowCustCode = true,
                    ShowOrderDate = true,
                    ShowDeliveryDate = true
                };
            return fMasterInfoParams;
        }
        // A null value is replaced by a plain new MasterInfoParam, without the three Show flags
        // that the getter's default sets.
        set { fMasterInfoParams = RCCoreLib.Assigned(value) ? value : new MasterInfoParam(); }
    }


    [PersistenceMode(PersistenceMode.InnerProperty), DefaultValue(null), NotifyParentProperty(true),
     DorlevelCategory(), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
    public ItemListParam ItemListParams
    {
        get { return fItemListParams; }
        set { fItemListParams = value; }
    }

    #endregion declarations

    #region layout
    /// <summary>
    /// Building the tree here, ahead of OnInit, is what lets OnInit and LoadUIData reach ucTotal,
    /// ucConstInfo and ucList.
    /// </summary>
    protected override void FrameworkInitialize()
    {
        base.FrameworkInitialize();
        BuildLayout();
    }

    private void BuildLayout()
    {
        // The language bag extender is added before the table, so it comes first in Controls.
        LangBagExt = new LanguageBagExtender();
        LangBagExt.ID = "LangBagExt";
        Controls.Add(LangBagExt);

        table = new HtmlTable();
        table.ID = "table";
        table.Width = "100%";

        // The lambda runs only when the group instantiates its inner template, so ucConstInfo is
        // assigned at that point, not when CreateGroup returns.
        dSupp = CreateGroup("dSupp", "Üst Bilgiler", container =>
        {
            ucConstInfo = new ASP.nusercontrols_nptemelset_b2b_order_b2bmasterinfo_ascx();
            // The control is created with new rather than LoadControl, so it is initialized
            // against the hosting Page here before it is added.
            ucConstInfo.InitializeAsUserControl(Page);
            ucConstInfo.ID = "ucConstInfo";
            container.Controls.Add(ucConstInfo);
        });
        AddRow(dSupp);

        dSBasket = CreateGroup("dSBasket", "Kalem Listesi", container =>
        {
            ucList = new ASP.nusercontrols_nptemelset_b2b_order_b2bitemlist_ascx();
            ucList.InitializeAsUserControl(Page);
            ucList.ID = "ucList";
            container.Controls.Add(ucList);
        });
        AddRow(dSBasket);

        dSummary = CreateGroup("dSummary", "Toplamlar", container =>
        {
            ucTotal = new ASP.nusercontrols_nptemelset_b2b_order_b2bsummarypage_ascx();
            ucTotal.InitializeAsUserControl(Page);
            ucTotal.ID = "ucTotal";
            container.Controls.Add(ucTotal);
        });
        AddRow(dSummary);

        Controls.Add(table);
    }

    /// <summary>
    /// Applies the page's skin before setting the ID, caption and full width, then wraps the
    /// content-building delegate as the inner panel's template.
    /// </summary>
    private DGroup CreateGroup(string id, string caption, BuildTemplateMethod buildContent)
    {
        DGroup group = new DGroup();
        group.ApplyStyleSheetSkin(Page);
        group.ID = id;
        group.GroupCaption = caption;
        group.Width = Unit.Percentage(100);
        group.InnerPanel.InnerTemplate = new CompiledTemplateBuilder(buildContent);
        return group;
    }

    /// <summary>
    /// Each section gets its own row holding one cell, so the groups stack vertically in the order
    /// they are added.
    /// </summary>
    private void AddRow(Control content)
    {
        HtmlTableRow row = new HtmlTableRow();
        HtmlTableCell cell = new HtmlTableCell("td");
        cell.Controls.Add(content);
        row.Cells.Add(cell);
        table.Rows.Add(row);
    }
    #endregion layout

    protected override void OnInit(EventArgs e)
    {
        base.OnInit(e);

        // SummaryParams and ItemListParams may be null and are then skipped; the MasterInfoParams
        // check always passes because its getter supplies a default.
        if (RCCoreLib.Assigned(SummaryParams))
            ucTotal.DesignParameters = SummaryParams;
        if (RCCoreLib.Assigned(MasterInfoParams))
            ucConstInfo.DesignParameters = MasterInfoParams;
        if (RCCoreLib.Assigned(ItemListParams))
            ucList.DesignParameters = ItemListParams;
    }

    /// <summary>
    /// Load UI data of the master info, item list and summary controls
    /// </summary>
    public void LoadUIData()
    {
        #region set parameters
        // Parameters are passed again so that values assigned after OnInit also reach the children
        // before they load.
        if (RCCoreLib.Assigned(SummaryParams))
            ucTotal.DesignParameters = SummaryParams;
        if (RCCoreLib.Assigned(MasterInfoParams))
            ucConstInfo.DesignParameters = MasterInfoParams;
        if (RCCoreLib.Assigned(ItemListParams))
            ucList.DesignParameters = ItemListParams;
        #endregion

        // Children load in page order: header, then items, then totals.
        ucConstInfo.LoadUIData();
        ucList.LoadUIData();
        ucTotal.LoadUIData();

    }


    protected override void OnLoad(EventArgs e)
    {
        base.OnLoad(e);
    }


    /// <summary>
    /// Subscribing goes straight to ucList, so ucList must already exist when a handler is added or
    /// removed.
    /// </summary>
    public event OnModifyDataTableEvent OnModifyItemListDataTable
    {
        add { ucList.OnModifyDataTable += value; }
        remove { ucList.OnModifyDataTable -= value; }
    }
}
