/*
 * Builds an abstract ASP.NET composite control that shows a table of fields and lets the user pick
 * which ones to filter on and type a value for each. The subclass supplies the fields, their types
 * and their captions. On load, EnsureChildControls leads to InternalDrawInnerControl. That method
 * builds the settings data once and builds a three-column GridView from MyTemplate columns. Its
 * RowDataBound handler then swaps the placeholder text edits for typed editors made by
 * EditorFactory. GetFilter reads the checked rows back into a one-row DataTable, and ClearFilter
 * resets the rows and redraws. The filter lists, caption and open flag live in ViewState, while
 * the settings data lives in an instance field.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using System.Reflection;
using Dorlevel.Core;
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.WEB;
using Dorlevel.WEB.UI.Common;
using Dorlevel.Core.UI;
using static Dorlevel.Core.RCCoreLib;
using static Dorlevel.WEB.RCWEBCoreLib;

namespace Dorlevel.WEB.UI.Editors
{
    public abstract class RCQuickInputEditorSettingsBaseControl : RCCompositeControl, INamingContainer, IRCWebControl
    {

        #region Language Resources

        /// <summary>
        /// These three texts are fetched together in InitializeLanguageResources and become the
        /// headers of the select, field-name and default-value columns.
        /// </summary>
        private LanguageResource fLrQuickEditorSettingsColumnSelect = new LanguageResource(3867);
        private LanguageResource fLrQuickEditorSettingsColumnFieldName = new LanguageResource(759);
        private LanguageResource fLrQuickEditorSettingsColumnDefaultValue = new LanguageResource(2067);
        #endregion
        #region Data

        /// <summary>
        /// Backing delegates for the public events below. Each is invoked only after an Assigned
        /// check, so having no subscriber is allowed.
        /// </summary>
        private DrawingDataFieldHandler fOnDrawingDataField;
        private OnCreateEditorEvent fOnCreateEditorEvent;

        private DrawingEditorCaptionHandler fOnDrawingEditorCaption;
        private GettingFieldFilterHandler fOnGetFilter;
        private ClearFilterHandler fOnClearFilter;

        /// <summary>
        /// Filled by InitializeLanguageResources and keyed by the three column names.
        /// InternalDrawInnerControl indexes it, so that method must run first.
        /// </summary>
        private Dictionary<string, string> fDicQuickEditorSettingsColumnNames = null;
        /// <summary>
        /// Lazy cache behind FieldNameTypePairs. It holds the subclass's pairs after
        /// FilterCustomFields has run.
        /// </summary>
        private Dictionary<string, Type> fFieldNameTypePairs;
        /// <summary>
        /// Backing store for QuickInputEditorDataSettings. It is built by InitializeControlData
        /// only while it is null.
        /// </summary>
        private QuickInputEditorSettings fQuickInputEditorSettings;

        /// <summary>
        /// IsSupportedFieldType reads these three lists. A type counts as supported if it appears
        /// in any one of them.
        /// </summary>
        private Type[] fNumericOperatorDataTypeList = new Type[] {

            typeof(int)
           ,typeof(short)
           ,typeof(int)
           ,typeof(Int64)
           ,typeof(float)
           ,typeof(Int64)
           ,typeof(double)
           ,typeof(double)
           ,typeof(DateTime)
        };
        private Type[] fTextualOperatorDataTypeList = new Type[] {

            typeof(string)
           ,typeof(string)
           ,typeof(char)
           ,typeof(char)
        };
        private Type[] fYesNoOperatorDataTypeList = new Type[] {
          typeof(bool)
           ,typeof(bool)
        };

        #endregion

        #region MyTemplate

        /// <summary>
        /// Each instance renders either the header or the data cell of one grid column. The control
        /// IDs it builds, "RCItemCaption", "RCItemLabel" or "RCItemValue" plus the field name, are
        /// the keys that RowDataBound and GetFilter look up with FindControl.
        /// </summary>
        private class MyTemplate : ITemplate
        {

            private DataControlRowType fItemType;
            private String fFieldName;
            private String fFieldCaption;
            private bool fIsReadOnly;

            /// <summary>
            /// The three-argument form always creates an editable data cell. Pass IsReadOnly
            /// through the other overload to get a label instead.
            /// </summary>
            public MyTemplate(String FieldName, String FieldCaption, DataControlRowType RowType)
            {
                fItemType = RowType;
                fFieldName = FieldName;
                fFieldCaption = FieldCaption;
                fIsReadOnly = false;
            }

            public MyTemplate(String FieldName, String FieldCaption, DataControlRowType RowType, Boolean IsReadOnly)
            {
                fItemType = RowType;
                fFieldName = FieldName;
                fFieldCaption = FieldCaption;
                fIsReadOnly = IsReadOnly;
            }
            /// <summary>
            /// Header rows get a bold caption label. Data rows get a label or a text edit that
            /// fills itself during data binding. Footer rows get nothing.
            /// </summary>
            public void InstantiateIn(System.Web.UI.Control container)
            {
                RCLabel l;
                switch (fItemType)
                {
                    case DataControlRowType.Header:
                        l = new RCLabel();
                        l.ID = "RCItemCaption" + fFieldName;
                        container.Controls.Add(l);
                        // The caption is placed between bold tags as given, and this code does not
                        // encode it.
                        l.Text = "<b>" + fFieldCaption + "</b>";
                        break;
                    case DataControlRowType.DataRow:
                        // In InternalDrawInnerControl only the FieldName column is built
                        // read-only. The select and default-value cells get text edits, which
                        // RowDataBound later replaces.
                        if (fIsReadOnly)
                        {
                            l = new RCLabel();
                            l.ID = "RCItemLabel" + fFieldName;
                            l.DataBinding += new EventHandler(TemplateControl_DataBinding);
                            container.Controls.Add(l);
                        }
                        else
                        {
                            RCTextEdit lValueText = new RCTextEdit();
                            lValueText.ID = "RCItemValue" + fFieldName;
                            lValueText.DataBinding += new EventHandler(TemplateControl_DataBinding);
                            container.Controls.Add(lValueText);
                        }
                        break;
                    case DataControlRowType.Footer:
                        break;
                }
            }

            /// <summary>
            /// The naming container of a template control is its GridViewRow. DataBinder.Eval reads
            /// the column named fFieldName from that row's data item. Convert.ToString turns a
            /// DBNull value into an empty string, so an unset default value reaches RowDataBound as
            /// "".
            /// </summary>
            private void TemplateControl_DataBinding(Object sender, EventArgs e)
            {
                GridViewRow row;
                if (sender is RCLabel)
                {
                    RCLabel ll = (RCLabel)sender;
                    row = (GridViewRow)ll.NamingContainer;
                    ll.Text = Convert.ToString(DataBinder.Eval(row.DataItem, fFieldName));
                }
                else if (sender is RCTextEdit)
                {
                    RCTextEdit tt = (RCTextEdit)sender;
                    row = (GridViewRow)tt.NamingContainer;
                    tt.Text = Convert.ToString(DataBinder.Eval(row.DataItem, fFieldName));
                }
            }
        }

        #endregion

        #region Event Definitions

        public delegate void ApplyingUIObjectHandler(ApplyingUIObjectEventArgs e);
        public delegate void DrawingDataFieldHandler(DrawingDataFieldEventArgs e);
        public delegate void DrawingEditorCaptionHandler(DrawingEditorCaptionEventArgs e);
        public delegate void GettingFieldFilterHandler(GettingFieldFilterEventArgs e);
        public delegate void ClearFilterHandler();

        #endregion

        #region Event Definitions


        public event OnCreateEditorEvent CreateEditorEvent
        {
            add
            {
                fOnCreateEditorEvent += value;
            }
            remove
            {
                fOnCreateEditorEvent -= value;
            }
        }

        public event DrawingDataFieldHandler OnDrawingDataField
        {
            add
            {
                fOnDrawingDataField += value;
            }
            remove
            {
                fOnDrawingDataField -= value;
            }
        }

        public event DrawingEditorCaptionHandler OnDrawingEditorCaption
        {
            add
            {
                fOnDrawingEditorCaption += value;
            }
            remove
            {
                fOnDrawingEditorCaption -= value;
            }
        }

        public event GettingFieldFilterHandler OnGetFieldFilter
        {
            add
            {
                fOnGetFilter += value;
            }
            remove
            {
                fOnGetFilter -= value;
            }
        }

        public event ClearFilterHandler OnClearFilter
        {
            add
            {
                fOnClearFilter += value;
            }
            remove
            {
                fOnClearFilter -= value;
            }
        }
        #endregion

        #region Utility Function

        #region Grid View Events

        /// <summary>
        /// Runs only for data rows. The row index selects
        /// QuickInputEditorDataSettings.Fields[RowIndex], which works because
        /// GetQuickInputEditorBaseData adds the DataTable rows and the QuickField entries in the
        /// same order. Columns 1 and 3 have their bound placeholder replaced by a real editor, and
        /// column 2 gets a caption and pop key.
        /// </summary>
        private void gvEditorSettings_RowDataBound(object sender, GridViewRowEventArgs e)
        {

            if (e.Row.RowType != DataControlRowType.DataRow)
                return;

            String lFieldName = QuickInputEditorDataSettings.Fields[e.Row.RowIndex].FieldName;
            String lCaptionKey = string.Empty;
            String lCaption = string.Empty;
            String lValueString = string.Empty;

            List<string> lColumnNameList = GetEditorSettingsColumnsNameList();

            #region Control 1

            var ctl1 = (RCTextEdit)e.Row.FindControl("RCItemValue" + lColumnNameList[0]);

            if (ctl1 != null)
            {
                DataControlFieldCell cell = (DataControlFieldCell)ctl1.Parent;
                // The bound text is read before the placeholder is hidden. It then serves as the
                // starting value of the new editor.
                lValueString = ctl1.Value.ToString().Clone().ToString();

                // The select column always asks the factory for a bool editor. The RequiredFields
                // block below expects that editor to be an RCCheckBox.
                Type inputType = typeof(bool);
                Control itemEditor = EditorFactory.CreateEditor(cell.Page, inputType, null);

                // The new editor takes over the placeholder's ID, and the placeholder gets a "_"
                // prefix. This lets later FindControl calls, such as in GetFilter, reach the new
                // editor, and it keeps two controls in the row from sharing an ID.
                itemEditor.ID = "RCItemValue" + lColumnNameList[0];

                ctl1.ID = "_" + ctl1.ID;

                // The placeholder stays in the cell but is hidden, disabled and left out of view
                // state, so it neither renders nor keeps posted state.
                ctl1.Visible = false;
                ctl1.Enabled = false;
                ctl1.EnableViewState = false;

                cell.Controls.Add(itemEditor);

                // For example, a SelectedField value of true binds as "True", which
                // GetFieldValueAsObject converts to true, so the box starts checked.
                InitializeControlValue(itemEditor, lValueString, inputType);

                // Required fields are forced on and locked, so the user cannot leave them out of
                // the filter.
                if (RequiredFields != null && RequiredFields.Contains(lFieldName))
                {
                    (itemEditor as RCCheckBox).Enabled = false;
                    (itemEditor as RCCheckBox).Checked = true;
                }
            }

            #endregion

            #region Control 2

            var ctl2 = (RCLabel)e.Row.FindControl("RCItemLabel" + lColumnNameList[1]);

            if (ctl2 != null)
            {
                // The caption comes from the OnDrawingDataField subscriber's FieldExpression when
                // one is attached, and otherwise from DoGetUIFieldName. The handler runs once here
                // and again for column 3, so it is called twice per row.
                lCaptionKey = DoGetUIPopKey(lFieldName);
                lCaption = string.Empty;

                if (RCCoreLib.Assigned(fOnDrawingDataField))
                {
                    DrawingDataFieldEventArgs drawArgs = new DrawingDataFieldEventArgs(lFieldName);
                    fOnDrawingDataField(drawArgs);
                    lCaption = drawArgs.FieldExpression;
                }
                else
                {
                    lCaption = DoGetUIFieldName(lFieldName);
                }

                SetControlUIPOPKey(ctl2, lCaptionKey);

                // ToolTip is set through reflection. The label then shows the caption both as its
                // text and as its tooltip.
                var pInfo = ctl2.GetType().GetProperty("ToolTip");

                if (RCCoreLib.Assigned(pInfo))
                {
                    pInfo.SetValue(ctl2, lCaption, null);
                    ctl2.Text = lCaption;
                }
            }

            #endregion

            #region Control 3

            var ctl3 = (RCTextEdit)e.Row.FindControl("RCItemValue" + lColumnNameList[2]);

            if (ctl3 != null)
            {
                DataControlFieldCell cell = (DataControlFieldCell)ctl3.Parent;
                lValueString = ctl3.Value.ToString().Clone().ToString();

                // The editor type follows the field's declared DataType, so each row can get a
                // different kind of editor from the factory.
                Type inputType = QuickInputEditorDataSettings.Fields[e.Row.RowIndex].DataType;
                Control itemEditor = EditorFactory.CreateEditor(cell.Page, inputType, null);

                itemEditor.ID = "RCItemValue" + lColumnNameList[2];

                ctl3.ID = "_" + ctl3.ID;

                ctl3.Visible = false;
                ctl3.Enabled = false;
                ctl3.EnableViewState = false;

                cell.Controls.Add(itemEditor);

                InitializeControlValue(itemEditor, lValueString, inputType);
                // This runs after InitializeControlValue. For the control types it handles, the
                // widths set here replace any width set there.
                InitializeControlStyles(itemEditor);

                lCaptionKey = DoGetUIPopKey(lFieldName);
                lCaption = string.Empty;

                if (RCCoreLib.Assigned(fOnDrawingDataField))
                {
                    DrawingDataFieldEventArgs drawArgs = new DrawingDataFieldEventArgs(lFieldName);
                    fOnDrawingDataField(drawArgs);
                    lCaption = drawArgs.FieldExpression;
                }
                else
                {
                    lCaption = DoGetUIFieldName(lFieldName);
                }

                // The pop key and tooltip go on the new editor, not on the hidden placeholder.
                SetControlUIPOPKey(itemEditor, lCaptionKey);

                var pInfo = itemEditor.GetType().GetProperty("ToolTip");

                if (RCCoreLib.Assigned(pInfo))
                {
                    pInfo.SetValue(itemEditor, lCaption, null);
                }
            }

            #endregion
        }

        #endregion

        #region Data Related Functions

        /// <summary>
        /// Fetches the three column header texts in one call for the current logon. The results are
        /// read by position, so their order must match the order of lLRList. If the page does not
        /// implement IBusinessControlContainer, GetCurrentLogonDetail raises an error.
        /// </summary>
        private void InitializeLanguageResources()
        {

            List<LanguageResource> lLRList = new List<LanguageResource>();

            lLRList.Add(fLrQuickEditorSettingsColumnSelect);
            lLRList.Add(fLrQuickEditorSettingsColumnFieldName);
            lLRList.Add(fLrQuickEditorSettingsColumnDefaultValue);

            String[] lResults = LanguageContext.GetResources(GetCurrentLogonDetail(), lLRList);

            fDicQuickEditorSettingsColumnNames = new Dictionary<string, string>();
            fDicQuickEditorSettingsColumnNames.Add("SelectedField", lResults[0]);
            fDicQuickEditorSettingsColumnNames.Add("FieldName", lResults[1]);
            fDicQuickEditorSettingsColumnNames.Add("DefaultValue", lResults[2]);
        }

        /// <summary>
        /// When FilteredFields is set, it keeps only the names that appear in both
        /// DoGetSortedFieldNameList and FilteredFields, in sorted-list order. For example, a sorted
        /// list [A,B,C] with FilteredFields [C,A,X] gives [A,C], and X is dropped. Without
        /// FilteredFields the pairs come back unchanged. A name present in both lists but missing
        /// from fieldNameTypePairs makes the indexer throw.
        /// </summary>
        private Dictionary<string, Type> FilterCustomFields(Dictionary<string, Type> fieldNameTypePairs)
        {

            if (RCCoreLib.Assigned(FilteredFields) && RCCoreLib.Assigned(fieldNameTypePairs))
            {
                Dictionary<string, Type> lResultPairs = new Dictionary<string, Type>();

                List<string> lFieldList = DoGetSortedFieldNameList();
                List<string> lTempFieldList = new List<string>();

                foreach (string item in lFieldList)
                {
                    if (FilteredFields.Contains(item))
                        lTempFieldList.Add(item);
                }

                // The reordered list is written back to ViewState, so later reads of
                // FilteredFields see the sorted, cleaned list.
                FilteredFields = lTempFieldList;

                foreach (string item in FilteredFields)
                {
                    lResultPairs.Add(item, fieldNameTypePairs[item]);
                }

                return (lResultPairs);
            }

            return (fieldNameTypePairs);
        }

        /// <summary>
        /// Converts editor text into the value stored for the field type. For example, ("42",
        /// Int32) gives a boxed 42. An unassigned value becomes DBNull for the numeric, DateTime
        /// and byte types, and null for string and bool. Types not listed here, such as float or
        /// char, come back as the original string. Convert throws FormatException for text it
        /// cannot parse, and the number and date conversions follow the current culture.
        /// </summary>
        private object GetFieldValueAsObject(string value, Type dataType)
        {
            if (dataType == typeof(Int16))
            {
                if (RCCoreLib.NotAssigned(value) || RCCoreLib.NotAssigned(value))
                    return (Convert.DBNull);

                return Convert.ToInt16(value);
            }
            else if (dataType == typeof(Int32))
            {
                if (RCCoreLib.NotAssigned(value) || RCCoreLib.NotAssigned(value))
                    return (Convert.DBNull);

                return Convert.ToInt32(value);
            }
            else if (dataType == typeof(Int64))
            {
                if (RCCoreLib.NotAssigned(value) || RCCoreLib.NotAssigned(value))
                    return (Convert.DBNull);

                return (Convert.ToInt64(value));
            }
            else if (dataType == typeof(string))
            {
                if (RCCoreLib.NotAssigned(value) || RCCoreLib.NotAssigned(value))
                    return (null);

                return (Convert.ToString(value));
            }
            else if (dataType == typeof(double))
            {
                if (RCCoreLib.NotAssigned(value) || RCCoreLib.NotAssigned(value))
                    return (Convert.DBNull);

                return (Convert.ToDouble(value));
            }
            else if (dataType == typeof(DateTime))
            {
                if (RCCoreLib.NotAssigned(value) || RCCoreLib.NotAssigned(value))
                    return (Convert.DBNull);

                return (Convert.ToDateTime(value));
            }
            else if (dataType == typeof(bool))
            {
                if (RCCoreLib.NotAssigned(value) || RCCoreLib.NotAssigned(value))
                    return (null);

                return (Convert.ToBoolean(value));
            }
            else if (dataType == typeof(byte))
            {
                if (RCCoreLib.NotAssigned(value) || RCCoreLib.NotAssigned(value))
                    return (Convert.DBNull);

                return (Convert.ToByte(value));
            }
            else
                return (value);
        }

        /// <summary>
        /// Maps each name in the list to the ToString form of its type, and skips names whose type
        /// is null. A null list gives null, and a name missing from FieldNameTypePairs makes the
        /// indexer throw.
        /// </summary>
        private Dictionary<string, string> GetBaseFieldDictionaryData(List<string> sortedFieldNameList)
        {
            if (RCCoreLib.NotAssigned(sortedFieldNameList))
                return (null);

            Dictionary<string, string> lResultDicData = new Dictionary<string, string>();
            foreach (string item in sortedFieldNameList)
            {
                if (!RCCoreLib.NotAssigned(FieldNameTypePairs[item]))
                {
                    lResultDicData.Add(item, FieldNameTypePairs[item].ToString());
                }
            }

            return (lResultDicData);
        }

        /// <summary>
        /// Builds the grid's DataTable, with one row per field, every field selected and an empty
        /// default value. Alongside it, it builds the QuickField list that RowDataBound and
        /// GetFilter index by row. The type makes a round trip through ToString and Type.GetType.
        /// For a type outside mscorlib and the calling assembly, Type.GetType of a bare full name
        /// returns null.
        /// </summary>
        private QuickInputEditorSettings GetQuickInputEditorBaseData(Dictionary<string, Type> baseFieldTypePairsData)
        {

            if (RCCoreLib.NotAssigned(baseFieldTypePairsData))
                return (null);

            QuickInputEditorSettings resultData = new QuickInputEditorSettings();
            DataTable settingsData = new DataTable("EditorData");
            settingsData.Columns.Add("SelectedField", typeof(bool));
            settingsData.Columns.Add("FieldName", typeof(string));
            settingsData.Columns.Add("DefaultValue", typeof(object));

            DataRow lRowData;
            QuickField lQuickField;
            foreach (string item in baseFieldTypePairsData.Keys)
            {
                lQuickField = new QuickField();
                lRowData = settingsData.NewRow();
                lRowData["SelectedField"] = true;
                lRowData["FieldName"] = item;
                lRowData["DefaultValue"] = GetFieldValueAsObject(string.Empty, Type.GetType(baseFieldTypePairsData[item].ToString()));

                settingsData.Rows.Add(lRowData);

                lQuickField.FieldName = item;
                lQuickField.DataType = Type.GetType(baseFieldTypePairsData[item].ToString());
                resultData.Add(lQuickField);
            }

            resultData.DataSource = settingsData;

            return (resultData);
        }

        /// <summary>
        /// Reads an editor's current value as text, choosing by concrete control type. A null
        /// control, an unset value or an unknown type all give an empty string. A checkbox gives
        /// "True" or "False", and a combo box gives the Value of its selected item.
        /// </summary>
        private string GetValueOfInputControl(Control ctrl)
        {
            if (RCCoreLib.NotAssigned(ctrl))
                return (string.Empty);

            if (ctrl is RCCheckBox)
            {
                return (((RCCheckBox)ctrl).Checked.ToString());
            }
            else if (ctrl is RCComboBox)
            {
                if (!RCCoreLib.Assigned(((RCComboBox)ctrl).SelectedItem))
                {
                    return (string.Empty);
                }
                return ((RCComboBox)ctrl).SelectedItem.Value;
            }
            else if (ctrl is RCTextEdit)
            {
                if (!RCCoreLib.Assigned(((RCTextEdit)ctrl).Value))
                    return (string.Empty);

                return ((RCTextEdit)ctrl).Value.ToString();
            }
            else if (ctrl is RCLabel)
            {
                if (!RCCoreLib.Assigned(((RCLabel)ctrl).Text))
                    return (string.Empty);

                return ((RCLabel)ctrl).Text;
            }
            else if (ctrl is RCNumericEdit)
            {
                if (!RCCoreLib.Assigned(((RCNumericEdit)ctrl).Text))
                    return (string.Empty);

                return ((RCNumericEdit)ctrl).Value.ToString();
            }
            else if (ctrl is RCDateTimeEdit)
            {
                if (!RCCoreLib.Assigned(((RCDateTimeEdit)ctrl).Value))
                    return (string.Empty);

                return ((RCDateTimeEdit)ctrl).Value.ToString();
            }
            else if (ctrl is RCDateChooser)
            {
                if (!RCCoreLib.Assigned(((RCDateChooser)ctrl).Value))
                    return (string.Empty);

                return ((RCDateChooser)ctrl).Value.ToString();
            }
            else if (ctrl is TextBox)
            {
                return ((TextBox)ctrl).Text;
            }

            return (string.Empty);
        }

        #endregion

        #region Implementations

        /// <summary>
        /// Hooks the subclass must supply. They provide the fallback caption, the per-field display
        /// name and pop key, the display order, and the field-to-type map.
        /// </summary>
        protected abstract string DoGetCaption();
        protected abstract String DoGetUIFieldName(String dbFieldName);
        protected abstract String DoGetUIPopKey(String dbFieldName);
        protected abstract List<string> DoGetSortedFieldNameList();
        protected abstract Dictionary<string, Type> DoGetFieldNameTypePairs();

        /// <summary>
        /// Built on first read by filtering the subclass's pairs. Setting it to null forces a
        /// rebuild, including FilterCustomFields, on the next read.
        /// </summary>
        protected Dictionary<string, Type> FieldNameTypePairs
        {
            get
            {
                if (RCCoreLib.NotAssigned(fFieldNameTypePairs))
                {
                    fFieldNameTypePairs = FilterCustomFields(DoGetFieldNameTypePairs());
                }

                return (fFieldNameTypePairs);
            }
            set { fFieldNameTypePairs = value; }
        }

        /// <summary>
        /// Kapatma ve açma tetikleyicisi.
        /// Bu alan Yazılımcı tarafından kullanılmamalıdır.
        /// </summary>
        protected bool IsOpened
        {
            // Stored in ViewState with a default of false. InternalDrawInnerControl sets it to
            // true on every draw, and OnPreRender registers the common script only while it is
            // true.
            get
            {
                return RCWEBCoreLib.GetValue<Boolean>(ViewState, "fIsOpened", false);
            }
            set
            {
                ViewState["fIsOpened"] = value;
            }
        }

        /// <summary>
        /// QuickInputEditor'un data settings bilgilerini tutar.
        /// </summary>
        protected QuickInputEditorSettings QuickInputEditorDataSettings
        {
            // Kept in an instance field rather than in ViewState. InitializeControlData rebuilds
            // it whenever it is null.
            get { return fQuickInputEditorSettings; }
            set { fQuickInputEditorSettings = value; }
        }

        /// <summary>
        /// Üzerinde çalışılan modüldeki kolon alanları içinden seçilecek alanların isim listesini tutar.
        /// </summary>
        public List<string> FilteredFields
        {
            // Read by FilterCustomFields, which also rewrites it. A null value means every field
            // is listed.
            get { return RCWEBCoreLib.GetValue<List<string>>(ViewState, "fFilteredFields", null); }
            set { ViewState["fFilteredFields"] = value; }
        }

        /// <summary>
        /// Listelenirken moduldeki kolon alanları içinden zorunlu olanların isim listesini tutar
        /// </summary>
        public List<string> RequiredFields
        {
            // Fields named here have their select checkbox forced on and disabled in RowDataBound.
            get { return RCWEBCoreLib.GetValue<List<string>>(ViewState, "fRequiredFields", null); }
            set { ViewState["fRequiredFields"] = value; }
        }


        /// <summary>
        /// QuickInputEditor üzerinde üst parent in ismini gösterir.
        /// </summary>
        public string Caption
        {
            // The default is an empty string. InternalDrawInnerControl uses this value only when
            // no OnDrawingEditorCaption subscriber is attached.
            get { return (RCWEBCoreLib.GetValue<String>(ViewState, "fCaption", "")); }
            set { ViewState["fCaption"] = value; }
        }


        /// <summary>
        /// Needs the child controls to exist, because the grid is found by ID. Each row whose
        /// select checkbox is checked adds a column named after its field with the field's type,
        /// and adds the text of its default-value editor. For example, Name (string) checked with
        /// "abc", Age unchecked and Qty (int) checked with "5" give the columns Name and Qty and
        /// the single row ["abc", 5].
        /// </summary>
        public DataTable GetFilter()
        {

            GridView lgvEditorSettings = (GridView)FindControl("RCQuickInputSettingsGridView");

            DataTable lQuickInputData = new DataTable();
            List<string> lControlColumnNames = GetEditorSettingsColumnsNameList();
            List<object> lValues = new List<object>();

            foreach (GridViewRow row in lgvEditorSettings.Rows)
            {

                var ctl1 = row.Cells[0].FindControl("RCItemValue" + lControlColumnNames[0]);

                if ((ctl1 is RCCheckBox) &&
                    ((ctl1 as RCCheckBox).Checked))
                {
                    lQuickInputData.Columns.Add(QuickInputEditorDataSettings.Fields[row.RowIndex].FieldName, QuickInputEditorDataSettings.Fields[row.RowIndex].DataType);
                    lValues.Add(GetValueOfInputControl(row.Cells[2].FindControl("RCItemValue" + lControlColumnNames[2])));
                }
            }

            DataRow lrow = lQuickInputData.NewRow();
            for (int i = 0; i < lValues.Count; i++)
            {
                // The values are collected in column order, so index i of lValues matches column
                // i. Each value is converted to its column's type with GetFieldValueAsObject.
                lrow[i] = GetFieldValueAsObject(lValues[i].ToString(), lQuickInputData.Columns[i].DataType);
            }

            lQuickInputData.Rows.Add(lrow);

            // The subscriber receives the table even when no field is checked. In that case the
            // method itself returns null instead of a table with no columns.
            if (RCCoreLib.Assigned(fOnGetFilter))
            {
                fOnGetFilter(new GettingFieldFilterEventArgs() { Filter = lQuickInputData });
            }

            return ((lQuickInputData.Columns.Count > 0) ? lQuickInputData : null);

        }

        /// <summary>
        /// Unchecks every row and clears its default value in the data source. It then rebuilds the
        /// grid, so the editors are recreated from the cleared data rather than from posted values,
        /// and finally raises OnClearFilter.
        /// </summary>
        public void ClearFilter()
        {
            foreach (DataRow item in QuickInputEditorDataSettings.DataSource.Rows)
            {
                item[0] = false;
                item[2] = null;
            }

            InternalDrawInnerControl();

            if (RCCoreLib.Assigned(fOnClearFilter))
            {
                fOnClearFilter();
            }
        }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);

            if (IsOpened)
                RCWCCommon.RegisterCommonScript(this);

        }

        /// <summary>
        /// Creating the child controls during load means the grid and its editors exist before
        /// postback event handlers call GetFilter or ClearFilter.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            EnsureChildControls();
        }

        protected override void CreateChildControls()
        {
            // Exposes the client-side object name returned by RequestJSObjName, the control ID
            // followed by "Obj", as an HTML attribute.
            this.Attributes.Add("RCJsObj", RequestJSObjName());

            base.CreateChildControls();
            InternalDrawInnerControl();
            ChildControlsCreated = true;
        }

        /// <summary>
        /// A type is supported when any of the three type lists contains it. For example, float is
        /// supported and decimal is not.
        /// </summary>
        protected bool IsSupportedFieldType(Type fieldDataType)
        {

            return (fTextualOperatorDataTypeList.Contains(fieldDataType) ||
                   (fNumericOperatorDataTypeList.Contains(fieldDataType))||
                   (fYesNoOperatorDataTypeList.Contains(fieldDataType))
                   );
        }
        
        protected LogonDetail GetCurrentLogonDetail()
        {

            // Raises an error unless the page, taken as an RCPage, implements
            // IBusinessControlContainer, because the logon detail is read from that interface.
            RaiseErrByCondition(!(RCWEBCoreLib.AsRCPage(this.Page) is IBusinessControlContainer), "The container of quick input editor must be implement IBusinessControlContainer interface.");

            return (((IBusinessControlContainer)RCWEBCoreLib.AsRCPage(this.Page)).LogonDetail);
        }

        protected override String RequestJSObjName()
        {
            return (this.ID + "Obj");
        }

        /// <summary>
        /// The settings data is built only while it is null, but the language texts are fetched
        /// again on every draw.
        /// </summary>
        private void InitializeControlData()
        {
            if (RCCoreLib.NotAssigned(QuickInputEditorDataSettings))
                QuickInputEditorDataSettings = GetQuickInputEditorBaseData(FieldNameTypePairs);
            InitializeLanguageResources();
        }

        /// <summary>
        /// Does nothing for a null control or an empty key. Otherwise it sets UIPOPKey on whichever
        /// of the listed RC control types the control is, and ignores any other type.
        /// </summary>
        private void SetControlUIPOPKey(Control ctrl, string fieldUIPOPKey)
        {

            if (RCCoreLib.NotAssigned(ctrl) || RCCoreLib.NotAssigned(fieldUIPOPKey))
                return;

            if (RCCoreLib.NotAssigned(fieldUIPOPKey) || RCCoreLib.NotAssigned(fieldUIPOPKey) || (fieldUIPOPKey == ""))
                return;

            if (ctrl is RCLabel)
            {
                ((RCLabel)ctrl).UIPOPKey = fieldUIPOPKey;
            }
            else if (ctrl is RCCheckBox)
            {
                ((RCCheckBox)ctrl).UIPOPKey = fieldUIPOPKey;
            }
            else if (ctrl is RCComboBox)
            {
                ((RCComboBox)ctrl).UIPOPKey = fieldUIPOPKey;
            }
            else if (ctrl is RCTextEdit)
            {
                ((RCTextEdit)ctrl).UIPOPKey = fieldUIPOPKey;
            }
            else if (ctrl is RCDateTimeEdit)
            {
                ((RCDateTimeEdit)ctrl).UIPOPKey = fieldUIPOPKey;
            }
            else if (ctrl is RCDateChooser)
            {
                ((RCDateChooser)ctrl).UIPOPKey = fieldUIPOPKey;
            }
            else if (ctrl is RCNumericEdit)
            {
                ((RCNumericEdit)ctrl).UIPOPKey = fieldUIPOPKey;
            }
        }

        /// <summary>
        /// Sets a fixed width for each editor type, and also a height for the date editors. Control
        /// types not listed are left as they are.
        /// </summary>
        private void InitializeControlStyles(Control ctrl)
        {

            if (ctrl is RCTextEdit)
            {
                ((RCTextEdit)ctrl).Width = (Unit)90;
            }
            else if (ctrl is RCNumericEdit)
            {
                ((RCNumericEdit)ctrl).Width = (Unit)50;
            }
            else if (ctrl is RCDateTimeEdit)
            {
                ((RCDateTimeEdit)ctrl).Width = (Unit)90;
                ((RCDateTimeEdit)ctrl).Height = (Unit)10;
            }
            else if (ctrl is RCDateChooser)
            {
                ((RCDateChooser)ctrl).Width = (Unit)90;
                ((RCDateChooser)ctrl).Height = (Unit)10;
            }
            else if (ctrl is TextBox)
            {
                ((TextBox)ctrl).Width = (Unit)90;
            }
            else if (ctrl is RCComboBox)
            {
                ((RCComboBox)ctrl).Width = (Unit)70;
            }
        }

        /// <summary>
        /// The one-character limit for char fields is applied before the empty-value check, so it
        /// holds even when there is no starting value. An empty value leaves the editor untouched.
        /// Otherwise the text is converted with GetFieldValueAsObject and applied in the form that
        /// suits the control: for example, "7" for an Int32 field sets an RCNumericEdit's Value to
        /// 7.
        /// </summary>
        private void InitializeControlValue(Control ctrl, string value, Type dataType)
        {

            if (RCCoreLib.NotAssigned(ctrl))
                return;

            if ((typeof(char) == dataType) && (ctrl is RCTextEdit))
            {
                (ctrl as RCTextEdit).MaxLength = 1;
                (ctrl as RCTextEdit).Width = (Unit)5;
            }

            if (RCCoreLib.NotAssigned(value) || value == "" || RCCoreLib.NotAssigned(value))
                return;

            object lTypedValue = GetFieldValueAsObject(value, dataType);

            if (ctrl is RCCheckBox)
            {
                ((RCCheckBox)ctrl).Checked = Convert.ToBoolean(lTypedValue);
            }
            else if (ctrl is CheckBox)
            {
                ((CheckBox)ctrl).Checked = Convert.ToBoolean(lTypedValue);
            }
            else if (ctrl is RCTextEdit)
            {
                ((RCTextEdit)ctrl).Text = lTypedValue.ToString();
                ((RCTextEdit)ctrl).Width = (Unit)30;
            }
            else if (ctrl is RCNumericEdit)
            {
                ((RCNumericEdit)ctrl).Value = lTypedValue;
                ((RCNumericEdit)ctrl).Width = (Unit)30;
            }
            else if (ctrl is RCDateTimeEdit)
            {
                ((RCDateTimeEdit)ctrl).Value = lTypedValue;
                ((RCDateTimeEdit)ctrl).Width = (Unit)30;
            }
            else if (ctrl is RCDateChooser)
            {
                ((RCDateChooser)ctrl).Value = lTypedValue;
                ((RCDateChooser)ctrl).Width = (Unit)30;
            }
            else if (ctrl is TextBox)
            {
                ((TextBox)ctrl).Text = lTypedValue.ToString();
                ((TextBox)ctrl).Width = (Unit)30;
            }
            else if (ctrl is RCComboBox)
            {
                ((RCComboBox)ctrl).SelectedValue = lTypedValue.ToString();
                ((RCComboBox)ctrl).Width = (Unit)30;
            }
        }

        /// <summary>
        /// Rebuilds the whole grid from scratch. The data must be initialized before the columns
        /// are added, because the header texts come from fDicQuickEditorSettingsColumnNames. The
        /// caption comes first from the OnDrawingEditorCaption subscriber, then from the Caption
        /// property, then from DoGetCaption. RowDataBound is attached before DataBind so that every
        /// data row gets its typed editors.
        /// </summary>
        private void InternalDrawInnerControl()
        {

            Controls.Clear();
            InitializeControlData();

            IsOpened = true;

            GridView gv = new GridView();
            gv.ID = "RCQuickInputSettingsGridView";
            Controls.Add(gv);

            if (RCCoreLib.Assigned(fOnDrawingEditorCaption))
            {
                DrawingEditorCaptionEventArgs lArgs = new DrawingEditorCaptionEventArgs();
                lArgs.ControlType = this.GetType();
                fOnDrawingEditorCaption(lArgs);
                gv.Caption = lArgs.Caption;
            }
            else if (RCCoreLib.Assigned(Caption))
            {
                gv.Caption = Caption;
            }
            else
            {
                gv.Caption = DoGetCaption();
            }
            gv.AutoGenerateColumns = false;

            TemplateField c1 = new TemplateField();
            string bSelectedValue = "SelectedField";
            // The column keys must match the DataTable column names in
            // GetQuickInputEditorBaseData, because the templates Eval these names and build
            // control IDs from them.
            c1.HeaderTemplate = new MyTemplate(bSelectedValue, fDicQuickEditorSettingsColumnNames["SelectedField"], DataControlRowType.Header);
            c1.ItemTemplate = new MyTemplate(bSelectedValue, fDicQuickEditorSettingsColumnNames["SelectedField"], DataControlRowType.DataRow);
            gv.Columns.Add(c1);

            TemplateField c2 = new TemplateField();
            string cFieldName = "FieldName";
            c2.HeaderTemplate = new MyTemplate(cFieldName, fDicQuickEditorSettingsColumnNames["FieldName"], DataControlRowType.Header);
            // Only the field-name column is read-only, so its cells hold labels that RowDataBound
            // looks up as "RCItemLabel".
            c2.ItemTemplate = new MyTemplate(cFieldName, fDicQuickEditorSettingsColumnNames["FieldName"], DataControlRowType.DataRow, true);
            gv.Columns.Add(c2);

            TemplateField c3 = new TemplateField();
            string dDefaultValue = "DefaultValue";
            c3.HeaderTemplate = new MyTemplate(dDefaultValue, fDicQuickEditorSettingsColumnNames["DefaultValue"], DataControlRowType.Header);
            c3.ItemTemplate = new MyTemplate(dDefaultValue, fDicQuickEditorSettingsColumnNames["DefaultValue"], DataControlRowType.DataRow);
            gv.Columns.Add(c3);

            gv.DataSource = QuickInputEditorDataSettings.DataSource;
            gv.RowDataBound += new GridViewRowEventHandler(gvEditorSettings_RowDataBound);
            gv.DataBind();
        }
        #endregion

        /// <summary>
        /// The order is fixed, and indexes 0, 1 and 2 match the grid's column order. GetFilter
        /// relies on this when it reads Cells[0] and Cells[2].
        /// </summary>
        private List<String> GetEditorSettingsColumnsNameList()
        {
            return (new List<String> { "SelectedField", "FieldName", "DefaultValue" });
        }

        /// <summary>
        /// Returns true only when value is a NECODALRoot instance, so null or any other type gives
        /// false.
        /// </summary>
        private bool IsDALType(object value)
        {
            return !((value as NECODALRoot) == null);
        }


        #endregion

        #region Control

        #region Constructor

        protected RCQuickInputEditorSettingsBaseControl()
            : base()
        {
            
        }

        #endregion

        #region EditorEventHandler

        /// <summary>
        /// Hides the base member with new and always reports false. There is no setter, and the
        /// property is hidden from the designer.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DefaultValue(true)]
        public new Boolean TabStop
        {
            get
            {
                return false;
            }
        }

        #endregion

        #endregion
    }

}
