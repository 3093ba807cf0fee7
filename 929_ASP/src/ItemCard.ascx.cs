/*
 * Backs an item card form that loads, edits, inserts and deletes one inventory item through
 * ActiveDataSource, with its scale units, user-defined fields and special expenditure tax
 * settings. DoFormLoad sets the data source types and hooks its events. OnDataChange then clears
 * the screen and fills it from the loaded row, and OnGetPostDataTable adds extra column values
 * when posting. The code of the active item and the new-item flag live in ViewState, so they
 * survive postbacks; the scale-unit DAL and last-code fields last only for one request. After
 * insert, update or delete, and on SetData or a code change, the current item code is published to
 * linked parts through IProduce, and IConsume navigates to a code sent from elsewhere.
 */
using Dorlevel.WCF.WFDMService;
using Dorlevel.WCF;
using Dorlevel.Catalog;
using Dorlevel.Core;
using Dorlevel.Core.Inventory;
using Dorlevel.Core.UI.Actions;
using Dorlevel.DAL.Core.Inventory;
using Dorlevel.Database;
using Dorlevel.Database.Cache;
using Dorlevel.Database.SQLQuery;
using Dorlevel.Packages;
using Dorlevel.POPS.Core.Inventory;
using Dorlevel.UIService.Core.Inventory;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.UI.Container;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.WEB.UI.Part;
using Dorlevel.WEB.WebForms;
using Dorlevel.WEB.WebForms.Core.Common;
using RCSystem.Reporting.Expression;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Dorlevel.WEB;
using Core = Dorlevel.Core.Inventory;

[Dorlevel.WEB.UI.BWFProgram(16)]
[Dorlevel.WEB.UI.BWFModule(4)]
public partial class NUserControls_NPTemelSet_Inventory_ItemCard : TSROPDataUserControl<ItemRegistrationUI, ItemRegistrationPOPS>, IDataProcess, IDualDataProcess, Dorlevel.WEB.IConsume, Dorlevel.WEB.IProduce, Dorlevel.WEB.ICodeDefinition
{

    #region publicClassProperties

    /// <summary>
    /// Raised from DoAfterInsert with the code read at form load; the handler is held in a plain
    /// field, not ViewState, so subscribers must attach again on every request.
    /// </summary>
    public event OnItemCreatedClickedHandler OnItemCreatedClicked
    {
        add
        {
            fOnItemCreatedClickedHandler += value;
        }
        remove
        {
            fOnItemCreatedClickedHandler -= value;
        }
    }

    /// <summary>
    /// Raised from DoAfterDelete with the code read at form load; like the create event, the
    /// subscription lasts only for the current request.
    /// </summary>
    public event OnItemDeletedClickedHandler OnItemDeletedClicked
    {
        add
        {
            fOnItemDeletedClickedHandler += value;
        }
        remove
        {
            fOnItemDeletedClickedHandler -= value;
        }
    }

    #endregion

    #region privateClassProperties

    private OnItemCreatedClickedHandler fOnItemCreatedClickedHandler;
    private OnItemDeletedClickedHandler fOnItemDeletedClickedHandler;
    /// <summary>
    /// Set once InnerDoActivateControlData has navigated in this request, so a second activation in
    /// the same request does not navigate again; being a field, it starts false on each postback.
    /// </summary>
    private bool fActivationDataBindByDataProcess;
    /// <summary>
    /// Holds the code field's text as read in DoFormLoad; DoAfterInsert and DoAfterDelete report
    /// this value.
    /// </summary>
    private string fLastItemCode;
    /// <summary>
    /// Item code captured in OnBeforeInvoke together with ScaleUnitsDAL; DoAfterInsert and
    /// DoAfterUpdate save the units under this code.
    /// </summary>
    private string fItemCodeOfScaleUnits;
    /// <summary>
    /// Scale units from ucMultipleUnits, taken once per request before the data source invokes its
    /// processor.
    /// </summary>
    private StBirimDAL fScaleUnitsDAL;
    
    private bool ActivationDataBindByDataProcess
    {
        get
        {
            return fActivationDataBindByDataProcess;
        }
        set
        {
            fActivationDataBindByDataProcess = value;
        }
    }

    /// <summary>
    /// Code of the item shown, kept in ViewState; reads as an empty string when nothing has been
    /// stored yet.
    /// </summary>
    private string ActiveItemCode
    {
        get
        {
            return RCWEBCoreLib.GetValue<string>(ViewState, "ActiveItemCode", string.Empty);
        }
        set
        {
            ViewState["ActiveItemCode"] = value;
        }
    }

    /// <summary>
    /// Set from SetData's second argument; when true, activation opens a new record even if
    /// ActiveItemCode holds a code.
    /// </summary>
    private bool NewItem
    {
        get
        {
            return RCWEBCoreLib.GetValue<bool>(ViewState, "NewItem", false);
        }
        set
        {
            ViewState["NewItem"] = value;
        }
    }

    private string LastItemCode
    {
        get
        {
            return fLastItemCode;
        }
        set
        {
            fLastItemCode = value;
        }
    }

    private string ItemCodeOfScaleUnits
    {
        get
        {
            return fItemCodeOfScaleUnits;
        }
        set
        {
            fItemCodeOfScaleUnits = value;
        }
    }

    private StBirimDAL ScaleUnitsDAL
    {
        get
        {
            return fScaleUnitsDAL;
        }
        set
        {
            fScaleUnitsDAL = value;
        }
    }

    /// <summary>
    /// Each caption property keeps a label from the inventory module parameters in ViewState, so
    /// DoFormCreate only has to read them once; an unset caption reads as "", which hides its row
    /// and label.
    /// </summary>
    private string DoubleCaption1
    {
        get
        {
            return RCWEBCoreLib.GetValue<string>(ViewState, "DoubleCaption1", "");
        }
        set
        {
            ViewState["DoubleCaption1"] = value;
        }
    }

    private string DoubleCaption2
    {
        get
        {
            return RCWEBCoreLib.GetValue<string>(ViewState, "DoubleCaption2", "");
        }
        set
        {
            ViewState["DoubleCaption2"] = value;
        }
    }

    private string DoubleCaption3
    {
        get
        {
            return RCWEBCoreLib.GetValue<string>(ViewState, "DoubleCaption3", "");
        }
        set
        {
            ViewState["DoubleCaption3"] = value;
        }
    }

    private string DoubleCaption4
    {
        get
        {
            return RCWEBCoreLib.GetValue<string>(ViewState, "DoubleCaption4", "");
        }
        set
        {
            ViewState["DoubleCaption4"] = value;
        }
    }

    private string DoubleCaption5
    {
        get
        {
            return RCWEBCoreLib.GetValue<string>(ViewState, "DoubleCaption5", "");
        }
        set
        {
            ViewState["DoubleCaption5"] = value;
        }
    }

    private string DoubleCaption6
    {
        get
        {
            return RCWEBCoreLib.GetValue<string>(ViewState, "DoubleCaption6", "");
        }
        set
        {
            ViewState["DoubleCaption6"] = value;
        }
    }

