/*
 * Lets a user fill in a document template's constant values row by row, then registers documents
 * from those rows. The request names a serialized hashtable with module, program and template ids,
 * and the module/program pair picks the UI object. SetData supplies the design id that
 * DoActivationDataBind uses to load the template definition and seed FDataTable with one empty
 * row. FDataTable, FDefinitionDAL, fDesignId and ResultKeys live in ViewState, and PrepareControls
 * rebuilds dlMain from them on relevant postbacks and again at prerender. Add and delete commands
 * edit FDataTable, btnpre sends every row to PrepareDocument, and valid result keys switch dlMain
 * from editable rows to read-only rows with detail links.
 */
#region Using Directives
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

using Infragistics.WebUI.WebDataInput;

using Dorlevel.Core;
using Dorlevel.Core.Serialization;
using Dorlevel.Resource.Common;
using Dorlevel.Packages;
using Dorlevel.POPS;
using Dorlevel.POPS.Core.Common;
using Dorlevel.DAL.Core.Common;
using Dorlevel.Data;
using Dorlevel.Database;
using Dorlevel.UIService;
using Dorlevel.UIService.Core.Common;

using Dorlevel.WEB;
using Dorlevel.WEB.ClientWindow;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.WEB.UI.Part;
using Dorlevel.WEB.WebForms;
using static Dorlevel.WEB.WebForms.DualDataKeys.Common;
using System.Web.Profile;
#endregion

[BWFCommonProgram]
[BWFCommonModule]
public partial class NUserControls_NPTemelSet_Common_RCTemplateForm : RCUIBusinessUserControl<BelgeSablonUI, BelgeSablonPOPS>, IDataProcess, IConsume, ICodeDefinition {
  /// <summary>
  /// Command argument of the add-row image button and part of its ID; DoFormLoad looks for it in
  /// __EVENTTARGET and dlMain_ItemCommand compares CommandArgument against it.
  /// </summary>
  private const string BTN_ADD_NAME = "btnadd";
  /// <summary>
  /// Delete-row counterpart; dlMain_ItemCommand treats any command argument other than BTN_ADD_NAME
  /// as delete.
  /// </summary>
  private const string BTN_DEL_NAME = "btndel";

  /// <summary>
  /// Set only by IConsume.Consume from the opening hashtable; CreateUIObject switches on it
  /// together with fProgId.
  /// </summary>
  private int fModuleId;
  private int fProgId;
  /// <summary>
  /// Deserialized opening parameters; each ICodeDefinition key is expected to be present in it.
  /// </summary>
  private Hashtable ht;
  #region Languge Definition
  /// <summary>
  /// Language resources looked up by numeric id; DATA_ENT_DESC becomes the description of DGEntry.
  /// </summary>
  private LanguageResource DATA_ENT_DESC = new LanguageResource(4524);
  private LanguageResource CONST_CAP = new LanguageResource(4525);
  private LanguageResource CONST_DESC = new LanguageResource(4526);
  #endregion

  #region Redefine

  /// <summary>
  /// Typed access to the request's profile object.
  /// </summary>
  protected new DefaultProfile Profile {
    get {
      return ((DefaultProfile)((object)(this.Context.Profile)));
    }
  }

  protected new ASP.global_asax ApplicationInstance {
    get {
      return ((ASP.global_asax)(this.Context.ApplicationInstance));
    }
  }
  #endregion

  #region Create Ui
  /// <summary>
  /// Deserializes the opening parameters, checks the required keys and consumes the module and
  /// program ids. It then picks a package-specific UI type for two known module/program pairs, and
  /// every other combination falls back to the base UI object.
  /// </summary>
  protected override BelgeSablonUI CreateUIObject() {
    string TemplateId = RCWEBCoreLib.GetRequestValue(Request, "OpenModeCodeValuesKey");
    ht = RCSerialization.DeSerializeHashTable(this, TemplateId);

    // For each required key whose value is not assigned, RCCoreLib.Assert is called with that
    // key's name in the message.
    foreach (string Key in ((ICodeDefinition)this).Keys) {
      if (RCCoreLib.NotAssigned(ht[Key]))
        RCCoreLib.Assert(true, "Açılmak istenen sayfa için eksik parametre geçişi yapıldı. (" + Key + ") değeri için parametre geçirilmelidir.");
    }
    ((IConsume)this).Consume(ht);

    // Example: ModuleId 11 with ProgramId 2 yields the DekontBelgeSablonUI catalog entry, and
    // ModuleId 12 with ProgramId 4 yields YevmiyeFisBelgeSablonUI. ModuleId 11 with ProgramId 3
    // breaks out of the switch and reaches base.CreateUIObject.
    switch (fModuleId) {
      case 11:
        switch (fProgId) {
          case 2://Dekonttanım Form
            // The as-cast yields null if the helper returns an object that is not a BelgeSablonUI.
            return RCControlContainerHelper.CreateUIObjectHelper(this, PackageCatalogSelector.SelectCatalog(Package, new PackCatalog(PackageType.TEMELSET, typeof(Dorlevel.UIService.Core.Common.DekontBelgeSablonUI).AssemblyQualifiedName))) as BelgeSablonUI;
        }
        break;
      case 12:
        switch (fProgId) {
          case 4://YevmiyeFisTanım
            return RCControlContainerHelper.CreateUIObjectHelper(this, PackageCatalogSelector.SelectCatalog(Package, new PackCatalog(PackageType.TEMELSET, typeof(Dorlevel.UIService.Core.Common.YevmiyeFisBelgeSablonUI).AssemblyQualifiedName))) as BelgeSablonUI;
        }
        break;
    }
    return base.CreateUIObject();
  }

