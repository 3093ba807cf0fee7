using System;
using System.Web.UI;
using System.ComponentModel;
using System.Web.UI.WebControls;
using System.Collections.Generic;
using System.Data;


using Dorlevel.Database.DAL;
using Dorlevel.WCF;
using Dorlevel.WCF.DataCenter;
using Dorlevel.Database;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.WEB.UI.Common;
using Dorlevel.Core;
using Dorlevel.Core.UI;

namespace Dorlevel.WEB.UI
{
    /// <summary>
    /// Shows one label and editor pair per custom field of gtDAL in a table, ColumnCount pairs per
    /// row. Data-aware editors are bound to the extended data source.
    /// </summary>
    public class RCCFUserControl<gtUI, gtPOP, gtDAL> : RCBaseCustomUC<gtUI, gtPOP>
        where gtUI : CustomFieldUI<gtPOP, gtDAL>
        where gtPOP : CustomFieldPOP<gtDAL>
        where gtDAL : Dorlevel.Database.DAL.CustomFieldDAL
    {
        public bool ReadOnly;

        #region properties

        /// <summary>
        /// Gets rcds control of custom fields data source.
        /// </summary>
        private RCDataSource RCDS
        {
            get { return Common.RCWCCommon.FindRCDS(this, DataSourceID, true); }
        }

        private string fTitle
        {
            get { return RCWEBCoreLib.GetValue<string>(ViewState, "CFTitle"); }
            set { ViewState.Add("CFTitle", value); }
        }

        private string fDescription
        {
            get { return RCWEBCoreLib.GetValue<string>(ViewState, "CFDesc"); }
            set { ViewState.Add("CFDesc", value); }
        }

        private Dorlevel.Database.DAL.CustomFields fCustomFields
        {
            // The fields are kept in ViewState, so LoadControlVariables fetches them from the
            // server only while this is unassigned.
            get { return RCWEBCoreLib.GetValue<CustomFields>(ViewState, "fCustomFields", null); }
            set { ViewState["fCustomFields"] = value; }
        }

        /// <summary>
        /// Data source field name prefix value in furhter dal to reach the field value
        /// </summary>
        [DefaultValue("")]
        [Description("Enter custom fields dal property name in extended dal")]
        [DorlevelCategory]
        public string DataFieldPrefix
        {
            get { return RCWEBCoreLib.GetValue<string>(ViewState, "DataFieldPrefix"); }
            set { ViewState["DataFieldPrefix"] = value; }
        }

        /// <summary>
        /// Data source id of custom fields dal manager of business user controls of extended dal
        /// </summary>
        [DefaultValue("")]
        [Description("Enter extended dal data manager data source id")]
        [DorlevelCategory]
        public string DataSourceID
        {
            get { return RCWEBCoreLib.GetValue<string>(ViewState, "DataSourceID"); }
            set { ViewState["DataSourceID"] = value; }
        }

        /// <summary>
        /// Number of columns to locate controls
        /// </summary>
        [DefaultValue(2)]
        [DorlevelCategory]
        public byte ColumnCount
        {
            // Sets how many label and editor pairs go in one row. For example, 5 fields with the
            // default 2 give rows of 2, 2 and 1 pairs. With 0, every field starts a new row.
            get { return RCWEBCoreLib.GetValue<byte>(ViewState, "ColumnCount", 2); }
            set { ViewState["ColumnCount"] = value; }
        }

        /// <summary>
        /// Gets or setss width of label column.
        /// </summary>
        [DefaultValue("")]
        [DorlevelCategory]
        public Unit LabelColumnWidth
        {
            get { return RCWEBCoreLib.GetValue<Unit>(ViewState, "LabelColumnWidth", Unit.Pixel(200)); }
            set { ViewState["LabelColumnWidth"] = value; }
        }

        /// <summary>
        /// Gets or sets width of input column.
        /// </summary>
        [DefaultValue("")]
        [DorlevelCategory]
        public Unit InputColumnWidth
        {
            get { return RCWEBCoreLib.GetValue<Unit>(ViewState, "InputColumnWidth", Unit.Pixel(250)); }
            set { ViewState["InputColumnWidth"] = value; }
        }

        /// <summary>
        /// gets custom fields control description
        /// </summary>
        public string Description
        {
            get { return fDescription; }
        }

        /// <summary>
        /// gets custom fields control title
        /// </summary>
        public string Title
        {
            get { return fTitle; }
        }

        #endregion

        #region Events

        [DorlevelCategory]
        public event EventHandler OnNoCustomFields
        {
            add { fNoFields += value; }
            remove { fNoFields -= value; }
        }

        #endregion

        /// <summary>
        /// gets custom field control instance to pass RCDS object for save operattion or else
        /// </summary>
        /// <returns>custom fields object</returns>
        public CustomFields GetCustomFields()
        {
            return fCustomFields;
        }

        /// <summary>
        /// Fills list item collections of list control instances with values that found in
        /// items and values array of server data.
        /// </summary>
        /// <param name="lic">target list item collection instance</param>
        /// <param name="cf">a custom field instance</param>


        private static void FillListItemCollection(ListItemCollection lic, CustomField cf)
        {

            if (cf.Items != null && cf.Values != null)
            {
                // Items and Values are paired by index, so their lengths must match or an error is
                // raised. If either array is null, the list is left empty.
                RCCoreLib.RaiseErrByCondition(cf.Items.Length != cf.Values.Length, typeof(RCException<ListItemCollection>), "Items and values array length must be same!");

                for (int i = 0; i < cf.Items.Length; i++)
                {
                    // An item is preselected when its value equals the field's DefaultValue. Every
                    // matching value is marked selected.
                    ListItem li = new ListItem { Text = cf.Items[i], Value = cf.Values[i], Selected = cf.Values[i] == cf.DefaultValue };
                    lic.Add(li);
                }
            }
        }

        /// <summary>
        /// Creates a combo box editor instance
        /// </summary>
        /// <param name="cf">Custom filed instance holding values, items and other properties intance</param>
        /// <returns>a combo box editor instance</returns>
        private static RCComboBox CreateComboBox(CustomField cf)
        {
            RCComboBox rv = new RCComboBox();

            FillListItemCollection(rv.Items, cf);

            return rv;
        }

        /// <summary>
        /// Creates a check box editor instance
        /// </summary>
        /// <param name="cf">Custom filed instance holding values, items and other properties intance</param>
        /// <param name="forChar">is check box for char value?</param>
        /// <returns>a check box editor instance</returns>
        private RCCheckBox CreateCheckBox(CustomField cf, bool forChar)
        {
            RCCheckBox cb = new RCCheckBox();
            if (forChar)
            {
                // Char-backed fields store a single character. Checked maps to "E", and the values
                // that count as unchecked are listed in UnCheckValues.
                cb.CheckValues = "E";
                cb.UnCheckValues = "H; ;;";
            }

            return cb;
        }

        /// <summary>
        /// Creates a radio group editor instance
        /// </summary>
        /// <param name="cf">Custom filed instance holding values, items and other properties intance</param>
        /// <returns>a edio button list editor instance</returns>
        private RCRadioButtonList CreateRadioGroup(CustomField cf)
        {
            RCRadioButtonList rv = new RCRadioButtonList();

            FillListItemCollection(rv.Items, cf);

            return rv;
        }

        /// <summary>
        /// Creates multi line edit instance
        /// </summary>
        /// <param name="cf"></param>
        /// <returns></returns>
        private static RCMultiLineEdit CreateMultiLineEdit(CustomField cf)
        {
            return new RCMultiLineEdit();
        }

        /// <summary>
        /// Adds custom controls to user control hierarchy
        /// </summary>
        protected override void AddCustomControls()
        {
            //create table elements instances.
            Table custom = new Table();
            custom.CellSpacing = TableCellSpacing;
            int curColCount = 0;
            TableRow viewRow = null;

            // With no fields, OnNoCustomFields is raised and fControls is not created. The loop
            // then adds nothing, and an empty table is still added.
            if (fCustomFields.Count == 0)
            {
                if (fNoFields != null)
                    fNoFields(this, EventArgs.Empty);
            }
            else
            {
                fControls = new List<Control>();
            }

            foreach (CustomField cf in fCustomFields)
            {
                // Wraps to a new row once ColumnCount pairs have been placed.
                if (curColCount >= ColumnCount) curColCount = 0;

                if (curColCount == 0)
                {
                    viewRow = new TableRow();
                    viewRow.VerticalAlign = VerticalAlign.Middle;
                    custom.Rows.Add(viewRow);
                }

                curColCount++;

                //label begin
                TableCell tcLabel = new TableCell();
                tcLabel.ToolTip = cf.Caption;
                RCLabel lab = new RCLabel();
                lab.Width = LabelColumnWidth;

                #region user control pop
                // The field name is the POP key. The editor gets the same key below, so the label
                // and the editor map to one entry.
                lab.UIPOPKey = cf.Name;
                #endregion

                // Label and editor IDs are built from the field name, so field names must be
                // unique within this control.
                lab.ID = "lbl" + cf.Name;
                lab.Text = cf.Caption;
                tcLabel.Controls.Add(lab);
                //label end..

                //field begin
                TableCell tcField = new TableCell();
                tcField.ToolTip = cf.Caption;
                Control thisEditor = null;

                switch (cf.Component)
                {
                    case CustomFieldComponent.cfcCombobox:
                        thisEditor = CreateComboBox(cf);
                        break;
                    case CustomFieldComponent.Memo:
                        thisEditor = CreateMultiLineEdit(cf);
                        break;
                    case CustomFieldComponent.CheckBox:
                        thisEditor = CreateCheckBox(cf, cf.Type == typeof(char));
                        break;
                    case CustomFieldComponent.cfcOptionButton:
                        thisEditor = CreateRadioGroup(cf);
                        break;
                    default:
                        // Other component types get an editor chosen from the field's data type.
                        thisEditor = EditorFactory.CreateEditor(Page, cf.Type);
                        break;
                }

                thisEditor.ID = "ctr" + cf.Name;

                #region user control pop
                INECOPOPUIImplementation thispopui = thisEditor as INECOPOPUIImplementation;
                if (thispopui != null)
                {
                    thispopui.UIPOPKey = lab.UIPOPKey;
                }
                #endregion

                // Only data-aware editors are tracked. ClearControls, GetFromCurrentRow and
                // SetToCurrentRow cast every tracked entry to IDataAware and IValueManagement.
                if (thisEditor is IDataAware)
                {
                    fControls.Add(thisEditor);
                    IDataAware thisEditorAsDataAware = thisEditor as IDataAware;

                    // For example, prefix "CF" and field "Color" give "CF.Color". Without a prefix
                    // the field name is used alone.
                    thisEditorAsDataAware.DataField = (RCCoreLib.Assigned(DataFieldPrefix) ? DataFieldPrefix + "." : "") + cf.Name;
                    // RCDS looks up the data source control by DataSourceID each time it is read.
                    if (RCCoreLib.Assigned(DataSourceID)) thisEditorAsDataAware.DataSourceID = RCDS.ID;
                }

                if (thisEditor is WebControl)
                {
                    WebControl thisEditorAsWebControl = thisEditor as WebControl;
                    thisEditorAsWebControl.ToolTip = cf.Caption;
                    thisEditorAsWebControl.Width = InputColumnWidth;
                }

                tcField.Controls.Add(thisEditor);
                //field end

                viewRow.Cells.Add(tcLabel);
                viewRow.Cells.Add(tcField);
            }

            Controls.Add(custom);
        }

        /// <summary>
        /// True only when at least one custom field exists. The row and clear helpers do nothing
        /// otherwise.
        /// </summary>
        protected override bool CheckField { get { return fCustomFields.Count > 0; } }

        /// <summary>
        /// Parent handles event of changing manual language resources
        /// and registers language resources those will be handled.
        /// </summary>
        /// <param name="sender">caller instance</param>
        /// <param name="e">event arguments</param>
        protected override void DoAddManualLanguageResource(object sender, EventArgs e)
        {
            base.DoAddManualLanguageResource(sender, e);

            // The title and description resources are registered only while Title is empty.
            // DoAfterLanguageBagReady then reads them into fTitle and fDescription.
            if (!RCCoreLib.Assigned(this.Title))
            {
                LanguageBag.LanguageResources.Add(new LanguageResource(42, 1025));
                LanguageBag.LanguageResources.Add(new LanguageResource(42, 1939));
            }
        }

        /// <summary>
        /// Set defaultly nonmanual language resource values.
        /// </summary>
        /// <param name="sender">called instance</param>
        /// <param name="e">event arguments</param>
        protected override void DoAfterLanguageBagReady(object sender, EventArgs e)
        {
            base.DoAfterLanguageBagReady(sender, e);

            fTitle = LanguageBagExtender.GetCaption(new LanguageResource(42, 1025));
            fDescription = LanguageBagExtender.GetCaption(new LanguageResource(42, 1939));
        }

        protected override gtUI CreateUIObject()
        {
            // gtUI must have a public constructor that takes the custom fields collection.
            // Otherwise Activator throws.
            return (gtUI)Activator.CreateInstance(typeof(gtUI), fCustomFields);
        }

        protected override void LoadControlVariables()
        {

            //load the headers from data server
            if (RCCoreLib.NotAssigned(fCustomFields))
            {
                // The fields are requested by the assembly-qualified name of gtDAL, so each DAL
                // type gets its own field set.
                fCustomFields = ChannelFactoryCache.DataCenter.Channel.GetCustomFields(LogonDetail, typeof(gtDAL).AssemblyQualifiedName);
            }


            // When no DataSourceID is set, it is taken from the nearest IControlContainer, but
            // only if that container is this data source control type. Otherwise the editors get
            // no DataSourceID.
            if (RCCoreLib.NotAssigned(DataSourceID))
            {
                Control c = RCWEBCoreLib.GetContainerControl<IControlContainer>(this);

                if (RCCoreLib.Assigned(c))
                {
                    if (c is RCDataSourceUserControl<NECOUI<NECOPOPS>, NECOPOPS>)
                    {
                        DataSourceID = ((RCDataSourceUserControl<NECOUI<NECOPOPS>, NECOPOPS>)c).ActiveDataSource.ID;
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets cell spacing of the custom fields table.
        /// </summary>
        [DefaultValue("")]
        [DorlevelCategory]
        public int TableCellSpacing
        {
            // Defaults to 10 when not set.
            get { return RCWEBCoreLib.GetValue<int>(ViewState, "TblCellSpc", 10); }
            set { ViewState["TblCellSpc"] = value; }
        }

        /// <summary>
        /// RCWEB IControl informs active data source that control is readonly or not.
        /// </summary>
        /// <returns>Return true if control is read only;
        /// return false if not.</returns>
        public override bool GetIsReadOnly()
        {
            return ReadOnly;
        }

        /// <summary>
        /// Clears control properties of added controls.
        /// </summary>
        public void ClearControls()
        {
            if (CheckField)
            {
                foreach (Control c in fControls)
                {
                    IDataAware thisEditorAsDataAware = (IDataAware)c;
                    // Only unbound editors are cleared here. Editors with a DataSourceID keep
                    // whatever their data source gives them.
                    if (!RCCoreLib.Assigned(thisEditorAsDataAware.DataSourceID))
                    {
                        thisEditorAsDataAware.SetValue(null);
                    }
                }
            }
        }

        /// <summary>
        /// Gets the data from bounded custom field columns to control.
        /// </summary>
        /// <param name="currentRow">a data row including custom fields column</param>
        public void GetFromCurrentRow(DataRow currentRow)
        {
            if (CheckField)
            {
                foreach (Control c in fControls)
                {
                    IDataAware thisEditorAsDataAware = (IDataAware)c;
                    thisEditorAsDataAware.SetValue(currentRow[thisEditorAsDataAware.DataField]);
                }
            }
        }

        /// <summary>
        /// Sets the data of controls to a custom fields bounded DataRow instance
        /// </summary>
        /// <param name="currentRow">a data row including custom fields column</param>
        public void SetToCurrentRow(DataRow currentRow)
        {
            if (CheckField)
            {
                foreach (Control c in fControls)
                {
                    IDataAware thisEditorAsDataAware = (IDataAware)c;
                    object thisEditorValue = thisEditorAsDataAware.GetValue();
                    // Values that RCCoreLib.Assigned reports as unassigned are skipped, so that
                    // column keeps its previous value in the row.
                    if (RCCoreLib.Assigned(thisEditorValue))
                        currentRow[thisEditorAsDataAware.DataField] = thisEditorValue;
                }
            }
        }
    }
}