    private string DoubleCaption7
    {
        get
        {
            return RCWEBCoreLib.GetValue<string>(ViewState, "DoubleCaption7", "");
        }
        set
        {
            ViewState["DoubleCaption7"] = value;
        }
    }

    private string DoubleCaption8
    {
        get
        {
            return RCWEBCoreLib.GetValue<string>(ViewState, "DoubleCaption8", "");
        }
        set
        {
            ViewState["DoubleCaption8"] = value;
        }
    }

    private string StringCaption1
    {
        get
        {
            return RCWEBCoreLib.GetValue<string>(ViewState, "StringCaption1", "");
        }
        set
        {
            ViewState["StringCaption1"] = value;
        }
    }

    private string StringCaption2
    {
        get
        {
            return RCWEBCoreLib.GetValue<string>(ViewState, "StringCaption2", "");
        }
        set
        {
            ViewState["StringCaption2"] = value;
        }
    }

    private string StringCaption3
    {
        get
        {
            return RCWEBCoreLib.GetValue<string>(ViewState, "StringCaption3", "");
        }
        set
        {
            ViewState["StringCaption3"] = value;
        }
    }

    private string StringCaption4
    {
        get
        {
            return RCWEBCoreLib.GetValue<string>(ViewState, "StringCaption4", "");
        }
        set
        {
            ViewState["StringCaption4"] = value;
        }
    }

    private string StringCaption5
    {
        get
        {
            return RCWEBCoreLib.GetValue<string>(ViewState, "StringCaption5", "");
        }
        set
        {
            ViewState["StringCaption5"] = value;
        }
    }

    private string StringCaption6
    {
        get
        {
            return RCWEBCoreLib.GetValue<string>(ViewState, "StringCaption6", "");
        }
        set
        {
            ViewState["StringCaption6"] = value;
        }
    }

    private string StringCaption7
    {
        get
        {
            return RCWEBCoreLib.GetValue<string>(ViewState, "StringCaption7", "");
        }
        set
        {
            ViewState["StringCaption7"] = value;
        }
    }

    private string StringCaption8
    {
        get
        {
            return RCWEBCoreLib.GetValue<string>(ViewState, "StringCaption8", "");
        }
        set
        {
            ViewState["StringCaption8"] = value;
        }
    }

    #endregion

    #region privateClassMethods

    /// <summary>
    /// Strips toolbar actions from the item info HTML editor and starts with the user-defined field
    /// step hidden; DoDrawDynamicControl and ArrangeUserDefinedFieldVisibility decide later whether
    /// it appears.
    /// </summary>
    private void InitComponents()
    {
        RemoveToolbarItem(Infragistics.WebUI.WebHtmlEditor.ActionType.LinkBreaker);
        RemoveToolbarItem(Infragistics.WebUI.WebHtmlEditor.ActionType.Image);
        RemoveToolbarItem(Infragistics.WebUI.WebHtmlEditor.ActionType.FontForeColorPicker);
        RemoveToolbarItem(Infragistics.WebUI.WebHtmlEditor.ActionType.FontBackColorPicker);
        RemoveToolbarItem(Infragistics.WebUI.WebHtmlEditor.ActionType.FontColor);
        RemoveToolbarItem(Infragistics.WebUI.WebHtmlEditor.ActionType.FontSubScript);
        RemoveToolbarItem(Infragistics.WebUI.WebHtmlEditor.ActionType.FontSuperScript);
        RemoveToolbarItem(Infragistics.WebUI.WebHtmlEditor.ActionType.Html);
        RemoveToolbarItem(Infragistics.WebUI.WebHtmlEditor.ActionType.PrintPreview);
        RemoveToolbarItem(Infragistics.WebUI.WebHtmlEditor.ActionType.Print);
        RemoveToolbarItem(Infragistics.WebUI.WebHtmlEditor.ActionType.Save);
        RemoveToolbarItem(Infragistics.WebUI.WebHtmlEditor.ActionType.PrintPanel);
        RemoveToolbarItem(Infragistics.WebUI.WebHtmlEditor.ActionType.DecreaseIndent);
        RemoveToolbarItem(Infragistics.WebUI.WebHtmlEditor.ActionType.TableParagraphRTLEditor);
        RemoveToolbarItem(Infragistics.WebUI.WebHtmlEditor.ActionType.TableParagraphLTREditor);
        RemoveToolbarItem(Infragistics.WebUI.WebHtmlEditor.ActionType.InsertTable);
        vUDF.ShowStep = false;
    }

    /// <summary>
    /// The index found is passed straight to RemoveAt, so every action type given here must exist
    /// on the toolbar; a missing one gives index -1 and RemoveAt throws.
    /// </summary>
    private void RemoveToolbarItem(Infragistics.WebUI.WebHtmlEditor.ActionType type)
    {
        Infragistics.WebUI.WebHtmlEditor.BaseChildControl item = rchtmlItemInfo.Toolbar.FindByKeyOrType(type, type.ToString());
        rchtmlItemInfo.Toolbar.Items.RemoveAt(rchtmlItemInfo.Toolbar.Items.IndexOf(item));
    }

    private void InitComponentValues()
    {
    }

    /// <summary>
    /// Moves the data source to a blank record, then reloads the units grid with an empty item code
    /// so no old units stay on screen.
    /// </summary>
    private void NavigateNewItem()
    {
        ActiveDataSource.Navigate(DBNavigation.NewRecord);
        LoadMultipleUnits("");
    }

    /// <summary>
    /// Finds the record for the given code, then reloads the units grid for that same code so grid
    /// and record match.
    /// </summary>
    private void NavigateItem(string ItemCode)
    {
        ActiveDataSource.Navigate(DBNavigation.RecordInLocate, ItemCode);
        LoadMultipleUnits(ItemCode);
    }

    /// <summary>
    /// Loads the scale units first and binds afterwards; binding before loading would show the
    /// previous item's units.
    /// </summary>
    private void LoadMultipleUnits(string itemCode)
    {
        ucMultipleUnits.DoLoadScaleUnits(itemCode);
        ucMultipleUnits.DoBindData();
    }

    private void AssignUserDefinedFieldCaption()
    {
        // Runs on every PreRender because label text is not kept from ViewState-backed captions
        // otherwise; the captions themselves are stored once in DoFormCreate.
        rclbUserDefinedNumber1.Text = DoubleCaption1;
        rclbUserDefinedNumber2.Text = DoubleCaption2;
        rclbUserDefinedNumber3.Text = DoubleCaption3;
        rclbUserDefinedNumber4.Text = DoubleCaption4;
        rclbUserDefinedNumber5.Text = DoubleCaption5;
        rclbUserDefinedNumber6.Text = DoubleCaption6;
        rclbUserDefinedNumber7.Text = DoubleCaption7;
        rclbUserDefinedNumber8.Text = DoubleCaption8;
        rclbUserDefinedString1.Text = StringCaption1;
        rclbUserDefinedString2.Text = StringCaption2;
        rclbUserDefinedString3.Text = StringCaption3;
        rclbUserDefinedString4.Text = StringCaption4;
        rclbUserDefinedString5.Text = StringCaption5;
        rclbUserDefinedString6.Text = StringCaption6;
        rclbUserDefinedString7.Text = StringCaption7;
        rclbUserDefinedString8.Text = StringCaption8;
    }

