/*
 * Builds at most one quick-input editor during page Init and places it in the pnlQuickInputEditor
 * panel. It reads the quick-input settings of the field edited by the enclosing
 * RCUIDataEditControl. It then picks one of three editor kinds by the settings' target type, seeds
 * the editor with the field's current-language value and configures it. If the parent, the field,
 * its editor or its quick-input settings are missing, or no branch's conditions hold, the panel
 * stays empty. DisposeControls does nothing.
 */
using Dorlevel.CONTROLSPROVIDER.Factory;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.BL;
using Dorlevel.WEB.UI.BL.DAL;
using Dorlevel.WEB.UI.Dictionary;
using Dorlevel.WEB.UI.Editors;
using RCClient.Handlers;
using RCSystem.DataUI;
using RCSystem.DataUI.UI;
using System;
using System.Web;
using System.Web.UI.WebControls;

/// <summary>
/// UserControl that represents editor control for quick input.
/// </summary>
public partial class NUserControls_NPCommon_QuickInputEditor : Dorlevel.WEB.UI.RCUserControl
{
    #region Constructors

    /// <summary>
    /// Default constructor.
    /// </summary>
    public NUserControls_NPCommon_QuickInputEditor()
        : base("RCNetPortal3.NUserControls.NPCommon.", "QuickInputEditor", true)
    {
    }

    #endregion

    #region Methods