  /// <summary>
  /// Keys returned by PrepareDocument, kept in ViewState so the result view survives postbacks.
  /// PrepareControls treats any value that RCCoreLib.ValidArray rejects as entry mode.
  /// </summary>
  private object[] ResultKeys {
    get {
      return RCCoreLib.Assigned(ViewState["RKeys"]) ? (object[])ViewState["RKeys"] : null;
    }
    set {
      ViewState["RKeys"] = value;
    }
  }
  #endregion

  /// <summary>
  /// Template design id from SetData, or -1 until it is set; passed to
  /// GetTemplateRegistrationInfoDAL and PrepareDocument.
  /// </summary>
  private int fDesignId {
    get { return RCCoreLib.Assigned(ViewState["DId"]) ? Convert.ToInt32(ViewState["DId"]) : -1; }
    set { ViewState["DId"] = value; }
  }

  /// <summary>
  /// Template definition loaded in DoActivationDataBind; it is null until activation and, being
  /// held in ViewState, must be serializable.
  /// </summary>
  private TemplateDefinitionDAL FDefinitionDAL {
    get { return RCCoreLib.Assigned(ViewState["DDal"]) ? ViewState["DDal"] as TemplateDefinitionDAL : null; }
    set { ViewState["DDal"] = value; }
  }

  #region Event Handling
  /// <summary>
  /// Wires both buttons on every load. It rebuilds dlMain early when the postback came from btnpre
  /// or a row add/delete button, so the dynamically created row controls exist again before their
  /// posted values and ItemCommand are processed.
  /// </summary>
  protected override void DoFormLoad(object sender, EventArgs e) {
    base.DoFormLoad(sender, e);
    btnpre.Click += new ClickHandler(btnpre_Click);
    RCNewDoc.Click += new ClickHandler(RCNewDoc_Click);
    // Contains is used rather than equality because the event target is the full naming-container
    // name, e.g. a row button with ID btnbtnadd nested inside dlMain.
    if (RCCoreLib.Assigned(Request["__EVENTTARGET"]) && (Request["__EVENTTARGET"].Contains("btnpre") || Request["__EVENTTARGET"].Contains(BTN_ADD_NAME) || Request["__EVENTTARGET"].Contains(BTN_DEL_NAME)))
      PrepareControls();
  }

  /// <summary>
  /// Returns to entry mode for a new document: hides RCNewDoc, shows btnpre and leaves ResultKeys
  /// as an empty array.
  /// </summary>
  void RCNewDoc_Click(object sender, ButtonEventArgs e) {
    RCNewDoc.Visible = false;
    btnpre.Visible = true;
    ResultKeys = null;
    ResultKeys = new List<object>().ToArray();
  }

  /// <summary>
  /// Working rows with one column per Constant key; kept in ViewState so entered values survive the
  /// postbacks between add, delete and save.
  /// </summary>
  private System.Data.DataTable FDataTable {
    get { return RCCoreLib.Assigned(ViewState["FDT"]) ? ViewState["FDT"] as DataTable : null; }
    set { ViewState["FDT"] = value; }
  }

  /// <summary>
  /// Rebuilds dlMain after the event handlers have run, so added or removed rows and the switch to
  /// the result view appear in this response.
  /// </summary>
  protected override void OnPreRender(EventArgs e) {
    base.OnPreRender(e);
    PrepareControls();
  }

  /// <summary>
  /// Captures the posted row values, builds the full value table and asks the UI object to prepare
  /// the documents. On success the result keys switch the next render to the result view; on
  /// failure the error text is shown and entry mode stays.
  /// </summary>
  void btnpre_Click(object sender, ButtonEventArgs e) {
    // Copies the posted editor values into FDataTable so the prerender rebuild shows what was
    // entered, whether or not the save succeeds.
    FillDataTable();
    DataTable ValueTable = PrepareValueTable();
    try {
      // An exception here skips the following lines, leaving ResultKeys and button visibility
      // unchanged.
      ResultKeys = UIObject.PrepareDocument(fDesignId, ValueTable);
      WriteMessage(WebMessageType.Info, "Belge kayıt işlemleri başarıyla tanımlandı.");
      this.btnpre.Visible = false;
      RCNewDoc.Visible = true;
    } catch (Exception ex) {
      WriteMessage(WebMessageType.Error, "Belge kayıt işleminde hata oluştu<br>" + ex.Message);
    }
  }

