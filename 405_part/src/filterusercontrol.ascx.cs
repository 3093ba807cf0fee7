/*
 * Lets a user build a nested tree of filter conditions over a set of fields, draws that tree as
 * nested group and condition child controls, shows a readable HTML summary of it, and turns it
 * into an SQLFilter. The tree (GroupPart) and the field dictionary are kept in ViewState, so they
 * survive postbacks. The add and remove handlers change the tree and clear ChildControlsCreated,
 * so CreateChildControls redraws everything from the tree. A caller must fill the fields through
 * DrawControls before anything is drawn. The tree can be saved and restored as serialized text,
 * either directly or inside the CustomInformation of the SQLFilter returned by GetValue.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Web.UI;
using System.Web.UI.WebControls;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.Core.Serialization;
using Dorlevel.Core.UI.Filter;
using Dorlevel.Database.SQLQuery;
using Dorlevel.WEB;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Container;
using Dorlevel.WEB.UI.Common;

[DefaultProperty("Caption")]
[DefaultEvent("OnApplyFilter")]
[BWFCommonModuleAttribute()]
[BWFCommonProgramAttribute()]
public class FilterUserControl : Dorlevel.WEB.UI.RCBusinessUserControl, IValueManagement, INECOPOPUIImplementation
{
  #region Variables
  protected LanguageBagExtender LanguageBagExtender1;

  /// <summary>
  /// Width and height are held in plain fields, not ViewState, so they keep their values only for
  /// the current request and must be set again on each one, for example from markup.
  /// </summary>
  Unit fHeight = Unit.Empty;
  Unit fWidth = Unit.Empty;
  private bool fShowApplyButton = true;

  /// <summary>
  /// Backing delegate for OnApplyFilter; it is raised only from the apply button's click handler.
  /// </summary>
  private EventHandler<FilterUserControlEventArgs> fApplyFilterEvent;
  /// <summary>
  /// Backing delegate for OnCollectFilterUI; CollectFilterUI queries it again each time it needs
  /// the UI object.
  /// </summary>
  private EventHandler<CollectNECOUIEventArgs> fOnCollectFilterUI;

  string fPOPKey = "";

  #endregion

  #region Protected Members
  protected System.Web.Profile.DefaultProfile Profile
  {
    get
    {
      return (System.Web.Profile.DefaultProfile)this.Context.Profile;
    }
  }

  protected ASP.global_asax ApplicationInstance
  {
    get
    {
      return (ASP.global_asax)this.Context.ApplicationInstance;
    }
  }
  #endregion

  /// <summary>
  /// Root of the condition tree, stored in ViewState under "gp". It is null until OnLoad creates it
  /// on the first request, and later requests restore it from ViewState.
  /// </summary>
  private GroupPart GroupPart
  {
    get { return ViewState["gp"] as GroupPart; }
    set { ViewState["gp"] = value; }
  }

  /// <summary>
  /// The handlers wired here cast their sender to the tree part (GroupPart or ItemPart), not to the
  /// control, and each one marks the child controls for rebuilding.
  /// </summary>
  private IGroupPart NewGroupUserControl(string levelId, GroupPart gp)
  {
    IGroupPart rootControl = Page.LoadControl("~/NUserControls/Filter/groupusercontrol.ascx") as IGroupPart;
    rootControl.SetLevelId(levelId);
    rootControl.OnAddCondition += new EventHandler(rootGroup_OnAddCondition);
    rootControl.OnAddGroup += new EventHandler(rootGroup_OnAddGroup);
    rootControl.OnRemove += new EventHandler(rootGroup_OnRemove);
    rootControl.ItemPart = gp;
    return rootControl;
  }

  /// <summary>
  /// Comparison operators return their SQL sign and the others return a fixed display word; any
  /// value with no case shows as "...".
  /// </summary>
  private string GetOpValue(ValueOpType vot)
  {
    switch (vot)
    {
      case ValueOpType.Equal:
        return "=";
      case ValueOpType.Great:
        return ">";
      case ValueOpType.GreatOrEqual:
        return ">=";
      case ValueOpType.Less:
        return "<";
      case ValueOpType.LessOrEqual:
        return "<=";
      case ValueOpType.Between:
        return "Arasında";
      case ValueOpType.NotBetween:
        return "Arasında olmayan";
      case ValueOpType.Contain:
        return "İçeren";
      case ValueOpType.NotContain:
        return "İçermeyen";
      case ValueOpType.BeginWith:
        return "Başlayan";
      case ValueOpType.EndWith:
        return "Biten";
      case ValueOpType.IsNull:
        return "is null";
      case ValueOpType.IsNotNull:
        return "is not null";
      case ValueOpType.Like:
        return "benzeyen";
      case ValueOpType.NotLike:
        return "benzemeyen";
      default:
        return "...";
    }
  }

  /// <summary>
  /// Builds the summary recursively, so nested groups appear in bold parentheses. For example, an
  /// And group holding a = 1 and b &gt; 2 gives "( [a] = 1) Ve ( [b] &gt; 2)" plus markup. Field
  /// names and values are HTML-encoded, but the markup added here is not. An empty group gives "",
  /// so an empty nested group still shows as a bare pair of parentheses.
  /// </summary>
  private string GetInfoString(GroupPart gp)
  {
    if (gp.Parts.Count == 0) return "";

    List<string> sl = new List<string>();

    foreach (ItemPart item in gp.Parts)
    {
      if (item is GroupPart)
        sl.Add("<b>(</b>" + GetInfoString(item as GroupPart) + "<b>)</b>");
      else
      {
        ConditionPart p = item as ConditionPart;
        // Enum.Parse is case-sensitive here and throws if OpType is not a valid member name.
        ValueOpType valType = (ValueOpType)Enum.Parse(typeof(ValueOpType), p.OpType, false);
        FilterFieldInfo fInfo;

        // For an unknown field, TryGetValue leaves fInfo null, and the summary then falls back to
        // the raw field name.
        Fields.TryGetValue(p.FieldName, out fInfo);

        string val = System.Web.HttpUtility.HtmlEncode(p.FieldValue1);

        // Range operators show both values, for example "(10 : 20)".
        if (RCCoreLib.isInList(valType, ValueOpType.Between, ValueOpType.NotBetween))
          val = "(" + val + " : " + System.Web.HttpUtility.HtmlEncode(p.FieldValue2) + ")";

        sl.Add("( <I>[" + System.Web.HttpUtility.HtmlEncode(fInfo != null ? fInfo.Description : p.FieldName) + "]</I> <span style='color:blue;'>" + System.Web.HttpUtility.HtmlEncode(GetOpValue(valType)) + "</span> " + val + ")");
      }
    }

    string s = "";
    GroupOpType gType = (GroupOpType)Enum.Parse(typeof(GroupOpType), gp.OperationValue, false);
    switch (gType)
    {
      case GroupOpType.And:
      case GroupOpType.NotAnd:
        s = string.Join("<span style='color:green;'><b> Ve </b></span>", sl.ToArray());
        break;
      case GroupOpType.Or:
      case GroupOpType.NotOr:
        s = string.Join("<span style='color:green;'><b> Veya </b></span>", sl.ToArray());
        break;
    }

    // Negation is applied after the join so that it wraps the whole list, for example NotOr of A
    // and B gives "Not (A Veya B)".
    switch (gType)
    {
      case GroupOpType.NotAnd:
      case GroupOpType.NotOr:
        s = "<span style='color:red;'><b>Not</b></span> (" + s + ")";
        break;
    }

    return s;
  }

  /// <summary>
  /// Converts the tree recursively. An empty group returns null, and because a null nested result
  /// makes its parent return null as well, one empty subgroup anywhere makes the whole filter null.
  /// </summary>
  private SQLFilter GetSQLFilter(GroupPart gp)
  {
    if (gp.Parts.Count == 0)
      return null;

    GroupOpType gType = (GroupOpType)Enum.Parse(typeof(GroupOpType), gp.OperationValue, false);
    SQLGroups sqlFilter;
    // Only And and NotAnd give an AND group; every other group type gives an OR group.
    if (RCCoreLib.isInList(gType, GroupOpType.NotAnd, GroupOpType.And))
      sqlFilter = new SQLAndGroup(); //Filtreler arasına sonradan eklenen and-or tipi burada seçiliyor.
    else
      sqlFilter = new SQLOrGroup();
    // Setting the Not flag negates the group as a whole, not each of its members.
    if (RCCoreLib.isInList(gType, GroupOpType.NotAnd, GroupOpType.NotOr))
      sqlFilter.NotCondition = true;

    SQLFilter sf = sqlFilter;

    foreach (ItemPart item in gp.Parts)
    {
      if (item is GroupPart)
      {
        SQLFilter sf2 = GetSQLFilter((GroupPart)item);
        if (RCCoreLib.NotAssigned(sf2)) return null;
        (sqlFilter).Filters.Add(sf2);
      }
      else
      {
        ConditionPart p = item as ConditionPart;
        ValueOpType valType = (ValueOpType)Enum.Parse(typeof(ValueOpType), p.OpType, false);
        FilterFieldInfo fInfo;
        Fields.TryGetValue(p.FieldName, out fInfo);
        // Each operator maps to one condition object, and the field name and string values are
        // passed on as stored. An operator with no case adds nothing to the group.
        switch (valType)
        {
          case ValueOpType.Equal:
            (sqlFilter).Filters.Add(new SQLCondition(p.FieldName, SQLOperator.Equal, p.FieldValue1));
            break;
          case ValueOpType.Great:
            (sqlFilter).Filters.Add(new SQLCondition(p.FieldName, SQLOperator.Great, p.FieldValue1));
            break;
          case ValueOpType.GreatOrEqual:
            (sqlFilter).Filters.Add(new SQLCondition(p.FieldName, SQLOperator.GreatOrEqual, p.FieldValue1));
            break;
          case ValueOpType.Less:
            (sqlFilter).Filters.Add(new SQLCondition(p.FieldName, SQLOperator.Less, p.FieldValue1));
            break;
          case ValueOpType.LessOrEqual:
            (sqlFilter).Filters.Add(new SQLCondition(p.FieldName, SQLOperator.LessOrEqual, p.FieldValue1));
            break;
          // Between is inclusive at both ends: with 10 and 20 it becomes field >= 10 AND field <=
          // 20.
          case ValueOpType.Between:
            SQLGroups sqlForBetween = new SQLAndGroup();
            (sqlForBetween).Filters.Add(new SQLCondition(p.FieldName, SQLOperator.GreatOrEqual, p.FieldValue1));
            (sqlForBetween).Filters.Add(new SQLCondition(p.FieldName, SQLOperator.LessOrEqual, p.FieldValue2));
            (sqlFilter).Filters.Add(sqlForBetween);
            break;
          case ValueOpType.NotBetween:
            // NotBetween uses the same pair of conditions with the group negated, giving NOT
            // (field >= 10 AND field <= 20).
            SQLGroups sqlForNotBetween = new SQLAndGroup();
            sqlForNotBetween.NotCondition = true;
            (sqlForNotBetween).Filters.Add(new SQLCondition(p.FieldName, SQLOperator.GreatOrEqual, p.FieldValue1));
            (sqlForNotBetween).Filters.Add(new SQLCondition(p.FieldName, SQLOperator.LessOrEqual, p.FieldValue2));
            (sqlFilter).Filters.Add(sqlForNotBetween);
            break;
          case ValueOpType.Contain:
            (sqlFilter).Filters.Add(new SQLContainsCondition(p.FieldName, p.FieldValue1));
            break;
          case ValueOpType.NotContain:
            (sqlFilter).Filters.Add(new SQLNotContainsCondition(p.FieldName, p.FieldValue1));
            break;
          case ValueOpType.BeginWith:
            (sqlFilter).Filters.Add(new SQLStartsWithCondition(p.FieldName, p.FieldValue1));
            break;
          case ValueOpType.EndWith:
            (sqlFilter).Filters.Add(new SQLEndsWithCondition(p.FieldName, p.FieldValue1));
            break;
          case ValueOpType.IsNull:
            (sqlFilter).Filters.Add(new SQLNullCondition(p.FieldName));
            break;
          case ValueOpType.IsNotNull:
            (sqlFilter).Filters.Add(new SQLNotNullCondition(p.FieldName));
            break;
          case ValueOpType.Like:
            (sqlFilter).Filters.Add(new SQLLikeCondition(p.FieldName, p.FieldValue1));
            break;
          case ValueOpType.NotLike:
            (sqlFilter).Filters.Add(new SQLNotLikeCondition(p.FieldName, p.FieldValue1));
            break;
        }
      }
    }
    return sf;
  }

  /// <summary>
  /// The sender must be the GroupPart that receives the new part. MakeFocus flags the new part, and
  /// the id is a fresh GUID with its hyphens replaced by underscores. Clearing ChildControlsCreated
  /// makes the next EnsureChildControls redraw the tree.
  /// </summary>
  private void AddItemPart(object sender, ItemPart part)
  {
    GroupPart itemPart = sender as GroupPart;

    part.MakeFocus = true;
    part.UniqueId = Guid.NewGuid().ToString().Replace('-', '_');
    itemPart.Parts.Add(part);
    ChildControlsCreated = false;
  }

  /// <summary>
  /// Adds one table row per part to parentControl and recurses into groups. Nested groups are
  /// numbered levelId.1, levelId.2 and so on. Conditions are labelled with the id of the most
  /// recent sibling group, or the parent id, plus a running count. For example, in group "1" the
  /// parts [cond, group, cond] get "1 - 1", then "1.1", then "1.1 - 2".
  /// </summary>
  private void DrawGroupUserControl(string levelId, IGroupPart parentControl, GroupPart GroupPart)
  {
    int groupControlIndex = 0;
    string newLevelId = levelId;
    int controlCount = 0;
    foreach (ItemPart item in GroupPart.Parts)
    {
      TableRow row = new TableRow();
      TableCell cell = new TableCell();
      row.Cells.Add(cell);

      if (item is GroupPart)
      {
        groupControlIndex++;
        newLevelId = levelId + "." + groupControlIndex.ToString();
        IGroupPart groupControl = NewGroupUserControl(newLevelId, item as GroupPart);
        cell.Controls.Add(groupControl as Control);

        DrawGroupUserControl(newLevelId, groupControl, (GroupPart)item);
      }
      else
      {
        IConditionPart condControl = Page.LoadControl("~/NUserControls/Filter/CondUserControl.ascx") as IConditionPart;
        controlCount++;
        condControl.SetLevelId(newLevelId + " - " + controlCount.ToString());
        // The UI object passed here is null when no OnCollectFilterUI subscriber supplies one.
        condControl.SetArrays(Fields, fFilterUI);
        condControl.ItemPart = item as ConditionPart;
        // Condition controls get only the remove handler; adding is wired only on group controls.
        condControl.OnRemove += new EventHandler(rootGroup_OnRemove);
        cell.Controls.Add(condControl as Control);
      }
      parentControl.Rows.Add(row);
    }
  }
  /// <summary>
  /// Depth-first search by reference that returns the group directly containing ip, or null. The
  /// root itself is never found, because it is not inside any Parts list.
  /// </summary>
  private GroupPart FindParentPart(GroupPart rootGP, ItemPart ip)
  {
    foreach (ItemPart part in rootGP.Parts)
    {
      if (part == ip) return rootGP;
      if (part is GroupPart)
      {
        GroupPart respGp = FindParentPart((GroupPart)part, ip);
        if (respGp != null) return respGp;
      }
    }
    return null;
  }

  /// <summary>
  /// Empties the root but keeps the root object, so GroupPart must already exist, which it does
  /// from OnLoad onward.
  /// </summary>
  public void clearAll()
  {
    GroupPart.Parts.Clear();
    ChildControlsCreated = false;
  }

  /// <summary>
  /// Removing the root clears its children instead of deleting it, so a root always remains. Any
  /// other part is removed from its direct parent, and a part that is not in the tree is ignored.
  /// </summary>
  private void rootGroup_OnRemove(object sender, EventArgs e)
  {
    if (sender == GroupPart)
      GroupPart.Parts.Clear();
    else
    {
      GroupPart gp = FindParentPart(GroupPart, sender as ItemPart);
      if (gp != null)
        gp.Parts.Remove(sender as ItemPart);
    }
    ChildControlsCreated = false;
  }

  private void rootGroup_OnAddGroup(object sender, EventArgs e)
  {
    AddItemPart(sender, new GroupPart());
  }

  private void rootGroup_OnAddCondition(object sender, EventArgs e)
  {
    AddItemPart(sender, new ConditionPart());
  }

  /// <summary>
  /// Field infos keyed by column name, stored in ViewState under "fs". The getter creates and
  /// stores an empty dictionary on first use, so it never returns null.
  /// </summary>
  private Dictionary<string, FilterFieldInfo> Fields
  {
    get
    {
      Dictionary<string, FilterFieldInfo> fields = ViewState["fs"] as Dictionary<string, FilterFieldInfo>;
      if (fields == null)
      {
        fields = new Dictionary<string, FilterFieldInfo>();
        ViewState["fs"] = fields;
      }
      return fields;
    }
    set { ViewState["fs"] = value; }
  }

  /// <summary>
  /// Builds the layout: an optional caption row, a 250-pixel scrolling panel holding the root group
  /// control, a summary row, and an optional apply-button row, all wrapped in a
  /// SuppressControlsPanel with the ID "sp". The UI object is collected first so that the condition
  /// controls receive it.
  /// </summary>
  private void CreateMainTable()
  {
    CollectFilterUI();
    Table filterUserControl = new Table();
    filterUserControl.Width = fWidth;
    filterUserControl.Height = fHeight;
    filterUserControl.CellPadding = 1;
    filterUserControl.CellSpacing = 1;

    if (RCCoreLib.Assigned(Caption)) {
      TableRow hRow = new TableRow();
      TableHeaderCell c = new TableHeaderCell();
      c.CssClass = "WebGridHeader";
      c.Text = Caption;
      hRow.Cells.Add(c);
      filterUserControl.Rows.Add(hRow);
    }
    TableRow row = new TableRow();
    Panel hBox = new Panel();
    hBox.Height = Unit.Pixel(250);
    hBox.Style.Add(HtmlTextWriterStyle.OverflowY, "auto");
    TableCell cell = new TableCell();
    // The root group gets level id "1", and every nested id is derived from it.
    IGroupPart rootControl = NewGroupUserControl("1", GroupPart);
    DrawGroupUserControl("1", rootControl, GroupPart);
    hBox.Controls.Add(rootControl as Control);
    cell.Controls.Add(hBox);
    row.Cells.Add(cell);
    filterUserControl.Rows.Add(row);

    row = new TableRow();
    row.CssClass = "RCWebUIGrid";
    row.Style.Add(HtmlTextWriterStyle.FontSize, "90%");
    // Kept in a field so that OnPreRender can fill in the summary after the event handlers have
    // changed the tree.
    fInfoCell = new TableCell();
    row.Cells.Add(fInfoCell);
    filterUserControl.Rows.Add(row);

    if (ShowApplyButton) {
      TableRow rowB = new TableRow();
      fBottomCell = new TableCell();
      RCImgButton btn = new RCImgButton {
        ID = "apply"};
      btn.Text = "Uygula";

      btn.ButtonType = RCImgButtonType.BtnEkle;
      // Clicking the button raises OnApplyFilter with the filter built from the current tree.
      btn.Click += new Infragistics.WebUI.WebDataInput.ClickHandler(applyButton_Click);
      fBottomCell.Controls.Add(btn);
      rowB.Cells.Add(fBottomCell);
      filterUserControl.Rows.Add(rowB);
    }

    // Kept in a field so that the POP step in OnPreRender can lift suppression briefly.
    fSuppressPanel = new SuppressControlsPanel();
    fSuppressPanel.ID = "sp";
    fSuppressPanel.Controls.Add(filterUserControl);
    
    Controls.Add(fSuppressPanel);
  }

  /// <summary>
  /// Resets the cached UI object, then asks the subscribers for a new one. It stays null when there
  /// is no subscriber or when none of them sets FilterUI. All subscribers share one args object, so
  /// the last one to assign FilterUI wins.
  /// </summary>
  private void CollectFilterUI()
  {
    fFilterUI = null;
    if (RCCoreLib.NotAssigned(fOnCollectFilterUI)) return;
    var args = new CollectNECOUIEventArgs();
    fOnCollectFilterUI(this, args);
    if (RCCoreLib.NotAssigned(args.FilterUI)) return;
    fFilterUI = args.FilterUI;
  }

  TableCell fInfoCell;
  TableCell fBottomCell;
  BaseNECOUI fFilterUI;
  SuppressControlsPanel fSuppressPanel;

  /// <summary>
  /// Does nothing without a UI object. For each field whose column has a POP, it registers language
  /// resources for Description and Tooltip. A tooltip description on the POP then sets Tooltip
  /// again, either through its language resource or with its plain caption.
  /// </summary>
  private void SetFieldDescriptionAndToolTipByPOP()
  {
    CollectFilterUI();
    if (RCCoreLib.NotAssigned(fFilterUI)) return;

    foreach (var i in Fields)
    {
      NECOPOP pop = fFilterUI.BaseTypeNECOPops.POPByColumnName(i.Value.ColumnName);
      if (RCCoreLib.Assigned(pop))
      {
        LanguageBagExtender1.AddObjectPropRes(i.Value, pop.LanguageResource, "Description");
        LanguageBagExtender1.AddObjectPropRes(i.Value, pop.LanguageResource, "Tooltip");

        if (RCCoreLib.Assigned(pop.ToolTipDescription))
        {
          // Only a description that uses the language service is cast to MultiLangCaptionResource;
          // the other branch uses its caption directly.
          if (pop.ToolTipDescription.UseLanguageService)
            LanguageBagExtender1.AddObjectPropRes(i.Value, ((pop.ToolTipDescription as MultiLangCaptionResource)).LanguageResource, "Tooltip");
          else
            i.Value.Tooltip = pop.ToolTipDescription.Caption;
        }
      }
    }
  }

  /// <summary>
  /// The filter passed on is null when the tree is empty or contains an empty subgroup.
  /// </summary>
  void applyButton_Click(object sender, Infragistics.WebUI.WebDataInput.ButtonEventArgs e)
  {
    if (RCCoreLib.NotAssigned(fApplyFilterEvent)) return;
    fApplyFilterEvent(this, new FilterUserControlEventArgs(GetSQLFilter(GroupPart)));
  }
  #region RCBusinessUserControl Overrides
  protected override bool IsChildControlCreatedOnInit()
  {
    return false;
  }
  /// <remarks>
  /// Return false: Apply POP functionality
  /// </remarks>
  protected override bool DoNotApplyPostbackPOPFunction()
  {
    return false;
  }
  /// <summary>
  /// The root gets the fixed UniqueId "mg" only when ViewState holds no tree yet.
  /// </summary>
  protected override void OnLoad(EventArgs e)
  {

    base.OnLoad(e);
    if (GroupPart == null)
    {
      GroupPart mg = new GroupPart();
      mg.UniqueId = "mg";
      GroupPart = mg;
    }
  }

  /// <summary>
  /// Runs from OnPreRender and needs both the UI object and the panel; the panel exists only if
  /// CreateMainTable ran. Suppression is lifted only while the POP calls run, and the finally block
  /// restores it even if they throw.
  /// </summary>
  private void FilterUserControl_OnAfterLibraryFormLoad(object sender, EventArgs e)
  {
    if (RCCoreLib.NotAssigned(fFilterUI)) return;
    if (RCCoreLib.NotAssigned(fSuppressPanel)) return;

    fSuppressPanel.Suppress = false;
    try
    {
      CollectPOPInformation();
      ApplyPOPFunctions(fFilterUI);
    }
    finally
    {
      fSuppressPanel.Suppress = true;
    }
  }

  /// <summary>
  /// Nothing is drawn until DrawControls has filled Fields.
  /// </summary>
  protected override void CreateChildControls()
  {
    base.CreateChildControls();
    if (Fields.Count == 0) return;
    CreateMainTable();
  }

  /// <summary>
  /// The summary is built here so that it reflects changes made by event handlers and by
  /// SetContentData.
  /// </summary>
  protected override void OnPreRender(EventArgs e)
  {
    base.OnPreRender(e);
    FilterUserControl_OnAfterLibraryFormLoad(this, EventArgs.Empty);

    if (fInfoCell != null)
    {
      string info = GetInfoString(GroupPart).Trim();
      fInfoCell.Text = info;
      // Both the summary and the apply button are hidden when the trimmed summary is empty, which
      // is the case when the root has no parts.
      fInfoCell.Visible = RCCoreLib.Assigned(info);
      if (RCCoreLib.Assigned(fBottomCell))
        fBottomCell.Visible = RCCoreLib.Assigned(info);
    }
  }
  #endregion
  /// <summary>
  /// Draws all filter controls about data fields.
  /// </summary>
  /// <param name="dataTable">DataTable for drawing controls. Field type can not be lob or referance.</param>
  public void DrawControls(DataTable dataTable)
  {
    // A null or columnless table returns early and leaves the previous Fields unchanged. Otherwise
    // each column's caption, or its name if the caption is empty, becomes both its Description and
    // its Tooltip.
    if (dataTable == null || dataTable.Columns.Count == 0) return;

    Fields.Clear();
    foreach (DataColumn dataColumn in dataTable.Columns)
    {
      var fInfo = new FilterFieldInfo();
      fInfo.ColumnName = dataColumn.ColumnName;
      fInfo.DataType = dataColumn.DataType;
      fInfo.Description = RCCoreLib.Assigned(dataColumn.Caption) ? dataColumn.Caption : dataColumn.ColumnName;
      fInfo.Tooltip = fInfo.Description;

      Fields.Add(dataColumn.ColumnName, fInfo);
    }
    SetFieldDescriptionAndToolTipByPOP();
    ChildControlsCreated = false;
  }

  /// <summary>
  /// Draws all filter controls about <see cref="FilterFieldInfo"/>.
  /// </summary>
  /// <param name="fields"><see cref="FilterFieldInfo"/> for drawing controls.</param>
  public void DrawControls(FilterFieldInfo[] fields)
  {
    // Changes the passed FilterFieldInfo objects in place. Because Fields is cleared first, a
    // duplicate ColumnName makes Add throw and leaves only the fields added before it.
    Fields.Clear();
    foreach (FilterFieldInfo fInfo in fields)
    {
      fInfo.Description = RCCoreLib.Assigned(fInfo.Description) ? fInfo.Description : fInfo.ColumnName;

      if (RCCoreLib.NotAssigned(fInfo.Tooltip))
        fInfo.Tooltip = fInfo.Description;
      Fields.Add(fInfo.ColumnName, fInfo);
    }
    SetFieldDescriptionAndToolTipByPOP();
    ChildControlsCreated = false;
  }

  /// <summary>
  /// Serializes the whole tree, including groups and conditions that the SQL conversion would turn
  /// into null.
  /// </summary>
  public string GetContentData()
  {
    return RCSerialization.SerializeObject(GroupPart);
  }

  public void SetContentData(string contentData)
  {
    try
    {
      // Text that is not a GroupPart keeps the current tree. A failed deserialization is swallowed
      // and leaves the current tree unchanged too.
      GroupPart = RCSerialization.DeSerializeObject(this, contentData) as GroupPart ?? GroupPart;
      // A rebuild is requested even when the current tree was kept.
      ChildControlsCreated = false;
    }
    catch (Exception)
    {

    }
  }

  /// <summary>
  /// Gets or sets a value specifying the title of the group.
  /// </summary>
  /// <remarks>The default value is an empty string.</remarks>
  [DorlevelCategory()]
  public string Caption
  {
    get
    {
      return RCWEBCoreLib.GetValue<string>(ViewState, "c");
    }
    set
    {
      ViewState["c"] = value;
    }
  }

  /// <summary>
  /// Gets or sets a value that specifies the event occurs if the apply filter button is clicked.
  /// </summary>
  [DorlevelCategory()]
  public event EventHandler<FilterUserControlEventArgs> OnApplyFilter
  {
    add { fApplyFilterEvent += value; }
    remove { fApplyFilterEvent -= value; }
  }

  [DorlevelCategory()]
  public event EventHandler<CollectNECOUIEventArgs> OnCollectFilterUI
  {
    add { fOnCollectFilterUI += value; }
    remove { fOnCollectFilterUI -= value; }
  }

  /// <summary>
  /// Gets or sets the width for the group.
  /// </summary>
  /// <remarks>The default value is blank.</remarks>
  [DorlevelCategory()]
  [DefaultValue(typeof(Unit), "")]
  public Unit Width
  {
    get { return fWidth; }
    set { fWidth = value; }
  }

  /// <summary>
  /// Gets or sets the height for the group.
  /// </summary>
  /// <remarks>The default value is blank.</remarks>
  [DorlevelCategory()]
  [DefaultValue(typeof(Unit), "")]
  public Unit Heigth
  {
    get { return fHeight; }
    set { fHeight = value; }
  }

  /// <summary>
  /// Gets or sets a value indicating whether apply be show.
  /// </summary>
  /// <remarks>The default value is True.</remarks>
  [DorlevelCategory()]
  [DefaultValue(true)]
  public bool ShowApplyButton
  {
    get { return fShowApplyButton; }
    set { fShowApplyButton = value; }
  }

  /// <summary>
  /// An SQL filter is given with the current filter settings.
  /// </summary>
  [System.ComponentModel.Browsable(false)]
  public SQLFilter ActiveSQLFilter
  {
    // Rebuilt from the tree on every read; it returns null for an empty tree.
    get
    {
      return GetSQLFilter(GroupPart);
    }
  }

  /// <summary>
  /// Attaches the serialized tree to the filter, so that SetValue can later restore the editable
  /// tree from it. An empty tree returns null with nothing attached.
  /// </summary>
  public object GetValue()
  {
    SQLFilter sqlFil = ActiveSQLFilter;
    if (RCCoreLib.Assigned(sqlFil))
      sqlFil.CustomInformation = GetContentData();
    return sqlFil;
  }

  /// <summary>
  /// Restores only from CustomInformation and never reads the filter's conditions. Any value that
  /// is not an SQLFilter, or has no CustomInformation, is ignored.
  /// </summary>
  public void SetValue(object Value)
  {
    if (RCCoreLib.NotAssigned(Value)) return;
    SQLFilter sqlFil = Value as SQLFilter;
    if (RCCoreLib.NotAssigned(sqlFil)) return;
    if (RCCoreLib.NotAssigned(sqlFil.CustomInformation)) return;
    SetContentData(sqlFil.CustomInformation);
  }
  /// <summary>
  /// POP FormKey
  /// </summary>
  [DefaultValue("")]
  [DorlevelCategory()]
  public string UIPOPKey
  {
    get
    {
      return fPOPKey;
    }
    set
    {
      fPOPKey = value;
    }
  }

  public void DoPopOperation()
  {
  }
}