    private void ArrangeUserDefinedFieldVisibility()
    {
        // True when at least one of the sixteen captions is assigned; with all of them empty the
        // whole user-defined group is hidden.
        bool isUserDefined = !(!RCCoreLib.Assigned(DoubleCaption1) && !RCCoreLib.Assigned(DoubleCaption2) &&
            !RCCoreLib.Assigned(DoubleCaption3) && !RCCoreLib.Assigned(DoubleCaption4) &&
            !RCCoreLib.Assigned(DoubleCaption5) && !RCCoreLib.Assigned(DoubleCaption6) &&
            !RCCoreLib.Assigned(DoubleCaption7) && !RCCoreLib.Assigned(DoubleCaption8) &&
            !RCCoreLib.Assigned(StringCaption1) && !RCCoreLib.Assigned(StringCaption2) &&
            !RCCoreLib.Assigned(StringCaption3) && !RCCoreLib.Assigned(StringCaption4) &&
            !RCCoreLib.Assigned(StringCaption5) && !RCCoreLib.Assigned(StringCaption6) &&
            !RCCoreLib.Assigned(StringCaption7) && !RCCoreLib.Assigned(StringCaption8));
        // The &= can only switch the step and group off: they stay visible only if already turned
        // on (for example by DoDrawDynamicControl) and at least one caption exists.
        vUDF.ShowStep &= isUserDefined;
        dgUDF.Visible &= isUserDefined;
        // Each row is shown only when its caption is assigned, so a configuration with just
        // StringCaption3 set shows a single string row.
        rcrowUDFNumber1.Visible = RCCoreLib.Assigned(DoubleCaption1);
        rcrowUDFNumber2.Visible = RCCoreLib.Assigned(DoubleCaption2);
        rcrowUDFNumber3.Visible = RCCoreLib.Assigned(DoubleCaption3);
        rcrowUDFNumber4.Visible = RCCoreLib.Assigned(DoubleCaption4);
        rcrowUDFNumber5.Visible = RCCoreLib.Assigned(DoubleCaption5);
        rcrowUDFNumber6.Visible = RCCoreLib.Assigned(DoubleCaption6);
        rcrowUDFNumber7.Visible = RCCoreLib.Assigned(DoubleCaption7);
        rcrowUDFNumber8.Visible = RCCoreLib.Assigned(DoubleCaption8);
        rcrowUDFString1.Visible = RCCoreLib.Assigned(StringCaption1);
        rcrowUDFString2.Visible = RCCoreLib.Assigned(StringCaption2);
        rcrowUDFString3.Visible = RCCoreLib.Assigned(StringCaption3);
        rcrowUDFString4.Visible = RCCoreLib.Assigned(StringCaption4);
        rcrowUDFString5.Visible = RCCoreLib.Assigned(StringCaption5);
        rcrowUDFString6.Visible = RCCoreLib.Assigned(StringCaption6);
        rcrowUDFString7.Visible = RCCoreLib.Assigned(StringCaption7);
        rcrowUDFString8.Visible = RCCoreLib.Assigned(StringCaption8);
    }

    /// <summary>
    /// The row is not read; a new item just gets the first option of rcrblSETPercentageOrAmount and
    /// an empty units grid.
    /// </summary>
    private void InitNewItemDefaultValues(DataRow rowItemEDAL)
    {
        rcrblSETPercentageOrAmount.SelectedIndex = 0;
        LoadMultipleUnits("");
    }

    /// <summary>
    /// Fills the controls that the data source does not bind itself from the STSABITEKEKR and
    /// STOKBIL child tables of the loaded row; a null row leaves the screen as CleerScreen left it.
    /// </summary>
    private void ArrangeUserInterface(DataRow rowItemEDAL)
    {
        if (RCCoreLib.Assigned(rowItemEDAL))
        {
            // A DBNull child table is treated like a missing one, so either case skips the block
            // below.
            DataTable STSABITEKEKR = !(rowItemEDAL["STSABITEKEKR"] is DBNull) ? rowItemEDAL["STSABITEKEKR"] as DataTable : null;
            if (RCCoreLib.Assigned(STSABITEKEKR) && STSABITEKEKR.Rows.Count > 0)
            {
                rcteScaleUnitSelection1.Text = STSABITEKEKR.Rows[0]["CLC_OLCUBIRIM1"].ToString();
                rcteScaleUnitSelection2.Text = STSABITEKEKR.Rows[0]["CLC_OLCUBIRIM2"].ToString();
                // A null B_YEDEK1 selects the item with value "0".
                rcrblSpecialExpenditureTax.SelectedValue = !(STSABITEKEKR.Rows[0]["B_YEDEK1"] is DBNull) ?
                    Convert.ToByte(STSABITEKEKR.Rows[0]["B_YEDEK1"]).ToString() : "0";
                // F_YEDEK1 decides which rcrblSETPercentageOrAmount item is chosen, with a
                // different threshold per company type.
                double tempVal = !(STSABITEKEKR.Rows[0]["F_YEDEK1"] is DBNull) ? Convert.ToDouble(STSABITEKEKR.Rows[0]["F_YEDEK1"]) : 0;
                bool isYT = (bool)Parameters["Common.IsYTLCompany"];
                if (isYT) {
                    // With the YTL parameter on, values under 0.01 choose index 0; for example
                    // 0.005 chooses index 0 and is written back multiplied by
                    // UIObject.GetPrivateTaxValueDenominator(), while 0.5 chooses index 1 and
                    // stays unchanged.
                    rcrblSETPercentageOrAmount.SelectedIndex = tempVal < 0.01 ? 0 : 1;
                    if (tempVal < 0.01) STSABITEKEKR.Rows[0]["F_YEDEK1"] = tempVal * UIObject.GetPrivateTaxValueDenominator();
                }
                else rcrblSETPercentageOrAmount.SelectedIndex = tempVal < 100 ? 0 : 1;
            }

            DataTable STOKBIL = !(rowItemEDAL["STOKBIL"] is DBNull) ? rowItemEDAL["STOKBIL"] as DataTable : null;
            if (RCCoreLib.Assigned(STOKBIL) && STOKBIL.Rows.Count > 0)
            {
                rchtmlItemInfo.Text =  STOKBIL.Rows[0]["BILGI"].ToString();
            }

            // Uses ActiveItemCode, which OnDataChange sets from STOK_KODU just before calling this
            // method.
            LoadMultipleUnits(ActiveItemCode);
        }
    }

    /// <summary>
    /// Empties the units grid and the lookup, code and text fields that OnDataChange does not
    /// refill through data binding; it runs first on each data change so values from the last item
    /// do not remain.
    /// </summary>
    private void CleerScreen()
    {
        ucMultipleUnits.DoClearScaleUnits();
        rcluCostingGroup.Text = string.Empty;
        rcludCode1.Text = string.Empty;
        rcludCode2.Text = string.Empty;
        rcludCode3.Text = string.Empty;
        rcludCode4.Text = string.Empty;
        rcludCode5.Text = string.Empty;
        rcluDepotCode.Text = string.Empty;
        rcludGroupCode.Text = string.Empty;
        rcludSellerCode.Text = string.Empty;
        rcluPriceCode.Text = string.Empty;
        rcluSaleFXType.Text = string.Empty;
        rcluScaleUnitSelection1.Text = string.Empty;
        rcluScaleUnitSelection2.Text = string.Empty;
        rcluVolumeCode.Text = string.Empty;
        rchtmlItemInfo.Text = string.Empty;
        rcteScaleUnitSelection1.Text = string.Empty;
        rcteScaleUnitSelection2.Text = string.Empty;
    }