  /// <summary>
  /// Registers localized captions for DGEntry and btnpre; the group caption comes from the UI
  /// object.
  /// </summary>
  protected override void DoAddManualLanguageResource(object sender, EventArgs e) {
    base.DoAddManualLanguageResource(sender, e);
    RCLangExt.AddControlPropRes(DGEntry, UIObject.GetValueDGroupCaption(), "GroupCaption");
    RCLangExt.AddControlPropRes(DGEntry, DATA_ENT_DESC, "Description");
    RCLangExt.AddControlPropRes(btnpre, new LanguageResource(4527), "Text");
  }

  /// <summary>
  /// Maps a template key to a column type. ValueEntry keys always get string columns; other keys
  /// follow DataType, with Text mapped to char and any unlisted type to double.
  /// </summary>
  private DataColumn GetNewDataColumn(TemplateKey TKey) {
    if (TKey.Type == TemplateValueType.ValueEntry)
      return new DataColumn(TKey.Name, typeof(string));
    else
      switch (TKey.DataType) {
        case TemplateValueDataType.Character:
          return new DataColumn(TKey.Name, typeof(string));
        case TemplateValueDataType.Text:
          return new DataColumn(TKey.Name, typeof(char));
        case TemplateValueDataType.Date:
          return new DataColumn(TKey.Name, typeof(DateTime));
        case TemplateValueDataType.Integer:
          return new DataColumn(TKey.Name, typeof(int));
        case TemplateValueDataType.Byte:
          return new DataColumn(TKey.Name, typeof(byte));
        default:
          return new DataColumn(TKey.Name, typeof(double));
      }
  }

  /// <summary>
  /// Builds the table sent to PrepareDocument, with a column for every template key in definition
  /// order and a row per dlMain item. Constant keys take the posted editor value; other keys take
  /// their own Value or a per-type default. Example: key A (Constant, Integer) and key B (not
  /// Constant, Date, no value) over two items give rows [postedA1, today] and [postedA2, today].
  /// </summary>
  private DataTable PrepareValueTable() {
    DataTable ValueTable = new DataTable("RESULT");
    foreach (TemplateKey tKey in this.FDefinitionDAL.TemplateKeys)
      ValueTable.Columns.Add(GetNewDataColumn(tKey));

    // With no items the table has its columns but no rows.
    if (dlMain.Items.Count > 0) {
      List<object> ObjectList = new List<object>();
      foreach (DataListItem item in dlMain.Items) {
        ObjectList.Clear();
        foreach (TemplateKey tKey in this.FDefinitionDAL.TemplateKeys) {
          // Editor IDs are "txt" plus the key name, as created by the entry template's
          // GetValueCell.
          if (tKey.Type == TemplateValueType.Constant)
            ObjectList.Add((item.FindControl("txt" + tKey.Name) as WebTextEdit).Value);
          else {
            if (RCCoreLib.Assigned(tKey.Value))
              ObjectList.Add(tKey.Value);
            else
              switch (tKey.DataType) {
                // Defaults for unassigned non-constant keys; Integer, Byte and any other type fall
                // through to a boxed int 0.
                case TemplateValueDataType.Character:
                  ObjectList.Add(string.Empty);
                  break;
                case TemplateValueDataType.Text:
                  ObjectList.Add((char)0);
                  break;
                case TemplateValueDataType.Date:
                  ObjectList.Add(DateTime.Now.Date);
                  break;
                default:
                  ObjectList.Add(0);
                  break;
              }
          }
        }
        // Values are added in TemplateKeys order, which matches the column order built above.
        ValueTable.Rows.Add(ObjectList.ToArray());
      }
    }
    return ValueTable;
  }

  /// <summary>
  /// Recreates FDataTable with columns only for Constant keys, in TemplateKeys order;
  /// FillEmptyDatatable and FillDataTable add their values in that same order.
  /// </summary>
  private void PrepareDataTable() {
    FDataTable = new DataTable("RESULT");
    foreach (TemplateKey tKey in this.FDefinitionDAL.TemplateKeys)
      if (tKey.Type == TemplateValueType.Constant)
        FDataTable.Columns.Add(GetNewDataColumn(tKey));
  }

