/*
 * Filter panel for selecting checks and promissory notes. Reading UIObject builds a UI object for
 * the current ModuleType once, clears the validation lists of its ten filter fields and caches it.
 * The lifecycle overrides use it to collect and apply POP settings before load and POP rendering
 * after pre-render. ApplyFilter_Click turns the entered values into an AND group of SQL conditions
 * and raises OnApplyFilterClicked with it, while CancelFilter_Click only raises
 * OnCancelFilterClicked. ModuleType must be set before UIObject is first read, because the cached
 * object is not rebuilt afterwards.
 */
using System;

[Dorlevel.WEB.UI.BWFModule(10)]
[Dorlevel.WEB.UI.BWFProgram(17)]
public partial class NUserControls_NPTemelSet_CheckPromissoryNotes_CPNSelection_CNPFilterPanel : Dorlevel.WEB.UI.RCBusinessUserControl
{
    /// <summary>
    /// When false, the place row is hidden and the place and status choices are ignored when the
    /// filter is built.
    /// </summary>
    private Boolean fShowAllFilters = false;

    /// <summary>
    /// Lazily filled by the UIObject getter. It stays null while ModuleType matches none of the
    /// four cases in GetUIObject.
    /// </summary>
    private Dorlevel.Core.UI.BaseNECOUI fUIObject = null;

    /// <summary>
    /// Defaults to CustomerCheck, so a panel whose ModuleType is never set builds the customer
    /// check UI object.
    /// </summary>
    private Dorlevel.DAL.Core.CheckPromissoryNotes.ModuleType fModuleType = Dorlevel.DAL.Core.CheckPromissoryNotes.ModuleType.CustomerCheck;

    /// <summary>
    /// The event accessors below store subscribers in these fields so the click handlers can invoke
    /// them directly.
    /// </summary>
    private ApplyFilterClickedHandler fApplyFilterClickedHandler;

    private CancelFilterClickedHandler fCancelFilterClickedHandler;

    #region Properties

    /// <summary>
    /// Modülü ifade eden enum değerini dışarı açar
    /// </summary>
    public Dorlevel.DAL.Core.CheckPromissoryNotes.ModuleType ModuleType
    {
        get { return fModuleType; }
        set { fModuleType = value; }
    }

    public Dorlevel.Core.UI.BaseNECOUI UIObject
    {
        get
        {
            // Creation and validation clearing happen only on the first read that finds no object.
            // A null result from GetUIObject leaves the field empty, so later reads try again.
            if (Dorlevel.Core.RCCoreLib.NotAssigned(fUIObject))
            {
                this.fUIObject = GetUIObject();
                RemoveValidations(this.fUIObject);
            }

            return this.fUIObject;
        }
    }

    public Boolean ShowAllFilters
    {
        get { return fShowAllFilters; }
        set { fShowAllFilters = value; }
    }

    #endregion

    #region Events

    public event ApplyFilterClickedHandler OnApplyFilterClicked
    {
        add
        {
            this.fApplyFilterClickedHandler += value;
        }
        remove
        {
            this.fApplyFilterClickedHandler -= value;
        }
    }

    public event CancelFilterClickedHandler OnCancelFilterClicked
    {
        add
        {
            this.fCancelFilterClickedHandler += value;
        }
        remove
        {
            this.fCancelFilterClickedHandler -= value;
        }
    }

    #endregion

    #region Private Methods

