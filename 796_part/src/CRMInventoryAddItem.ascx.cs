/*
 * Runs an entry form for building a grid of item rows: stock code, name, quantity, price and
 * total, plus project, foreign-currency and unit-conversion columns when those features are on.
 * Typing a valid item code enables the inputs, fills the item name, optionally auto-prices it and
 * loads its units. Quantity, price and currency changes recompute the totals, and the add button
 * writes a row into the quick input editor's table, either appending it or replacing the row being
 * edited. Selecting a grid row loads it back into the inputs for editing, and extracting one
 * removes it. Column lists, flags, captions and the edit position live in ViewState so they
 * survive postbacks.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Dorlevel.WEB.UI;
using Dorlevel.Catalog;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.POPS.Core.CRM;
using Dorlevel.UIService.Core.CRM;
using Dorlevel.DAL.Common;
using Dorlevel.WEB.UI.Editors;
using Infragistics.WebUI.WebDataInput;
using System.Web.UI.HtmlControls;
using Dorlevel.Core;
using System.Data;
using Infragistics.WebUI.Shared;
using System.Drawing;
using Dorlevel.WEB;

[BWFProgram(-1)]
[BWFModule(42)]
public partial class NUserControls_NPTemelSet_CRM_CRMInventoryAddItem : RCUIBusinessUserControl<UICRMAdayFirsatUrunUI<UICRMAdayFirsatUrunBasePOPS<UICRMAdayFirsatUrunBaseDAL>, UICRMAdayFirsatUrunBaseDAL>, UICRMAdayFirsatUrunBasePOPS<UICRMAdayFirsatUrunBaseDAL>>
{
    #region Fields
    /// <summary>
    /// Base column lists for the grid. They are copied into ViewState on first access by the
    /// matching properties, which DoFormCreate then extends per feature flag.
    /// </summary>
    private List<string> fReadOnlyColumns = new List<string> { "STOK_KODU", "CLC_STOKADI", "MIKTAR", "FIYAT", "CLC_TOTAL" };
    private List<string> fColumns = new List<string> { "STOK_KODU", "CLC_STOKADI", "MIKTAR", "FIYAT", "CLC_TOTAL" };
    private List<string> fvalColumns = new List<string> { };
    private List<string> fHiddenColumns = new List<string> { };
    /// <summary>
    /// Captions are resolved into ViewState by DoAfterLanguageBagReady so handlers on later
    /// postbacks can use them without the language bag.
    /// </summary>
    private readonly LanguageResource itemCodeNotFound = new LanguageResource(1, 1779);
    private readonly LanguageResource editLang = new LanguageResource(4040);
    private readonly LanguageResource addLang = new LanguageResource(2246);
    private readonly LanguageResource clrLang = new LanguageResource(4428);
    #endregion
    #region Language
    /// <summary>
    /// Caches the resolved not-found, edit and add captions in ViewState. SetAddButtonType and the
    /// item-code handler read them from there.
    /// </summary>
    protected override void DoAfterLanguageBagReady(object sender, EventArgs e)
    {
        base.DoAfterLanguageBagReady(sender, e);
        ItemCodeNotFound = LanguageBagExtender.GetCaption(itemCodeNotFound);
        EditLang = LanguageBagExtender.GetCaption(editLang);
        AddLang = LanguageBagExtender.GetCaption(addLang);
    }
 
    protected override void DoAddManualLanguageResource(object sender, EventArgs e)
    {
        base.DoAddManualLanguageResource(sender, e);

        // Registers the same resources under short codes in a "Langs" group, next to the captions
        // cached in ViewState.
        LangGrp langGrp = RcLangBagExt.AddGroup("Langs");
        langGrp.AddCodeRes("ICNF", itemCodeNotFound);
        langGrp.AddCodeRes("EL", editLang);
        langGrp.AddCodeRes("AL", addLang);

        // The clear and add button texts come from resources. SetAddButtonType later overwrites
        // btnAdd.Text with the cached add or edit caption.
        this.RcLangBagExt.AddControlPropRes(this.btnClr, clrLang, "Text"); 
        this.RcLangBagExt.AddControlPropRes(this.btnAdd, addLang, "Text");  
    }
    #endregion
    protected override void CreateChildControls()
    {
        base.CreateChildControls();
    }

    /// <summary>
    /// Write-only pass-through that forwards the value straight to the quick input editor.
    /// </summary>
    public string QuickIEUIQuickInputClassType
    {
        set { this.quickIE.UIQuickInputClassType = value; }
    }

    private CandOppInventoryType inventoryType;
    public CandOppInventoryType InventoryType
    {
        get { return inventoryType; }
        set { inventoryType = value; }
    }

    /// <summary>
    /// Extends the ViewState column lists with the extra columns for each active feature: project,
    /// foreign currency and unit conversion. Their code and rate columns are hidden and their
    /// display-name columns read-only.
    /// </summary>
    protected override void DoFormCreate(object sender, EventArgs e)
    {
        base.DoFormCreate(sender, e);

        if (IsProjectActive)
        {
            Columns.AddRange(new string[] { "CLC_PROJEADI", "PROJE_KODU" });
            ReadOnlyColumns.Add("CLC_PROJEADI");
            HiddenColumns.Add("PROJE_KODU");
        }
        if (FxUsage)
        {
            Columns.AddRange(new string[] { "CLC_DOVIZADI", "DOVFIAT", "CLC_DOVTOTAL", "DOVIZTIPI" });
            ReadOnlyColumns.AddRange(new string[] { "CLC_DOVIZADI", "DOVFIAT", "CLC_DOVTOTAL" });
            HiddenColumns.Add("DOVIZTIPI");
        }
        if (UseConversion)
        {
            Columns.AddRange(new string[] { "CLC_OLCUBIRIMADI", "CEVRIM", "OLCUBR" });
            ReadOnlyColumns.Add("CLC_OLCUBIRIMADI");
            HiddenColumns.AddRange(new string[] { "CEVRIM", "OLCUBR" });
        }
        // The editor gets the lists themselves, so it sees the feature columns added just above.
        quickIE.FilteredColumns = Columns;
        quickIE.ValidationColumns = ValColumns;
        quickIE.ReadOnlyColumns = ReadOnlyColumns;
        quickIE.HiddenColumns = HiddenColumns;
        quickIE.UseAddButton = false;
        quickIE.UseSelectButton = true;
        quickIE.DoManualExtraction = true;
        // Project, conversion and currency cells are shown only when their feature flag is on,
        // matching the columns added above.
        thProj.Visible = tdProj.Visible = IsProjectActive;
        thConv.Visible = tdConv.Visible = UseConversion;
        tdFx.Visible = tdFxCalAm.Visible = thFxCalAm.Visible = FxUsage;
        // Inputs stay disabled until txtIteCode_ValueChange confirms an item code.
        EnableControls(false);
    }

    #region Properties
    /// <summary>
    /// Reading returns the editor's current result table. Writing replaces its data source, which
    /// is how row removal refreshes the grid.
    /// </summary>
    public DataTable QuickData
    {
        get 
        {
            return quickIE.GetResultData();
        }
        set { this.quickIE.QuickDataSource = value; }
    }

    public bool IsProjectActive
    {
        get
        {
            // Read from the hosting RCBusinessPage's "Core.Project" parameter on every access; it
            // is not cached.
            return Convert.ToBoolean((Page as RCBusinessPage).Parameters["Core.Project"]);
        }
    }

    public bool FxUsage
    {
        get 
        {
            // The module parameter is fetched over the WCF channel only once per ViewState
            // lifetime. A missing parameter object caches false.
            if (RCCoreLib.NotAssigned(this.ViewState["fFxUsage"]))
            {
                CRMParamDal tmpCRMParamDal = ChannelFactoryCache.WebFormWCFManager.Channel.GetModuleParameter(LogonDetail, Catalogs.DM.Core.CRM.CRM_PARAM) as CRMParamDal;
                this.ViewState["fFxUsage"] = RCCoreLib.Assigned(tmpCRMParamDal) ? tmpCRMParamDal.FXFollow == YesNo.Yes : false;
            }
            return (bool)(this.ViewState["fFxUsage"]);
        }
    }

    /// <summary>
    /// Whether quantities are entered in one of the item's units (the conversion combo). No module
    /// parameter carries this switch: it is on unless the host turns it off.
    /// </summary>
    public bool UseConversion
    {
        get { return RCWEBCoreLib.GetValue<bool>(ViewState, "fUseConversion", true); }
        set { ViewState["fUseConversion"] = value; }
    }

    private bool AutoPricing
    {
        get
        {
            // Auto-pricing is on only when the parameter's AutomaticPricingAtLead value is "E". As
            // with FxUsage, the result is cached in ViewState after the first lookup.
            if (RCCoreLib.NotAssigned(this.ViewState["fCandAutoPricing"]))
            {
                CRMParamDal tmpCRMParamDal = ChannelFactoryCache.WebFormWCFManager.Channel.GetModuleParameter(LogonDetail, Catalogs.DM.Core.CRM.CRM_PARAM) as CRMParamDal;
                this.ViewState["fCandAutoPricing"] = RCCoreLib.Assigned(tmpCRMParamDal) ? tmpCRMParamDal.AutomaticPricingAtLead == "E" : false;
            }

            return (bool)(this.ViewState["fCandAutoPricing"]);
        }
    }

    public List<string> Columns
    {
        get {
            // The field list is placed in ViewState on first access. On later postbacks the list
            // restored from ViewState is returned instead, keeping any columns DoFormCreate added.
            if (RCCoreLib.NotAssigned(ViewState["fColumns"]))
                ViewState["fColumns"] = fColumns;

            return (List<string>)ViewState["fColumns"];
        }
    }

    public List<string> ValColumns
    {
        get
        {
            if (RCCoreLib.NotAssigned(ViewState["fValColumns"]))
                ViewState["fValColumns"] = fvalColumns;

            return (List<string>)ViewState["fValColumns"];
        }
    }

    public List<string> ReadOnlyColumns
    {
        get
        {
            if (RCCoreLib.NotAssigned(ViewState["fReadOnlyColumns"]))
                ViewState["fReadOnlyColumns"] = fReadOnlyColumns;

            return (List<string>)ViewState["fReadOnlyColumns"];
        }
    }

    public List<string> HiddenColumns
    {
        get
        {
            if (RCCoreLib.NotAssigned(ViewState["fHiddenColumns"]))
                ViewState["fHiddenColumns"] = fHiddenColumns;

            return (List<string>)ViewState["fHiddenColumns"];
        }
    }

    public string CustomerCode
    {
        get { return RCWEBCoreLib.GetValue<string>(ViewState, "CustomerCode", string.Empty); }
        set { ViewState["CustomerCode"] = value; }
    }

    /// <summary>
    /// -1 means a new row is being entered. Any other value is the grid row being edited, which
    /// AddItem replaces and which switches the button caption to the edit text.
    /// </summary>
    private int SelectedRowIndex
    {
        get { return RCWEBCoreLib.GetValue<int>(ViewState, "fSelectedRowIndex", -1); }
        set { ViewState["fSelectedRowIndex"] = value; }
    }

    string ItemCodeNotFound
    {
        get { return RCCoreLib.Assigned(ViewState["ItemCodeNotFound"]) ? ViewState["ItemCodeNotFound"].ToString() : string.Empty; }
        set { ViewState["ItemCodeNotFound"] = value; }
    }

    private string EditLang
    {
        get { return RCCoreLib.Assigned(ViewState["fEditLang"]) ? ViewState["fEditLang"].ToString() : string.Empty; }
        set { ViewState["fEditLang"] = value; }
    }

    private string AddLang
    {
        get { return RCCoreLib.Assigned(ViewState["fAddLang"]) ? ViewState["fAddLang"].ToString() : string.Empty; }
        set { ViewState["fAddLang"] = value; }
    }

    /// <summary>
    /// Combo position of the unit the quantity was entered in. -1 means none is recorded yet, and
    /// AddItem then falls back to position 0.
    /// </summary>
    private int CurrentConversionIndex
    {
        get { return RCWEBCoreLib.GetValue<int>(ViewState, "fCurrentConversionIndex", -1); }
        set { ViewState["fCurrentConversionIndex"] = value; }
    }
    #endregion

    #region Methods
    public void InitializeControls()
    {
        // Both indexes are reset before ClearControls so that its SetAddButtonType call shows the
        // add caption again.
        CurrentConversionIndex =
            SelectedRowIndex = -1;
        ClearControls();
        this.quickIE.ClearBackColor();
    }   

    private void txtIteCode_ValueChange(object sender, ValueChangeEventArgs e)
    {
        // The code is checked through UIObject, and its result alone decides whether the rest of
        // the form is enabled.
        bool itemExists = UIObject.InventoryCodeValidation(txtIteCode.Text);
        EnableControls(itemExists);
        // The quantity is zeroed on every code change so a quantity typed for the previous item is
        // not carried over.
        txtQua.ValueDouble = 0;
        if (itemExists)
        {
            lblIteName.Font.Bold = false;
            lblIteName.Font.Italic = true;
            lblIteName.ForeColor = System.Drawing.Color.DarkGray;
            lblIteName.Text = UIObject.GetItemName(txtIteCode.Text);
            if (AutoPricing)
            {
                // The pricing table supplies FX_TYPE, FX_PRICE and PRICE. The currency type is set
                // and its rate loaded before FXTotal is assigned.
                System.Collections.Hashtable tmpAutoPricing = this.UIObject.DoAutoPricing(txtIteCode.Text, CustomerCode);
                fxh.FXType = Convert.ToByte(tmpAutoPricing["FX_TYPE"]);
                fxh.DoLoadFXRate();
                fxh.FXTotal = Convert.ToDouble(tmpAutoPricing["FX_PRICE"]);
                txtPri.ValueDouble = Convert.ToDouble(tmpAutoPricing["PRICE"]);
            }
            // With conversion on, focus moves to the unit combo so the unit can be chosen before
            // the quantity; otherwise focus goes straight to the quantity.
            if (UseConversion)
            {
                FillConversionCombo(txtIteCode.Text);
                cmbConv.Focus();
            }
            else
                txtQua.Focus();
        }
        else
        {
            // The message is taken before ClearControls empties txtIteCode. An empty code produces
            // a blank label instead of the not-found text.
            string tmpMessage = string.IsNullOrEmpty(txtIteCode.Text) ? string.Empty : ItemCodeNotFound;
            ClearControls();

            lblIteName.Font.Bold = true;
            lblIteName.Font.Italic = false;
            lblIteName.ForeColor = System.Drawing.Color.Red;
            lblIteName.Text = tmpMessage;
            txtIteCode.Focus();
        }
    }

    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);
        // Handlers are attached on every load, so each postback raises them again.
        txtIteCode.ValueChange += new ValueChangeHandler(this.txtIteCode_ValueChange);
        quickIE.OnExecutingRowCommand += new RCQuickInputEditorBaseControl.QuickInputRowCommandHandler
                                                (quickIE_OnExecutingRowCommand);
       
        btnClr.Click += new Infragistics.WebUI.WebDataInput.ClickHandler(btnClr_Click);
        btnAdd.Click += new Infragistics.WebUI.WebDataInput.ClickHandler(btnAdd_Click);
        txtPri.ValueChange += new ValueChangeHandler(txtPri_ValueChange);
        txtQua.ValueChange += new ValueChangeHandler(txtQua_ValueChange);
        fxh.OnSettingTotal += new SetTotal(fxh_OnSettingTotal);
        txtProj.ValueChange += new ValueChangeHandler(txtProj_ValueChange);
        SetAddButtonType();
    }

    void txtProj_ValueChange(object sender, ValueChangeEventArgs e)
    {
        bool tmpEnabled = UIObject.ProjectCodeValidation(txtProj.Text);
        if (tmpEnabled)
        {
            txtProjName.Text = UIObject.GetProjectDesc(txtProj.Text);
        }
        else
        {
            txtProjName.Text = string.Empty;
        }
    }

    /// <summary>
    /// Raised by the currency helper with a local-currency total, which becomes the unit price.
    /// Both line totals are then recomputed from the current quantity.
    /// </summary>
    void fxh_OnSettingTotal(double total)
    {
        txtPri.ValueDouble = total;
        double quaAmount = 0;
        quaAmount = string.IsNullOrEmpty(txtQua.Text.Trim()) ? 0 : Convert.ToDouble(txtQua.Text);
        txtCalAm.ValueDouble = quaAmount * total;
        txtFxCalAm.ValueDouble = fxh.FXTotal * quaAmount;
        txtPri.Focus();
    }

    void txtQua_ValueChange(object sender, ValueChangeEventArgs e)
    {
        // The chosen unit is remembered before the combo is reset, so AddItem can multiply the
        // quantity back by that unit's rate.
        CurrentConversionIndex = cmbConv.SelectedIndex;
        if (UseConversion)
        {
            double tmpQuaAmount = 0;
            // The entered quantity is divided by the selected unit's rate and the combo is set
            // back to position 0. For example, 24 entered with a rate of 12 is shown as 2, and
            // AddItem later stores 2 × 12 = 24 in MIKTAR.
            tmpQuaAmount = txtQua.ValueDouble / Convert.ToDouble(cmbConv.Items[CurrentConversionIndex].Value);
            txtQua.ValueDouble = tmpQuaAmount;
            cmbConv.SelectedIndex = 0; 
        }

        // Blank quantity or price counts as 0. The foreign total is the helper's FXTotal times the
        // quantity.
        double quaAmount = 0;
        quaAmount = string.IsNullOrEmpty(txtQua.Text.Trim()) ? 0 : Convert.ToDouble(txtQua.Text);
        double priAmount = string.IsNullOrEmpty(txtPri.Text.Trim()) ? 0 : Convert.ToDouble(txtPri.Text.Trim());
        double calTotal = quaAmount * priAmount;
        
        txtCalAm.ValueDouble = calTotal;
        txtFxCalAm.ValueDouble = fxh.FXTotal * quaAmount;
        fxh.Focus();
    }

    /// <summary>
    /// Recomputes both totals with the same formulas as the quantity handler, but leaves the unit
    /// conversion and focus untouched.
    /// </summary>
    void txtPri_ValueChange(object sender, ValueChangeEventArgs e)
    {
        double quaAmount = 0;
        quaAmount = string.IsNullOrEmpty(txtQua.Text.Trim()) ? 0 : Convert.ToDouble(txtQua.Text);
        double priAmount = string.IsNullOrEmpty(txtPri.Text.Trim()) ? 0 : Convert.ToDouble(txtPri.Text.Trim());
        double calTotal = quaAmount * priAmount;

        txtCalAm.ValueDouble = calTotal;
        txtFxCalAm.ValueDouble = fxh.FXTotal * quaAmount;
    }

    void btnAdd_Click(object sender, ButtonEventArgs e)
    {
        AddItem();
    }

    void btnClr_Click(object sender, ButtonEventArgs e)
    {
        InitializeControls();
        txtIteCode.Focus();
    }

    void quickIE_OnExecutingRowCommand(GridViewCommandEventArgs e)
    {
        // CommandArgument carries the grid row index. Only "SelectRow" and "ExtractRow" are
        // handled; any other command does nothing.
        int Index = Convert.ToInt32(e.CommandArgument);
        switch (e.CommandName)
        {
            case "SelectRow":
                DataRow selectedRow = quickIE.GetRow(Index);
                // The blank placeholder row, with an empty stock code, is not loaded for editing.
                if (!string.IsNullOrEmpty(selectedRow["STOK_KODU"].ToString())) 
                    SelectRow(selectedRow, Index);
                break;
            case "ExtractRow":
                // Row removal is done here on the editor's result table, then assigned back
                // through QuickData.
                DataTable quickData = QuickData;
                quickData.Rows.RemoveAt(Index);
                // When the last row is removed, one blank row is added so the table never ends up
                // empty. AddItem discards that row on the next add.
                if (quickData.Rows.Count == 0)
                {
                    DataRow rowToBeInserted = quickData.NewRow();
                    quickData.Rows.Add(rowToBeInserted);
                }    
                QuickData = quickData;                
                // Indexes shift after a removal, so any pending edit position and unit are
                // dropped.
                InitializeControls();
                txtIteCode.Focus();
                break;
            default: break;
        }        
    }
    #endregion
    #region Pre Render
    protected override void OnPreRender(EventArgs e)
    {
        base.OnPreRender(e);
        // The script cancels the add button's client click when validation group
        // 'CandOppInventoryVal' fails.
        ScriptManager.RegisterClientScriptBlock(this, typeof(System.Web.UI.Page), "ValidateGroupOnClick",
                                                   @"function ValidateGroupOnClick(sender, e){if(!Page_ClientValidate('CandOppInventoryVal'))e.Cancel=true;}",
                                                   true);
        // Attached only when no client click handler is already set, so a handler set elsewhere is
        // kept.
        if(btnAdd.ClientSideEvents.Click == string.Empty)
            btnAdd.ClientSideEvents.Click = "ValidateGroupOnClick";
    }
    #endregion
    #region Local Methods

    private void AddItem()
    {
        DataTable dt = quickIE.GetResultData();
        // If the first row has an empty stock code, the table holds only the placeholder from
        // PrepareEmpty or ExtractRow, and it is cleared before the real row is added.
        if (dt.Rows.Count > 0 && string.IsNullOrEmpty(dt.Rows[0]["STOK_KODU"].ToString())) dt.Rows.Clear();
        DataRow dr = dt.NewRow();
        dr["STOK_KODU"] = txtIteCode.Text;
        dr["CLC_STOKADI"] = lblIteName.Text;
        dr["FIYAT"] =  string.IsNullOrEmpty(txtPri.Text) ? 0 : Convert.ToDouble(txtPri.Text);
        if (IsProjectActive)
        {
            dr["PROJE_KODU"] = txtProj.Text;
            // The display value is "code-description". SelectRow later splits it at the code to
            // recover the description.
            dr["CLC_PROJEADI"] = txtProj.Text + '-' + InvokeBll(Catalogs.DM.Core.Accounting.PROJECTCODE, "GetProjectDescription", txtProj.Text).ToString();
        }
        if (UseConversion)
        {
            // Without a recorded unit, the base unit at combo position 0 (rate 1) is used.
            if (CurrentConversionIndex == -1) CurrentConversionIndex = 0;
            double tmpConversionRate = 0;
            tmpConversionRate = Convert.ToDouble(cmbConv.Items[CurrentConversionIndex].Value);
            dr["CEVRIM"] = tmpConversionRate;
            // OLCUBR stores the combo position plus one, and SelectRow subtracts one to find the
            // unit again. The "--" placeholder unit leaves CLC_OLCUBIRIMADI unset.
            dr["OLCUBR"] = CurrentConversionIndex + 1;
            if (cmbConv.Items[CurrentConversionIndex].Text != "--")
                dr["CLC_OLCUBIRIMADI"] = cmbConv.Items[CurrentConversionIndex].Text;
            // MIKTAR is the displayed quantity times the rate. For example, 2 shown with a rate of
            // 12 gives 24. The index is then cleared for the next entry.
            dr["MIKTAR"] = string.IsNullOrEmpty(txtQua.Text) ? 0 : Convert.ToDouble(txtQua.Text) * tmpConversionRate;
            CurrentConversionIndex = -1;
        }
        else
        {
            dr["MIKTAR"] = string.IsNullOrEmpty(txtQua.Text) ? 0 : Convert.ToDouble(txtQua.Text);
        }
        // The total multiplies the price by the quantity as displayed in txtQua, not by the
        // converted MIKTAR.
        dr["CLC_TOTAL"] = (string.IsNullOrEmpty(txtQua.Text) ? Convert.ToDouble("0") : Convert.ToDouble(txtQua.Text)) 
            * Convert.ToDouble(dr["FIYAT"]);
        if (FxUsage)
        {
            // Non-positive values, such as the -1 set by ClearControls, are stored as 0.
            dr["DOVFIAT"] = RCCoreLib.Assigned(fxh.FXTotal) && fxh.FXTotal > 0 ? fxh.FXTotal : 0;
            dr["DOVIZTIPI"] = RCCoreLib.Assigned(fxh.FXType) && fxh.FXType > 0 ? fxh.FXType : (byte)0;
            dr["CLC_DOVTOTAL"] = (string.IsNullOrEmpty(txtQua.Text) ? Convert.ToDouble("0") : Convert.ToDouble(txtQua.Text))
                * Convert.ToDouble(dr["DOVFIAT"]);
            dr["CLC_DOVIZADI"] = dr["DOVIZTIPI"].ToString() + '-' + UIObject.GetFxName(Convert.ToByte(dr["DOVIZTIPI"]));

        }

        // For an edit, the old row is removed and the new one inserted at the same index, so the
        // row keeps its position.
        if (SelectedRowIndex == -1)// new
            dt.Rows.Add(dr);
        else
        {
            dt.Rows.RemoveAt(SelectedRowIndex); // Remove the old.
            dt.Rows.InsertAt(dr, SelectedRowIndex); //Add the new.
            SelectedRowIndex = -1;
        }

        quickIE.QuickDataSource = dt;        
        ClearControls();
        txtIteCode.Focus();
    }

    private void ClearControls()
    {
        txtIteCode.Text = string.Empty;
        lblIteName.Text = string.Empty;
        // Resets the currency helper's type, rate and total to fixed values, which AddItem turns
        // into zeros if no currency is chosen.
        fxh.FXType = 255;
        fxh.FXRate = -1;
        fxh.FXTotal = -1;
        txtPri.Text = string.Empty;
        txtQua.Text = string.Empty;
        txtProj.Text = string.Empty;
        txtProjName.Text = string.Empty;
        txtCalAm.Text = string.Empty;
        txtFxCalAm.Text = string.Empty;
        cmbConv.Items.Clear();
        EnableControls(false);
        // The caption follows SelectedRowIndex, so callers that end an edit reset that index
        // first.
        SetAddButtonType();
    }

    private void EnableControls(bool enabled)
    {
        cmbConv.Enabled = enabled;
        txtQua.Enabled = enabled;
        fxh.Enabled = enabled;
        txtPri.Enabled = enabled;
        txtProj.Enabled = enabled;
        btnAdd.Enabled = enabled;
        btnClr.Enabled = enabled;
    }

    /// <summary>
    /// Chooses the add or edit caption from the cached ViewState text. Before the language bag is
    /// ready, the caption is empty.
    /// </summary>
    private void SetAddButtonType()
    {
        if (SelectedRowIndex == -1)
        {
            btnAdd.Text = AddLang;
        }
        else
        {
            btnAdd.Text = EditLang;
        }
    }

    private void SelectRow(DataRow row, int index)
    {
        txtIteCode.Text = row["STOK_KODU"].ToString();

        if (UseConversion)
        {
            FillConversionCombo(txtIteCode.Text);    
            double quaAmount = 0;            
            // Loads the item's units, then divides the stored MIKTAR by the rate at OLCUBR minus
            // one. For example, 24 with a rate of 12 shows 2. The combo is reset to 0, but the
            // remembered unit index stays set.
            CurrentConversionIndex = Convert.ToInt32(row["OLCUBR"]) - 1;
            quaAmount = Convert.ToDouble(cmbConv.Items[CurrentConversionIndex].Value);

            quaAmount = Convert.ToDouble(row["MIKTAR"]) / quaAmount;
            
            txtQua.ValueDouble = quaAmount; 
            cmbConv.SelectedIndex = 0;
        }
        else
        {
            txtQua.ValueDouble = Convert.ToDouble(row["MIKTAR"]);
        }
        lblIteName.Text = row["CLC_STOKADI"].ToString();
        if (FxUsage)
        {
            fxh.FXType = Convert.ToByte(row["DOVIZTIPI"].ToString());
            fxh.DoLoadFXRate();
            fxh.FXTotal = Convert.ToDouble(row["DOVFIAT"].ToString());
            txtFxCalAm.ValueDouble = Convert.ToDouble(row["CLC_DOVTOTAL"].ToString());
        }
        txtPri.ValueDouble = Convert.ToDouble(row["FIYAT"].ToString());
        txtCalAm.ValueDouble = Convert.ToDouble(row["CLC_TOTAL"].ToString());
        if (IsProjectActive)
        {
            txtProj.Text = row["PROJE_KODU"].ToString();
            // The description is the text after the code and one separator. For example,
            // "P01-Main" with code "P01" gives IndexOf 0, plus 3, plus 1, which is 4, yielding
            // "Main".
            txtProjName.Text = row["CLC_PROJEADI"].ToString().Substring(row["CLC_PROJEADI"].ToString().IndexOf(txtProj.Text) + txtProj.Text.Length + 1);  
        }
        // Marks the row as being edited, so AddItem replaces it and the button shows the edit
        // caption.
        SelectedRowIndex = index;
        EnableControls(true);
        SetAddButtonType();
    }

    private void FillConversionCombo(string itemCode)
    {
        cmbConv.Items.Clear();
        DataTable tmpDataTable = UIObject.GetInvoiceInventoryTable(itemCode);
        // Builds the unit list. Position 0 is always the base unit with rate 1, named from
        // OLCU_BR1 or "--" when that is blank or no inventory row exists.
        string defUnit = "--";
        if (tmpDataTable.Rows.Count > 0)
        {
            DataRow row = tmpDataTable.Rows[0];
            double tmpConversionRate = 0;

            if (!string.IsNullOrEmpty(row["OLCU_BR1"].ToString())) defUnit = row["OLCU_BR1"].ToString();
            cmbConv.Items.Add(new ListItem { Text = defUnit, Value = Convert.ToString(1) });

            // A further unit's rate is numerator over denominator. For example, PAY_1 12 over
            // PAYDA_1 1 gives 12. Units with a zero denominator, non-positive rate or empty name
            // are skipped, so later units move to lower positions.
            if (Convert.ToDouble(row["PAYDA_1"].ToString()) != 0)
            {
                tmpConversionRate = Convert.ToDouble(row["PAY_1"].ToString()) / Convert.ToDouble(row["PAYDA_1"].ToString());
                if (!string.IsNullOrEmpty(row["OLCU_BR2"].ToString()) && tmpConversionRate > 0)
                    cmbConv.Items.Add(new ListItem { Text = row["OLCU_BR2"].ToString(), Value = tmpConversionRate.ToString() });
            }

            if (Convert.ToDouble(row["PAYDA2"].ToString()) != 0)
            {
                tmpConversionRate = Convert.ToDouble(row["PAY2"].ToString()) / Convert.ToDouble(row["PAYDA2"].ToString());
                if (!string.IsNullOrEmpty(row["OLCU_BR3"].ToString()) && tmpConversionRate > 0)
                    cmbConv.Items.Add(new ListItem { Text = row["OLCU_BR3"].ToString(), Value = tmpConversionRate.ToString() });
            }

            // The two extra units are considered only when their I_YEDEK1 or L_YEDEK1 flag and
            // their denominator are both nonzero.
            if (RCCoreLib.Assigned(row["I_YEDEK1"].ToString()) && Convert.ToInt16(row["I_YEDEK1"].ToString()) != 0
                && RCCoreLib.Assigned(row["IBR_PAYDA"].ToString()) && Convert.ToDouble(row["IBR_PAYDA"].ToString()) != 0)
            {
                tmpConversionRate = Convert.ToDouble(row["IBR_PAY"].ToString()) / Convert.ToDouble(row["IBR_PAYDA"].ToString());
                if (!string.IsNullOrEmpty(row["IBR_OLCUBIRIMI"].ToString()) && tmpConversionRate > 0)
                    cmbConv.Items.Add(new ListItem { Text = row["IBR_OLCUBIRIMI"].ToString(), Value = tmpConversionRate.ToString() });
            }

            if (RCCoreLib.Assigned(row["L_YEDEK1"].ToString()) && Convert.ToInt16(row["L_YEDEK1"]) != 0
                && RCCoreLib.Assigned(row["LBR_PAYDA"].ToString()) && Convert.ToDouble(row["LBR_PAYDA"]) != 0)
            {
                tmpConversionRate = Convert.ToDouble(row["LBR_PAY"].ToString()) / Convert.ToDouble(row["LBR_PAYDA"].ToString());
                if (!string.IsNullOrEmpty(row["LBR_OLCUBIRIMI"].ToString()) && tmpConversionRate > 0)
                    cmbConv.Items.Add(new ListItem { Text = row["LBR_OLCUBIRIMI"].ToString(), Value = tmpConversionRate.ToString() });
            }
        }
        else
        {
            // With no inventory row, only the placeholder base unit is offered.
            cmbConv.Items.Add(new ListItem { Text = defUnit, Value = Convert.ToString(1) });
        }
    }
    #endregion

    public void PrepareEmpty()
    {
        // Builds a table of the current grid columns, all of type string by default, holding one
        // blank row. AddItem recognises that row by its empty stock code and discards it.
        DataTable emptyTable = new DataTable();
        foreach (string columnName in Columns)
            emptyTable.Columns.Add(columnName);
        DataRow row = emptyTable.NewRow();
        emptyTable.Rows.Add(row);
        QuickData = emptyTable;
    }
   
}