  /// <summary>
  /// Appends one row of Constant-key values, using each key's Value converted to the column type.
  /// An unassigned Value gives a default instead: empty string, char 0, today's date, or 0.
  /// FDataTable must already have its columns.
  /// </summary>
  private void FillEmptyDatatable() {
    List<object> ObjectList = new List<object>();
    foreach (TemplateKey tKey in this.FDefinitionDAL.TemplateKeys) {
      if (tKey.Type == TemplateValueType.Constant)
        switch (tKey.DataType) {
          case TemplateValueDataType.Character:
            ObjectList.Add(RCCoreLib.Assigned(tKey.Value) ? tKey.Value.ToString() : string.Empty);
            break;
          case TemplateValueDataType.Text:
            ObjectList.Add(RCCoreLib.Assigned(tKey.Value) ? Convert.ToChar(tKey.Value) : (char)0);
            break;
          case TemplateValueDataType.Date:
            ObjectList.Add(RCCoreLib.Assigned(tKey.Value) ? Convert.ToDateTime(tKey.Value) : DateTime.Now.Date);
            break;
          case TemplateValueDataType.Integer:
            ObjectList.Add(RCCoreLib.Assigned(tKey.Value) ? Convert.ToInt32(tKey.Value) : 0);
            break;
          case TemplateValueDataType.Byte:
            ObjectList.Add(RCCoreLib.Assigned(tKey.Value) ? Convert.ToByte(tKey.Value) : 0);
            break;
          default:
            ObjectList.Add(RCCoreLib.Assigned(tKey.Value) ? Convert.ToDouble(tKey.Value) : 0);
            break;
        }
    }
    // Each call appends one row; dlMain_ItemCommand calls this once per add click.
    FDataTable.Rows.Add(ObjectList.ToArray());
  }

  /// <summary>
  /// Rebinds dlMain from FDataTable with templates chosen by mode: editable entry rows while
  /// ResultKeys is not a valid array, and read-only result rows with navigation links otherwise.
  /// FDefinitionDAL and FDataTable must be set, and FDataTable needs at least one row because the
  /// last item is focused.
  /// </summary>
  private void PrepareControls() {
    // Subscribes the row command handler; this method runs both during load and at prerender.
    dlMain.ItemCommand += new DataListCommandEventHandler(dlMain_ItemCommand);

    if (!RCCoreLib.ValidArray(ResultKeys)) {// Just enter mode
      dlMain.HeaderTemplate = new TemplateEntryDesignerControl(ListItemType.Header, FDefinitionDAL.TemplateKeys, dlMain, FDataTable, FDefinitionDAL, this.NDS);
      dlMain.ItemTemplate = new TemplateEntryDesignerControl(ListItemType.Item, FDefinitionDAL.TemplateKeys, dlMain, FDataTable, FDefinitionDAL, this.NDS);
    }
    else {//- Rc_Locked
      dlMain.HeaderTemplate = new TemplateResultDesignerControl(ListItemType.Header, FDefinitionDAL.TemplateKeys, dlMain, FDataTable, FDefinitionDAL, ResultKeys, string.Empty, null, null);
      // Only the item template receives the navigation code id, the per-result search parameters
      // and the logon detail; the header template's captions do not use them.
      dlMain.ItemTemplate = new TemplateResultDesignerControl(ListItemType.Item, FDefinitionDAL.TemplateKeys, dlMain, FDataTable, FDefinitionDAL, ResultKeys, UIObject.GetNavigatePageCodeId(), UIObject.GetNavigatePageParams(ResultKeys), LogonDetail);
    }
    // Select() yields a DataRow array; the entry template casts DataSource back to DataRow[] to
    // count the rows.
    dlMain.DataSource = FDataTable.Select();
    dlMain.DataBind();

    // Controls[0] is the table the item template created, so focus goes to the most recently added
    // row.
    dlMain.Items[dlMain.Items.Count - 1].Controls[0].Focus();
  }

  /// <summary>
  /// Copies posted Constant-key editor values from each dlMain item back into FDataTable, replacing
  /// its rows; with no items FDataTable is left as it is.
  /// </summary>
  private void FillDataTable() {
    if (dlMain.Items.Count > 0) {
      FDataTable.Rows.Clear();
      List<object> ObjectList = new List<object>();
      foreach (DataListItem item in dlMain.Items) {
        ObjectList.Clear();
        foreach (TemplateKey tKey in this.FDefinitionDAL.TemplateKeys)
          if (tKey.Type == TemplateValueType.Constant)
            ObjectList.Add((item.FindControl("txt" + tKey.Name) as WebTextEdit).Value);
        FDataTable.Rows.Add(ObjectList.ToArray());
      }
    }
  }

  /// <summary>
  /// Syncs FDataTable with the posted values first, so edits in other rows are kept. It then
  /// appends an empty row for the add button or removes the clicked row for any other command; e.g.
  /// delete on the second of three items removes row index 1.
  /// </summary>
  private void dlMain_ItemCommand(object source, DataListCommandEventArgs e) {
    FillDataTable();

    if (e.CommandArgument.ToString() == BTN_ADD_NAME)
      FillEmptyDatatable();
    else
      FDataTable.Rows.RemoveAt(e.Item.ItemIndex);
  }
  #endregion

  /// <summary>
  /// Loads the registration info for fDesignId, shows the template code and name, and seeds
  /// FDataTable with a single default row. PrepareDataTable must run before FillEmptyDatatable,
  /// because the latter adds a row to FDataTable.
  /// </summary>
  protected override void DoActivationDataBind() {
    base.DoActivationDataBind();
    TemplateRegistrationFormInfoDAL TRIDAL = UIObject.GetTemplateRegistrationInfoDAL(fDesignId);
    FDefinitionDAL = TRIDAL.TemplateDefinitionDAL;
    txtkod.Text = TRIDAL.TemplateCode;
    TxtAd.Text = TRIDAL.TemplateName;
    PrepareDataTable();
    FillEmptyDatatable();
  }