    /// <summary>
    /// Picks the UI object and POPS type pair for each of the four module types. Any other value
    /// yields null, and callers then skip the POP steps.
    /// </summary>
    private Dorlevel.Core.UI.BaseNECOUI GetUIObject()
    {
        switch (ModuleType)
        {
            case Dorlevel.DAL.Core.CheckPromissoryNotes.ModuleType.CustomerCheck:
                return Dorlevel.WEB.UI.RCControlContainerHelper.CreateUIObject<Dorlevel.UIService.Core.CheckPromissoryNotes.MCekExtendedUI, Dorlevel.POPS.Core.CheckPromissoryNotes.UIMCekExtendedPOPS>(this);
            case Dorlevel.DAL.Core.CheckPromissoryNotes.ModuleType.CustomerPNote:
                return Dorlevel.WEB.UI.RCControlContainerHelper.CreateUIObject<Dorlevel.UIService.Core.CheckPromissoryNotes.MSenExtendedUI, Dorlevel.POPS.Core.CheckPromissoryNotes.UIMSenExtendedPOPS>(this);
            case Dorlevel.DAL.Core.CheckPromissoryNotes.ModuleType.CompanyCheck:
                return Dorlevel.WEB.UI.RCControlContainerHelper.CreateUIObject<Dorlevel.UIService.Core.CheckPromissoryNotes.BCekExtendedUI, Dorlevel.POPS.Core.CheckPromissoryNotes.UIBCekExtendedPOPS>(this);
            case Dorlevel.DAL.Core.CheckPromissoryNotes.ModuleType.CompanyPNote:
                return Dorlevel.WEB.UI.RCControlContainerHelper.CreateUIObject<Dorlevel.UIService.Core.CheckPromissoryNotes.BSenExtendedUI, Dorlevel.POPS.Core.CheckPromissoryNotes.UIBSenExtendedPOPS>(this);
            default:
                return null;
        }
    }

    /// <summary>
    /// Empties the validation lists of the filter fields so a partly filled panel is not rejected.
    /// An entry that is not a NECOPOPForDAL makes the as cast yield null, and the Clear call then
    /// throws.
    /// </summary>
    private void RemoveValidations(Dorlevel.Core.UI.BaseNECOUI ui)
    {
        if (Dorlevel.Core.RCCoreLib.Assigned(ui))
        {
            (ui.BaseTypeNECOPops["InternalPlaceCode"] as Dorlevel.Core.UI.NECOPOPForDAL).ValidationList.Clear();
            (ui.BaseTypeNECOPops["Status"] as Dorlevel.Core.UI.NECOPOPForDAL).ValidationList.Clear();
            (ui.BaseTypeNECOPops["DueDate"] as Dorlevel.Core.UI.NECOPOPForDAL).ValidationList.Clear();
            (ui.BaseTypeNECOPops["Amount"] as Dorlevel.Core.UI.NECOPOPForDAL).ValidationList.Clear();
            (ui.BaseTypeNECOPops["ReceivedFrom"] as Dorlevel.Core.UI.NECOPOPForDAL).ValidationList.Clear();
            (ui.BaseTypeNECOPops["IssuedToCode"] as Dorlevel.Core.UI.NECOPOPForDAL).ValidationList.Clear();
            (ui.BaseTypeNECOPops["ArrangedAt"] as Dorlevel.Core.UI.NECOPOPForDAL).ValidationList.Clear();
            (ui.BaseTypeNECOPops["SerialNo"] as Dorlevel.Core.UI.NECOPOPForDAL).ValidationList.Clear();
            (ui.BaseTypeNECOPops["BankAccountNo"] as Dorlevel.Core.UI.NECOPOPForDAL).ValidationList.Clear();
            (ui.BaseTypeNECOPops["FXType"] as Dorlevel.Core.UI.NECOPOPForDAL).ValidationList.Clear();
        }
    }

    #endregion

    #region RCBusinessUserControl Methods

    protected override void DoFormLoad(System.Object sender, System.EventArgs e)
    {
        base.DoFormLoad(sender, e);

        // Calls the Focus override, which puts the cursor in the due date start field.
        this.Focus();
    }

    protected override void OnPreRender(EventArgs e)
    {
        base.OnPreRender(e);

        // Only the place row follows ShowAllFilters. The FX type and currency rows are hidden on
        // every render, whatever the setting.
        trPlace.Visible = ShowAllFilters;

        this.trFXType.Visible = this.trCurrency.Visible = false;
    }

