/*
 * Lets a user build an ordered list of sort columns and turns that list into a SQL sort list. A
 * caller first supplies the available fields through one of the DrawControls overloads. The fields
 * are kept in view state and, when a filter UI comes back from OnCollectFilterUI, get localized
 * descriptions. The chosen entries live in view state as OrderParts, and the add, remove, up and
 * down events from the loaded group and field controls edit that list, then reset
 * ChildControlsCreated so the table is rebuilt. GetValue returns the sort list with the serialized
 * entries attached, and SetValue restores the entries from that attached string.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Collections.Generic;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.Core.UI.Filter;
using Dorlevel.WEB;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Container;
using Dorlevel.Core.UI.OrderBy;
using Dorlevel.Database.SQLQuery;
using Dorlevel.Core.Serialization;
[System.ComponentModel.DefaultEvent("OnApplyFilter")]
[BWFCommonModuleAttribute()]
[BWFCommonProgramAttribute()]
[global::System.ComponentModel.DefaultPropertyAttribute("Caption")]
public class OrderUserControl : global::Dorlevel.WEB.UI.RCBusinessUserControl, global::Dorlevel.Core.UI.IValueManagement, global::Dorlevel.Core.UI.INECOPOPUIImplementation
{
    /// <summary>
    /// Assigned by the derived class when it builds its control tree;
    /// SetFieldDescriptionAndToolTipByPOP registers language resources for field Description and
    /// Tooltip through it.
    /// </summary>
    protected global::Dorlevel.WEB.UI.LanguageBagExtender LanguageBagExtender1;
    protected new global::System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }
    protected new global::ASP.global_asax ApplicationInstance
    {
        get
        {
            return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
        }
    }
    /// <summary>
    /// Backing delegate for OnCollectFilterUI, combined and removed by hand; CollectFilterUI
    /// invokes it.
    /// </summary>
    private EventHandler<CollectNECOUIEventArgs> fOnCollectFilterUI;
    /// <summary>
    /// Reset to null on every CollectFilterUI call, then handed to each field control in
    /// DrawGroupUserControl.
    /// </summary>
    private BaseNECOUI fFilterUI = default(Dorlevel.Core.UI.BaseNECOUI);
    private Dorlevel.WEB.UI.Container.SuppressControlsPanel fSuppressPanel = default(Dorlevel.WEB.UI.Container.SuppressControlsPanel);
    [global::Dorlevel.Core.DorlevelCategory()]
    public string Caption
    {
        get
        {
            // Kept in view state under "c" so it survives postbacks; when assigned,
            // CreateMainTable adds a header row with this text.
            return RCWEBCoreLib.GetValue<String>(ViewState, "c");
        }
        set
        {
            ViewState["c"] = value;
        }
    }

    [DorlevelCategory()]
    public event System.EventHandler<CollectNECOUIEventArgs> OnCollectFilterUI
    {
        add
        {
            this.fOnCollectFilterUI = ((System.EventHandler<CollectNECOUIEventArgs>)(global::System.Delegate.Combine(this.fOnCollectFilterUI, value)));
        }
        remove
        {
            this.fOnCollectFilterUI = ((System.EventHandler<CollectNECOUIEventArgs>)(global::System.Delegate.Remove(this.fOnCollectFilterUI, value)));
        }
    }

    /// <summary>
    /// Stored in view state under "op" and null until OnLoad creates it; the handlers edit this
    /// object in place and then reset ChildControlsCreated.
    /// </summary>
    private OrderParts OrderParts
    {
        get
        {
            return ViewState["op"] as OrderParts;
        }
        set
        {
            ViewState["op"] = value;
        }
    }

    /// <summary>
    /// The group control's OnRemove reaches rootGroup_OnRemove with the group itself as sender,
    /// which clears every entry.
    /// </summary>
    private IOrderParts NewGroupUserControl()
    {
        IOrderParts lGroupUserControl = Page.LoadControl("~/NUserControls/OrderBy/groupusercontrol.ascx") as IOrderParts;
        lGroupUserControl.OnAddOrderBy += new EventHandler(OnAddOrderByHandler);
        lGroupUserControl.OnRemove += new EventHandler(rootGroup_OnRemove);
        return lGroupUserControl;
    }

    /// <summary>
    /// Returns null when there are no entries. Otherwise it emits one sort per entry in list order
    /// and keeps only the first entry for each column name. For example, entries [A Asc, B Desc, A
    /// Desc] give A with its default sort type, then B descending.
    /// </summary>
    private Dorlevel.Database.SQLQuery.SQLColumnSortList GetSortList()
    {
        if (OrderParts.Count == 0)
            return null;

        Dorlevel.Database.SQLQuery.SQLColumnSortList lColumnSortList = new Dorlevel.Database.SQLQuery.SQLColumnSortList();
        List<string> lTempColumns = new List<string>();
        List<Dorlevel.Database.SQLQuery.SQLColumnSort> lSortItems = new List<Dorlevel.Database.SQLQuery.SQLColumnSort>(OrderParts.Count);
        foreach (OrderPart lPart in OrderParts)
        {
            Dorlevel.Database.SQLQuery.SQLColumnSort lColumnSort = new Dorlevel.Database.SQLQuery.SQLColumnSort(lPart.FieldName);
            // Only an exact match with the enum name "Desc" switches to descending; any other
            // string leaves the constructor's default.
            if (lPart.OrderDirection == OrderDirection.Desc.ToString())
                lColumnSort.SortType = Dorlevel.Database.SQLQuery.SQLSortType.Descending;
            // lTempColumns records the names already emitted, so repeated columns after the first
            // are dropped.
            if (!lTempColumns.Contains(lColumnSort.Column.Name))
            {
                lSortItems.Add(lColumnSort);
                lTempColumns.Add(lColumnSort.Column.Name);
            }
        }
        lColumnSortList.Columns = lSortItems.ToArray();
        return lColumnSortList;
    }

    /// <summary>
    /// Adds one table row per entry, each holding a freshly loaded field control bound to that
    /// entry.
    /// </summary>
    private void DrawGroupUserControl(IOrderParts opControl)
    {
        for (int f = 0; f < OrderParts.Count; f++)
        {
            TableRow tr = new TableRow();

            TableCell td = new TableCell();
            tr.Cells.Add(td);


            IOrderPart lOrderPart = Page.LoadControl("~/NUserControls/OrderBy/OrderFieldUserControl.ascx") as IOrderPart;
            lOrderPart.SetArrays(Fields, fFilterUI);
            lOrderPart.OrderPart = OrderParts[f];
            // These flags are written onto the entry object held in view state. With three
            // entries, index 0 is the beginning and index 2 is the end; a single entry is both.
            lOrderPart.OrderPart.BeginOfList = f == 0;
            lOrderPart.OrderPart.EndOfList = f == OrderParts.Count - 1;
            lOrderPart.OnRemove += new EventHandler(rootGroup_OnRemove);
            lOrderPart.OnUp += new EventHandler(cuc_OnUp);
            lOrderPart.OnDown += new EventHandler(cuc_OnDown);
            td.Controls.Add(lOrderPart as Control);

            opControl.Rows.Add(tr);
        }
    }

    /// <summary>
    /// Moves an entry one position by removing it and reinserting it at the shifted index. Example:
    /// in [A,B,C], moving B down removes index 1 to give [A,C], then inserts at 2 to give [A,C,B].
    /// An entry not found in the list is ignored.
    /// </summary>
    private void ArrangeOP(OrderPart op, bool isDown)
    {
        if (Dorlevel.Core.RCCoreLib.NotAssigned(op))
            return;

        int lOPIndex = OrderParts.IndexOf(op);
        if (lOPIndex == -1)
            return;

        OrderParts.RemoveAt(lOPIndex);

        if (isDown)
            lOPIndex++;
        else
            lOPIndex--;
        
        OrderParts.Insert(lOPIndex, op);
        op.MakeFocus = true;
        // With ChildControlsCreated false, ASP.NET calls CreateChildControls again before
        // rendering, so the new order is drawn.
        this.ChildControlsCreated = false;
    }

    private void cuc_OnDown(object sender, EventArgs e)
    {
        ArrangeOP(sender as OrderPart, true);
    }

    private void cuc_OnUp(object sender, EventArgs e)
    {
        ArrangeOP(sender as OrderPart, false);
    }


    public void clearAll()
    {
        OrderParts.Clear();
        ChildControlsCreated = false;
    }

    /// <summary>
    /// A group control as sender clears the whole list; any other sender is removed as a single
    /// entry.
    /// </summary>
    private void rootGroup_OnRemove(object sender, EventArgs e)
    {
        if (sender is IOrderParts)
            OrderParts.Clear();
        else
            OrderParts.Remove(sender as OrderPart);

        ChildControlsCreated = false;
    }

    private void OnAddOrderByHandler(object sender, EventArgs e)
    {
        OrderPart lAddedOp = new OrderPart();
        lAddedOp.MakeFocus = true;
        // The default GUID text holds hex digits and hyphens, so after the replacement the id
        // contains only hex digits and underscores.
        lAddedOp.UniqueId = Guid.NewGuid().ToString().Replace('-', '_');
        OrderParts.Add(lAddedOp);
        ChildControlsCreated = false;
    }


    /// <summary>
    /// Created lazily and stored in view state under "fs", keyed by column name; DrawControls fills
    /// it and the field controls receive it.
    /// </summary>
    Dictionary<string,Dorlevel.Core.UI.Filter.FilterFieldInfo> Fields
    {
        get 
        {
            Dictionary<string, Dorlevel.Core.UI.Filter.FilterFieldInfo> retVal = ViewState["fs"] as Dictionary<string, Dorlevel.Core.UI.Filter.FilterFieldInfo>;
            if (retVal == null)
            {
                retVal = new Dictionary<string, Dorlevel.Core.UI.Filter.FilterFieldInfo>();
                ViewState["fs"] = retVal;
            }
            return retVal;
        }
        set 
        {
            ViewState["fs"] = value;
        }
    }

    /// <summary>
    /// CollectFilterUI runs first so that fFilterUI is set before DrawGroupUserControl passes it to
    /// the field controls.
    /// </summary>
    private void CreateMainTable()
    {
        CollectFilterUI();
        Table lMainTable = new Table();
        lMainTable.Width = Width;
        lMainTable.Height = Heigth;
        lMainTable.CellPadding = 1;
        lMainTable.CellSpacing = 1;

        //caption
        if (Dorlevel.Core.RCCoreLib.Assigned(Caption))
        {
            TableRow captionRow = new TableRow();
            TableHeaderCell captionCell = new TableHeaderCell();
            captionCell.CssClass = "WebGridHeader";
            captionCell.Text = Caption;
            captionRow.Cells.Add(captionCell);
            lMainTable.Rows.Add(captionRow);
        }

        TableRow parametersRow = new TableRow();
        Panel p = new Panel();
        // A fixed 250px panel with vertical auto overflow scrolls a long list of entries instead
        // of growing the table.
        p.Height = System.Web.UI.WebControls.Unit.Parse("250px");
        p.Style.Add(HtmlTextWriterStyle.OverflowY, "auto");
        TableCell parametersCell = new TableCell();
        IOrderParts groupUserControl = NewGroupUserControl();
        DrawGroupUserControl(groupUserControl);
        p.Controls.Add(groupUserControl as Control);
        parametersCell.Controls.Add(p);
        parametersRow.Cells.Add(parametersCell);
        lMainTable.Rows.Add(parametersRow);

        // The table sits inside this panel with the fixed ID "sp", and the panel is the child
        // added to the control.
        fSuppressPanel = new SuppressControlsPanel();
        fSuppressPanel.ID = "sp";
        fSuppressPanel.Controls.Add(lMainTable);
        Controls.Add(fSuppressPanel);
    }

    /// <summary>
    /// Every handler receives the same argument object, so the FilterUI value left after all
    /// handlers have run is the one kept.
    /// </summary>
    private void CollectFilterUI()
    {
        fFilterUI = null;
        if (Dorlevel.Core.RCCoreLib.Assigned(fOnCollectFilterUI))
        {
            CollectNECOUIEventArgs ea = new CollectNECOUIEventArgs();
            fOnCollectFilterUI(this, ea);
            if (Dorlevel.Core.RCCoreLib.Assigned(ea.FilterUI))
            {
                fFilterUI = ea.FilterUI;
            }
        }
    }
    
    /// <summary>
    /// For each field, looks up the matching entry in the filter UI by column name and registers
    /// its language resource for Description. That resource is also registered for Tooltip when
    /// Description is unassigned. When a tooltip description uses the language service, its own
    /// resource is registered for Tooltip.
    /// </summary>
    private void SetFieldDescriptionAndToolTipByPOP()
    {
        CollectFilterUI();
        if (Dorlevel.Core.RCCoreLib.Assigned(fFilterUI))
        {
            foreach (KeyValuePair<string, Dorlevel.Core.UI.Filter.FilterFieldInfo> item in Fields)
            {
                Dorlevel.Core.UI.NECOPOP lFieldPOP = fFilterUI.BaseTypeNECOPops.POPByColumnName(item.Value.ColumnName);
                if (RCCoreLib.Assigned(lFieldPOP))
                {
                    LanguageBagExtender1.AddObjectPropRes(item.Value, lFieldPOP.LanguageResource, "Description");
                    if (RCCoreLib.NotAssigned(item.Value.Description))
                        LanguageBagExtender1.AddObjectPropRes(item.Value, lFieldPOP.LanguageResource, "Tooltip");
                    if (RCCoreLib.Assigned(lFieldPOP.ToolTipDescription))
                        if (lFieldPOP.ToolTipDescription.UseLanguageService)
                            LanguageBagExtender1.AddObjectPropRes(item.Value, (lFieldPOP.ToolTipDescription as MultiLangCaptionResource).LanguageResource, "Tooltip");
                        else item.Value.Description = lFieldPOP.ToolTipDescription.Caption;
                }
            }
        }
    }

    protected override bool IsChildControlCreatedOnInit()
    {
        return false;
    }

    protected override bool DoNotApplyPostbackPOPFunction()
    {
        return false;
    }

    protected override void OnLoad(EventArgs e)
    {
        base.OnLoad(e);
        // View state is loaded before Load, so on a postback the saved list is kept and only a
        // first request gets a new empty list.
        if (OrderParts == null)
            OrderParts = new OrderParts();
    }

    Unit fHeight = Unit.Empty;
    Unit fWidth = Unit.Empty;

    protected override void CreateChildControls()
    {
        base.CreateChildControls();

        // Nothing is drawn until one of the DrawControls overloads has supplied fields.
        if (Fields.Count == 0)
            return ;
        
        CreateMainTable();

    }

    /// <summary>
    /// A null table or one with no columns returns without clearing previously stored fields. Each
    /// column's Description is its Caption when assigned, otherwise its name, and Tooltip copies
    /// Description.
    /// </summary>
    public void DrawControls(DataTable dataTable)
    {
        if (dataTable == null || dataTable.Columns.Count == 0)
            return;

        Fields.Clear();

        foreach (DataColumn dt in dataTable.Columns)
        {
            Dorlevel.Core.UI.Filter.FilterFieldInfo ff = new Dorlevel.Core.UI.Filter.FilterFieldInfo();
            ff.ColumnName = dt.ColumnName;
            ff.DataType = dt.DataType;
            ff.Description = RCCoreLib.Assigned(dt.Caption) ? dt.Caption : dt.ColumnName;
            ff.Tooltip = ff.Description;
            Fields.Add(dt.ColumnName, ff);
        }

        SetFieldDescriptionAndToolTipByPOP();

        ChildControlsCreated = false;
    }

    /// <summary>
    /// Changes the passed field objects in place. Two fields with the same ColumnName make
    /// Dictionary.Add throw, and a null array fails in the foreach.
    /// </summary>
    public void DrawControls(Dorlevel.Core.UI.Filter.FilterFieldInfo[] fields)
    {
        Fields.Clear();

        foreach (Dorlevel.Core.UI.Filter.FilterFieldInfo ff in fields)
        {
            ff.Description = RCCoreLib.Assigned(ff.Description) ? ff.Description : ff.ColumnName;
            if (RCCoreLib.NotAssigned(ff.Tooltip))
                ff.Tooltip = ff.Description;
            Fields.Add(ff.ColumnName, ff);
        }

        SetFieldDescriptionAndToolTipByPOP();
        
        ChildControlsCreated = false;
    }

    public string GetContentData()
    {
        return RCSerialization.SerializeObject(OrderParts);
    }

    public void SetContentData(string contentData)
    {
        try
        {
            // Any exception is swallowed and leaves the previous list unchanged. A result that is
            // not OrderParts becomes null through the "as" cast.
            OrderParts = RCSerialization.DeSerializeObject(this, contentData) as OrderParts;
            ChildControlsCreated = false;
        }
        catch (Exception) { }
    }

    [DorlevelCategory()]
    [DefaultValue(typeof(Unit), "")]
    public Unit Width
    {
        get { return fWidth; }
        set { fWidth = value; }
    }

    [DorlevelCategory()]
    [DefaultValue(typeof(Unit), "")]
    public Unit Heigth
    {
        get { return fHeight; }
        set { fHeight = value; }
    }

    /// <summary>
    /// Aktif sıralaması yapılan bağlantı kümesini verir
    /// </summary>
    [System.ComponentModel.Browsable(false)]
    public Dorlevel.Database.SQLQuery.SQLColumnSortList ActiveSQLSortList
    {
        get { return GetSortList(); }
    }

    /// <summary>
    /// Returns null when no entries exist. Otherwise it attaches the serialized entries as
    /// CustomInformation so that SetValue can restore the full list, including directions.
    /// </summary>
    public object GetValue()
    {
        Dorlevel.Database.SQLQuery.SQLColumnSortList columnSortList = ActiveSQLSortList;
        if (Dorlevel.Core.RCCoreLib.Assigned(columnSortList))
            columnSortList.CustomInformation = GetContentData();
        return columnSortList;
    }

    /// <summary>
    /// Null values, values that are not a SQLColumnSortList and lists without CustomInformation are
    /// ignored. Only CustomInformation is read; the Columns array is not used to rebuild the
    /// entries.
    /// </summary>
    public void SetValue(object Value)
    {
        if (Dorlevel.Core.RCCoreLib.NotAssigned(Value))
            return;

        Dorlevel.Database.SQLQuery.SQLColumnSortList columnSortList = Value as Dorlevel.Database.SQLQuery.SQLColumnSortList;
        if (Dorlevel.Core.RCCoreLib.NotAssigned(columnSortList))
            return;

        if (Dorlevel.Core.RCCoreLib.NotAssigned(columnSortList.CustomInformation))
            return;

        this.SetContentData(columnSortList.CustomInformation);
    }

    string fPOPKey = "";
    [DorlevelCategory()]
    [DefaultValue("")]
    public string UIPOPKey
    {
        // Held only in a plain field, so it is not kept across postbacks.
        get { return fPOPKey; }
        set { fPOPKey = value; }
    }

    public void DoPopOperation()
    {
    }
}
namespace ASP {
    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.Profile;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    
    /// <summary>
    /// Sets the control's virtual path and builds its markup children: the LanguageBagExtender1
    /// instance followed by a newline literal.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_orderby_orderusercontrol_ascx : global::OrderUserControl {
        
        private static bool @__initialized;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_orderby_orderusercontrol_ascx() {
            this.AppRelativeVirtualPath = "~/NUserControls/OrderBy/OrderUserControl.ascx";
			
            if ((@__initialized == false)) {
                @__initialized = true;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.LanguageBagExtender __BuildControlLanguageBagExtender1() {
            global::Dorlevel.WEB.UI.LanguageBagExtender @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            this.LanguageBagExtender1 = @__ctrl;
            @__ctrl.ID = "LanguageBagExtender1";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(global::ASP.nusercontrols_orderby_orderusercontrol_ascx @__ctrl) {
            global::Dorlevel.WEB.UI.LanguageBagExtender @__ctrl1 = this.__BuildControlLanguageBagExtender1();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// The tree is built right after base initialization, so LanguageBagExtender1 is assigned
        /// before the base class's later lifecycle steps run.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}