  #region TArget Framework
  /// <summary>
  /// Takes the design id from the first part-data element; an error is raised when
  /// RCCoreLib.ValidArray rejects partData.
  /// </summary>
  public void SetData(params object[] partData) {
    RCCoreLib.RaiseErrByCondition(!RCCoreLib.ValidArray(partData), TextResource.CantBeNull("Part data"));
    fDesignId = Convert.ToInt32(partData[0]);
  }
  #endregion

  /// <summary>
  /// Reads the module and program ids converted to int; CreateUIObject calls this after its key
  /// check.
  /// </summary>
  void IConsume.Consume(Hashtable ht) {
    fModuleId = Convert.ToInt32(ht[DocumentTemplate.ModuleId]);
    fProgId = Convert.ToInt32(ht[DocumentTemplate.ProgramId]);
  }

  /// <summary>
  /// Keys the opening hashtable must carry; CreateUIObject checks each one.
  /// </summary>
  string[] ICodeDefinition.Keys {
    get {
      return new string[] { 
                DocumentTemplate.ModuleId, 
                DocumentTemplate.ProgramId, DocumentTemplate.TemplateId};
    }
  }



  #region Control Extentions

  /// <summary>
  /// Template Field Entry Control
  /// </summary>
  private class TemplateEntryDesignerControl : ITemplate {
    /// <summary>
    /// Header or Item; InstantiateIn builds nothing for other item types.
    /// </summary>
    private ListItemType _itemType;

    /// <summary>
    /// Counts Item instantiations of this template instance, giving the 1-based row number.
    /// PrepareControls creates new template instances for every binding, so numbering restarts at
    /// 1.
    /// </summary>
    private int FRowCount = 0; // Current row content
    private DataList fCurrentList = null;
    private List<TemplateKey> FTemplateKeys = null;
    private DataTable FDataTable = null;
    private TemplateDefinitionDAL FDefDAL = null;
    private NDS FNDSInfo = null;

    /// <summary>
    /// Keeps references to the shared key list, the DataList, FDataTable, the definition and the
    /// NDS info.
    /// </summary>
    public TemplateEntryDesignerControl(
        ListItemType Type,
        List<TemplateKey> TemplateKeys,
        DataList CurrentList,
        DataTable DataTable,
        TemplateDefinitionDAL DefinitionDAL,
        NDS NDSInfo) {
      _itemType = Type;
      FTemplateKeys = TemplateKeys;
      fCurrentList = CurrentList;
      FDataTable = DataTable;
      FDefDAL = DefinitionDAL;
      FNDSInfo = NDSInfo;
    }

    /// <summary>
    /// Builds one header row: a 100px labelled cell per Constant key with IDs mc0, mc1 and so on,
    /// then 20px cells over the add/delete columns. Example: three Constant keys give 3×100 + 2×20
    /// = 340px.
    /// </summary>
    private void DrawTableCaptions(Control container) {
      Table LocalTable = new Table();
      LocalTable.CellSpacing = 0;
      LocalTable.CellPadding = 0;

      TableRow LocalRow = new TableRow();
      LocalRow.Attributes["class"] = "DataList";

      TableHeaderCell LocalCell = null;
      RCLabel LocalLabel = null;

      int LTotalLength = 0; // LocalTable total cell length
      int LFirmIndex = 0;
      foreach (TemplateKey TempKey in FTemplateKeys) {
        if (TempKey.Type == TemplateValueType.Constant) {
          LTotalLength += 100;
          LocalCell = new TableHeaderCell();
          LocalCell.Width = Unit.Pixel(100);
          LocalLabel = new RCLabel() { Width = Unit.Pixel(100) };
          LocalLabel.Text = TempKey.Name;
          LocalLabel.ID = "mc" + LFirmIndex.ToString();
          LocalCell.Controls.Add(LocalLabel);

          LocalRow.Cells.Add(LocalCell);
          LFirmIndex++;
        }
      }
      // Prepare edit cell
      for (int i = 0; i < 2; i++) {
        LTotalLength += 20;
        LocalCell = new TableHeaderCell();
        LocalCell.Width = Unit.Pixel(20);
        LocalRow.Cells.Add(LocalCell);
      }

      LocalRow.Cells.Add(LocalCell);
      LocalTable.Rows.Add(LocalRow);
      LocalTable.Width = Unit.Pixel(LTotalLength);
      container.Controls.Add(LocalTable);
    }