    /// <summary>
    /// Labels the five price unit choices with a position prefix and the current unit names, so a
    /// first unit "Box" shows as "1-Box"; rccbPriceUnits must hold at least five items.
    /// </summary>
    private void FillAvailPriceUnits()
    {
        rccbPriceUnits.Items[0].Text = "1-" + rcteScaleUnit1.Text;
        rccbPriceUnits.Items[1].Text = "2-" + rcteScaleUnit2.Text;
        rccbPriceUnits.Items[2].Text = "3-" + rcteScaleUnit3.Text;
        rccbPriceUnits.Items[3].Text = "4-" + rcteScaleUnitSelection1.Text;
        rccbPriceUnits.Items[4].Text = "5-" + rcteScaleUnitSelection2.Text;
    }

    private void FocusTopOfPage()
    {
        ScriptManager.GetCurrent(this.Page).SetFocus(rcteInvCode);
    }

    /// <summary>
    /// Chooses the lookup source for rcteWarehouseExpenditure from the exit location type; with
    /// nothing selected a space character is used, and any value not matched below keeps the WENone
    /// key.
    /// </summary>
    private void AssignWarehouseExpenditureUIPopKey()
    {
        // Convert.ToChar needs the selected value to be exactly one character.
        DBWarehouseCostCenter warehouseCenter = new DBWarehouseCostCenter(rccbWarehouseExitLoacation.SelectedIndex > -1 ?
            Convert.ToChar(rccbWarehouseExitLoacation.SelectedValue) : ' ');

        rcteWarehouseExpenditure.UIPOPKey = "Supplemental.WENone";
        switch (warehouseCenter.EnumValue)
        {
            case WarehouseCostCenter.CostCenter:
                rcteWarehouseExpenditure.UIPOPKey = "Supplemental.WECostCenterCode";
                break;
            case WarehouseCostCenter.FiscalGroup:
                rcteWarehouseExpenditure.UIPOPKey = "Supplemental.WEFiscalGroupCode";
                break;
            case WarehouseCostCenter.FiscalMainGroup:
                rcteWarehouseExpenditure.UIPOPKey = "Supplemental.WEFiscalMotherGroupCode";
                break;
            case WarehouseCostCenter.FreeCode:
                rcteWarehouseExpenditure.UIPOPKey = "Supplemental.WEFreeCode";
                break;
            case WarehouseCostCenter.Item:
                rcteWarehouseExpenditure.UIPOPKey = "Supplemental.WEItemCode";
                break;
        }
    }

    /// <summary>
    /// Ready and Commercial use types get the product costing group lookup; every other type,
    /// including no selection (a space), gets the lookup for others.
    /// </summary>
    private void AssignCostingGroupUIPopKey()
    {
        DBCostingGroup costingGroup = new DBCostingGroup(rccbUseType.SelectedIndex > -1 ?
            Convert.ToChar(rccbUseType.SelectedValue) : ' ');
        switch (costingGroup.EnumValue)
        {
            case CostingGroup.Ready:
            case CostingGroup.Commercial:
                rcneCostingGroup.UIPOPKey = "Supplemental.CostingGroupForProduct";
                break;
            default:
                rcneCostingGroup.UIPOPKey = "Supplemental.CostingGroupForOthers";
                break;
        }
    }

    /// <summary>
    /// Registers client script for two things: disabling the tax rate controls when the first tax
    /// option is checked, and checking that the three barcodes differ from each other.
    /// </summary>
    private void BindJavaScript()
    {
        // The first radio item renders with the suffix "_0", and the numeric editor's input
        // carries the "igtxt" prefix; while that item is checked, both rcrblSETPercentageOrAmount
        // and the tax value input are disabled.
        string script = string.Format("$get('{0}').disabled = ($get('{2}').checked ? 'disabled':''); $get('{1}').disabled = ($get('{2}').checked?'disabled':'');",
                rcrblSETPercentageOrAmount.ClientID, "igtxt" + rcneSpecialExpenditureTaxVal.ClientID, rcrblSpecialExpenditureTax.ClientID +"_0");
        rcrblSpecialExpenditureTax.Attributes.Add("onclick", script);
        
        // The same script also runs at startup, but only when the view holding these controls is
        // on screen, so the disabled state matches the radio selection shown after a postback.
        if ((PagePartViewer.DisplayMode == PagePartViewerDisplayMode.NoLink && PagePartViewer.ActivePagePartView.ID.Equals("PVExtraInfo")) ||
            (PagePartViewer.DisplayMode == PagePartViewerDisplayMode.TwoPages && dgSTI.Visible))
            ScriptManager.RegisterStartupScript(this, this.GetType(), "ddd", script, true);
         
        // Placeholders {1} and {2} take literal braces because unescaped braces in a string.Format
        // pattern would be read as format items.
        script = "function DoGetDependentValusOfBarcode(){1} return '{0}'; {2}";
        // Each validator is true only when its barcode differs from both other barcodes; for
        // example barcode 1 = "A", barcode 2 = "A" makes the first and second validators false.
        script += "function DoClientSideValidateBarcode1(){1} return ($get('{3}').value!=$get('{4}').value)&&($get('{3}').value!=$get('{5}').value); {2}";
        script += "function DoClientSideValidateBarcode2(){1} return ($get('{4}').value!=$get('{3}').value)&&($get('{4}').value!=$get('{5}').value); {2}";
        script += "function DoClientSideValidateBarcode3(){1} return ($get('{5}').value!=$get('{3}').value)&&($get('{5}').value!=$get('{4}').value); {2}";
        // The item code is encoded before it goes into the single-quoted JavaScript literal that
        // DoGetDependentValusOfBarcode returns.
        script = string.Format(script, "itemcode=" + EncodeJavaScriptString(rcteInvCode.Value.ToString().Trim()), "{", "}",
            "igtxt" + rcteBarcode1.ClientID, "igtxt" + rcteBarcode2.ClientID, "igtxt" + rcteBarcode3.ClientID);
        ScriptManager.RegisterClientScriptBlock(this, this.GetType(), "barcodedepent", script, true);        
    }

    private static string EncodeJavaScriptString(string value)
    {
        System.Text.StringBuilder sb = new System.Text.StringBuilder(value.Length);
        foreach (char c in value)
        {
            if (c < 128 && char.IsLetterOrDigit(c))
                sb.Append(c);
            else
                sb.AppendFormat("\\u{0:x4}", (int)c);
        }
        return sb.ToString();
    }

    /// <summary>
    /// Stores the code that Produce hands out and sets DoNotConsume before producing; from then on
    /// Consume skips navigation unless the flag is cleared.
    /// </summary>
    private void RaiseProduceEvent(string itemCode)
    {
        fRaisedItemCode = itemCode;
        DoNotConsume = true;
        RCWEBCoreLib.Produce(this, this);
    }