    protected override void DoBeforeLibraryFormLoad()
    {
        base.DoBeforeLibraryFormLoad();

        // Reading UIObject here is what triggers its lazy creation. Information is collected
        // before the POP functions are applied to the same object.
        if (Dorlevel.Core.RCCoreLib.Assigned(this.UIObject))
        {
            CollectPOPInformation();
            ApplyPOPFunctions(this.UIObject);
        }
    }

    protected override void DoAfterPreRender(System.Object sender, System.EventArgs e)
    {
        base.DoAfterPreRender(sender, e);

        if (Dorlevel.Core.RCCoreLib.Assigned(this.UIObject)) ApplyPOPRender(this.UIObject);
    }

    /// <summary>
    /// Assigns language resources to radio list items by position. The item order in the markup
    /// must match these indexes, or the wrong captions appear and a shorter list throws.
    /// </summary>
    protected override void DoAddManualLanguageResource(System.Object sender, System.EventArgs e)
    {
        base.DoAddManualLanguageResource(sender, e);

        LangBag.AddObjectPropRes(rcrblPlaceCode.Items[0], new Dorlevel.Core.LanguageResource(9, 554), "Text");
        LangBag.AddObjectPropRes(rcrblPlaceCode.Items[1], new Dorlevel.Core.LanguageResource(9, 548), "Text");
        LangBag.AddObjectPropRes(rcrblPlaceCode.Items[2], new Dorlevel.Core.LanguageResource(9, 550), "Text");
        LangBag.AddObjectPropRes(rcrblPlaceCode.Items[3], new Dorlevel.Core.LanguageResource(9, 552), "Text");
        LangBag.AddObjectPropRes(rcrblPlaceCode.Items[4], new Dorlevel.Core.LanguageResource(9, 556), "Text");
        LangBag.AddObjectPropRes(rcrblPlaceCode.Items[5], new Dorlevel.Core.LanguageResource(9, 701), "Text");
   
        LangBag.AddObjectPropRes(rcrblStatus.Items[0], new Dorlevel.Core.LanguageResource(9, 576), "Text");
        LangBag.AddObjectPropRes(rcrblStatus.Items[1], new Dorlevel.Core.LanguageResource(7, 1129), "Text");
        LangBag.AddObjectPropRes(rcrblStatus.Items[2], new Dorlevel.Core.LanguageResource(9, 1122), "Text");
        LangBag.AddObjectPropRes(rcrblStatus.Items[3], new Dorlevel.Core.LanguageResource(9, 701), "Text");

        LangBag.AddObjectPropRes(rcrblAmountType.Items[0], new Dorlevel.Core.LanguageResource(9, 1202), "Text");
        LangBag.AddObjectPropRes(rcrblAmountType.Items[1], new Dorlevel.Core.LanguageResource(9, 1201), "Text");
        LangBag.AddObjectPropRes(rcrblAmountType.Items[2], new Dorlevel.Core.LanguageResource(9, 701), "Text");

        // The OK and Cancel buttons take the same resource for both their text and their tooltip.
        LangBag.AddControlPropRes(this.rcimgOK, new Dorlevel.Core.LanguageResource(44), "Text");
        LangBag.AddControlPropRes(this.rcimgOK, new Dorlevel.Core.LanguageResource(44), "ToolTip");
        LangBag.AddControlPropRes(this.rcimgCancel, new Dorlevel.Core.LanguageResource(25), "Text");
        LangBag.AddControlPropRes(this.rcimgCancel, new Dorlevel.Core.LanguageResource(25), "ToolTip");
    }

    #endregion

    #region UserControl Methods

    public override void Focus()
    {
        base.Focus();

        this.rcdcDueDateStart.Focus();
    }

    /// <summary>
    /// Raised with no arguments. Nothing from the form is read on cancel.
    /// </summary>
    protected void CancelFilter_Click(object sender, Infragistics.WebUI.WebDataInput.ButtonEventArgs e)
    {
        if (Dorlevel.Core.RCCoreLib.Assigned(fCancelFilterClickedHandler)) fCancelFilterClickedHandler();
    }