    /// <summary>
    /// Looks for a member column whose Value equals the key name and returns that column's Name.
    /// Otherwise it descends into the details, returning whatever the first item of the first
    /// detail with items yields, even an empty string; with no match anywhere it returns empty.
    /// </summary>
    private string GetInternalPOPKey(TemplateKey TempKey, TemplateMemberItem Member) {
      foreach (TemplateColumnInfo colInfo in Member.MemberColumns)
        if (colInfo.Value == TempKey.Name)
          return colInfo.Name;
      foreach (TemplateMemberInfo mInfo in Member.Details)
        foreach (TemplateMemberItem iMItem in mInfo.MemberItems)
          return GetInternalPOPKey(TempKey, iMItem);
      return string.Empty;
    }

    /// <summary>
    /// Tries each main member item in turn and returns the first non-empty POP key, or empty if
    /// none matches.
    /// </summary>
    private string GetPOPKey(TemplateKey TempKey) {
      string LPopKey = string.Empty;
      foreach (TemplateMemberItem iMItem in FDefDAL.TemplateMainMemberInfo.MemberItems) {
        LPopKey = GetInternalPOPKey(TempKey, iMItem);
        if (LPopKey != string.Empty) return LPopKey;
      }
      return LPopKey;
    }

    /// <summary>
    /// Creates the editor for one Constant value in a 100px cell; its ID, "txt" plus the key name,
    /// is what FillDataTable and PrepareValueTable look up.
    /// </summary>
    private HtmlTableCell GetValueCell(TemplateKey TempKey, object ColumnValue) {
      HtmlTableCell ContainerCell = new HtmlTableCell() { Width = "100px" };
      switch (TempKey.DataType) {
        case TemplateValueDataType.Character:
        case TemplateValueDataType.Text:
          RCTextEdit LocalText = new RCTextEdit() { ID = "txt" + TempKey.Name };
          LocalText.Text = RCCoreLib.Assigned(ColumnValue) ? ColumnValue.ToString() : string.Empty;
          // Text keys hold a single character, matching their char column.
          if (TempKey.DataType == TemplateValueDataType.Text) LocalText.MaxLength = 1;
          LocalText.Width = Unit.Pixel(90);
          ContainerCell.Controls.Add(LocalText);
          break;
        case TemplateValueDataType.Date:
          RCDateTimeEdit LocalDate = new RCDateTimeEdit() { ID = "txt" + TempKey.Name };
          // A null or DBNull value falls back to the current date and time.
          LocalDate.Value = RCCoreLib.Assigned(ColumnValue) && !Convert.IsDBNull(ColumnValue) ? Convert.ToDateTime(ColumnValue) : DateTime.Now;
          LocalDate.Width = Unit.Pixel(90);
          ContainerCell.Controls.Add(LocalDate);
          break;
        default:
          RCNumericEdit LocalNumeric = new RCNumericEdit() { ID = "txt" + TempKey.Name };
          LocalNumeric.Value = Convert.IsDBNull(ColumnValue) ? 0 : Convert.ToDouble(ColumnValue);
          LocalNumeric.Width = Unit.Pixel(90);
          if (TempKey.DataType == TemplateValueDataType.Integer || TempKey.DataType == TemplateValueDataType.Byte)
            LocalNumeric.Decimal = 0;
          // Decimal places come from FNDSInfo, indexed by the key's DataType converted to a byte
          // and cast to NDSType.
          LocalNumeric.Decimal = FNDSInfo[(NDSType)Convert.ToByte(TempKey.DataType)];
          ContainerCell.Controls.Add(LocalNumeric);
          break;
      }
      return ContainerCell;
    }