    /// <summary>
    /// Returns to the first view and puts focus on the item code, run after each insert, update and
    /// delete.
    /// </summary>
    private void ArrangeScreen()
    {
        PagePartViewer.SetActiveView(0);
        ScriptManager.GetCurrent(this.Page).SetFocus(rcteInvCode);
    }

    /// <summary>
    /// Opens the stored item, or a new record when NewItem is set or no code is stored, at most
    /// once per request; SetData and DoActivationDataBind both call it.
    /// </summary>
    private void InnerDoActivateControlData()
    {
        if (!ActivationDataBindByDataProcess)
        {
            if (!NewItem && RCCoreLib.Assigned(ActiveItemCode))
                NavigateItem(ActiveItemCode);
            else
                NavigateNewItem();
            ActivationDataBindByDataProcess = true;
        }
    }

    #endregion

    #region publicEventsSection

    /// <summary>
    /// Runs on a change of exit location type so the lookup key is correct for that postback;
    /// OnPreRender sets it again before rendering.
    /// </summary>
    protected void WarehouseExitLoacationType_SelectedIndexChanged(object sender, EventArgs e)
    {
        AssignWarehouseExpenditureUIPopKey();
    }

    protected void CostingGroup_SelectedIndexChanged(object sender, EventArgs e)
    {
        AssignCostingGroupUIPopKey();
    }

    protected override void DoAddManualLanguageResource(object sender, EventArgs e)
    {
        base.DoAddManualLanguageResource(sender, e);

        //Grup Locals
        LangBag.AddControlPropRes(dgIC1, new LanguageResource(1904), "GroupCaption");
        LangBag.AddControlPropRes(dgIC1, new LanguageResource(4, 2512), "Description");
        LangBag.AddControlPropRes(dgSU, new LanguageResource(4, 508), "GroupCaption");
        LangBag.AddControlPropRes(dgSU, new LanguageResource(4, 2550), "Description");
        LangBag.AddControlPropRes(dgCI, new LanguageResource(4, 1978), "GroupCaption");
        LangBag.AddControlPropRes(dgCI, new LanguageResource(4, 2513), "Description");
        LangBag.AddControlPropRes(dgCoI, new LanguageResource(4, 1767), "GroupCaption");
        LangBag.AddControlPropRes(dgCoI, new LanguageResource(4, 2514), "Description");
        LangBag.AddControlPropRes(dgCoI, new LanguageResource(4, 2531), "Description");
        LangBag.AddControlPropRes(dgRC, new LanguageResource(4, 1765), "GroupCaption");
        LangBag.AddControlPropRes(dgRC, new LanguageResource(4, 2515), "Description");
        LangBag.AddControlPropRes(dgSTI, new LanguageResource(4, 2516), "GroupCaption");
        LangBag.AddControlPropRes(dgSTI, new LanguageResource(4, 2517), "Description");
        LangBag.AddControlPropRes(dgPI, new LanguageResource(4, 1358), "GroupCaption");
        LangBag.AddControlPropRes(dgPI, new LanguageResource(4, 2519), "Description");
        LangBag.AddControlPropRes(dgPPI, new LanguageResource(4, 2524), "GroupCaption");
        LangBag.AddControlPropRes(dgPPI, new LanguageResource(4, 2521), "Description");
        LangBag.AddControlPropRes(dgFXI, new LanguageResource(4, 538), "GroupCaption");
        LangBag.AddControlPropRes(dgFXI, new LanguageResource(4, 2525), "Description");
        LangBag.AddControlPropRes(dgBI, new LanguageResource(4, 2526), "GroupCaption");
        LangBag.AddControlPropRes(dgBI, new LanguageResource(4, 2527), "Description");
        LangBag.AddControlPropRes(dgDI, new LanguageResource(4, 1766), "GroupCaption");
        LangBag.AddControlPropRes(dgDI, new LanguageResource(4, 2528), "Description");
        LangBag.AddControlPropRes(dgPoI, new LanguageResource(4, 1769), "GroupCaption");
        LangBag.AddControlPropRes(dgPoI, new LanguageResource(4, 2530), "Description");
        LangBag.AddControlPropRes(dgWTI, new LanguageResource(4, 2532), "GroupCaption");
        LangBag.AddControlPropRes(dgWTI, new LanguageResource(4, 2533), "Description");
        LangBag.AddControlPropRes(dgEBI, new LanguageResource(4445), "GroupCaption");
        LangBag.AddControlPropRes(dgEBI, new LanguageResource(4, 2537), "Description");
        LangBag.AddControlPropRes(dgUDF, new LanguageResource(4, 883), "GroupCaption");
        LangBag.AddControlPropRes(dgUDF, new LanguageResource(4, 2539), "Description");
        LangBag.AddControlPropRes(dgII, new LanguageResource(4, 1186), "GroupCaption");
        LangBag.AddControlPropRes(dgII, new LanguageResource(4, 2551), "Description");
        LangBag.AddControlPropRes(dgEI, new LanguageResource(4, 502), "GroupCaption");
        LangBag.AddControlPropRes(dgEI, new LanguageResource(4, 2557), "Description");

        //RadioButtonList Values
        LangBag.AddObjectPropRes(rcrblSpecialExpenditureTax.Items[0], new LanguageResource(84), "Text");
        LangBag.AddObjectPropRes(rcrblSpecialExpenditureTax.Items[1], new LanguageResource(816), "Text");
        LangBag.AddObjectPropRes(rcrblSpecialExpenditureTax.Items[2], new LanguageResource(815), "Text");
        LangBag.AddObjectPropRes(rcrblSETPercentageOrAmount.Items[0], new LanguageResource(1699), "Text");
        LangBag.AddObjectPropRes(rcrblSETPercentageOrAmount.Items[1], new LanguageResource(1690), "Text");

        //Combobox Values
        LangBag.AddObjectPropRes(rccbUseType.Items[0], new LanguageResource(4, 1188), "Text");
        LangBag.AddObjectPropRes(rccbUseType.Items[1], new LanguageResource(4, 1189), "Text");
        LangBag.AddObjectPropRes(rccbUseType.Items[2], new LanguageResource(4, 1190), "Text");
        LangBag.AddObjectPropRes(rccbUseType.Items[3], new LanguageResource(4, 1191), "Text");
        LangBag.AddObjectPropRes(rccbUseType.Items[4], new LanguageResource(4, 1192), "Text");
        LangBag.AddObjectPropRes(rccbUseType.Items[5], new LanguageResource(4, 1193), "Text");
        LangBag.AddObjectPropRes(rccbUseType.Items[6], new LanguageResource(4, 1194), "Text");
        LangBag.AddObjectPropRes(rccbUseType.Items[7], new LanguageResource(4, 1443), "Text");
        LangBag.AddObjectPropRes(rccbWarehouseExitLoacation.Items[1], new LanguageResource(4, 2405), "Text");
        LangBag.AddObjectPropRes(rccbWarehouseExitLoacation.Items[2], new LanguageResource(4, 506), "Text");
        LangBag.AddObjectPropRes(rccbWarehouseExitLoacation.Items[3], new LanguageResource(4, 2534), "Text");
        LangBag.AddObjectPropRes(rccbWarehouseExitLoacation.Items[4], new LanguageResource(4, 2535), "Text");
        LangBag.AddObjectPropRes(rccbWarehouseExitLoacation.Items[5], new LanguageResource(4, 2536), "Text");

        
        //Labels
        LangBag.AddControlPropRes(rclbSETPercentageOrAmount, new LanguageResource(4, 2529), "Text");


        //Button Press
        LangBag.AddControlPropRes(rcimgbtnUpdateMultipleScaleUnits, new LanguageResource(4, 2145), "Text");

    }

