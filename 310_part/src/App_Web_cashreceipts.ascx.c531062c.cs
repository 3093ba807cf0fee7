/*
 * Shows the cash receipt rows for one cash code and one day in an editable grid, filtered by
 * in/out direction and receipt type, and sends grid inserts, updates and deletes to the UI object
 * according to each row's receipt type. CashCode and CashInfo live in ViewState, and setting
 * CashCode also loads CashInfo through a BLL call. CashInfo's print setting then decides whether a
 * print column and a print window appear. The refresh button, date and filter changes, and host
 * calls through SetData and Consume all end in BindDataToGrid, which rebuilds the SQL filter and
 * applies the host's read-only answer before binding. After every grid write, the control
 * refreshes through ibRefresh_Click.
 */
#pragma warning disable 1591

using System;

[Dorlevel.WEB.UI.BWFProgramAttribute(2)]
[Dorlevel.WEB.UI.BWFModuleAttribute(6)]
public class NUserControls_NPTemelSet_Cash_CashReceipts : Dorlevel.WEB.UI.RCDataSourceUserControl<Dorlevel.UIService.Core.Cash.KasaGridUI,Dorlevel.POPS.Core.Cash.KasaGridPOPS>, Dorlevel.WEB.UI.Part.IDataProcess, Dorlevel.WEB.UI.Part.IDualDataProcess, Dorlevel.WEB.IConsume, Dorlevel.WEB.ICodeDefinition {