    /// <summary>
    /// Header items get the caption row. Item items get one row of editors plus the add/delete
    /// cells, filled from FDataTable row FRowCount - 1 or, without a row, from each key's own
    /// Value.
    /// </summary>
    public void InstantiateIn(Control container) {
      switch (_itemType) {
        case ListItemType.Header:
          DrawTableCaptions(container);
          break;
        case ListItemType.Item:
          HtmlTable LocalTable = new HtmlTable();
          LocalTable.CellSpacing = 0;
          LocalTable.CellPadding = 0;
          LocalTable.Style.Add("border-collapse", "collapse");
          LocalTable.Style.Add("empty-cells", "show");

          HtmlTableRow LocalRow = null;
          HtmlTableCell LocalCell = null;

          FRowCount++;
          LocalRow = new HtmlTableRow();
          LocalRow.Attributes["class"] = "DataListItem";
          double LTotalLength = 0; // LocalTable total cell length

          // Prepare key cells
          DataRow currentRow = null;
          // Picks the FDataTable row matching this item's 1-based count; e.g. the third item reads
          // Rows[2].
          if (FDataTable.Rows.Count >= FRowCount - 1) currentRow = FDataTable.Rows[FRowCount - 1];

          foreach (TemplateKey TempKey in FTemplateKeys) {
            if (TempKey.Type == TemplateValueType.Constant) {
              LocalRow.Cells.Add(GetValueCell(TempKey, RCCoreLib.Assigned(currentRow) ? currentRow[TempKey.Name] : TempKey.Value));
              LTotalLength += 100;
            }
          }

          // Prepare edit cell
          LTotalLength += 40;
          ImageButton LocalImageB = null;
          // Decides per row which buttons appear, with n bound rows. When n is 1, only add is
          // shown; when n is above 1, delete appears on every row and add only on the last row.
          // Example: n = 3 gives delete on rows 1 and 2, and add plus delete on row 3.
          for (int i = 0; i < 2; i++) {
            LocalCell = new HtmlTableCell();
            LocalCell.Align = "center";
            LocalCell.Width = "20px";
            if (((fCurrentList.DataSource as DataRow[]).Length == 1 && 0 == i) ||
                     ((fCurrentList.DataSource as DataRow[]).Length > 1 && (1 == i || ((fCurrentList.DataSource as DataRow[]).Length == FRowCount))))
            {
              LocalImageB = new ImageButton();
              // IDs become btnbtnadd and btnbtndel, which contain the names DoFormLoad searches
              // for in __EVENTTARGET.
              LocalImageB.ID = "btn" + (0 == i ? BTN_ADD_NAME : BTN_DEL_NAME);
              LocalImageB.ImageUrl = 0 == i ? "~/NImages/NButtons/add.gif" : "~/NImages/NButtons/minus_16x16.gif";
              LocalImageB.CommandArgument = 0 == i ? BTN_ADD_NAME : BTN_DEL_NAME;
              // Disables the button on click and posts back with its name as the event target,
              // which lets DoFormLoad rebuild the list before the command is raised.
              LocalImageB.OnClientClick = "this.disabled=true;__doPostBack(this.name,'');";

              LocalCell.Controls.Add(LocalImageB);
            }

            LocalRow.Cells.Add(LocalCell);
          }

          LocalTable.Rows.Add(LocalRow);
          // Width is 100px per Constant key plus 40px for the two button cells.
          LocalTable.Width = LTotalLength.ToString() + "px";
          container.Controls.Add(LocalTable);
          break;
      }
    }
  }

  /// <summary>
  /// Result view Control
  /// </summary>
  private class TemplateResultDesignerControl : ITemplate {
    /// <summary>
    /// Header or Item; other item types render nothing.
    /// </summary>
    private ListItemType _itemType;

    /// <summary>
    /// 1-based row number for Item instantiations; it picks both the FDataTable row and the
    /// matching FValueTable entry.
    /// </summary>
    private int FRowCount = 0;//-- Current row content
    private DataList fCurrentList = null;
    private List<TemplateKey> FTemplateKeys = null;
    private DataTable FDataTable = null;
    private TemplateDefinitionDAL FDefDAL = null;
    private string FOpenerClientId = string.Empty;
    private string fNavigateCodeId = string.Empty;
    private Hashtable FValueTable = null;
    private LogonDetail flgDetail = null;

    /// <summary>
    /// Header instances are given an empty navigation code id and a null value table and logon
    /// detail, none of which DrawTableCaptions reads.
    /// </summary>
    public TemplateResultDesignerControl(
        ListItemType Type,
        List<TemplateKey> TemplateKeys,
        DataList CurrentList,
        DataTable DataTable,
        TemplateDefinitionDAL DefinitionDAL,
        object[] ResultArray,
        string NavigateCodeId,
        Hashtable ValueTable,
        LogonDetail lgDetail) {
      _itemType = Type;
      FTemplateKeys = TemplateKeys;
      fCurrentList = CurrentList;
      FDataTable = DataTable;
      FDefDAL = DefinitionDAL;
      fNavigateCodeId = NavigateCodeId;
      FValueTable = ValueTable;
      flgDetail = lgDetail;
    }

    /// <summary>
    /// Caption row for the read-only view: a fixed "Belge İzleme" column for the links comes first,
    /// then one label per Constant key, with no button columns. Example: two Constant keys give
    /// 300px.
    /// </summary>
    private void DrawTableCaptions(Control container) {
      Table LocalTable = new Table();
      LocalTable.CellPadding = 0;
      LocalTable.CellSpacing = 0;

      TableRow LocalRow = new TableRow();
      LocalRow.Attributes["class"] = "DataList";

      TableHeaderCell LocalCell = null;
      RCLabel LocalLabel = null;

      int LTotalLength = 0; // LocalTable total cell length
      int LFirmIndex = 0;

      LTotalLength += 100;
      LocalCell = new TableHeaderCell();
      LocalCell.Width = Unit.Pixel(100);
      LocalLabel = new RCLabel() { Width = Unit.Pixel(100) };
      LocalLabel.Text = "Belge İzleme";
      LocalLabel.ID = "lbldet";
      LocalCell.Controls.Add(LocalLabel);

      LocalRow.Cells.Add(LocalCell);

      foreach (TemplateKey TempKey in FTemplateKeys) {
        if (TempKey.Type == TemplateValueType.Constant) {
          LTotalLength += 100;
          LocalCell = new TableHeaderCell();
          LocalCell.Width = Unit.Pixel(100);
          LocalLabel = new RCLabel() { Width = Unit.Pixel(95) };
          LocalLabel.Text = TempKey.Name;
          LocalLabel.ID = "mc" + LFirmIndex.ToString();
          LocalCell.Controls.Add(LocalLabel);

          LocalRow.Cells.Add(LocalCell);
          LFirmIndex++;
        }
      }

      LocalRow.Cells.Add(LocalCell);
      LocalTable.Rows.Add(LocalRow);
      LocalTable.Width = Unit.Pixel(LTotalLength);
      container.Controls.Add(LocalTable);
    }