    /// <summary>
    /// Runs the base binding first, then opens the item chosen through SetData or ViewState.
    /// </summary>
    protected override void DoActivationDataBind()
    {
        base.DoActivationDataBind();
        InnerDoActivateControlData();
    }

    protected void OnGetAvailPriceUnits(object sender, EventArgs e)
    {
        FillAvailPriceUnits();
    }

    /// <summary>
    /// Rebuilds the units grid from the unit fields: the first unit is added with factors 1 and 1,
    /// the second and third with their numerator and denominator values; a unit with no name is
    /// skipped.
    /// </summary>
    protected void OnUpdateMultipleScaleUnits(object sender, Infragistics.WebUI.WebDataInput.ButtonEventArgs e)
    {
        if (RCCoreLib.Assigned(rcteScaleUnit1.Text))
            ucMultipleUnits.AddItem(rcteScaleUnit1.Text, 1, 1);
        if (RCCoreLib.Assigned(rcteScaleUnit2.Text))
            ucMultipleUnits.AddItem(rcteScaleUnit2.Text, rcneNumerator1.ValueDouble, rcneDenimator1.ValueDouble);
        if (RCCoreLib.Assigned(rcteScaleUnit3.Text))
            ucMultipleUnits.AddItem(rcteScaleUnit3.Text, rcneNumerator2.ValueDouble, rcneDenimator2.ValueDouble);
        ucMultipleUnits.DoBindData();
    }

    /// <summary>
    /// Responds to a typed code in three ways: an empty code opens a new record; in Edit state a
    /// known code loads that item and an unknown one starts a new record holding the typed code;
    /// otherwise only a known code loads its item, and an unknown one stays as typed.
    /// </summary>
    protected void OnItemCodeChanged(object sender, Infragistics.WebUI.WebDataInput.ValueChangeEventArgs e)
    {
        string txtInvCode = e.Value.ToString();
        if (RCCoreLib.NotAssigned(txtInvCode))
        {
            NavigateNewItem();
        }
        else if (ActiveDataSource.DataState == RCDataState.Edit)
        {
            if (this.UIObject.CodeExist(txtInvCode))
            {
                NavigateItem(txtInvCode);
                RaiseProduceEvent(ActiveItemCode);
            }
            else
            {
                NavigateNewItem();
                // Puts the typed code back into the field after moving to the new record, so the
                // user keeps it for the item being created.
                rcteInvCode.Text = txtInvCode;
            }
        }
        else
        {
            if (this.UIObject.CodeExist(txtInvCode))
            {
                NavigateItem(txtInvCode);
                RaiseProduceEvent(ActiveItemCode);
            }
        }
        // Focus moves to the item name whichever case ran.
        ScriptManager.GetCurrent(this.Page).SetFocus(rcmleInvName);
    }

    #endregion

    #region privateEventsSection

    /// <summary>
    /// Called by the data source after its data changes; the screen is cleared first, then refilled
    /// from the first row in Edit state or given defaults in Insert state; other states leave it
    /// cleared.
    /// </summary>
    private void ActiveDataSource_OnDataChange(RCDataState currentState, DataTable dataTable)
    {
        CleerScreen();
        switch (currentState)
        {
            case RCDataState.Edit:
                // An empty or missing table gives an empty ActiveItemCode, which later prevents
                // the find-record redirect.
                ActiveItemCode = (RCCoreLib.Assigned(dataTable) && dataTable.Rows.Count > 0)?
                    dataTable.Rows[0]["STOK_KODU"].ToString() : string.Empty;
                ArrangeUserInterface((RCCoreLib.Assigned(dataTable) && dataTable.Rows.Count > 0) ? dataTable.Rows[0] : null);
                break;
            case RCDataState.Insert:
                InitNewItemDefaultValues((RCCoreLib.Assigned(dataTable) && dataTable.Rows.Count > 0) ? dataTable.Rows[0] : null);
                break;
        }
        
    }

    /// <summary>
    /// Adds the STSABITEKEKR values that come from non-bound controls to the posted data: the
    /// INCKEYNO of each chosen scale unit and the selected tax option.
    /// </summary>
    private void ActiveDataSource_OnGetPostDataTable(Hashtable AdditionalColumnsAndValues)
    {
        string scaleUnit1 = rcteScaleUnitSelection1.Text;
        string scaleUnit2 = rcteScaleUnitSelection2.Text;
        if (RCCoreLib.Assigned(scaleUnit1) || RCCoreLib.Assigned(scaleUnit2))
        {
            // Units are loaded only when at least one selection field holds a name, using the item
            // code stored in ViewState.
            StBirimDAL units = this.InvokeBll(Catalogs.DM.Core.Inventory.STBIRIM, "GetItemUnits",
                ActiveItemCode) as StBirimDAL;
            if (RCCoreLib.Assigned(scaleUnit1))
            {
                // Single quotes are doubled for DataTable.Select, so "O'x" becomes
                // OLCUBIRIMI='O''x'. SingleOrDefault allows at most one matching row, and if no
                // row matches, no value is added.
                DataRow row = units.GetInternalDataTable().Select(string.Format("OLCUBIRIMI='{0}'", scaleUnit1.Replace("'", "''"))).SingleOrDefault();
                if (RCCoreLib.Assigned(row)) AdditionalColumnsAndValues.Add("STSABITEKEKR.I_YEDEK1", row["INCKEYNO"]);
            }
            if (RCCoreLib.Assigned(scaleUnit2))
            {
                DataRow row = units.GetInternalDataTable().Select(string.Format("OLCUBIRIMI='{0}'", scaleUnit2.Replace("'", "''"))).SingleOrDefault();
                if (RCCoreLib.Assigned(row)) AdditionalColumnsAndValues.Add("STSABITEKEKR.L_YEDEK1", row["INCKEYNO"]);
            }
        }
        // With no tax option selected, 0 is posted for B_YEDEK1.
        if (rcrblSpecialExpenditureTax.SelectedIndex < 0) AdditionalColumnsAndValues.Add("STSABITEKEKR.B_YEDEK1", 0);
        else AdditionalColumnsAndValues.Add("STSABITEKEKR.B_YEDEK1", rcrblSpecialExpenditureTax.SelectedValue);
    }

    /// <summary>
    /// Asks the data source to also load and post the STSABITEKEKR and STOKBIL child tables that
    /// ArrangeUserInterface reads.
    /// </summary>
    private void ActiveDataSource_OnCollectActiveMembers(List<string> memberList)
    {
        memberList.Add("STSABITEKEKR");
        memberList.Add("STOKBIL");
    }