    /// <summary>
    /// Typed access to the request's profile, cast from Context.Profile; the cast throws if the
    /// profile is of another type.
    /// </summary>
    protected global::System.Web.Profile.DefaultProfile Profile {
        get {
            return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }
    
    /// <summary>
    /// Typed access to the running application instance, cast from Context.ApplicationInstance in
    /// the same way as Profile.
    /// </summary>
    protected global::ASP.global_asax ApplicationInstance {
        get {
            return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
        }
    }
    
    protected global::Dorlevel.WEB.UI.LanguageBagExtender LangBag;
    
    protected global::Dorlevel.WEB.UI.RCLabel rclbCashDate;
    
    /// <summary>
    /// CashDate reads this chooser and falls back to today when it holds no value.
    /// </summary>
    protected global::Dorlevel.WEB.UI.Editors.RCDateChooser rcdcCashDate;
    
    protected global::System.Web.UI.WebControls.ImageButton ibRefresh;
    
    protected global::Dorlevel.WEB.UI.RCLabel rclbIO;
    
    /// <summary>
    /// The selected value of this list becomes the IO filter condition and is also handed to the
    /// receipt editor through OnGetIO.
    /// </summary>
    protected global::Dorlevel.WEB.UI.Editors.RCRadioButtonList rcrblIO;
    
    protected global::Dorlevel.WEB.UI.RCLabel rclbRecType;
    
    /// <summary>
    /// The selected value of this list becomes the TIP filter condition and is also handed to the
    /// receipt editor through OnGetCashReceiptType.
    /// </summary>
    protected global::Dorlevel.WEB.UI.Editors.RCRadioButtonList rcrblRecType;
    
    /// <summary>
    /// The grid is linked to ActiveDataSource in OnInit, and its filter is replaced by SetDSFilter
    /// before each bind.
    /// </summary>
    protected global::Dorlevel.WEB.UI.Grid.NDBGrid Grid;
    
    protected global::System.Web.UI.WebControls.Panel pnlGrid;

    protected global::System.Web.UI.UpdatePanel upCashRcpt;

    /// <summary>
    ///DoAddManualLanguageResource 메서드
    ///</summary>
    protected override void DoAddManualLanguageResource(object sender, System.EventArgs e) {
        // Base resources are registered first, then labels and list items get localized texts.
        // Items 0 to 2 of rcrblIO and 0 to 6 of rcrblRecType must exist, or the indexer throws.
        // Item 0 of both lists uses the same resource number.
        base.DoAddManualLanguageResource(sender, e);
        base.LanguageBag.AddControlPropRes(this.rclbCashDate, new Dorlevel.Core.LanguageResource(6, 328), "Text");
        base.LanguageBag.AddControlPropRes(this.ibRefresh, new Dorlevel.Core.LanguageResource(2384), "ToolTip");
        base.LanguageBag.AddControlPropRes(this.rclbIO, new Dorlevel.Core.LanguageResource(6, 338), "Text");
        base.LanguageBag.AddControlPropRes(this.rclbRecType, new Dorlevel.Core.LanguageResource(6, 329), "Text");
        base.LanguageBag.AddObjectPropRes(this.rcrblIO.Items[0], new Dorlevel.Core.LanguageResource(779), "Text");
        base.LanguageBag.AddObjectPropRes(this.rcrblIO.Items[1], new Dorlevel.Core.LanguageResource(2116), "Text");
        base.LanguageBag.AddObjectPropRes(this.rcrblIO.Items[2], new Dorlevel.Core.LanguageResource(2115), "Text");
        base.LanguageBag.AddObjectPropRes(this.rcrblRecType.Items[0], new Dorlevel.Core.LanguageResource(779), "Text");
        base.LanguageBag.AddObjectPropRes(this.rcrblRecType.Items[1], new Dorlevel.Core.LanguageResource(6, 111), "Text");
        base.LanguageBag.AddObjectPropRes(this.rcrblRecType.Items[2], new Dorlevel.Core.LanguageResource(6, 107), "Text");
        base.LanguageBag.AddObjectPropRes(this.rcrblRecType.Items[3], new Dorlevel.Core.LanguageResource(6, 87), "Text");
        base.LanguageBag.AddObjectPropRes(this.rcrblRecType.Items[4], new Dorlevel.Core.LanguageResource(6, 115), "Text");
        base.LanguageBag.AddObjectPropRes(this.rcrblRecType.Items[5], new Dorlevel.Core.LanguageResource(6, 117), "Text");
        base.LanguageBag.AddObjectPropRes(this.rcrblRecType.Items[6], new Dorlevel.Core.LanguageResource(6, 91), "Text");
    }
    
    /// <summary>
    /// The accessors only store subscribers in the private field below; the control invokes the
    /// field directly.
    /// </summary>
    public event Dorlevel.WEB.WebForms.Core.Cash.OnCashActiveDateChangedHandler OnCashActiveDateChanged {
        add {
            this.fOnCashActiveDateChanged += value;
        }
        remove {
            this.fOnCashActiveDateChanged -= value;
        }
    }
    
    private Dorlevel.WEB.WebForms.Core.Cash.OnCashActiveDateChangedHandler fOnCashActiveDateChanged = null;
    
    /// <summary>
    /// Consume calls this handler to learn which part id the host treats as this control's own.
    /// </summary>
    public event Dorlevel.WEB.WebForms.Core.Cash.OnGetDPartIdHandler OnGetDPartId {
        add {
            this.fOnGetDPartId += value;
        }
        remove {
            this.fOnGetDPartId -= value;
        }
    }
    
    /// <summary>
    /// Invoked in Consume without an Assigned check, unlike the other handler fields.
    /// </summary>
    private Dorlevel.WEB.WebForms.Core.Cash.OnGetDPartIdHandler fOnGetDPartId = null;
    
    public event Dorlevel.WEB.WebForms.Core.Cash.OnCashInfoRefreshHandler OnCashInfoRefresh {
        add {
            this.fOnCashInfoRefresh += value;
        }
        remove {
            this.fOnCashInfoRefresh -= value;
        }
    }
    
    /// <summary>
    /// RefreshCashInfo raises this with the current CashCode and CashDate.
    /// </summary>
    private Dorlevel.WEB.WebForms.Core.Cash.OnCashInfoRefreshHandler fOnCashInfoRefresh = null;
    
    public event Dorlevel.WEB.WebForms.Core.Cash.OnGetCashInReadOnlyModeHandler OnGetCashInReadOnlyMode {
        add {
            this.fOnGetCashInReadOnlyMode += value;
        }
        remove {
            this.fOnGetCashInReadOnlyMode -= value;
        }
    }
    
    /// <summary>
    /// BindDataToGrid asks this handler whether the grid must be read-only; with no subscriber,
    /// editing and insert stay enabled.
    /// </summary>
    private Dorlevel.WEB.WebForms.Core.Cash.OnGetCashInReadOnlyModeHandler fOnGetCashInReadOnlyMode = null;
    
    /// <summary>
    ///CreateCashInfoRefreshEventArgs 메서드
    ///</summary>
    private Dorlevel.WEB.WebForms.Core.Cash.CashInfoRefreshEventArgs CreateCashInfoRefreshEventArgs() {
        // Takes a snapshot of CashCode from ViewState and of CashDate from the date chooser, or
        // today if the chooser is empty.
        Dorlevel.WEB.WebForms.Core.Cash.CashInfoRefreshEventArgs c = new Dorlevel.WEB.WebForms.Core.Cash.CashInfoRefreshEventArgs(this.CashCode, this.CashDate);
        return c;
    }
    
    /// <summary>
    ///RefreshCashInfo 메서드
    ///</summary>
    private void RefreshCashInfo() {
        // With no subscriber nothing is raised, so ibRefresh_Click and the date change only rebind
        // the grid.
        if (Dorlevel.Core.RCCoreLib.Assigned(this.fOnCashInfoRefresh)) this.fOnCashInfoRefresh(this.CreateCashInfoRefreshEventArgs());
    }
    
    /// <summary>
    ///OnInit 메서드
    ///</summary>
    protected override void OnInit(System.EventArgs e) {
        // Base initialization runs first, so ActiveDataSource and UIObject are available to the
        // lines below.
        base.OnInit(e);
        base.ActiveDataSource.IUDDMTypeName = Dorlevel.Catalog.Catalogs.DM.Core.Cash.KASADM;
        // The grid reads through this data source by id, which ties grid binding to the DM type
        // set just above.
        this.Grid.SourceRCDataSourceId = base.ActiveDataSource.ID;
        // The data and edit handlers are attached in OnInit on every request, so they are in place
        // before the grid raises its postback events.
        this.Grid.OnCustomEditorDrawing += new System.EventHandler<Dorlevel.WEB.UI.Grid.CustomEditorDrawingEventArgs>(this.Grid_OnCustomEditorDrawing);
        this.Grid.OnChangeDataTable += new Dorlevel.WEB.UI.OnChangeDataTableEvent(this.Grid_OnChangeDataTable);
        this.Grid.OnCustomDelete += new System.EventHandler<Dorlevel.WEB.UI.Grid.RowCustomDeleteEventArgs>(this.Grid_OnCustomDelete);
        this.Grid.OnCustomInsert += new System.EventHandler<Dorlevel.WEB.UI.Grid.RowCustomInsertEventArgs>(this.Grid_OnCustomInsert);
        this.Grid.OnCustomUpdate += new System.EventHandler<Dorlevel.WEB.UI.Grid.RowCustomUpdateEventArgs>(this.Grid_OnCustomUpdate);
        this.Grid.OnArrangeModifyComments += new System.EventHandler<Dorlevel.WEB.UI.Grid.ArrangeModifyCommentsEventArgs>(this.Grid_OnArrangeModifyComments);
        // The grid gets the same UI object that performs NewRecord, UpdateRecord and DeleteRecord
        // in the handlers below.
        this.Grid.UIObject = ((Dorlevel.Core.UI.BaseNECOUI)(this.UIObject));
        // Called on every init, so the hidden textbox and its validator are rebuilt with the same
        // ids on each postback.
        this.CreateFakeCodeIdValidator();
    }
    
    /// <summary>
    ///LoadViewState 메서드
    ///</summary>
    protected override void LoadViewState(object savedState) {
        base.LoadViewState(savedState);
        // After ViewState is restored, the grid's column list is rebuilt from the UI object's
        // GridColumns. The new List copies the element references, so changes to the grid's list
        // do not alter the UI object's list.
        this.Grid.GridColumnsPOPs = new System.Collections.Generic.List<Dorlevel.Core.UI.NECOPOP>(((Dorlevel.Core.UI.GridNECOUI<Dorlevel.POPS.Core.Cash.KasaGridPOPS>)(this.UIObject)).GridColumns);
    }
    
    /// <summary>
    ///CreateFakeCodeIdValidator 메서드
    ///</summary>
    private void CreateFakeCodeIdValidator() {
        // The textbox is invisible and exists only as the ControlToValidate target of the
        // validator below.
        System.Web.UI.WebControls.TextBox tbx = new System.Web.UI.WebControls.TextBox();
        tbx.ID = "tbxxx";
        tbx.Visible = false;
        this.Controls.Add(tbx);
        // The validator comes from the factory, built on a code-id validation with the given
        // literal, and joins the page validators that Page.IsValid in Grid_OnCustomInsert depends
        // on.
        Dorlevel.WEB.Validation.RCValidator v = Dorlevel.WEB.Validation.ValidatorFactory.CreateValidator(new Dorlevel.Core.UI.POPValidationData(new Dorlevel.Core.UI.POPCodeIDValidation("xxx"), "xxx"));
        v.ControlToValidate = tbx.ID;
        this.Controls.Add(v);
    }
    
    /// <summary>
    ///Grid_OnArrangeModifyComments 메서드
    ///</summary>
    private void Grid_OnArrangeModifyComments(object sender, Dorlevel.WEB.UI.Grid.ArrangeModifyCommentsEventArgs e) {
        System.Collections.Hashtable row = e.RowValues;
        // Rows with no receipt type keep the grid's default edit settings.
        if (Dorlevel.Core.RCCoreLib.NotAssigned(row[Dorlevel.WEB.WebForms.Core.Cash.CashDataFields.DATAFIELD_TYPE])) return;
        // The type value is converted to a single char, so a string value must be exactly one
        // character long. Only Loan rows are made non-editable.
        e.EnableEdit = (new Dorlevel.DAL.Core.Cash.DBCashReceiptType(Convert.ToChar(row[Dorlevel.WEB.WebForms.Core.Cash.CashDataFields.DATAFIELD_TYPE])).EnumValue != Dorlevel.DAL.Core.Cash.CashReceiptType.Loan);
        // For Loan rows, the edit tooltip is cleared along with disabling edit.
        if (!e.EnableEdit) e.EditToolTip = string.Empty;
    }
    
    /// <summary>
    ///DoFormCreate 메서드
    ///</summary>
    protected override void DoFormCreate(object sender, System.EventArgs e) {
        // Sets the first-time defaults: the date comes from CashHelper.GetCashDate, and both lists
        // select their first item.
        base.DoFormCreate(sender, e);
        this.rcdcCashDate.Value = Dorlevel.WEB.WebForms.Core.Cash.CashHelper.GetCashDate();
        this.rcrblIO.SelectedIndex = 0;
        this.rcrblRecType.SelectedIndex = 0;
    }
    
    /// <summary>
    ///OnLoad 메서드
    ///</summary>
    protected override void OnLoad(System.EventArgs e) {
        // On a first request, LoadViewState does not run, so the column list is filled here when
        // empty, before base.OnLoad runs.
        if (this.Grid.GridColumnsPOPs.Count == 0) this.Grid.GridColumnsPOPs = new System.Collections.Generic.List<Dorlevel.Core.UI.NECOPOP>(((Dorlevel.Core.UI.GridNECOUI<Dorlevel.POPS.Core.Cash.KasaGridPOPS>)(this.UIObject)).GridColumns);
        base.OnLoad(e);
        // ASP.NET raises postback click events after Load, so attaching the handler here is still
        // in time for the current request.
        this.ibRefresh.Click += new System.Web.UI.ImageClickEventHandler(this.ibRefresh_Click);
    }
    
    /// <summary>
    ///ibRefresh_Click 이벤트
    ///</summary>
    private void ibRefresh_Click(object sender, System.Web.UI.ImageClickEventArgs e) {
        // The host is told about the current code and date first, and then the grid is rebound
        // with the matching filter. The write handlers also call this method with null arguments
        // to reuse both steps.
        this.RefreshCashInfo();
        this.BindDataToGrid();
    }
    
    /// <summary>
    ///Grid_OnChangeDataTable 메서드
    ///</summary>
    private void Grid_OnChangeDataTable(ref System.Data.DataTable datable) {
        // Fills two derived columns on every row of the table before display; the table is changed
        // in place, not replaced.
        Dorlevel.WEB.WebForms.Core.Cash.RCControlHelper.WhileNotEOF(datable, delegate(System.Data.DataRow Dr) {
            // Taxable amount is amount minus VAT; for example, TUTAR 118 and VATAMOUNT 18 give
            // 100.
            Dr[Dorlevel.WEB.WebForms.Core.Cash.CashDataFields.DATAFIELD_TAXABLEAMOUNT] = (Dorlevel.WEB.WebForms.Core.Cash.RCControlHelper.GetDCDoubleValue(Dr, Dorlevel.WEB.WebForms.Core.Cash.CashDataFields.DATAFIELD_TUTAR) - Dorlevel.WEB.WebForms.Core.Cash.RCControlHelper.GetDCDoubleValue(Dr, Dorlevel.WEB.WebForms.Core.Cash.CashDataFields.DATAFIELD_VATAMOUNT));
            // Same rule in the foreign currency: DOVTUTAR minus FXVATAMOUNT.
            Dr[Dorlevel.WEB.WebForms.Core.Cash.CashDataFields.DATAFIELD_TAXABLEFXAMOUNT] = (Dorlevel.WEB.WebForms.Core.Cash.RCControlHelper.GetDCDoubleValue(Dr, Dorlevel.WEB.WebForms.Core.Cash.CashDataFields.DATAFIELD_DOVTUTAR) - Dorlevel.WEB.WebForms.Core.Cash.RCControlHelper.GetDCDoubleValue(Dr, Dorlevel.WEB.WebForms.Core.Cash.CashDataFields.DATAFIELD_FXVATAMOUNT));
        });
    }
    
    /// <summary>
    ///DoFormLoad 메서드
    ///</summary>
    protected override void DoFormLoad(object sender, System.EventArgs e) {
        base.DoFormLoad(sender, e);
        // Each of the three filter controls ends in BindDataToGrid; only the date change also
        // raises the cash info refresh.
        this.rcdcCashDate.ValueChanged += new Infragistics.WebUI.WebSchedule.WebDateChooser.ValueChangedEventHandler(this.rcdcCashDate_ValueChanged);
        this.rcrblIO.SelectedIndexChanged += new System.EventHandler(this.rcrblIO_SelectedIndexChanged);
        this.rcrblRecType.SelectedIndexChanged += new System.EventHandler(this.rcrblRecType_SelectedIndexChanged);
        this.Grid.OnColumnSize += new Dorlevel.WEB.UI.Grid.NGrid.OnColumnSizeEvent(this.Grid_OnColumnSize);
        this.Grid.OnColumnVisible += new Dorlevel.WEB.UI.Grid.NGrid.OnColumnVisibleEvent(this.Grid_OnColumnVisible);
        this.Grid.ClickCellButton += new System.EventHandler<System.Web.UI.WebControls.CommandEventArgs>(this.Grid_ClickCellButton);
        // Suppress is cleared on every form load.
        this.Grid.Suppress = false;
    }
    
    /// <summary>
    ///Grid_ClickCellButton 메서드
    ///</summary>
    private void Grid_ClickCellButton(object sender, System.Web.UI.WebControls.CommandEventArgs e) {
        // Only the "DoPrint" argument is handled, and other cell buttons are ignored. For DoPrint,
        // CommandName carries the row's sequence number, and Convert.ToInt32 throws if it is not
        // numeric.
        switch (e.CommandArgument.ToString()) {
            case "DoPrint":
                int SeqNo = Convert.ToInt32(e.CommandName);
                this.RegisterPrintWindowOpenerJS(SeqNo);
                break;
        }
    }
    
    /// <summary>
    ///KasaBasimVar 메서드
    ///</summary>
    private bool KasaBasimVar() {
        // Without CashInfo, for example before any CashCode has been set, printing counts as off.
        if (Dorlevel.Core.RCCoreLib.NotAssigned(this.CashInfo)) return false;
        // Printing counts as on for any PrintReceiptForCash value other than the one that
        // DBPrintType gives for PrintType.No.
        return (this.CashInfo.PrintReceiptForCash != new Dorlevel.DAL.Core.Cash.DBPrintType(Dorlevel.DAL.Core.Cash.PrintType.No).ObjectValue);
    }
    
    /// <summary>
    ///KasaOzelBasimVar 메서드
    ///</summary>
    private bool KasaOzelBasimVar() {
        // True only when printing is on and the value equals the Special print type; any other
        // non-No value gives false. This decides the DOPRINT column and the automatic print window
        // after insert and update.
        return (this.KasaBasimVar() && (this.CashInfo.PrintReceiptForCash == new Dorlevel.DAL.Core.Cash.DBPrintType(Dorlevel.DAL.Core.Cash.PrintType.Special).ObjectValue));
    }
    
    /// <summary>
    ///RegisterPrintWindowOpenerJS 메서드
    ///</summary>
    private void RegisterPrintWindowOpenerJS(int SeqNo) {
        System.Text.StringBuilder newwin = new System.Text.StringBuilder();
        // Builds a script that opens the print page in a new window, with the sequence number as
        // the CashSeqNo query value; for example, SeqNo 42 gives "...CashPrinting.aspx?<key>=42".
        // ResolveUrl turns the app-relative path into a client URL.
        newwin.AppendLine(string.Format("newwin=window.open('{0}', '_blank');", this.ResolveUrl(string.Format("~/NPTemelSet/Design/Core/Cash/CashPrinting.aspx?{0}={1}", Dorlevel.WEB.WebForms.DualDataKeys.Core.Cash.CashSeqNo, SeqNo.ToString()))));
        newwin.AppendLine("if (window.focus) {newwin.focus()};");
        // Registered under the fixed key "openDesignJS", so if a second script with the same key
        // and type is registered in the same response, ScriptManager does not add it.
        System.Web.UI.ScriptManager.RegisterStartupScript(this.Page, this.Page.GetType(), "openDesignJS", newwin.ToString(), true);
    }
    
    /// <summary>
    ///Grid_OnCustomEditorDrawing 메서드
    ///</summary>
    private void Grid_OnCustomEditorDrawing(object sender, Dorlevel.WEB.UI.Grid.CustomEditorDrawingEventArgs e) {
        // The editor reads both list selections and CashInfo through delegates at the time it
        // asks, but it gets CashCode and CashDate as values copied now. The three handlers are
        // attached each time this event is raised.
        NUserControls_NPTemelSet_Cash_ReceiptTypeControls_ReceiptTypeManager customEditor = e.CustomEditor as NUserControls_NPTemelSet_Cash_ReceiptTypeControls_ReceiptTypeManager;
        customEditor.OnGetCashReceiptType += new Dorlevel.WEB.WebForms.Core.Cash.OnGetCashReceiptTypeHandler(this.NUserControls_NPTemelSet_Cash_CashReceipts_OnGetCashReceiptType);
        customEditor.OnGetIO += new Dorlevel.WEB.WebForms.Core.Cash.OnGetIOHandler(this.NUserControls_NPTemelSet_Cash_CashReceipts_OnGetIO);
        customEditor.CashCode = this.CashCode;
        customEditor.CashDate = this.CashDate;
        customEditor.OnGetFullCashDefInfo += new Dorlevel.WEB.WebForms.Core.Cash.OnGetFullCashDefInfoHandler(this.customEditor_OnGetFullCashDefInfo);
    }
    
    /// <summary>
    ///customEditor_OnGetFullCashDefInfo 메서드
    ///</summary>
    private Dorlevel.DAL.Core.Cash.KasaMasDAL customEditor_OnGetFullCashDefInfo() {
        // Returns the ViewState-held CashInfo, which is null until CashCode has been set.
        return this.CashInfo;
    }
    
    /// <summary>
    ///Grid_OnCustomDelete 메서드
    ///</summary>
    private void Grid_OnCustomDelete(object sender, Dorlevel.WEB.UI.Grid.RowCustomDeleteEventArgs e) {
        System.Collections.Hashtable row = e.DeletedRowValues;
        // Rows without a type are ignored, and no refresh follows.
        if (Dorlevel.Core.RCCoreLib.NotAssigned(row[Dorlevel.WEB.WebForms.Core.Cash.CashDataFields.DATAFIELD_TYPE])) return;
        // Only the key fields of the deleted row are copied into a new record between
        // StartNewRecord and CommitNewRecord.
        Dorlevel.DAL.Core.Cash.KasaDAL Kasada = new Dorlevel.DAL.Core.Cash.KasaDAL();

        Kasada.StartNewRecord();
        Kasada.CashMasterCode = Convert.ToString(row[Dorlevel.WEB.WebForms.Core.Cash.CashDataFields.DATAFIELD_CASHCODE]);
        Kasada.Date = Convert.ToDateTime(row[Dorlevel.WEB.WebForms.Core.Cash.CashDataFields.DATAFIELD_DATE]);
        Kasada.Sequence = Convert.ToInt32(row[Dorlevel.WEB.WebForms.Core.Cash.CashDataFields.DATAFIELD_SEQ]);
        Kasada.IO = Convert.ToChar(row[Dorlevel.WEB.WebForms.Core.Cash.CashDataFields.DATAFIELD_IO]);
        Kasada.Type = Convert.ToChar(row[Dorlevel.WEB.WebForms.Core.Cash.CashDataFields.DATAFIELD_TYPE]);
        // An unassigned KOD becomes an empty string instead of being converted.
        Kasada.Code = (Dorlevel.Core.RCCoreLib.Assigned(row[Dorlevel.WEB.WebForms.Core.Cash.CashDataFields.DATAFIELD_KOD]) ? Convert.ToString(row[Dorlevel.WEB.WebForms.Core.Cash.CashDataFields.DATAFIELD_KOD]) : string.Empty);
        Kasada.CommitNewRecord();
        // The first character of the type value selects the receipt type. Each listed type is
        // deleted through the UI object; any other type is skipped.
        switch (new Dorlevel.DAL.Core.Cash.DBCashReceiptType(row[Dorlevel.WEB.WebForms.Core.Cash.CashDataFields.DATAFIELD_TYPE].ToString()[0]).EnumValue) {
            case Dorlevel.DAL.Core.Cash.CashReceiptType.Cash:
            case Dorlevel.DAL.Core.Cash.CashReceiptType.CreditCart:
            case Dorlevel.DAL.Core.Cash.CashReceiptType.BankReceipt:
            case Dorlevel.DAL.Core.Cash.CashReceiptType.Check:
            case Dorlevel.DAL.Core.Cash.CashReceiptType.PaymentFrom:
            case Dorlevel.DAL.Core.Cash.CashReceiptType.Loan:
            case Dorlevel.DAL.Core.Cash.CashReceiptType.AutomaticResidual:
            case Dorlevel.DAL.Core.Cash.CashReceiptType.Other:
                this.UIObject.DeleteRecord(Kasada);
                break;
        }
        // The grid is refreshed even when the type matched no case and nothing was deleted.
        this.ibRefresh_Click(null, null);
    }
    
    /// <summary>
    ///GetConvertedValue 메서드
    ///</summary>
    private object GetConvertedValue(object Value, System.Reflection.PropertyInfo PI) {
        // Returns the value as it is when its runtime type already matches the property type.
        // Otherwise it converts to Int16, byte, Int32, DateTime, char or double; for example, the
        // string "12" for an Int16 property becomes 12. Other property types get the value
        // unchanged, and SetValue then needs it to be assignable.
        if (PI.PropertyType == Value.GetType()) return Value;
        else if (PI.PropertyType == typeof(Int16)) return Convert.ToInt16(Value);
        else if (PI.PropertyType == typeof(byte)) return Convert.ToByte(Value);
        else if (PI.PropertyType == typeof(Int32)) return Convert.ToInt32(Value);
        else if (PI.PropertyType == typeof(System.DateTime)) return Convert.ToDateTime(Value);
        else if (PI.PropertyType == typeof(char)) return Convert.ToChar(Value);
        else if (PI.PropertyType == typeof(double)) return Convert.ToDouble(Value);
        return Value;
    }
    
    /// <summary>
    ///GetKasaDal 메서드
    ///</summary>
    private Dorlevel.DAL.Core.Cash.KasaDAL GetKasaDal(System.Collections.Hashtable HT) {
        // Builds a record from a grid row by reflection. Only public properties with a DB
        // attribute and a public setter are filled, keyed by that attribute's DBFieldName in the
        // hashtable.
        Dorlevel.DAL.Core.Cash.KasaDAL D = new Dorlevel.DAL.Core.Cash.KasaDAL();
        D.StartNewRecord();
        System.Reflection.PropertyInfo[] pis = D.GetType().GetProperties();
        foreach (System.Reflection.PropertyInfo PI in pis) {
            Dorlevel.Database.DAL.NECOBaseDALPropertyAttribute Attr = Dorlevel.Database.DAL.NECODALRoot.GetPIAttribute(PI);
            if (Dorlevel.Core.RCCoreLib.Assigned(Attr) && (Attr is Dorlevel.Database.DAL.NECODBDALPropertyAttribute) && Dorlevel.Core.RCCoreLib.Assigned(PI.GetSetMethod())) {
                // Fields missing or unassigned in the row are skipped and keep whatever
                // StartNewRecord gave them.
                if (Dorlevel.Core.RCCoreLib.Assigned(HT[(Attr as Dorlevel.Database.DAL.NECODBDALPropertyAttribute).DBFieldName])) PI.SetValue(D, this.GetConvertedValue(HT[(Attr as Dorlevel.Database.DAL.NECODBDALPropertyAttribute).DBFieldName], PI), null);
            }
        }
        // The record is committed only after every matching property has been set.
        D.CommitNewRecord();
        return D;
    }
    
    /// <summary>
    ///Grid_OnCustomUpdate 메서드
    ///</summary>
    private void Grid_OnCustomUpdate(object sender, Dorlevel.WEB.UI.Grid.RowCustomUpdateEventArgs e) {
        System.Collections.Hashtable row = e.NewValues;
        // Rows without a type are ignored, and no refresh or print follows.
        if (Dorlevel.Core.RCCoreLib.NotAssigned(row[Dorlevel.WEB.WebForms.Core.Cash.CashDataFields.DATAFIELD_TYPE])) return;
        // Unlike delete, update builds the full record from the row's new values.
        Dorlevel.DAL.Core.Cash.KasaDAL Kasada = this.GetKasaDal(row);
        switch (new Dorlevel.DAL.Core.Cash.DBCashReceiptType(row[Dorlevel.WEB.WebForms.Core.Cash.CashDataFields.DATAFIELD_TYPE].ToString()[0]).EnumValue) {
            case Dorlevel.DAL.Core.Cash.CashReceiptType.Cash:
            case Dorlevel.DAL.Core.Cash.CashReceiptType.CreditCart:
            case Dorlevel.DAL.Core.Cash.CashReceiptType.BankReceipt:
            case Dorlevel.DAL.Core.Cash.CashReceiptType.Check:
            case Dorlevel.DAL.Core.Cash.CashReceiptType.PaymentFrom:
            case Dorlevel.DAL.Core.Cash.CashReceiptType.Loan:
            case Dorlevel.DAL.Core.Cash.CashReceiptType.AutomaticResidual:
            case Dorlevel.DAL.Core.Cash.CashReceiptType.Other:
                this.UIObject.UpdateRecord(Kasada);
                break;
        }
        // The grid is refreshed before the print window is registered.
        this.ibRefresh_Click(null, null);
        // With special printing, the print window opens for the sequence number taken from the
        // updated row.
        if (this.KasaOzelBasimVar()) this.RegisterPrintWindowOpenerJS(Kasada.Sequence);
    }
    
    /// <summary>
    ///Grid_OnCustomInsert 메서드
    ///</summary>
    private void Grid_OnCustomInsert(object sender, Dorlevel.WEB.UI.Grid.RowCustomInsertEventArgs e) {
        // Nothing is inserted when any page validator has failed, including the one added by
        // CreateFakeCodeIdValidator.
        if (!this.Page.IsValid) return;
        System.Collections.Hashtable row = e.NewValues;
        if (Dorlevel.Core.RCCoreLib.NotAssigned(row[Dorlevel.WEB.WebForms.Core.Cash.CashDataFields.DATAFIELD_TYPE])) return;
        Dorlevel.DAL.Core.Cash.KasaDAL Kasada = this.GetKasaDal(row);
        // Stays empty when the type matches no case, so nothing is inserted.
        string NewRecordKeys = string.Empty;
        switch (new Dorlevel.DAL.Core.Cash.DBCashReceiptType(row[Dorlevel.WEB.WebForms.Core.Cash.CashDataFields.DATAFIELD_TYPE].ToString()[0]).EnumValue) {
            case Dorlevel.DAL.Core.Cash.CashReceiptType.Cash:
            case Dorlevel.DAL.Core.Cash.CashReceiptType.CreditCart:
            case Dorlevel.DAL.Core.Cash.CashReceiptType.BankReceipt:
            case Dorlevel.DAL.Core.Cash.CashReceiptType.Check:
            case Dorlevel.DAL.Core.Cash.CashReceiptType.PaymentFrom:
            case Dorlevel.DAL.Core.Cash.CashReceiptType.AutomaticResidual:
            case Dorlevel.DAL.Core.Cash.CashReceiptType.Other:
                NewRecordKeys = this.UIObject.NewRecord(Kasada);
                break;
            case Dorlevel.DAL.Core.Cash.CashReceiptType.Loan:
                // Loan rows are not inserted from the reflected record. They use the record object
                // stored in the row under the loan data key, and InsertLoanList returns the key
                // string.
                NewRecordKeys = this.UIObject.InsertLoanList((Dorlevel.DAL.Core.Cash.KasaDAL)row[Dorlevel.WEB.WebForms.Core.Cash.CashDataFields.Loan.DATAFIELD_LOANDATA]);
                break;
        }
        // Filter bind yeniden yapilsin
        this.ibRefresh_Click(null, null);
        // The returned keys are separated by ';', and the first piece is used as the new sequence
        // number; for example, "57;..." opens the print window for 57. Loan inserts never open a
        // print window.
        string[] keys = NewRecordKeys.Split(';');
        if (Dorlevel.Core.RCCoreLib.ValidArray(keys)) {
            if (this.KasaOzelBasimVar()) {
                if (new Dorlevel.DAL.Core.Cash.DBCashReceiptType(row[Dorlevel.WEB.WebForms.Core.Cash.CashDataFields.DATAFIELD_TYPE].ToString()[0]).EnumValue != Dorlevel.DAL.Core.Cash.CashReceiptType.Loan) this.RegisterPrintWindowOpenerJS(Convert.ToInt32(keys[0]));
            }
        }
    }
    
    /// <summary>
    ///NUserControls_NPTemelSet_Cash_CashReceipts_OnGetIO 이벤트
    ///</summary>
    private string NUserControls_NPTemelSet_Cash_CashReceipts_OnGetIO() {
        // Lets the receipt editor read the current in/out selection at the moment it asks.
        return this.rcrblIO.SelectedValue;
    }
    
    /// <summary>
    ///NUserControls_NPTemelSet_Cash_CashReceipts_OnGetCashReceiptType 이벤트
    ///</summary>
    private string NUserControls_NPTemelSet_Cash_CashReceipts_OnGetCashReceiptType() {
        // Lets the receipt editor read the current receipt type selection at the moment it asks.
        return this.rcrblRecType.SelectedValue;
    }
    
    /// <summary>
    ///Grid_OnColumnVisible 메서드
    ///</summary>
    private void Grid_OnColumnVisible(Dorlevel.WEB.UI.Grid.NBoundField ugc) {
        // Excels and other fields who will be invisible on grid are here
        if (Dorlevel.Core.RCCoreLib.isInList(ugc.DataField, Dorlevel.WEB.WebForms.Core.Cash.CashDataFields.DATAFIELD_TYPE, Dorlevel.WEB.WebForms.Core.Cash.CashDataFields.DATAFIELD_IO, Dorlevel.WEB.WebForms.Core.Cash.CashDataFields.DATAFIELD_CEKSENNO, Dorlevel.WEB.WebForms.Core.Cash.CashDataFields.DATAFIELD_CHECKBFORM, Dorlevel.WEB.WebForms.Core.Cash.CashDataFields.DATAFIELD_BFORMCUSTCODE, Dorlevel.WEB.WebForms.Core.Cash.CashDataFields.DATAFIELD_BFORMCUSTNAME, Dorlevel.WEB.WebForms.Core.Cash.CashDataFields.DATAFIELD_TAXRATE, Dorlevel.WEB.WebForms.Core.Cash.CashDataFields.DATAFIELD_TAXABLEAMOUNT, Dorlevel.WEB.WebForms.Core.Cash.CashDataFields.DATAFIELD_TAXABLEFXAMOUNT, Dorlevel.WEB.WebForms.Core.Cash.CashDataFields.DATAFIELD_VATAMOUNT, Dorlevel.WEB.WebForms.Core.Cash.CashDataFields.DATAFIELD_FXVATAMOUNT, Dorlevel.WEB.WebForms.Core.Cash.CashDataFields.DATAFIELD_ENTEGREFKEY)) {
            // These columns stay in the data and in the edit values, but they are not shown in the
            // grid.
            ugc.Hidden = true;
        }
        else if (ugc.DataField.Equals(Dorlevel.WEB.WebForms.Core.Cash.CashDataFields.DATAFIELD_DOPRINT, StringComparison.InvariantCultureIgnoreCase)) {
            // The print button column is shown only with special printing, which matches the print
            // window logic.
            ugc.Hidden = !this.KasaOzelBasimVar();
        }
    }
    
    /// <summary>
    ///rcrblRecType_SelectedIndexChanged 이벤트
    ///</summary>
    private void rcrblRecType_SelectedIndexChanged(object sender, System.EventArgs e) {
        // A new type selection rebinds the grid without raising the cash info refresh.
        this.BindDataToGrid();
    }
    
    /// <summary>
    ///Grid_OnColumnSize 메서드
    ///</summary>
    private void Grid_OnColumnSize(Dorlevel.WEB.UI.Grid.NGrid.ColumnSizeEventArgs args) {
        // Unit(int) gives pixel widths. Names are compared case-insensitively, and all other
        // columns keep their default widths.
        if (args.DataFieldName.Equals("KOD", StringComparison.InvariantCultureIgnoreCase)) args.Width = new System.Web.UI.WebControls.Unit(100);
        else if (args.DataFieldName.Equals("IOASSTRING", StringComparison.InvariantCultureIgnoreCase)) args.Width = new System.Web.UI.WebControls.Unit(75);
        else if (args.DataFieldName.Equals("ACIKLAMA", StringComparison.InvariantCultureIgnoreCase)) args.Width = new System.Web.UI.WebControls.Unit(200);
    }
    
    /// <summary>
    ///BindDataToGrid 메서드
    ///</summary>
    private void BindDataToGrid() {
        // The filter is rebuilt from the current code, date and list selections before every bind.
        this.SetDSFilter();
        // Editing and insert are enabled by default, and the host's read-only answer, when a
        // handler is subscribed, overrides both together.
        this.Grid.AllowEditing = true;
        this.Grid.AllowInsert = true;
        if (Dorlevel.Core.RCCoreLib.Assigned(this.fOnGetCashInReadOnlyMode)) {
            this.Grid.AllowEditing = !this.fOnGetCashInReadOnlyMode();
            this.Grid.AllowInsert = this.Grid.AllowEditing;
        }
        this.Grid.DataBind();
    }
    
    /// <summary>
    ///rcrblIO_SelectedIndexChanged 이벤트
    ///</summary>
    private void rcrblIO_SelectedIndexChanged(object sender, System.EventArgs e) {
        // A new direction selection rebinds the grid without raising the cash info refresh.
        this.BindDataToGrid();
    }
    
    /// <summary>
    ///rcdcCashDate_ValueChanged 이벤트
    ///</summary>
    private void rcdcCashDate_ValueChanged(object sender, Infragistics.WebUI.WebSchedule.WebDateChooser.WebDateChooserEventArgs e) {
        // Unlike the list changes, a date change also tells the host about the new code and date
        // before rebinding.
        this.RefreshCashInfo();
        this.BindDataToGrid();
    }
    
    /// <summary>
    ///SetDSFilter 메서드
    ///</summary>
    private void SetDSFilter() {
        // Set filter to data source..
        System.Collections.Generic.List<Dorlevel.Database.SQLQuery.SQLCondition> conds = new System.Collections.Generic.List<Dorlevel.Database.SQLQuery.SQLCondition>();
        // Cash code and date are always filtered, and all conditions are combined with AND.
        conds.Add(new Dorlevel.Database.SQLQuery.SQLCondition("KSMAS_KOD", Dorlevel.Database.SQLQuery.SQLOperator.Equals, this.CashCode));
        // Type and direction conditions are added only when Assigned reports a selected value.
        if (Dorlevel.Core.RCCoreLib.Assigned(this.rcrblRecType.SelectedValue)) conds.Add(new Dorlevel.Database.SQLQuery.SQLCondition("TIP", Dorlevel.Database.SQLQuery.SQLOperator.Equals, this.rcrblRecType.SelectedValue));
        if (Dorlevel.Core.RCCoreLib.Assigned(this.rcrblIO.SelectedValue)) conds.Add(new Dorlevel.Database.SQLQuery.SQLCondition("IO", Dorlevel.Database.SQLQuery.SQLOperator.Equals, this.rcrblIO.SelectedValue));
        conds.Add(new Dorlevel.Database.SQLQuery.SQLCondition("TARIH", Dorlevel.Database.SQLQuery.SQLOperator.Equals, this.CashDate));
        this.Grid.FilterCondition = new Dorlevel.Database.SQLQuery.SQLAndGroup(conds.ToArray());
    }
    
    public string CashCode {
        get {
            // Reads the code from ViewState, with an empty string when none is stored.
            return Dorlevel.WEB.RCWEBCoreLib.GetValue<string>(this.ViewState, "CashCode", string.Empty);
        }
        set {
            // Every assignment stores the code and then reloads CashInfo through the GetCashInfo
            // BLL call. The as cast leaves CashInfo null if the call returns another type.
            this.ViewState["CashCode"] = value;
            this.CashInfo = base.InvokeBll(Dorlevel.Catalog.Catalogs.DM.Core.Cash.MASTERCODE_DM, "GetCashInfo", value) as Dorlevel.DAL.Core.Cash.KasaMasDAL;
        }
    }
    
    public System.DateTime CashDate {
        get {
            // The time part is dropped, and an empty chooser gives today's date.
            return (Dorlevel.Core.RCCoreLib.Assigned(this.rcdcCashDate.Value) ? Convert.ToDateTime(this.rcdcCashDate.Value).Date : System.DateTime.Now.Date);
        }
        set {
            // Only the date part is written to the chooser.
            this.rcdcCashDate.SetValue(value.Date);
        }
    }
    
    public Dorlevel.DAL.Core.Cash.KasaMasDAL CashInfo {
        get {
            // Kept in ViewState so that it survives postbacks without another BLL call; whatever
            // is stored must be serializable for ViewState.
            return Dorlevel.WEB.RCWEBCoreLib.GetValue<Dorlevel.DAL.Core.Cash.KasaMasDAL>(this.ViewState, "CashInfo", null);
        }
        set {
            this.ViewState["CashInfo"] = value;
        }
    }
    
    /// <summary>
    ///Dorlevel.WEB.UI.Part.IDataProcess.SetData 메서드
    ///</summary>
    void Dorlevel.WEB.UI.Part.IDataProcess.SetData(params object[] partData) {
        // Expects a string code at index 0 and a DateTime at index 1, and the cast throws for any
        // other type. The code is set first, which reloads CashInfo, then the date, then the grid
        // is bound.
        if (Dorlevel.Core.RCCoreLib.ValidArray(partData)) {
            this.CashCode = partData[0] as string;
            this.CashDate = ((System.DateTime)(partData[1]));
            this.BindDataToGrid();
        }
    }
    
    /// <summary>
    ///Dorlevel.WEB.UI.Part.IDualDataProcess.GetData 메서드
    ///</summary>
    object Dorlevel.WEB.UI.Part.IDualDataProcess.GetData(string dataKey) {
        // Keys are compared case-insensitively, and an unknown key returns an empty string.
        if (dataKey.Equals(Dorlevel.WEB.WebForms.DualDataKeys.Core.Cash.CashCode, StringComparison.InvariantCultureIgnoreCase)) return this.CashCode;
        else if (dataKey.Equals(Dorlevel.WEB.WebForms.DualDataKeys.Core.Cash.CashDate, StringComparison.InvariantCultureIgnoreCase)) return this.CashDate;
        else return string.Empty;
    }
    
    /// <summary>
    ///Dorlevel.WEB.IConsume.Consume 메서드
    ///</summary>
    public void Consume(System.Collections.Hashtable ht) {
        // Acts only when the table carries a cash code. Setting CashCode reloads CashInfo, and the
        // filter is prepared even when no bind follows.
        if (Dorlevel.Core.RCCoreLib.Assigned(ht) && Dorlevel.Core.RCCoreLib.Assigned(ht[Dorlevel.WEB.WebForms.DualDataKeys.Core.Cash.CashCode])) {
            this.CashCode = (string)ht[Dorlevel.WEB.WebForms.DualDataKeys.Core.Cash.CashCode];
            this.SetDSFilter();
            // Binds only when the host's part id for this control equals the active part id, so a
            // hidden part keeps its new filter without querying.
            if (this.fOnGetDPartId().Equals(this.ActiveDPartManager.ActiveDPartID, StringComparison.InvariantCultureIgnoreCase)) this.BindDataToGrid();
        }
    }
    
    /// <summary>
    /// Declares the single key this control consumes, which is the one Consume reads.
    /// </summary>
    public string[] Keys {
        get {
            return new string[] {
                    Dorlevel.WEB.WebForms.DualDataKeys.Core.Cash.CashCode};
        }
    }
}

#pragma warning restore 1591