    /// <summary>
    /// Initializes all controls.
    /// </summary>		
    protected override void InitControls()
    {
        // The page must be an RCPage: the "as" cast would otherwise give null and GetParentUI
        // would be called on it; the parent itself may be of another type, which yields null here.
        RCUIDataEditControl parentUI = (Page as RCPage).GetParentUI(this) as RCUIDataEditControl;
        // The && chain short-circuits, so each member is only read after the one holding it is
        // known to be non-null; any null leaves the panel empty.
        if (parentUI != null && parentUI.DataBagField != null && parentUI.DataBagField.Editor != null && parentUI.DataBagField.Editor.QuickInputControl != null)
        {
            // Needs the page's relation table to be a non-generic UIChildTable whose referenced
            // table name equals the main data bag's table name ignoring case, so "Orders" and
            // "ORDERS" match; the target types differ, so at most one branch runs.
            if (parentUI.DataBagField.Editor.QuickInputControl.TargetControlType == QuickInputTargetControlTypes.UIDataTable && parentUI.DataBagField.Editor.QuickInputControl.UIDataTable != null 
                && parentUI.PageUI.RelationUITable != null && parentUI.PageUI.RelationUITable.RefTable != null 
                && string.Compare(parentUI.PageUI.RelationUITable.RefTable.Name, this.DataAdapter.MainDataBag.TableName, true) == 0 
                && parentUI.PageUI.RelationUITable is RCSystem.DataUI.UI.UIChildTable 
                && !(parentUI.PageUI.RelationUITable as RCSystem.DataUI.UI.UIChildTable).IsGenericRelation)
            {
                // This editor shows the field caption, and the DataTable editor below hides it.
                this.ucRCUIQuickInputEditorControl = new RCUIQuickInputEditorControl();
                this.ucRCUIQuickInputEditorControl.ApplyStyleSheetSkin(this.Page);
                this.ucRCUIQuickInputEditorControl.ShowFieldCaption = true;
                this.ucRCUIQuickInputEditorControl.AllowEnterMove = false;
                // remove "," char from the current lang binded control value
                string value = parentUI.CurrentLangBag.Get(parentUI.DataBagField.Name).Trim()
                    .Replace(",", "")
                ;

                // For example, a stored " 1,234 " arrives here as "1234" after the trim and comma
                // removal above.
                this.ucRCUIQuickInputEditorControl.ControlValue = value;
                // Its bag table comes from the same relation table that passed the checks above,
                // not from the quick-input settings.
                this.ucRCUIQuickInputEditorControl.SetUIBagTableByRelationUITable(parentUI.PageUI.RelationUITable);
                this.ucRCUIQuickInputEditorControl.ApplyFieldConstraints = true;

                // Adding the editor during Init lets it take part in the rest of the page
                // lifecycle, including postback and view state handling.
                this.pnlQuickInputEditor.Controls.Add(this.ucRCUIQuickInputEditorControl);
            }
            else if (parentUI.DataBagField.Editor.QuickInputControl.TargetControlType == QuickInputTargetControlTypes.DataTable && (!string.IsNullOrEmpty(parentUI.DataBagField.Editor.QuickInputControl.ControlTypeName) || !string.IsNullOrEmpty(parentUI.DataBagField.Editor.QuickInputControl.SchemaName)) && parentUI.DataBagField.Editor.QuickInputControl.ShowQuickInputBox && parentUI.DataBagField.Editor.QuickInputControl.DataTable != null) 
            {
                // Reached only when a control type name or a schema name is set, the quick-input
                // box is enabled and a data table is configured.
                this.ucRCDALQuickInputEditorControl = new RCDALQuickInputEditorControl();
                this.ucRCDALQuickInputEditorControl.ApplyStyleSheetSkin(this.Page);
                this.ucRCDALQuickInputEditorControl.ShowFieldCaption = false;
                this.ucRCDALQuickInputEditorControl.AllowEnterMove = false;
                string value = parentUI.CurrentLangBag.Get(parentUI.DataBagField.Name).Trim()
                    .Replace(",", "")
                ;
                this.ucRCDALQuickInputEditorControl.ControlValue = value;
                // This editor receives the whole quick-input settings object, while the
                // OADataTable editor gets only its ID.
                this.ucRCDALQuickInputEditorControl.QuickInputControl = parentUI.DataBagField.Editor.QuickInputControl;
                this.ucRCDALQuickInputEditorControl.ApplyFieldConstraints = true;
                this.ucRCDALQuickInputEditorControl.RefDataBag = parentUI.RefDataBag;                    
                // The table name is a fixed literal, whatever the quick-input settings say.
                this.ucRCDALQuickInputEditorControl.SetDALOSTable("TBLDEKONT");

                this.pnlQuickInputEditor.Controls.Add(this.ucRCDALQuickInputEditorControl);
            }
            else if (parentUI.DataBagField.Editor.QuickInputControl.TargetControlType == QuickInputTargetControlTypes.OADataTable)
            {
                // No further checks guard this branch beyond the target type.
                this.ucRCQuickInputEditorControl = new RCQuickInputEditorControl();
                this.ucRCQuickInputEditorControl.ApplyStyleSheetSkin(this.Page);
                this.ucRCQuickInputEditorControl.ShowFieldCaption = true;
                this.ucRCQuickInputEditorControl.AllowEnterMove = false;

                string value = parentUI.CurrentLangBag.Get(parentUI.DataBagField.Name)
                    .Trim()
                    .Replace(",", "");

                this.ucRCQuickInputEditorControl.quickInputControlID = parentUI.DataBagField.Editor.QuickInputControl.ID;
                this.ucRCQuickInputEditorControl.ControlValue = value;
                this.ucRCQuickInputEditorControl.ApplyFieldConstraints = true;
                this.ucRCQuickInputEditorControl.RefDataBag = parentUI.RefDataBag;
                this.ucRCQuickInputEditorControl.SetOADataTable();

                this.pnlQuickInputEditor.Controls.Add(this.ucRCQuickInputEditorControl);
            }
        }
    }

    /// <summary>
    /// Raises the Init event of the RCControl object.
    /// </summary>
    /// <param name="e">A System.EventArgs that contains the event data.</param>
    protected override void OnInit(EventArgs e)
    {
        // The base Init runs first, and the editor is built after it, still within the Init phase.
        base.OnInit(e);
        this.InitControls();
    }

    /// <summary>
    /// Disposes all controls.
    /// </summary>		
    protected override void DisposeControls()
    {
    }

    #endregion
}