    /// <summary>
    /// Captures the units grid's DAL and the current code once per request before the data source
    /// runs, so the save in DoAfterInsert or DoAfterUpdate stores the units as they were before the
    /// screen is cleared.
    /// </summary>
    private void ActiveDataSource_OnBeforeInvoke(DBNavigation dbNavigation, Hashtable allParams)
    {
        if (RCCoreLib.NotAssigned(ScaleUnitsDAL))
        {
            ItemCodeOfScaleUnits = rcteInvCode.Text;
            ScaleUnitsDAL = ucMultipleUnits.GetScaleUnitsDAL(ItemCodeOfScaleUnits);
        }
    }

    /// <summary>
    /// Limits both scale unit lookups to rows with TIP "S" and KOD equal to the trimmed item code,
    /// so only that item's units are offered.
    /// </summary>
    private void OnGetScaleUnitSelectionFilter(LookUpFilterEventArgs args)
    {
        SQLAndGroup filter = new SQLAndGroup();
        filter.Filters.Add(new SQLCondition("TIP", SQLOperator.Equal, "S"));
        filter.Filters.Add(new SQLCondition("KOD", SQLOperator.Equal, rcteInvCode.Text.Trim()));
        args.Filter = filter;
    }

    /// <summary>
    /// Leaves the URL unset while a new record is being inserted or when no item is loaded;
    /// otherwise it links to the find-record page for the active code.
    /// </summary>
    private void PagePartViewer_OnGettingRedirectUrl(object sender, GettingRedirectUrlArgs e)
    {
        Hashtable paramHash = new Hashtable();
        if (this.ActiveDataSource.DataState == RCDataState.Insert || RCCoreLib.NotAssigned(this.ActiveItemCode))
            return;
        paramHash.Add(Catalogs.Code.Core.Inventory.INVCODE, this.ActiveItemCode);
        e.RedirectUrl = CodeLinkPageFactory.GetNavigateURLForFindRecord(Catalogs.Code.Core.Inventory.INVCODE, LogonDetail, paramHash);        
    }
    #endregion

    #region protectedControlEventHandlerSection