    /// <summary>
    /// Nothing is built unless someone subscribed to OnApplyFilterClicked.
    /// </summary>
    protected void ApplyFilter_Click(object sender, Infragistics.WebUI.WebDataInput.ButtonEventArgs e)
    {
        if (Dorlevel.Core.RCCoreLib.Assigned(fApplyFilterClickedHandler))
        {
            Dorlevel.Database.SQLQuery.SQLAndGroup and = new Dorlevel.Database.SQLQuery.SQLAndGroup();

            //SubeKodu her modülde default olarak filtrelenir.
            and.Filters.Add(new Dorlevel.Database.SQLQuery.SQLCondition("SUBE_KODU", Dorlevel.Database.SQLQuery.SQLOperator.Equal, base.LogonDetail.PackageSegmentValue));

            // With all filters shown, only place indexes 0 to 4 add an SC_YERI condition; index 5
            // or no selection adds none. With them hidden, the two company module types are always
            // limited to SC_YERI equal to "C", and the customer types get no place condition.
            if (ShowAllFilters)
            {
                #region SC_YERI Filtrelemesi

                if (rcrblPlaceCode.SelectedIndex > -1 && rcrblPlaceCode.SelectedIndex < 5)
                    and.Filters.Add(new Dorlevel.Database.SQLQuery.SQLCondition("SC_YERI", Dorlevel.Database.SQLQuery.SQLOperator.Equal, this.rcrblPlaceCode.SelectedValue));
                #endregion
            }
            else
            {
                if (this.ModuleType == Dorlevel.DAL.Core.CheckPromissoryNotes.ModuleType.CompanyCheck || this.ModuleType == Dorlevel.DAL.Core.CheckPromissoryNotes.ModuleType.CompanyPNote)
                    and.Filters.Add(new Dorlevel.Database.SQLQuery.SQLCondition("SC_YERI", Dorlevel.Database.SQLQuery.SQLOperator.Equal, "C"));
            }

            if (ShowAllFilters)
            {
                #region SC_SONDUR Filtrelemesi

                // Status indexes 0 to 2 filter on the selected value. Index 3 or no selection adds
                // no SC_SONDUR condition.
                if (this.rcrblStatus.SelectedIndex > -1 && this.rcrblStatus.SelectedIndex < 3)
                    and.Filters.Add(new Dorlevel.Database.SQLQuery.SQLCondition("SC_SONDUR", Dorlevel.Database.SQLQuery.SQLOperator.Equal, this.rcrblStatus.SelectedValue));
            #endregion
            }
            
            #region DueDate Filtrelemesi

            // Each end of the due date range is optional. A start alone gives VADETRH >= start,
            // and both give an inclusive range.
            if (Dorlevel.Core.RCCoreLib.Assigned(this.rcdcDueDateStart.Value))
                and.Filters.Add(new Dorlevel.Database.SQLQuery.SQLCondition("VADETRH", Dorlevel.Database.SQLQuery.SQLOperator.GreatOrEqual, this.rcdcDueDateStart.Value));

            if (Dorlevel.Core.RCCoreLib.Assigned(this.rcdcDueDateEnd.Value))
                and.Filters.Add(new Dorlevel.Database.SQLQuery.SQLCondition("VADETRH", Dorlevel.Database.SQLQuery.SQLOperator.LessOrEqual, this.rcdcDueDateEnd.Value));

            #endregion

            #region Amount Filtrelemesi

            // Whether a bound applies is decided by the box's text, but the condition uses its
            // numeric value.
            if (Dorlevel.Core.RCCoreLib.Assigned(this.rcneAmountStart.Text))
                and.Filters.Add(new Dorlevel.Database.SQLQuery.SQLCondition("TUTAR", Dorlevel.Database.SQLQuery.SQLOperator.GreatOrEqual, this.rcneAmountStart.Value));

            if (Dorlevel.Core.RCCoreLib.Assigned(this.rcneAmountEnd.Text))
                and.Filters.Add(new Dorlevel.Database.SQLQuery.SQLCondition("TUTAR", Dorlevel.Database.SQLQuery.SQLOperator.LessOrEqual, this.rcneAmountEnd.Value));

            #endregion

            #region ReceivedFrom Filtrelemesi

            if (Dorlevel.Core.RCCoreLib.Assigned(this.rcteReceivedFromCode.Value))
                and.Filters.Add(new Dorlevel.Database.SQLQuery.SQLCondition("SC_VERENK", Dorlevel.Database.SQLQuery.SQLOperator.Equal, this.rcteReceivedFromCode.Value));

            #endregion

            #region IssuedTo Filtrelemesi

            if (Dorlevel.Core.RCCoreLib.Assigned(this.rcteIssuedToCode.Value))
                and.Filters.Add(new Dorlevel.Database.SQLQuery.SQLCondition("SC_VERILENK", Dorlevel.Database.SQLQuery.SQLOperator.Equal, this.rcteIssuedToCode.Value));

            #endregion

            #region Bank Filtrelemesi

            // The bank value goes to a different column per module: a Like match on YERI for
            // company checks, an exact match on YERI for customer checks, and an exact match on
            // SC_VERENK for both note types. For the note types this can repeat the column already
            // filtered by the received-from code.
            if (Dorlevel.Core.RCCoreLib.Assigned(this.rcteBank.Value))
            {
                if (this.ModuleType == Dorlevel.DAL.Core.CheckPromissoryNotes.ModuleType.CompanyCheck)
                    and.Filters.Add(new Dorlevel.Database.SQLQuery.SQLCondition("YERI", Dorlevel.Database.SQLQuery.SQLOperator.Like, this.rcteBank.Value));
                else if (this.ModuleType == Dorlevel.DAL.Core.CheckPromissoryNotes.ModuleType.CustomerCheck)
                    and.Filters.Add(new Dorlevel.Database.SQLQuery.SQLCondition("YERI", Dorlevel.Database.SQLQuery.SQLOperator.Equal, this.rcteBank.Value));
                else
                    and.Filters.Add(new Dorlevel.Database.SQLQuery.SQLCondition("SC_VERENK", Dorlevel.Database.SQLQuery.SQLOperator.Equal, this.rcteBank.Value));
            }

            #endregion

            #region SerialNo Filtrelemesi

            // Serial number uses Like rather than Equal, unlike the other code fields.
            if (Dorlevel.Core.RCCoreLib.Assigned(this.rcteSerialNo.Value))
                and.Filters.Add(new Dorlevel.Database.SQLQuery.SQLCondition("CEKSERI", Dorlevel.Database.SQLQuery.SQLOperator.Like, this.rcteSerialNo.Value));

            #endregion

            #region BankAccountNo Filtrelemesi

            if (Dorlevel.Core.RCCoreLib.Assigned(this.rcteBankAccountNo.Value))
                and.Filters.Add(new Dorlevel.Database.SQLQuery.SQLCondition("C_NUMARA", Dorlevel.Database.SQLQuery.SQLOperator.Equal, this.rcteBankAccountNo.Value));

            #endregion

            #region FXType Filtrelemesi

            // Amount type index 0 filters DOVTIP on the byte value from the FX type box. Index 1
            // filters DOVTIP equal to 0. Index 2 or no selection adds no currency condition.
            if (this.rcrblAmountType.SelectedIndex > -1)
            {
                if (this.rcrblAmountType.SelectedIndex == 0)
                    and.Filters.Add(new Dorlevel.Database.SQLQuery.SQLCondition("DOVTIP", Dorlevel.Database.SQLQuery.SQLOperator.Equal, this.rcneFXType.ValueByte));
                else if (this.rcrblAmountType.SelectedIndex == 1)
                    and.Filters.Add(new Dorlevel.Database.SQLQuery.SQLCondition("DOVTIP", Dorlevel.Database.SQLQuery.SQLOperator.Equal, 0));
            }

            #endregion

            // Because the SUBE_KODU condition is always added first, the count is at least 1 here,
            // so subscribers receive the group and not null.
            fApplyFilterClickedHandler(new ApplyFilterEventArgs(and.Filters.Count > 0 ? and : null));
        }
    }

    #endregion
}