    private HtmlTableCell GetValueCell(TemplateKey TempKey, object ColumnValue) {
      HtmlTableCell ContainerCell = new HtmlTableCell() { Width = "100px" };
      switch (TempKey.DataType) {
        case TemplateValueDataType.Character:
        case TemplateValueDataType.Text:
          RCDBLabel LocalText = new RCDBLabel() { ID = "txt" + TempKey.Name };
          // ToString is called directly, so ColumnValue must not be null here.
          LocalText.Text = ColumnValue.ToString();
          LocalText.Width = Unit.Pixel(95);
          ContainerCell.Controls.Add(LocalText);
          break;
        case TemplateValueDataType.Date:
          LocalText = new RCDBLabel() { ID = "txt" + TempKey.Name };
          LocalText.Text = Convert.IsDBNull(ColumnValue) ? string.Empty : Convert.ToDateTime(ColumnValue).ToShortDateString();
          LocalText.Width = Unit.Pixel(95);
          ContainerCell.Controls.Add(LocalText);
          break;
        default:
          RCDBNumberLabel LocalNumeric = new RCDBNumberLabel() { ID = "txt" + TempKey.Name };
          LocalNumeric.Text = (Convert.IsDBNull(ColumnValue) ? 0 : Convert.ToDouble(ColumnValue)).ToString();
          if (TempKey.DataType == TemplateValueDataType.Integer || TempKey.DataType == TemplateValueDataType.Byte) LocalNumeric.Decimal = 0;
          LocalNumeric.Width = Unit.Pixel(95);
          ContainerCell.Controls.Add(LocalNumeric);
          break;
      }
      return ContainerCell;
    }

    /// <summary>
    /// Item rows show a detail link built from the matching search parameters, then one label per
    /// Constant key.
    /// </summary>
    public void InstantiateIn(Control container) {
      switch (_itemType) {
        case ListItemType.Header:
          DrawTableCaptions(container);
          break;
        case ListItemType.Item:
          HtmlTable LocalTable = new HtmlTable();
          LocalTable.CellSpacing = 0;
          LocalTable.CellPadding = 0;

          HtmlTableRow LocalRow = null;
          HtmlTableCell LocalCell = null;

          FRowCount++;
          LocalRow = new HtmlTableRow();
          LocalRow.Attributes["class"] = "DataListItem";
          double LTotalLength = 0; // LocalTable total cell length

          #region Prepare link to detail page
          DataRow dataRow = null;
          // Same row lookup as entry mode: item N reads Rows[N - 1].
          if (FDataTable.Rows.Count >= FRowCount - 1) dataRow = FDataTable.Rows[FRowCount - 1];

          LocalCell = new HtmlTableCell() { Width = "100px" };
          HtmlAnchor LocalAnchor = new HtmlAnchor();
          Hashtable searchParams = null;

          // Walks FValueTable in enumeration order and takes the value of the FRowCount-th entry
          // as search parameters; if there are fewer entries, searchParams stays null.
          int i = 1;
          foreach (DictionaryEntry dik in FValueTable) {
            if (i == FRowCount) {
              searchParams = dik.Value as Hashtable;
              break;
            }
            i++;
          }

          // URL that finds this row's record on the navigation page.
          LocalAnchor.HRef = CodeLinkPageFactory.GetNavigateURLForFindRecord(fNavigateCodeId, flgDetail, searchParams);
          // Anchor ID is unique per row, e.g. anc1, anc2.
          LocalAnchor.ID = "anc" + FRowCount;
          LocalAnchor.InnerText = "Detay Göster";
          LocalAnchor.Style.Add(HtmlTextWriterStyle.Width, "95px");
          LocalCell.Controls.Add(LocalAnchor);
          LocalRow.Cells.Add(LocalCell);
          LTotalLength += 100;
          #endregion

          // Prepare key cells
          foreach (TemplateKey TempKey in FTemplateKeys) {
            if (TempKey.Type == TemplateValueType.Constant) {
              LocalRow.Cells.Add(GetValueCell(TempKey, RCCoreLib.Assigned(dataRow) ? dataRow[TempKey.Name] : TempKey.Value));
              LTotalLength += 100;
            }
          }

          LocalTable.Rows.Add(LocalRow);
          // 100px for the link column plus 100px per Constant key.
          LocalTable.Width = LTotalLength.ToString() + "px";
          container.Controls.Add(LocalTable);
          break;
      }
    }
  }
  #endregion

}