    /// <summary>
    /// Runs on each load: sets up the data source, clears fields after every insert, update or
    /// delete, and adds the event handlers again, since they are not kept between requests.
    /// </summary>
    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);

        InitComponents();
        InitComponentValues();

        ActiveDataSource.DMTypeName = Catalogs.DM.Core.Inventory.ITEM_EDM;
        ActiveDataSource.DALProcessorTypeName = Catalogs.BLL.Core.Inventory.ITEM_PROCESSOR;
        ActiveDataSource.AfterDeleteOperation = AfterDeleteOpr.ClearFields;
        ActiveDataSource.AfterInsertOperation = AfterInsertOpr.ClearFields;
        ActiveDataSource.AfterUpdateOperation = AfterUpdateOpr.ClearFields;
        ActiveDataSource.OnCollectActiveMembers +=
            new OnCollectActiveMembers(ActiveDataSource_OnCollectActiveMembers);
        ActiveDataSource.OnGetPostDataTable +=
            new OnGetPostDataTable(ActiveDataSource_OnGetPostDataTable);
        ActiveDataSource.OnDataChange +=
            new OnDataChange(ActiveDataSource_OnDataChange);
        ActiveDataSource.OnBeforeInvoke +=
            new OnBeforeInvoke(ActiveDataSource_OnBeforeInvoke);
        PagePartViewer.OnGettingRedirectUrl +=
            new Dorlevel.WEB.UI.Container.OnGettingRedirectUrlHandler(PagePartViewer_OnGettingRedirectUrl);
        rcteScaleUnitSelection1.OnLookUpFilter += new LookUpFilterEventType(OnGetScaleUnitSelectionFilter);
        rcteScaleUnitSelection2.OnLookUpFilter += new LookUpFilterEventType(OnGetScaleUnitSelectionFilter);
        Navigator.ValidationGroup = "InventoryRegistration";
        FooterNavigator.ValidationGroup = "InventoryRegistration";

        // Captures the posted code before any save clears the fields, so the after-insert and
        // after-delete steps can still report it.
        LastItemCode = rcteInvCode.Text;
        ScriptManager.GetCurrent(this.Page).SetFocus(rcteInvCode);
    }

    /// <summary>
    /// Reads the inventory module parameters once and copies the sixteen captions into ViewState.
    /// Caption1 to 4 go to DoubleCaption1 to 4, Caption5 to 8 to StringCaption1 to 4, Caption9 to
    /// 12 to DoubleCaption5 to 8, and Caption13 to 16 to StringCaption5 to 8.
    /// </summary>
    protected override void DoFormCreate(object sender, EventArgs e)
    {
        base.DoFormCreate(sender, e);
        STOKPARAMDAL prm = Dorlevel.WEB.ChannelFactoryCache.WebFormWCFManager.Channel.GetModuleParameter(LogonDetail, Catalogs.DM.Core.Inventory.INV_PARAM) as STOKPARAMDAL;
        DoubleCaption1 = prm.Caption1;
        DoubleCaption2 = prm.Caption2;
        DoubleCaption3 = prm.Caption3;
        DoubleCaption4 = prm.Caption4;
        StringCaption1 = prm.Caption5;
        StringCaption2 = prm.Caption6;
        StringCaption3 = prm.Caption7;
        StringCaption4 = prm.Caption8;
        DoubleCaption5 = prm.Caption9;
        DoubleCaption6 = prm.Caption10;
        DoubleCaption7 = prm.Caption11;
        DoubleCaption8 = prm.Caption12;
        StringCaption5 = prm.Caption13;
        StringCaption6 = prm.Caption14;
        StringCaption7 = prm.Caption15;
        StringCaption8 = prm.Caption16;
    }
    /// <summary>
    /// Can only hide components the base left visible, using module and package parameters; it also
    /// turns on the user-defined step when the first user-defined string field is drawn.
    /// </summary>
    protected override void DoDrawDynamicControl(Dorlevel.Core.UI.DrawDynamicControlArgs args)
    {
        base.DoDrawDynamicControl(args);
        if (args.Visible == true)
        {
            PackageMajorVersionType packageType = (PackageMajorVersionType)(int)Parameters["Common.PackageMajorVersion"];
            if (args.POPObject.POPKey.Equals("PriceCode", StringComparison.InvariantCultureIgnoreCase) ||
                args.POPObject.POPKey.Equals("PriceOrder", StringComparison.InvariantCultureIgnoreCase))
            {
                args.Visible = (bool)Parameters["Core.IsPriceSystem"];
            }
            else if (args.POPObject.POPKey.Equals("AccountDetailCode", StringComparison.InvariantCultureIgnoreCase))
            {
                // The account detail code appears only with the Accounting package type and the
                // general account module present.
                args.Visible = packageType == PackageMajorVersionType.Accounting && (bool)Parameters["Core.IsGeneralAccountModuleExist"];
            }
            else if (args.POPObject.POPKey.Equals("Supplemental.CostingGroup", StringComparison.InvariantCultureIgnoreCase))
            {
                args.Visible = (bool)Parameters["Core.IsCostAccountModuleExist"];
            }
            else if (args.POPObject.POPKey.Equals("Configure", StringComparison.InvariantCultureIgnoreCase) ||
                  args.POPObject.POPKey.Equals("ConfigurationCode", StringComparison.InvariantCultureIgnoreCase) ||
                  args.POPObject.POPKey.Equals("SuperRecipeExists", StringComparison.InvariantCultureIgnoreCase) ||
                  args.POPObject.POPKey.Equals("RelatedItemCode", StringComparison.InvariantCultureIgnoreCase))
            {
                args.Visible = (bool)Parameters["Core.VariantConfigurationSystem"];
            }
            else if (args.WebComponentUIKey.Equals("Supplemental.UserDefinedString1"))
            {
                vUDF.ShowStep = true;
            }
        }
    }

    /// <summary>
    /// Runs after all dynamic controls are drawn, so the user-defined visibility check sees the
    /// step flag that DoDrawDynamicControl set.
    /// </summary>
    protected override void DoAfterDrawDynamicControl()
    {
        base.DoAfterDrawDynamicControl();
        ArrangeUserDefinedFieldVisibility();
        CheckPagePartViewerParts();
    }

    /// <summary>
    /// Saves the scale units captured before the insert, then notifies the creation handler and
    /// linked parts with the code read at form load rather than ActiveItemCode.
    /// </summary>
    protected override void DoAfterInsert()
    {
        base.DoAfterInsert();
        this.InvokeBll(Catalogs.DM.Core.Inventory.STBIRIM, "SaveScaleUnits", ItemCodeOfScaleUnits, ScaleUnitsDAL);
        if (RCCoreLib.Assigned(fOnItemCreatedClickedHandler))
            fOnItemCreatedClickedHandler(LastItemCode);
        ArrangeScreen();
        RaiseProduceEvent(LastItemCode);
    }

    /// <summary>
    /// Reports the code read at form load to the deletion handler but produces ActiveItemCode to
    /// linked parts.
    /// </summary>
    protected override void DoAfterDelete()
    {
        base.DoAfterDelete();
        if (RCCoreLib.Assigned(fOnItemDeletedClickedHandler))
            fOnItemDeletedClickedHandler(LastItemCode);
        ArrangeScreen();
        RaiseProduceEvent(ActiveItemCode);
    }

    /// <summary>
    /// Saves the scale units under the code captured in OnBeforeInvoke, then resets the screen and
    /// publishes the active code.
    /// </summary>
    protected override void DoAfterUpdate()
    {
        base.DoAfterUpdate();
        this.InvokeBll(Catalogs.DM.Core.Inventory.STBIRIM, "SaveScaleUnits", ItemCodeOfScaleUnits, ScaleUnitsDAL);
        ArrangeScreen();
        RaiseProduceEvent(ActiveItemCode);
    }

    /// <summary>
    /// Browsing moves (first, next, previous, last, locate) keep the current view; any other
    /// navigation, such as a new record, switches to vIC1.
    /// </summary>
    protected override void DoAfterNavigate(DBNavigation navigationType)
    {
        base.DoAfterNavigate(navigationType);
        if (!RCCoreLib.isInList(navigationType, DBNavigation.First,
            DBNavigation.Next, DBNavigation.Previous, DBNavigation.Last, DBNavigation.RecordInLocate))
            this.PagePartViewer.SetActiveView(vIC1);
    }

    /// <summary>
    /// Refreshes values that depend on the current selections on every render and turns off record
    /// browsing in both navigators.
    /// </summary>
    protected override void OnPreRender(EventArgs e)
    {
        base.OnPreRender(e);
        
        AssignUserDefinedFieldCaption();
        BindJavaScript();
        FillAvailPriceUnits();
        rchtmlItemInfo.Focus = false;
        AssignWarehouseExpenditureUIPopKey();
        AssignCostingGroupUIPopKey();
        Navigator.AllowBrowse = false;
        FooterNavigator.AllowBrowse = false;
    }

    protected override bool GetAllowAutoTab()
    {
        return true;
    }

    private void CheckPagePartViewerParts()
    {
    }

    #endregion

    #region protectedUserControlsVarHolderSection

    /// <summary>
    /// Returns the base actions unchanged; no local actions are added.
    /// </summary>
    protected override IEnumerable<UIAction> DoBindLocalActions()
    {
        List<UIAction> result = new List<UIAction>(base.DoBindLocalActions());

        return result;
    }

    #endregion

    /// <summary>
    /// Takes the item code as the first element and an optional new-item flag as the second, both
    /// cast directly, so they must be a string and a bool. It resets both ViewState values first,
    /// and with a non-empty array it activates the item and publishes its code.
    /// </summary>
    public void SetData(params object[] partData)
    {
        RCCoreLib.Assert(!RCCoreLib.ValidArray(partData), "Object data array is not valid.");
        ActiveItemCode = string.Empty;
        NewItem = false;
        if (RCCoreLib.ValidArray(partData))
        {
            ActiveItemCode = (string)partData[0];
            if (partData.Length > 1)
                NewItem = (bool)partData[1];

            InnerDoActivateControlData();
            RaiseProduceEvent(ActiveItemCode);
        }
    }

    /// <summary>
    /// Answers the item code and new-item keys without regard to case; any other key, or a null or
    /// empty one, gives an empty string.
    /// </summary>
    public object GetData(string dataKey)
    {
        if (RCCoreLib.Assigned(dataKey))
        {
            if (dataKey.Equals(DualDataKeys.Core.Inventory.ItemCode, StringComparison.InvariantCultureIgnoreCase))
                return ActiveItemCode;
            if (dataKey.Equals(DualDataKeys.Core.Inventory.IsNewItem, StringComparison.InvariantCultureIgnoreCase))
                return NewItem;
        }

        return string.Empty;
    }

    private string fRaisedItemCode = "";
    /// <summary>
    /// Set by RaiseProduceEvent; while true, Consume ignores incoming codes.
    /// </summary>
    private bool DoNotConsume { get; set; }
    
    /// <summary>
    /// Navigates to the item code in the table unless DoNotConsume is set or the table or its code
    /// is missing.
    /// </summary>
    void IConsume.Consume(Hashtable ht)
    {
        if (!DoNotConsume && RCCoreLib.Assigned(ht) && RCCoreLib.Assigned(ht[DualDataKeys.Core.Inventory.ItemCode]))
            NavigateItem(ht[DualDataKeys.Core.Inventory.ItemCode].ToString());
    }

    /// <summary>
    /// The only key this part produces is the item code.
    /// </summary>
    public string[] Keys
    {
        get
        {
            return new string[] { DualDataKeys.Core.Inventory.ItemCode };
        }
    }

    /// <summary>
    /// Returns a new table with the code last passed to RaiseProduceEvent, or "" if none was
    /// produced in this request.
    /// </summary>
    public System.Collections.Hashtable Produce()
    {
        System.Collections.Hashtable ht = new System.Collections.Hashtable();
        ht.Add(DualDataKeys.Core.Inventory.ItemCode, fRaisedItemCode);
        return ht;
    }
}
