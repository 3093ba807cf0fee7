/*
 * Shows the item lines of a B2B order in a grid rendered as a plain HTML table. On form load,
 * PrepareDSAndGrid prepares the data source, attaches this control's handlers, and picks the grid
 * columns. It uses the DataParam entries in DesignParameters when there are any, and otherwise
 * every column in UIObject.GridColumns. When the data source returns the master table, the items
 * table nested in its first row is returned instead. The result then goes to OnModifyDataTable
 * subscribers. Column widths and captions come from the DataParam whose DataField matches the
 * column, and OnColumnSize subscribers run after that. LoadUIData binds the grid, preparing it
 * first when the data source has no ROPGuid.
 */
using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Linq;

using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.Database;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Grid;
using Dorlevel.WEB.UserControls.Common;
using Dorlevel.WEB.WebForms.Core.B2B.Common;

using Infragistics.WebUI.UltraWebGrid;

using Dorlevel.UIService.Core.Invoice;
using Dorlevel.POPS.Core.Invoice;
using System.Collections.Generic;
using Dorlevel.WEB.UserControls;
using System.Data.SqlClient;

/// <summary>
/// Grid user control bound to SipatraGridUI and SipatraPOPS, exposed to B2B pages through
/// IB2BItemList and IB2BLoadControl.
/// </summary>
[System.ComponentModel.DefaultEvent("OnColumnSize")]
[Dorlevel.WEB.UI.BWFProgramAttribute(1)]
[System.ComponentModel.DefaultProperty("DesignParameters")]
[Dorlevel.WEB.UI.BWFModuleAttribute(44)]
public class NUserControls_NPTemelSet_B2B_Order_B2BItemList : Dorlevel.WEB.UserControls.Common.RCGridUserControl<Dorlevel.UIService.Core.Invoice.SipatraGridUI, Dorlevel.POPS.Core.Invoice.SipatraPOPS>, Dorlevel.WEB.WebForms.Core.B2B.Common.IB2BItemList, Dorlevel.WEB.WebForms.Core.B2B.Common.IB2BLoadControl
{
    /// <summary>
    /// Backing delegates for the public OnModifyDataTable and OnColumnSize events. A null value
    /// means no subscribers, and each call site checks that first.
    /// </summary>
    private Dorlevel.WEB.UI.OnModifyDataTableEvent fOnModifyDataTable;
    private Dorlevel.WEB.WebForms.Core.B2B.Common.ItemListParam fParameters;
    private Dorlevel.WEB.UI.Grid.OnColumnSizeEvent fOnColumnSize;
    protected System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }
    protected ASP.global_asax ApplicationInstance
    {
        get
        {
            return ((ASP.global_asax)(this.Context.ApplicationInstance));
        }
    }
    /// <summary>
    /// Hashtable.Add throws ArgumentException if any of these keys is already present, so the data
    /// source must not have added them before this handler runs.
    /// </summary>
    private void ActiveDataSource_OnBeforeInvoke(Dorlevel.Database.DBNavigation dbNavigation, System.Collections.Hashtable allParams)
    {
        allParams.Add("MemberName", "");
        allParams.Add("ParentKey", null);
        allParams.Add("_Members", null);
    }

    /// <summary>
    /// Names the items object as an active member, so the data source includes it when it loads.
    /// </summary>
    private void ActiveDataSource_OnCollectActiveMembers(System.Collections.Generic.List<string> memberList)
    {
        memberList.Add(Dorlevel.WEB.WebForms.Core.B2B.Common.B2BWebHelper.GetItemsDBObjectName(this));
    }

    /// <summary>
    /// The caption style width wins over the value style width. For example, caption 120px with
    /// value 80px gives 120px, and an empty caption width falls back to 80px.
    /// </summary>
    private void Grid_OnColumnSize(Dorlevel.WEB.UI.Grid.ColumnSizeEventArgs args)
    {
        Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam dataParam = null;

        // string.Equals is ordinal and case-sensitive, and if several DataParams share the field,
        // the first one wins.
        dataParam = DesignParameters.Params.Where(p => string.Equals(p.DataField, args.DataFieldName)).FirstOrDefault();

        if (Dorlevel.Core.RCCoreLib.Assigned(dataParam))
        {
            if (!dataParam.CaptionStyle.Width.IsEmpty)
                args.Width = dataParam.CaptionStyle.Width;
            else if (!dataParam.ValueStyle.Width.IsEmpty)
                args.Width = dataParam.ValueStyle.Width;
        }

        // Subscribers run after the DataParam width is set, so they see it and may override it.
        if (Dorlevel.Core.RCCoreLib.Assigned(fOnColumnSize))
            fOnColumnSize(args);
    }

    protected override void DoFormLoad(object sender, System.EventArgs e)
    {
        base.DoFormLoad(sender, e);
        // Runs after the base load, so ActiveDataSource, Grid and UIObject are used as the base
        // class leaves them.
        PrepareDSAndGrid();
    }
    

    private void PrepareDSAndGrid()
    {
        // The hosting page is passed as IB2BContainer; with `as`, a page that does not implement
        // it is passed as null.
        Dorlevel.WEB.WebForms.Core.B2B.Common.B2BWebHelper.PrepareDS(this.ActiveDataSource, this.Page as Dorlevel.WEB.WebForms.Core.B2B.Common.IB2BContainer);

        this.Grid.AllowExport = false;
        this.Grid.ShowAsHTMLTable = true;
        this.Grid.AllowFiltering = false;

        // Attached on every preparation, so widths from DataParams and OnColumnSize subscribers
        // apply in both column modes.
        this.Grid.OnColumnSize += new Dorlevel.WEB.UI.Grid.OnColumnSizeEvent(Grid_OnColumnSize);

        this.Grid.AllowPaging = DesignParameters.AllowPaging;
        this.ActiveDataSource.OnBeforeInvoke += new OnBeforeInvoke(ActiveDataSource_OnBeforeInvoke);
        this.ActiveDataSource.OnCollectActiveMembers += new OnCollectActiveMembers(ActiveDataSource_OnCollectActiveMembers);

        this.ActiveDataSource.OnSelectDataTable += new OnDoSelectDataTable(ActiveDataSource_OnSelectDataTable);

        // Design-time columns win; with no DataParams, every UIObject grid column is shown,
        // without caption overrides.
        if (Dorlevel.Core.RCCoreLib.Assigned(DesignParameters) && DesignParameters.Params.Count > 0)
        {
            DesignGridColumns(DesignParameters.Params.ToArray());
            this.Grid.OnColumnCaption += new Dorlevel.WEB.UI.Grid.OnColumnCaptionEvent(Grid_OnColumnCaption);
        }
        else
            this.Grid.GridColumnsPOPs = new List<NECOPOP>(this.UIObject.GridColumns);

        // An empty height leaves the height unset, while the width is fixed in pixels, for example
        // GridWidth 600 gives 600px.
        this.Grid.Height = Unit.Empty;
        this.Grid.Width = Unit.Pixel(DesignParameters.GridWidth);
    }
    /// <summary>
    /// Sets both the tooltip title and the visible caption from the DataParam whose DataField
    /// matches the column's base name; unmatched columns keep their captions.
    /// </summary>
    private void Grid_OnColumnCaption(UltraGridColumn ugc)
    {
        Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam dataParam = null;

        dataParam = DesignParameters.Params.Where(p => string.Equals(p.DataField, ugc.BaseColumnName)).FirstOrDefault();

        if (Dorlevel.Core.RCCoreLib.Assigned(dataParam))
        {
            ugc.Header.Title = dataParam.Caption;
            ugc.Header.Caption = dataParam.Caption;
        }
    }

    /// <summary>
    /// Rebuilds the column list in DataParam order, clearing it first so the columns are not
    /// duplicated. Entries with a null or empty DataField add no column.
    /// </summary>
    private void DesignGridColumns(Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam[] dataParam)
    {
        SipatraPOPS pops = this.UIObject.NECOPOPS;
        Dorlevel.Core.UI.NECOPOP columnPOP;
        this.Grid.GridColumnsPOPs.Clear();

        foreach (Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam prm in dataParam)
            if (Dorlevel.Core.RCCoreLib.Assigned(prm.DataField) && prm.DataField != "")
            {
                columnPOP = pops.POPByColumnName(prm.DataField);
                this.Grid.GridColumnsPOPs.Add(columnPOP);
            }
    }
    
    /// <summary>
    /// When the loaded table is the master object's table, the grid needs the nested items table
    /// stored in the first row, in the column named after the items object. Any other table passes
    /// through unchanged.
    /// </summary>
    private System.Data.DataTable ActiveDataSource_OnSelectDataTable(System.Data.DataTable datatable)
    {
        System.Data.DataTable result;

        if (Dorlevel.Core.RCCoreLib.Assigned(datatable) && datatable.TableName == Dorlevel.WEB.WebForms.Core.B2B.Common.B2BWebHelper.GetMasterDBObjectName(this))
            result = (System.Data.DataTable)(datatable.Rows[0][Dorlevel.WEB.WebForms.Core.B2B.Common.B2BWebHelper.GetItemsDBObjectName(this)]);
        else
            result = datatable;

        // Subscribers may change the table in place before it is returned to the data source.
        if (Dorlevel.Core.RCCoreLib.Assigned(fOnModifyDataTable))
            fOnModifyDataTable(result);
        return result;
    }

    [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
    [System.ComponentModel.DefaultValue(null)]
    [System.Web.UI.PersistenceMode(System.Web.UI.PersistenceMode.InnerProperty)]
    [System.ComponentModel.NotifyParentProperty(true)]
    [Dorlevel.Core.DorlevelCategory()]
    public Dorlevel.WEB.WebForms.Core.B2B.Common.ItemListParam DesignParameters
    {
        // Created on first read, so callers never get null.
        get
        {
            if (Dorlevel.Core.RCCoreLib.NotAssigned(fParameters))
                fParameters = new ItemListParam();
            return fParameters;
        }
        set
        {
            // A null assignment is replaced by a fresh ItemListParam, keeping the never-null rule.
            fParameters = Dorlevel.Core.RCCoreLib.Assigned(value) ? value : new Dorlevel.WEB.WebForms.Core.B2B.Common.ItemListParam();
        }
    }

    [Dorlevel.Core.DorlevelCategory()]
    public event Dorlevel.WEB.UI.Grid.OnColumnSizeEvent OnColumnSize
    {
        // Add and remove lock on the instance for OnColumnSize; the OnModifyDataTable accessors
        // below take no lock.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        add
        {
            this.fOnColumnSize = ((Dorlevel.WEB.UI.Grid.OnColumnSizeEvent)(System.Delegate.Combine(this.fOnColumnSize, value)));
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        remove
        {
            this.fOnColumnSize = ((Dorlevel.WEB.UI.Grid.OnColumnSizeEvent)(System.Delegate.Remove(this.fOnColumnSize, value)));
        }
    }

    [Dorlevel.Core.DorlevelCategory()]
    public event Dorlevel.WEB.UI.OnModifyDataTableEvent OnModifyDataTable
    {
        add
        {
            fOnModifyDataTable = (Dorlevel.WEB.UI.OnModifyDataTableEvent)(System.Delegate.Combine(fOnModifyDataTable, value));
        }
        remove
        {
            fOnModifyDataTable = (Dorlevel.WEB.UI.OnModifyDataTableEvent)(System.Delegate.Remove(fOnModifyDataTable, value));
        }
    }

    /// <summary>
    /// Lets a B2B container load the items on demand. It prepares the data source and grid only
    /// when ActiveDataSource.ROPGuid is unassigned, then always rebinds.
    /// </summary>
    public void LoadUIData()
    {
        if (Dorlevel.Core.RCCoreLib.NotAssigned(this.ActiveDataSource.ROPGuid))
            this.PrepareDSAndGrid();
        this.Grid.DataBind();
    }
}
