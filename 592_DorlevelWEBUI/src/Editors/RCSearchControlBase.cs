/*
 * Renders a column-by-column search panel in which the user ticks columns, picks an operator for
 * each condition and types one or two operand values, then turns those entries into an SQLFilter
 * tree or a raw SQL WHERE fragment. Subclasses supply column names, types, captions and help keys
 * through the abstract Do* methods. The layout is described as an XML document that OnPreRender
 * keeps in ViewState as text. On postback, CreateChildControls rebuilds the same controls from
 * that text and from hidden count boxes, and inputs are found again by regenerating their IDs from
 * the PATTERN_* formats. Client handlers collected while drawing are emitted as one startup
 * script.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Xml;
using Dorlevel.Core;
using Dorlevel.Core.Serialization;
using Dorlevel.Core.UI;
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.Database.SQLQuery;
using Dorlevel.WEB;
using Dorlevel.WEB.UI.Common;

//! <summary>
//! WEB UI Controls Namespace.
//! </summary>
namespace Dorlevel.WEB.UI.Editors
{
    /// <summary>
    /// Abstract base for search editors. A subclass supplies the column set through the five
    /// abstract Do* methods. The hosting page has to implement IBusinessControlContainer, because
    /// GetCurrentLogonDetail raises an error otherwise and the language resources are loaded with
    /// that logon detail on the first draw. INamingContainer gives child controls names that are
    /// unique under this control, and GetControlPostbackValue relies on that when it reads raw
    /// posted values by name.
    /// </summary>
    public abstract class RCSearchControlBase : RCCompositeControl, INamingContainer, IRCWebControl
    {
        #region Delegate Declarations
        /// <summary>
        /// Signatures of the public events. For the drawing events the subscriber fills in a value
        /// on the args object (Caption, ColumnExpression), and the control reads it back right
        /// after the call. The filter events instead carry the finished filter to the subscriber.
        /// </summary>
        public delegate void DrawingDataColumHandler(DrawingDataColumnEventArgs e);
        public delegate void DrawingEditorCaptionHandler(DrawingEditorCaptionEventArgs e);
        public delegate void GettingSQLFilterHandler(GettingSQLFilterEventArgs e);
        public delegate void GettingStringSQLFilterHandler(GettingStringSQLFilterEventArgs e);
        public delegate void ClearSQLFilterHandler();
        public delegate void ApplyingUIObjectHandler(ApplyingUIObjectEventArgs e);
        /// <summary>
        /// Protected hooks for subclasses. The export handler sees the SearchEditor read from the
        /// inputs before SaveData serializes it or ClearFilter blanks it. The import handler sees a
        /// model after LoadData deserializes it or ClearFilter blanks it, and before the redraw.
        /// </summary>
        protected delegate void SearchEditorDataExportHandler(SearchEditor EditorData);
        protected delegate void SearchEditorDataImportHandler(SearchEditor EditorData);
        #endregion

        #region Variable and Constant Declarations
        #region Constants
        /// <summary>
        /// varsayılan olarak arama yapılırken seçilan yapılan kontrolün !ID değeridir.!
        /// </summary>
        private const string DEFAULT_BUTTON = "ApplyFilter";
        /// <summary>
        /// Operator name given to every condition built by GetSearchEditorBaseData. It matches none
        /// of the operator list values. Both filter builders stop reading a column's conditions at
        /// the first condition that still holds it.
        /// </summary>
        private const string INPUTS_NO_OPERATOR_SELECTED = "nooperator";
        private const string INPUTS_NO_VALUE_ENTERED = "novalue";
        /// <summary>
        /// ID formats for the generated inputs, filled by WebControlIDGenerator from the column
        /// index, condition index and operand index, in that order. Drawing and reading back both
        /// regenerate IDs from these formats, so a control is found again only when both sides use
        /// the same three indexes. Changing a format changes the posted names and breaks reading
        /// values back from the page that was just rendered.
        /// </summary>
        private const string PATTERN_OPERAND_ID = "Operands_Column{0}_Condition{1}_Operand{2}";
        private const string PATTERN_OPERAND_ID_PREFIX = "Operands_Column{0}";
        private const string PATTERN_OPERATOR_ID = "Operators_Column{0}_Condition{1}_Operator{2}";
        /// <summary>
        /// The count, checkbox and table formats have three placeholders, but callers fill the
        /// unused trailing ones with 0. For example, the condition count box and the column
        /// checkbox are always generated with (column, 0, 0).
        /// </summary>
        private const string PATTERN_CONDITIONCOUNT_ID = "ConditionCount_Column{0}_{1}_{2}";
        private const string PATTERN_OPERANDCOUNT_ID = "OperandCount_Column{0}_Condition{1}_{2}";
        private const string PATTERN_CHECKCONDITION_ID = "ConditionChecked_Column{0}_{1}_{2}";
        private const string PATTERN_OPERANDTABLE_ID = "OperandTable_Column{0}_Condition{1}_{2}";
        private const string PATTERN_OPERAND_CELL_ID = "OperandCell_Column{0}_Codition{1}_Operand{2}";
        private const string PATTERN_SHORTCUTS_CELL_ID = "ShortcutsCell_Column{0}_Codition{1}_{2}";
        private const string PATTERN_SHORTCUTS_TABLE = "ShortcutTable_Column{0}_Condition{1}_{2}";
        /// <summary>
        /// Condition ID format, filled with only the column and condition index. It is used for
        /// Condition.ConditionId in exported models.
        /// </summary>
        private const string PATTERN_CONDITION_ID = "Condition_Row{0}_Item{1}";
        private const string JSPATTERN_WEBCONTROL_ID = "WebControl_Row{0}_Item{1}_Order{2}";
        private const string JSPATTERN_OPERATORLIST_ID = "Operators_Row{0}_Item{1}_Order{2}";
        #endregion

        #region Resource Variables
        /// <summary>
        /// Maps each LanguageResource field declared at the end of the class to its translated
        /// text. InitializeLangResources fills it once per control instance.
        /// InternalDrawInnerControl reaches that call before any operator list or button text is
        /// read from the map.
        /// </summary>
        private Hashtable fLangResource;
        #endregion

        #region EventHandlers
        /// <summary>
        /// Backing fields of the public events. Each is null until something subscribes. The
        /// drawing and filter code tests them to choose between the subscriber's answer and the
        /// built-in default.
        /// </summary>
        private DrawingDataColumHandler fOnDrawingDataColum;

        private OnCreateEditorEvent fOnCreateEditorEvent;

        private DrawingEditorCaptionHandler fOnDrawingEditorCaption;
        private GettingSQLFilterHandler fOnGetSQLFilter;
        private GettingStringSQLFilterHandler fOnGetStringSQLFilter;
        private ClearSQLFilterHandler fOnClearSQLFilter;
        #endregion

        #region Private Data Member
        /// <summary>
        /// Created once per instance and re-added on each draw after Controls.Clear. This lets
        /// OnPreRender overwrite its text from Caption even after the tree was rebuilt in the same
        /// request.
        /// </summary>
        private TableCell fCaptionTableCell = new TableCell();
        /// <summary>
        /// Lookup from column name to Type, read through ColumnNameTypePairs, which builds it
        /// lazily from the subclass. On postback and on external loading, InitializeControlData
        /// replaces it with a map rebuilt from the layout XML, so it then holds only the drawn
        /// columns.
        /// </summary>
        private Hashtable fColumnNameTypePairs;
        /// <summary>
        /// Display order of the columns, asked of the subclass once and kept for the life of the
        /// instance.
        /// </summary>
        private List<string> fSortedColumnNameList;
        /// <summary>
        /// Layout XML for the current request: column names and types, the condition count per
        /// column and the operand count per condition. Only its text form survives the request,
        /// through SearchEditorBaseStringXmlSource.
        /// </summary>
        private XmlDocument fSearchEditorBaseXmlSource;
        /// <summary>
        /// Model that drawing and XML generation read: the columns, their conditions and operands,
        /// and, for external loads, the values to show.
        /// </summary>
        private SearchEditor fSearchEditor;
        /// <summary>
        /// Client event hookups queued while drawing, as (control, DOM event, script) triples.
        /// GetJSHandlerScript turns them into $addHandler calls in OnPreRender.
        /// InternalDrawInnerControl does not empty this list, so every draw made during one request
        /// adds its own entries.
        /// </summary>
        private List<JSHandlerContainer> jsHandlerContainer = new List<JSHandlerContainer>();
        #endregion

        #region Private Data Type Information Members
        /// <summary>
        /// Types that get the numeric operator set. GetOperatorType tests this list first, so
        /// DateTime columns get the numeric set, including Between. IsSuportedColumnType accepts
        /// any type found in these three lists.
        /// </summary>
        private Type[] fNumericOperatorDataTypeList = new Type[] { typeof(int), typeof(short), typeof(int), typeof(long), typeof(float), typeof(long), typeof(double), typeof(double), typeof(DateTime) };

        /// <summary>
        /// Types that get the textual operator set. InitializeCotrolValue also limits a char
        /// column's text editor to one character.
        /// </summary>
        private Type[] fTextualOperatorDataTypeList = new Type[] { typeof(string), typeof(string), typeof(char), typeof(char) };

        /// <summary>
        /// Types that get only the Equal operator. AddConditionOperatorsControl hides the operator
        /// list for bool columns.
        /// </summary>
        private Type[] fYesNoOperatorDataTypeList = new Type[] { typeof(bool), typeof(bool) };
        #endregion
        #endregion

        #region Abstract Methods
        /// <summary>
        /// Caption text used when there is no OnDrawingEditorCaption subscriber and Caption is not
        /// assigned.
        /// </summary>
        protected abstract string DoGetCaption();
        /// <summary>
        /// Label for a column. Return null to show the raw database name. When UseLanguageService
        /// is true, the result is cast to MultiLangCaptionResource and its text is resolved through
        /// the language bag after all labels are added.
        /// </summary>
        protected abstract CaptionResource DoGetUIColumnName(string dbColumnName);
        /// <summary>
        /// Help key set on a column's label and operand editors. A null or empty result leaves the
        /// controls without one.
        /// </summary>
        protected abstract string DoGetUIPopKey(string dbColumnName);
        /// <summary>
        /// Order in which columns are drawn on first open. Names without an entry in
        /// ColumnNameTypePairs are left out.
        /// </summary>
        protected abstract List<string> DoGetSortedColumnNameList();
        /// <summary>
        /// Map from column name to .NET Type, passed through FilterCustomColumns. Each Type's
        /// ToString is written into the layout XML and later resolved with Type.GetType, so the
        /// type must be resolvable from that name.
        /// </summary>
        protected abstract Hashtable DoGetColumnNameTypePairs();
        #endregion

        #region Events
        /// <summary>
        /// The event accessors wrap the value in a new delegate of the same type before combining
        /// it with the backing field.
        /// </summary>
        public event OnCreateEditorEvent CreateEditorEvent
        {
            add { fOnCreateEditorEvent += new OnCreateEditorEvent(value); }
            remove { fOnCreateEditorEvent -= new OnCreateEditorEvent(value); }
        }
        public event DrawingDataColumHandler OnDrawingDataColum
        {
            add { fOnDrawingDataColum += new DrawingDataColumHandler(value); }
            remove { fOnDrawingDataColum -= new DrawingDataColumHandler(value); }
        }
        public event DrawingEditorCaptionHandler OnDrawingEditorCaption
        {
            add { fOnDrawingEditorCaption += new DrawingEditorCaptionHandler(value); }
            remove { fOnDrawingEditorCaption -= new DrawingEditorCaptionHandler(value); }
        }
        public event GettingSQLFilterHandler OnGetSQLFilter
        {
            add { fOnGetSQLFilter += new GettingSQLFilterHandler(value); }
            remove { fOnGetSQLFilter -= new GettingSQLFilterHandler(value); }
        }
        public event GettingStringSQLFilterHandler OnGetStringSQLFilter
        {
            add { fOnGetStringSQLFilter += new GettingStringSQLFilterHandler(value); }
            remove { fOnGetStringSQLFilter -= new GettingStringSQLFilterHandler(value); }
        }
        public event ClearSQLFilterHandler OnClearSQLFilter
        {
            add { fOnClearSQLFilter += new ClearSQLFilterHandler(value); }
            remove { fOnClearSQLFilter -= new ClearSQLFilterHandler(value); }
        }
        /// <summary>
        /// SaveData, LoadData and ClearFilter raise these without a null test, so a subclass has to
        /// subscribe to both before those methods run.
        /// </summary>
        protected event SearchEditorDataExportHandler OnSearchEditorDataExporting;
        protected event SearchEditorDataImportHandler OnSearchEditorDataImporting;
        #endregion

        #region Initialization
        /// <summary>
        /// Initialize all userinterface controls.
        /// </summary>
        private void InitializeControlData(bool isExternalLoading)
        {
            // Chooses where the model comes from. On first open there is no layout string in
            // ViewState: the layout XML is built from the sorted names and the subclass types, and
            // a model with one empty single-operand condition per column is made from it. On
            // postback the model is rebuilt from the stored string, with counts taken from the
            // posted hidden boxes; the XML and the type map are then regenerated from that model
            // so they match what will be drawn. On external loading LoadData has already set the
            // model, and only the XML and type map are derived from it.
            if (!isExternalLoading)
            {
                if (RCCoreLib.NotAssigned(SearchEditorBaseStringXmlSource))
                {
                    // Order matters here: SearchEditorBaseXmlSource must exist before the model is
                    // built, because GetSearchEditorBaseData reads the column list from it.
                    SearchEditorBaseXmlSource = GetBaseColumnXmlData(SortedColumnNameList);
                    SearchEditorData = GetSearchEditorBaseData(SearchEditorBaseXmlSource, false);
                }
                else
                {
                    SearchEditorData = GetSearchEditorBaseData(StringToXmlDocument(SearchEditorBaseStringXmlSource), true);
                    SearchEditorBaseXmlSource = GetBaseColumnXmlData(SearchEditorData);
                    ColumnNameTypePairs = GetBaseColumnInformation(SearchEditorBaseXmlSource);
                }
            }
            else
            {
                SearchEditorBaseXmlSource = GetBaseColumnXmlData(SearchEditorData);
                ColumnNameTypePairs = GetBaseColumnInformation(SearchEditorBaseXmlSource);
            }

            // Resources are loaded after the data because the drawing step reads operator and
            // button texts from them.
            InitializeLangResources();
        }

        private void InitializeLangResources()
        {
            // The texts are fetched once per instance in one batch call. resourceTextList[i] is
            // stored under the i-th resource added, so both lists must keep the same order. For
            // example, LRTEXT_OP_BETWEEN is the tenth entry added and is read from index 9. Adding
            // a new text means adding it in both places at matching positions.
            if (RCCoreLib.NotAssigned(fLangResource))
            {
                List<LanguageResource> resourceList = new List<LanguageResource>();
                resourceList.Add(LRTEXT_TOMORROW);
                resourceList.Add(LRTEXT_YESTERDAY);
                resourceList.Add(LRTEXT_NEXTWEEK);
                resourceList.Add(LRTEXT_PREWEEK);
                resourceList.Add(LRTEXT_NEXTMONTH);
                resourceList.Add(LRTEXT_PREMONTH);
                resourceList.Add(LRTEXT_NEXTYEAR);
                resourceList.Add(LRTEXT_PREYEAR);
                resourceList.Add(LRTEXT_TODAY);
                resourceList.Add(LRTEXT_OP_BETWEEN);
                resourceList.Add(LRTEXT_OP_CONTAINS);
                resourceList.Add(LRTEXT_OP_DOESNOTCONTAINS);
                resourceList.Add(LRTEXT_OP_DOESNOTENDWITH);
                resourceList.Add(LRTEXT_OP_DOESNOTSTARTSWITH);
                resourceList.Add(LRTEXT_OP_ENDSWITH);
                resourceList.Add(LRTEXT_OP_EQUAL);
                resourceList.Add(LRTEXT_OP_GREATER);
                resourceList.Add(LRTEXT_OP_GREATEROREQUAL);
                resourceList.Add(LRTEXT_OP_LESS);
                resourceList.Add(LRTEXT_OP_LESSOREQUAL);
                resourceList.Add(LRTEXT_OP_LIKE);
                resourceList.Add(LRTEXT_OP_NOTEQUAL);
                resourceList.Add(LRTEXT_OP_NOTLIKE);
                resourceList.Add(LRTEXT_OP_STRTSWITH);
                resourceList.Add(LRTEXT_CANCELFILTER);
                resourceList.Add(LRTEXT_APPLYFILTER);

                // GetCurrentLogonDetail raises an error when the page is not an
                // IBusinessControlContainer.
                string[] resourceTextList = LanguageContext.GetResources(GetCurrentLogonDetail(), resourceList);

                fLangResource = new Hashtable();
                
                fLangResource.Add(LRTEXT_TOMORROW, resourceTextList[0]);
                fLangResource.Add(LRTEXT_YESTERDAY, resourceTextList[1]);
                fLangResource.Add(LRTEXT_NEXTWEEK, resourceTextList[2]);
                fLangResource.Add(LRTEXT_PREWEEK, resourceTextList[3]);
                fLangResource.Add(LRTEXT_NEXTMONTH, resourceTextList[4]);
                fLangResource.Add(LRTEXT_PREMONTH, resourceTextList[5]);
                fLangResource.Add(LRTEXT_NEXTYEAR, resourceTextList[6]);
                fLangResource.Add(LRTEXT_PREYEAR, resourceTextList[7]);
                fLangResource.Add(LRTEXT_TODAY, resourceTextList[8]);
                fLangResource.Add(LRTEXT_OP_BETWEEN, resourceTextList[9]);
                fLangResource.Add(LRTEXT_OP_CONTAINS, resourceTextList[10]);
                fLangResource.Add(LRTEXT_OP_DOESNOTCONTAINS, resourceTextList[11]);
                fLangResource.Add(LRTEXT_OP_DOESNOTENDWITH, resourceTextList[12]);
                fLangResource.Add(LRTEXT_OP_DOESNOTSTARTSWITH, resourceTextList[13]);
                fLangResource.Add(LRTEXT_OP_ENDSWITH, resourceTextList[14]);
                fLangResource.Add(LRTEXT_OP_EQUAL, resourceTextList[15]);
                fLangResource.Add(LRTEXT_OP_GREATER, resourceTextList[16]);
                fLangResource.Add(LRTEXT_OP_GREATEROREQUAL, resourceTextList[17]);
                fLangResource.Add(LRTEXT_OP_LESS, resourceTextList[18]);
                fLangResource.Add(LRTEXT_OP_LESSOREQUAL, resourceTextList[19]);
                fLangResource.Add(LRTEXT_OP_LIKE, resourceTextList[20]);
                fLangResource.Add(LRTEXT_OP_NOTEQUAL, resourceTextList[21]);
                fLangResource.Add(LRTEXT_OP_NOTLIKE, resourceTextList[22]);
                fLangResource.Add(LRTEXT_OP_STRTSWITH, resourceTextList[23]);
                fLangResource.Add(LRTEXT_CANCELFILTER, resourceTextList[24]);
                fLangResource.Add(LRTEXT_APPLYFILTER, resourceTextList[25]);
            }
        }

        /// <summary>
        /// Returns "?" when the resource has no entry or a null text, so a missing translation
        /// shows as a question mark instead of throwing.
        /// </summary>
        private string GetLanguageText(LanguageResource langResource)
        {
            object resObj = fLangResource[langResource];

            if (RCCoreLib.Assigned(resObj))
            {
                return resObj.ToString();
            }

            return "?";
        }

        private void InternalDrawInnerControl(bool isExternalLoading)
        {
            // Rebuilds the whole tree. Clearing first keeps a second draw in the same request from
            // adding controls with duplicate IDs. Setting IsOpened makes CreateChildControls
            // redraw on the next postback and makes OnPreRender persist the layout.
            this.Controls.Clear();
            InitializeControlData(isExternalLoading);
            IsOpened = true;

            // The outer table holds a caption row, a row with a scrolling panel around the inputs
            // table, and an optional footer row with the two buttons.
            Table mainTable = new Table();
            mainTable.Attributes.Add("style", "border: 1px solid #eeeeee");
            Panel mainTablePanel = new Panel();
            mainTablePanel.Width = new Unit(100, UnitType.Percentage);
            mainTablePanel.BorderWidth = new Unit(0, UnitType.Pixel);

            // DefaultButton names the ID given to the OK button, which exists only when AddFooter
            // is true.
            if (UseDefaultButton)
            {
                mainTablePanel.DefaultButton = DEFAULT_BUTTON;
            }
            
            mainTablePanel.Controls.Add(mainTable);
            this.Controls.Add(mainTablePanel);
            
            TableRow tableRow = new TableRow();
            mainTable.Rows.Add(tableRow);
            
            fCaptionTableCell.HorizontalAlign = HorizontalAlign.Center;
            fCaptionTableCell.CssClass = "SETitle";
            // Caption precedence: first an OnDrawingEditorCaption subscriber, which is told the
            // concrete control type; then the Caption property; then the subclass's DoGetCaption.
            if (RCCoreLib.Assigned(fOnDrawingEditorCaption))
            {
                DrawingEditorCaptionEventArgs e = new DrawingEditorCaptionEventArgs();
                e.ControlType = this.GetType();
                fOnDrawingEditorCaption(e);
                fCaptionTableCell.Text = e.Caption;
            }
            else if (RCCoreLib.Assigned(Caption))
            {
                fCaptionTableCell.Text = Caption;
            }
            else
            {
                fCaptionTableCell.Text = DoGetCaption();
            }
            tableRow.Cells.Add(fCaptionTableCell);
            tableRow = new TableRow();
            mainTable.Rows.Add(tableRow);

            TableCell tableRowCell = new TableCell();
            tableRow.Cells.Add(tableRowCell);

            Panel tableRowCellPanel = new Panel();
            tableRowCellPanel.Width = new Unit(100, UnitType.Percentage);
            // Starts at 296 px, which the shrink step after drawing treats as room for eight rows.
            tableRowCellPanel.Height = new Unit(296, UnitType.Pixel);
            tableRowCellPanel.BorderWidth = new Unit(0, UnitType.Pixel);
            tableRowCellPanel.Style.Add(HtmlTextWriterStyle.Overflow, "auto");
            tableRowCell.Controls.Add(tableRowCellPanel);

            Table inputsTable = new Table();
            inputsTable.CellPadding = 2;
            inputsTable.CellSpacing = 0;
            inputsTable.BorderWidth = 1;
            inputsTable.BorderStyle = BorderStyle.Solid;
            inputsTable.BorderColor = Color.FromArgb(240, 240, 240);
            inputsTable.CssClass = "SearchTable";
            // The inputs table is attached to the tree before it is filled.
            // AddConditionInputControl uses FindControl on this control to locate the operator
            // list and checkbox of the same row, so the table must already be in the tree.
            tableRowCellPanel.Controls.Add(inputsTable);

            // Every draw except LoadData's shows no stored values, because the model built by
            // InitializeControlData holds no operators or operand values in that case.
            DrawInputsTable(inputsTable, SearchEditorData, !isExternalLoading);
            // Shrinks the panel to 37 px per row, capped at eight rows; the inputs table has one
            // row per column. For example, 3 columns give 296 / 8 * 3 = 111 px, while 12 columns
            // stay at 296 px and scroll.
            tableRowCellPanel.Height = new Unit((tableRowCellPanel.Height.Value/8)*Math.Min(8, inputsTable.Rows.Count), UnitType.Pixel);

            // The footer buttons skip validation. Cancel runs ClearFilter. OK runs GetSQLFilter
            // and, if there is a subscriber, GetStringSQLFilter.
            if (AddFooter)
            {
                tableRow = new TableRow();
                mainTable.Rows.Add(tableRow);

                TableCell footerCell = new TableCell();
                footerCell.HorizontalAlign = HorizontalAlign.Right;

                RCImgButton cancelFilterButton = new RCImgButton();
                cancelFilterButton.CausesValidation = false;
                cancelFilterButton.ButtonType = RCImgButtonType.Cancel;
                cancelFilterButton.ID = "cBtn";
                cancelFilterButton.Click += new Infragistics.WebUI.WebDataInput.ClickHandler(clearBtn_Click);
                cancelFilterButton.Text = GetLanguageText(LRTEXT_CANCELFILTER);
                cancelFilterButton.ToolTip = cancelFilterButton.Text;
                footerCell.Controls.Add(cancelFilterButton);

                RCImgButton okFilterButton = new RCImgButton();
                okFilterButton.CausesValidation = false;
                okFilterButton.ButtonType = RCImgButtonType.OK;
                okFilterButton.Click += new Infragistics.WebUI.WebDataInput.ClickHandler(filterBtn_Click);
                okFilterButton.Text = GetLanguageText(LRTEXT_APPLYFILTER);
                okFilterButton.ID = DEFAULT_BUTTON;
                okFilterButton.ToolTip = okFilterButton.Text;
                footerCell.Controls.Add(okFilterButton);

                tableRow.Cells.Add(footerCell);
            }
        }

        private bool IsDALType(object value)
        {
            return (value as NECODALRoot != null);
        }

        /// <summary>
        /// Query kriteri oluşturan kontrolleri çizer.
        /// </summary>
        private void DrawInputsTable(Table table, SearchEditor editorData, bool isBaseData)
        {
            // Draws one row per column: a hidden condition-count box, the selection checkbox, the
            // label, and a nested table with one row per condition. Each condition gets a hidden
            // operand-count box, an operator list and exactly two operand editors. iColumn and
            // iconditionCount count the drawn items and feed the ID formats, so these loops must
            // walk columns and conditions in the same order as GetSearchEditorBaseData and
            // GetSearchEditorExportData. With no model or no columns nothing is drawn, and the
            // shrink step then sets the panel height to zero.
            if (RCCoreLib.NotAssigned(editorData) || RCCoreLib.NotAssigned(editorData.Colums) || editorData.Colums.Length == 0)
            {
                return;
            }

            TableRow tableRow = null;
            TableCell tableCell = null;

            int iColumn = 0;

            // Multi-language labels are registered in this bag and resolved together by
            // LoadLanguageResource after the loop.
            LanguageBagExtender langBag = LanguageBagExtender.PrepareNewBag(this);

            foreach (Column dataColumn in editorData.Colums)
            {
                string dbColumnName = dataColumn.ColumnName;
                tableRow = new TableRow();
                table.Rows.Add(tableRow);

                tableCell = new TableCell();
                tableCell.VerticalAlign = VerticalAlign.Bottom;
                tableCell.Attributes.Add("style", "display:none;");
                tableRow.Cells.Add(tableCell);
                // Hidden but posted with the form, so the next request can read the condition
                // count from the request before any controls exist again.
                TextBox conditionCountTextBox = new TextBox();
                conditionCountTextBox.ID = WebControlIDGenerator.GetWebControlID(PATTERN_CONDITIONCOUNT_ID, iColumn, 0, 0);
                conditionCountTextBox.Text = dataColumn.Conditions.Length.ToString();
                tableCell.Controls.Add(conditionCountTextBox);

                tableCell = new TableCell();
                tableCell.VerticalAlign = VerticalAlign.Bottom;
                tableCell.HorizontalAlign = HorizontalAlign.Center;
                tableCell.Style.Add("style", "padding-left: 10px; padding-right: 10px;");
                tableRow.Cells.Add(tableCell);

                RCCheckBox checkBox = new RCCheckBox();
                checkBox.ID = WebControlIDGenerator.GetWebControlID(PATTERN_CHECKCONDITION_ID, iColumn, 0, 0);
                // The checkbox state is restored from the model only for external loads.
                if(!isBaseData)
                {
                    string inputSelectedText = dataColumn.Selected.ToString();
                    InitializeCotrolValue(checkBox, inputSelectedText, typeof(bool));
                }
                
                tableCell.Controls.Add(checkBox);
                
                tableCell = new TableCell();
                tableCell.VerticalAlign = VerticalAlign.Bottom;
                tableCell.Style.Add("style", "padding-left: 10px; padding-right: 10px; padding-bottom: 4px;");
                
                tableCell.Wrap = false;
                tableRow.Cells.Add(tableCell);

                RCLabel fieldLabel = new RCLabel();
                tableCell.Controls.Add(fieldLabel);
                

                // Label precedence: first an OnDrawingDataColum subscriber's ColumnExpression,
                // then the subclass caption resource, then the raw column name.
                if (RCCoreLib.Assigned(fOnDrawingDataColum))
                {
                    DrawingDataColumnEventArgs e = new DrawingDataColumnEventArgs(dbColumnName);
                    fOnDrawingDataColum(e);
                    fieldLabel.Text = e.ColumnExpression;
                }
                else
                {
                    CaptionResource res = DoGetUIColumnName(dbColumnName);
                    if (RCCoreLib.Assigned(res))
                    {
                        if (res.UseLanguageService)
                        {
                            langBag.AddControlPropRes(fieldLabel, ((res as MultiLangCaptionResource).LanguageResource), "Text");
                        }
                        else
                        {
                            fieldLabel.Text = res.Caption;
                        }
                    }
                    else
                    {
                        fieldLabel.Text = dbColumnName;
                    }                    
                }
                
                SetControlUIPopKey(fieldLabel, dbColumnName);

                tableCell = new TableCell();
                tableCell.VerticalAlign = VerticalAlign.Bottom;
                tableCell.Style.Add("style", "padding-left: 10px; padding-right: 10px;");
                tableRow.Cells.Add(tableCell);

                Table conditionTable = new Table();
                conditionTable.BorderStyle = BorderStyle.None;
                conditionTable.CellPadding = 0;
                conditionTable.CellSpacing = 0;
                conditionTable.CssClass = "SEConditionTable";
                tableCell.Controls.Add(conditionTable);

                Type conditionRealDataType = dataColumn.DataType;
                int iconditionCount = 0;
                foreach (Condition condition in dataColumn.Conditions)
                {
                    TableRow operatorAndOperandRow = new TableRow();
                    conditionTable.Rows.Add(operatorAndOperandRow);
                    TableCell tableDataCell = new TableCell();
                    tableDataCell.Attributes.Add("style", "display:none;");
                    operatorAndOperandRow.Cells.Add(tableDataCell);

                    // Hidden operand count for each condition. GetSearchEditorBaseData reads it on
                    // the next postback, and its client ID is passed to the OnOperatorChanged
                    // script.
                    TextBox operandCountTextBox = new TextBox();
                    operandCountTextBox.ID = WebControlIDGenerator.GetWebControlID(PATTERN_OPERANDCOUNT_ID, iColumn, iconditionCount, 0);
                    operandCountTextBox.Text = condition.Operands.Length.ToString();
                    tableDataCell.Controls.Add(operandCountTextBox);

                    tableDataCell = new TableCell();
                    operatorAndOperandRow.Cells.Add(tableDataCell);

                    Table operatorAndOperandTable = new Table();
                    tableDataCell.Controls.Add(operatorAndOperandTable);
                    operatorAndOperandTable.BorderStyle = BorderStyle.None;
                    operatorAndOperandTable.CssClass = "SEOperatorAndOperandTable";
                    operatorAndOperandTable.CellPadding = 0;
                    operatorAndOperandTable.CellSpacing = 0;

                    TableRow operatorRow = new TableRow();
                    operatorAndOperandTable.Rows.Add(operatorRow);
                    TableRow operandRow = new TableRow();
                    operatorAndOperandTable.Rows.Add(operandRow);

                    TableCell operatorCell = null;

                    operatorCell = new TableCell();
                    operandRow.Cells.Add(operatorCell);
                    operatorCell.VerticalAlign = VerticalAlign.Middle;
                    operatorCell.HorizontalAlign = HorizontalAlign.Left;
                    operatorCell.Style.Add("style", "padding-right: 3px;");
                    operatorCell.Width = new Unit(10, UnitType.Percentage);
                    // Draws other than LoadData's pass the no-operator marker. That marker selects
                    // nothing in the list unless AddConditionOperatorsControl applies its bool or
                    // string default.
                    string selectedOperator = INPUTS_NO_OPERATOR_SELECTED;
                    if(!isBaseData)
                    {
                        selectedOperator = condition.Operator.OperatorName;
                    }
                    // The operator list is added before the operands, because
                    // AddConditionInputControl looks it up with FindControl to build the focus and
                    // change scripts.
                    AddConditionOperatorsControl(selectedOperator, operatorCell, conditionRealDataType, iColumn, iconditionCount);

                    operatorCell = new TableCell();
                    operandRow.Cells.Add(operatorCell);
                    operatorCell.VerticalAlign = VerticalAlign.Middle;
                    operatorCell.HorizontalAlign = HorizontalAlign.Left;

                    Table operandTable = new Table();
                    operandTable.ID = WebControlIDGenerator.GetWebControlID(PATTERN_OPERANDTABLE_ID, iColumn, iconditionCount, 0);
                    operandTable.BorderStyle = BorderStyle.None;
                    operandTable.CellSpacing = 0;
                    operandTable.CellPadding = 0;
                    operandTable.CssClass = "SEOperandTable";
                    operatorCell.Controls.Add(operandTable);

                    TableRow operandTableRow = new TableRow();
                    operandTable.Rows.Add(operandTableRow);

                    TableCell operandCell = null;

                    int operandCount = condition.Operands.Length;
                    // Always draws two operand cells, so a Between condition can show its second
                    // value on the client without a postback. A cell whose index is at or past the
                    // condition's operand count is hidden. For example, an Equal condition with
                    // one operand draws cells 0 and 1 and hides cell 1.
                    for (int operandIndex2 = 0; operandIndex2 < 2; operandIndex2++)
                    {
                        operandCell = new TableCell();
                        operandCell.ID = WebControlIDGenerator.GetWebControlID(PATTERN_OPERAND_CELL_ID, iColumn, iconditionCount, operandIndex2);
                        if ((operandIndex2) >= operandCount)
                        {
                            operandCell.Attributes.Add("style", "display : none");
                        }
                        operatorCell.VerticalAlign = VerticalAlign.Top;
                        operatorCell.Style.Add("style", "padding-right: 3px;");
                        operandTableRow.Cells.Add(operandCell);

                        string operandValueExpression = string.Empty;
                        // Values are shown only for external loads and only for operands that
                        // exist; a null operand gives an empty editor.
                        if(!isBaseData && operandIndex2 < operandCount)
                        {
                            operandValueExpression = (condition.Operands[operandIndex2] != null ? condition.Operands[operandIndex2].Value.ToString() : string.Empty);
                        }
                        // The editor for index 1 also attaches the change script to this
                        // condition's operator list.
                        Control createdControl = AddConditionInputControl(operandCell, operandValueExpression, conditionRealDataType, iColumn, iconditionCount, operandIndex2, dataColumn.ColumnName);
                        SetControlUIPopKey(createdControl, dbColumnName);                        
                    }

                    operatorCell = new TableCell();
                    operatorCell.ID = WebControlIDGenerator.GetWebControlID(PATTERN_SHORTCUTS_CELL_ID, iColumn, iconditionCount, 0);
                    operatorCell.VerticalAlign = VerticalAlign.Middle;
                    operatorCell.HorizontalAlign = HorizontalAlign.Left;
                    operatorCell.ColumnSpan = 2;
                    operatorAndOperandRow.Cells.Add(operatorCell);

                    iconditionCount++;
                }

                iColumn++;
            }
            langBag.LoadLanguageResource();            
        }

        #endregion

        #region Event Methods
        /// <summary>
        /// Runs the SQLFilter build, which raises OnGetSQLFilter, and runs the string build only
        /// when a string subscriber exists. The returned values are dropped, so the results reach
        /// the page only through those events.
        /// </summary>
        private void filterBtn_Click(object sender, Infragistics.WebUI.WebDataInput.ButtonEventArgs e)
        {
            GetSQLFilter();
            if (RCCoreLib.Assigned(fOnGetStringSQLFilter))
            {
                GetStringSQLFilter();
            }
        }

        private void clearBtn_Click(object sender, Infragistics.WebUI.WebDataInput.ButtonEventArgs e)
        {
            ClearFilter();
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// When FilteredColumns is set, returns a new map holding just those names. A name missing
        /// from the source map is stored with a null type, and GetBaseColumnXmlData later skips it.
        /// A name listed twice makes Hashtable.Add throw ArgumentException. Without FilteredColumns
        /// the map is returned unchanged.
        /// </summary>
        private Hashtable FilterCustomColumns(Hashtable columnNameTypePairs)
        {
            if (RCCoreLib.Assigned(FilteredColumns) && RCCoreLib.Assigned(columnNameTypePairs))
            {
                Hashtable filteredNameTypePair = new Hashtable();
                foreach (string columnName in FilteredColumns)
                {
                    filteredNameTypePair.Add(
                        columnName,
                        columnNameTypePairs[columnName]
                    );
                }
                return filteredNameTypePair;
            }

            return columnNameTypePairs;
        }

        private void InitializeCotrolValue(Control ctrl, string value, System.Type dataType)
        {
            // Does nothing for a null control. A char column's text editor gets MaxLength 1 even
            // when no value is given, and an empty value leaves the control as created. Otherwise
            // the text is converted with GetColumnValueAsObject and written according to the
            // control type, and the first matching branch of the chain below wins.
            if (RCCoreLib.NotAssigned(ctrl)) 
            {
                return;
            }

            if (typeof(char) == dataType && ctrl is RCTextEdit)
            {
                (ctrl as RCTextEdit).MaxLength = 1;
            }

            if (RCCoreLib.NotAssigned(value)||value == ""||RCCoreLib.NotAssigned(value) )
            {
                return;
            }

            // Conversion uses Convert with the current culture. For example, "True" becomes true
            // for a checkbox, and a date string must match the server's culture.
            object colValue = GetColumnValueAsObject(value, dataType);

            if (ctrl is RCCheckBox)
            {
                (ctrl as RCCheckBox).Checked = Convert.ToBoolean(colValue);
            }
            else if (ctrl is CheckBox)
            {
                (ctrl as CheckBox).Checked = Convert.ToBoolean(colValue);
            }
            else if (ctrl is RCTextEdit)
            {
                (ctrl as RCTextEdit).Value = colValue;
            }
            else if (ctrl is RCNumericEdit)
            {
                (ctrl as RCNumericEdit).DataMode = Infragistics.WebUI.WebDataInput.NumericDataMode.Double;
                (ctrl as RCNumericEdit).Value = colValue;
            }
            else if (ctrl is RCDateTimeEdit)
            {
                (ctrl as RCDateTimeEdit).Value = colValue;
            }
            else if (ctrl is RCDateChooser)
            {
                (ctrl as RCDateChooser).Value = colValue;
            }
            else if (ctrl is TextBox)
            {
                (ctrl as TextBox).Text = colValue.ToString();
            }
        }

        private Control AddConditionInputControl(Control parent, string value, Type dataType, int column, int item, int itemindex, string columnName)
        {
            // A CreateEditorEvent subscriber may supply the editor for a column; if it returns
            // none, EditorFactory builds one for the data type. The ID is set afterwards and
            // overwrites any ID the subscriber gave, because reading values back depends on the
            // generated ID.
            Control createdControl = null;
            if (RCCoreLib.Assigned(fOnCreateEditorEvent))
            {
                CreateEditorEventArgs eventArg = new CreateEditorEventArgs(columnName);
                fOnCreateEditorEvent(eventArg);
                createdControl = eventArg.Control;
            }

            if(!RCCoreLib.Assigned(createdControl))
            {
                createdControl = EditorFactory.CreateEditor(this.Page, dataType, null);
            }
            createdControl.ID = WebControlIDGenerator.GetWebControlID(PATTERN_OPERAND_ID, column, item, itemindex);
            InitializeCotrolValue(createdControl, value, dataType);
            parent.Controls.Add(createdControl);
            
            // The operator list, checkbox and operand-count box must already be in the tree under
            // this control, because their ClientIDs are read from the FindControl results.
            string operatorListId = WebControlIDGenerator.GetWebControlID(PATTERN_OPERATOR_ID, column, item, 0);
            Control operatorListControl = this.FindControl(operatorListId);

            string jsHandlerParam = WebControlIDGenerator.GetWebControlID(PATTERN_CHECKCONDITION_ID, column, 0, 0);
            Control checkBoxControl = this.FindControl(jsHandlerParam);

            // The focus script records the focused input and this condition's operator list in the
            // page's data object, and marks the column's checkbox active through
            // SetConditionStatusActive. The blur script hands the input and checkbox to
            // CheckConditionStatus.
            string JSHandlerScript = "function() {"
                                     + "    setFocusedDomObjectId(" + ComponentJSDataObjectName + ", this);"
                                     + "    setOperatorsDomObjectId(" + ComponentJSDataObjectName + ", '" + operatorListControl.ClientID + "');"
                                     + "    SetConditionStatusActive($get('" + GetControlClientID(checkBoxControl) + "'));"
                                     + "}";
            jsHandlerContainer.Add(new JSHandlerContainer(createdControl, "focus", JSHandlerScript));

            JSHandlerScript = "function() { CheckConditionStatus(this, $get('" + GetControlClientID(checkBoxControl) + "')); }";
            jsHandlerContainer.Add(new JSHandlerContainer(createdControl, "blur", JSHandlerScript));

            // Only the second editor wires the operator list's change event, so each condition's
            // list gets exactly one change handler. Here parent is the second operand cell; its
            // ClientID and the count box's ClientID are passed to OnOperatorChanged.
            if (itemindex == 1)
            {
                jsHandlerParam = WebControlIDGenerator.GetWebControlID(PATTERN_OPERANDCOUNT_ID, column, item, 0);
                Control operandCountTextbox = this.FindControl(jsHandlerParam);

                JSHandlerScript = "function() {"
                                + "    OnOperatorChanged(this, '" + parent.ClientID + "', '" + operandCountTextbox.ClientID + "'); }";

                jsHandlerContainer.Add(new JSHandlerContainer(operatorListControl, "change", JSHandlerScript));
            }
            return createdControl;
        }

        private void SetControlUIPopKey(Control ctrl, string dbColumnName)
        {
            // Skips null controls, null column names, and null or empty keys. Only the control
            // types listed below receive the key; any other editor type is left without one.
            if (RCCoreLib.NotAssigned(ctrl) || RCCoreLib.NotAssigned(dbColumnName))
            {
                return;
            }

            string UIPopName = DoGetUIPopKey(dbColumnName);

            if (RCCoreLib.NotAssigned(UIPopName) || RCCoreLib.NotAssigned(UIPopName) || UIPopName == "")
            {
                return;
            }

            if (ctrl is RCLabel)
            {
                (ctrl as RCLabel).UIPOPKey = UIPopName;
            }
            else if (ctrl is RCCheckBox)
            {
                (ctrl as RCCheckBox).UIPOPKey = UIPopName;
            }
            else if (ctrl is RCComboBox)
            {
                (ctrl as RCComboBox).UIPOPKey = UIPopName;
            }
            else if (ctrl is RCTextEdit)
            {
                (ctrl as RCTextEdit).UIPOPKey = UIPopName;
            }
            else if (ctrl is RCDateTimeEdit)
            {
                (ctrl as RCDateTimeEdit).UIPOPKey = UIPopName;
            }
            else if (ctrl is RCDateChooser)
            {
                (ctrl as RCDateChooser).UIPOPKey = UIPopName;
            }

        }

        private string GetJSHandlerScript(List<JSHandlerContainer> jsHandlerList)
        {
            // Builds one guarded $addHandler call per queued entry. The braces are passed as
            // format arguments so AppendFormat does not read them as placeholders. For example,
            // client ID "c1", action "blur" and script S give
            // if($get('c1')){$addHandler($get('c1'),'blur',S);}. A control missing from the page
            // is then skipped on the client by the if.
            StringBuilder script = new StringBuilder("");
            if(RCCoreLib.Assigned(jsHandlerList))
            {
                foreach (JSHandlerContainer item in jsHandlerList)
                {
                    script.AppendFormat(
                        "if($get('{0}')){1}$addHandler($get('{0}'),'{2}',{3});{4}",
                        GetControlClientID(item.Control),
                        "{",
                        item.Action,
                        item.Script,
                        "}"
                    );                    
                }
            }

            return script.ToString();
        }

        private string GetControlClientID(Control ctrl)
        {
            // Maps a server control to the ID of the DOM element the handlers attach to, which
            // differs from ClientID for composite editors. WebTextEdit types are tested first: an
            // RCTextEdit with CallerUI set uses ClientID plus "_t", and any other gets the "igtxt"
            // prefix. Date choosers use ClientID plus "_input", RCCheckBox uses ClientID plus
            // "_ctl01", and everything else uses its plain ClientID.
            string clientId = "";

            if (ctrl is Infragistics.WebUI.WebDataInput.WebTextEdit)
            {
                if (ctrl is RCTextEdit && !string.IsNullOrEmpty((ctrl as RCTextEdit).CallerUI))
                {
                    clientId = ctrl.ClientID + "_t";
                }
                else
                {
                    clientId = "igtxt" + (ctrl as Infragistics.WebUI.WebDataInput.WebTextEdit).ClientID;
                }
            }
            else if (ctrl is Infragistics.WebUI.WebSchedule.WebDateChooser)
            {
                clientId = (ctrl as Infragistics.WebUI.WebSchedule.WebDateChooser).ClientID + "_input";
            }
            else if (ctrl is RCCheckBox)
            {
                clientId = (ctrl as RCCheckBox).ClientID + "_ctl01";
            }

            else if (ctrl is RCCompositeControl)
            {
                clientId = (ctrl as RCCompositeControl).ClientID;
            }
            else
            {
                clientId = ctrl.ClientID;
            }

            return clientId;
        }

        private void AddShortcutLinks(Control parent, Type dataType, int column, int item, int itemindex)
        {
            string fosuedInputId = ComponentJSDataObjectName + ".focusedInputId";
            string operandIdPrefix = WebControlIDGenerator.GetWebControlIDPrefix(PATTERN_OPERAND_ID_PREFIX, column);

            string operandId = WebControlIDGenerator.GetWebControlID(PATTERN_OPERAND_ID, column, item, itemindex);
            Control operandControl = this.FindControl(operandId);
            string operandClientId = GetControlClientID(operandControl);
            Table shortcutTable = new Table();
            parent.Controls.Add(shortcutTable);
            shortcutTable.Attributes.Add("defaultTargetId", operandClientId);
            shortcutTable.Attributes.Add("inputIdPrefix", operandIdPrefix);
            shortcutTable.ID = WebControlIDGenerator.GetWebControlID(PATTERN_SHORTCUTS_TABLE, column, item, 0);
            shortcutTable.CssClass = GetInputShortcutsCssClass(dataType);
            shortcutTable.CellPadding = 0;
            shortcutTable.CellSpacing = 1;
            TableRow row = new TableRow();
            shortcutTable.Rows.Add(row);

            if ((dataType==typeof(DateTime)))
            {
                String shortCutValue = DateTime.Now.AddYears(-1).ToString("dd.MM.yyyy");
                String shortCutTooTip = DateTime.Now.AddYears(-1).ToString("dd MMMM yyyy, dddd");

                TableCell cell = new TableCell();
                row.Cells.Add(cell);
                Control shortCut = AddShortcutLink(cell, shortCutValue, shortCutTooTip, fLangResource[LRTEXT_PREYEAR].ToString());

                AddShortcutJSHandler(shortCut, column, item, SQLOperator.Equal.ToString());

                shortCutValue = DateTime.Now.AddMonths(-1).ToString("dd.MM.yyyy");
                shortCutTooTip = DateTime.Now.AddMonths(-1).ToString("dd MMMM yyyy, dddd");

                cell = new TableCell();
                row.Cells.Add(cell);
                shortCut = AddShortcutLink(cell, shortCutValue, shortCutTooTip, fLangResource[LRTEXT_PREMONTH].ToString());                
                AddShortcutJSHandler(shortCut, column, item, SQLOperator.Equal.ToString());

                shortCutValue = DateTime.Now.AddDays(-7).ToString("dd.MM.yyyy");
                shortCutTooTip = DateTime.Now.AddDays(-7).ToString("dd MMMM yyyy, dddd");

                cell = new TableCell();
                row.Cells.Add(cell);
                shortCut = AddShortcutLink(cell, shortCutValue, shortCutTooTip, fLangResource[LRTEXT_PREWEEK].ToString());
                AddShortcutJSHandler(shortCut, column, item, SQLOperator.Equal.ToString());

                shortCutValue = DateTime.Now.AddDays(-1).ToString("dd.MM.yyyy");
                shortCutTooTip = DateTime.Now.AddDays(-1).ToString("dd MMMM yyyy, dddd");

                cell = new TableCell();
                row.Cells.Add(cell);
                shortCut = AddShortcutLink(cell, shortCutValue, shortCutTooTip, fLangResource[LRTEXT_YESTERDAY].ToString());
                AddShortcutJSHandler(shortCut, column, item, SQLOperator.Equal.ToString());

                shortCutValue = DateTime.Now.ToString("dd.MM.yyyy");
                shortCutTooTip = DateTime.Now.ToString("dd MMMM yyyy, dddd");

                cell = new TableCell();
                row.Cells.Add(cell);
                shortCut = AddShortcutLink(cell, shortCutValue, shortCutTooTip, fLangResource[LRTEXT_TODAY].ToString());
                AddShortcutJSHandler(shortCut, column, item, SQLOperator.Equal.ToString());

                shortCutValue = DateTime.Now.AddDays(1).ToString("dd.MM.yyyy");
                shortCutTooTip = DateTime.Now.AddDays(1).ToString("dd MMMM yyyy, dddd");

                cell = new TableCell();
                row.Cells.Add(cell);
                shortCut = AddShortcutLink(cell, shortCutValue, shortCutTooTip, fLangResource[LRTEXT_TOMORROW].ToString());
                AddShortcutJSHandler(shortCut, column, item, SQLOperator.Equal.ToString());

                shortCutValue = DateTime.Now.AddDays(7).ToString("dd.MM.yyyy");
                shortCutTooTip = DateTime.Now.AddDays(7).ToString("dd MMMM yyyy, dddd");

                cell = new TableCell();
                row.Cells.Add(cell);
                shortCut = AddShortcutLink(cell, shortCutValue, shortCutTooTip, fLangResource[LRTEXT_NEXTWEEK].ToString());
                AddShortcutJSHandler(shortCut, column, item, SQLOperator.Equal.ToString());

                shortCutValue = DateTime.Now.AddMonths(1).ToString("dd.MM.yyyy");
                shortCutTooTip = DateTime.Now.AddMonths(1).ToString("dd MMMM yyyy, dddd");

                cell = new TableCell();
                row.Cells.Add(cell);
                shortCut = AddShortcutLink(cell, shortCutValue, shortCutTooTip, fLangResource[LRTEXT_NEXTMONTH].ToString());
                AddShortcutJSHandler(shortCut, column, item, SQLOperator.Equal.ToString());

                shortCutValue = DateTime.Now.AddYears(1).ToString("dd.MM.yyyy");
                shortCutTooTip = DateTime.Now.AddYears(1).ToString("dd MMMM yyyy, dddd");

                cell = new TableCell();
                row.Cells.Add(cell);
                shortCut = AddShortcutLink(cell, shortCutValue, shortCutTooTip, fLangResource[LRTEXT_NEXTYEAR].ToString());
                AddShortcutJSHandler(shortCut, column, item, SQLOperator.Equal.ToString());
            }


            else if (dataType == typeof(string))
            {
                for (int c = 65; c <= 90;c++ )
                {
                    char character = Convert.ToChar(c);

                    TableCell cell = new TableCell();
                    row.Cells.Add(cell);
                    string value = character.ToString();
                    Control shortCut = AddShortcutLink(cell, character.ToString(), value, character.ToString());
                    AddShortcutJSHandler(shortCut, column, item, SQLOperator.StartsWith.ToString());
                }


            }
        }

        private Control AddShortcutLink(Control parent, string value, string toolTip, string linkLabel)
        {
            HyperLink headLine = new HyperLink();
            headLine.Text = linkLabel;
            headLine.ToolTip = toolTip;
            headLine.Attributes.Add("value", value);
            parent.Controls.Add(headLine);
            return headLine;
        }

        private void AddShortcutJSHandler(Control ctrl, int column, int item, string operatorType)
        {
            string operatorListId = WebControlIDGenerator.GetWebControlID(PATTERN_OPERATOR_ID, column, item, 0);
            Control operatorListControl = this.FindControl(operatorListId);
            string shortcutTableId = WebControlIDGenerator.GetWebControlID(PATTERN_SHORTCUTS_TABLE, column, item, 0);
            Control shortcutsTableControl = this.FindControl(shortcutTableId);
            string JSHandlerScript = "   function() {"                                    
                                   + "       setOperatorsDomObjectId(" + ComponentJSDataObjectName + ", '" + operatorListControl.ClientID + "');"
                                   + "        setOperatorsDomObjectValue(" + ComponentJSDataObjectName + ",'" + operatorType + "');"
                                   + "        setDomObjectValue(" + ComponentJSDataObjectName + ", $get('" + ctrl.ClientID + "'), $get('" + shortcutsTableControl.ClientID + "')); }";
            jsHandlerContainer.Add(new JSHandlerContainer(ctrl, "click", JSHandlerScript));
        }

        private void AddConditionOperatorsControl(string operatorType, Control parent, Type dataType, int column, int item)
        {
            // Fills the list with the operator group for the column type and selects the item
            // whose value equals operatorType. Bool lists are hidden and given a fixed selection.
            // For a string column whose operatorType matches no item, the selection falls back to
            // the item whose localized text is the Like text.
            RCComboBox dropDownList;
            dropDownList = new RCComboBox();

            dropDownList.Width = new Unit(100, UnitType.Pixel);
            dropDownList.ID = WebControlIDGenerator.GetWebControlID(PATTERN_OPERATOR_ID, column, item, 0);
            dropDownList.Items.AddRange(GetOperatorListItems(GetOperatorType(dataType)).ToArray());
            dropDownList.SelectedIndex = dropDownList.Items.IndexOf(dropDownList.Items.FindByValue(operatorType));

            if (dataType == typeof(bool) || dataType == typeof(Boolean))
            {
                dropDownList.SelectedIndex = dropDownList.Items.IndexOf(dropDownList.Items.FindByValue("equals"));
                dropDownList.Attributes.Add("style", "display: none");
            }
            else if ((dataType == typeof(string) || dataType == typeof(String)) && dropDownList.Items.FindByValue(operatorType) == null)
            {
                dropDownList.SelectedIndex = dropDownList.Items.IndexOf(dropDownList.Items.FindByText(GetLanguageText(LRTEXT_OP_LIKE)));               
            }

            parent.Controls.Add(dropDownList);
        }

        private ListItem[] GetOperatorListItems(OperatorGroups opGroup)
        {
            // Item text is the localized label and item value is the SQLOperator name, which the
            // filter builders turn back into the enum with Enum.Parse. Textual gives fourteen
            // operators; Numerical and DateTime give seven, including Between; YesNo gives only
            // Equal. Any other group gives null.
            ListItem[] items = null;

            if (opGroup == OperatorGroups.Textual)
            {
                items = new ListItem[] { new ListItem(GetLanguageText(LRTEXT_OP_EQUAL), SQLOperator.Equal.ToString()), 
                                         new ListItem(GetLanguageText(LRTEXT_OP_NOTEQUAL), SQLOperator.NotEqual.ToString()),
                                         new ListItem(GetLanguageText(LRTEXT_OP_GREATER), SQLOperator.Great.ToString()),
                                         new ListItem(GetLanguageText(LRTEXT_OP_GREATEROREQUAL), SQLOperator.GreatOrEqual.ToString()),
                                         new ListItem(GetLanguageText(LRTEXT_OP_LESS), SQLOperator.Less.ToString()),
                                         new ListItem(GetLanguageText(LRTEXT_OP_LESSOREQUAL), SQLOperator.LessOrEqual.ToString()),
                                         new ListItem(GetLanguageText(LRTEXT_OP_CONTAINS), SQLOperator.Contains.ToString()),
                                         new ListItem(GetLanguageText(LRTEXT_OP_DOESNOTCONTAINS), SQLOperator.DoesNotContain.ToString()),
                                         new ListItem(GetLanguageText(LRTEXT_OP_LIKE), SQLOperator.Like.ToString()),
                                         new ListItem(GetLanguageText(LRTEXT_OP_NOTLIKE), SQLOperator.NotLike.ToString()),
                                         new ListItem(GetLanguageText(LRTEXT_OP_STRTSWITH), SQLOperator.StartsWith.ToString()),
                                         new ListItem(GetLanguageText(LRTEXT_OP_DOESNOTSTARTSWITH), SQLOperator.DoesNotStartWith.ToString()),
                                         new ListItem(GetLanguageText(LRTEXT_OP_ENDSWITH), SQLOperator.EndsWith.ToString()),
                                         new ListItem(GetLanguageText(LRTEXT_OP_DOESNOTENDWITH), SQLOperator.DoesNotEndWith.ToString())
                                     };
            }
            else if (opGroup == OperatorGroups.Numerical)
            {
                items = new ListItem[] { new ListItem(GetLanguageText(LRTEXT_OP_EQUAL), SQLOperator.Equal.ToString()), 
                                         new ListItem(GetLanguageText(LRTEXT_OP_NOTEQUAL), SQLOperator.NotEqual.ToString()),
                                         new ListItem(GetLanguageText(LRTEXT_OP_GREATER), SQLOperator.Great.ToString()),
                                         new ListItem(GetLanguageText(LRTEXT_OP_GREATEROREQUAL), SQLOperator.GreatOrEqual.ToString()),
                                         new ListItem(GetLanguageText(LRTEXT_OP_LESS), SQLOperator.Less.ToString()),
                                         new ListItem(GetLanguageText(LRTEXT_OP_LESSOREQUAL), SQLOperator.LessOrEqual.ToString()),
                                         new ListItem(GetLanguageText(LRTEXT_OP_BETWEEN), SQLOperator.Between.ToString())
                                     };
            }
            else if (opGroup == OperatorGroups.DateTime)
            {
                items = new ListItem[] { new ListItem(GetLanguageText(LRTEXT_OP_EQUAL), SQLOperator.Equal.ToString()), 
                                         new ListItem(GetLanguageText(LRTEXT_OP_NOTEQUAL), SQLOperator.NotEqual.ToString()),
                                         new ListItem(GetLanguageText(LRTEXT_OP_GREATER), SQLOperator.Great.ToString()),
                                         new ListItem(GetLanguageText(LRTEXT_OP_GREATEROREQUAL), SQLOperator.GreatOrEqual.ToString()),
                                         new ListItem(GetLanguageText(LRTEXT_OP_LESS), SQLOperator.Less.ToString()),
                                         new ListItem(GetLanguageText(LRTEXT_OP_LESSOREQUAL), SQLOperator.LessOrEqual.ToString()),
                                         new ListItem(GetLanguageText(LRTEXT_OP_BETWEEN), SQLOperator.Between.ToString())
                                     };
            }
            else if (opGroup == OperatorGroups.YesNo)
            {
                items = new ListItem[] { new ListItem(GetLanguageText(LRTEXT_OP_EQUAL), SQLOperator.Equal.ToString()), 
                                     };
            }
            return items;
        }

        private Control CreateWebControl(Type webControlType, string value)
        {
            return (Control)Activator.CreateInstance(webControlType);
        }

        private OperatorGroups GetOperatorType(System.Type dataType)
        {
            // Tests the numeric list, then the textual list, then the yes/no list. For example,
            // typeof(DateTime) gives Numerical and typeof(char) gives Textual, while a type in
            // none of the lists, such as decimal, gives None.
            if (fNumericOperatorDataTypeList.Contains(dataType))
                return OperatorGroups.Numerical;
            else if (fTextualOperatorDataTypeList.Contains(dataType))
                return OperatorGroups.Textual;
            else if (fYesNoOperatorDataTypeList.Contains(dataType))
                return OperatorGroups.YesNo;

            return OperatorGroups.None;
        }

        private SQLFilter GetSQLConditionOfColumn(Column column)
        {
            // Turns each condition into an SQLFilter and ANDs them together, returning null when
            // none was produced. Processing stops at the first condition still holding the
            // no-operator marker, so conditions after it are ignored. A condition is also skipped
            // when its first operand converts to null. Operator names are parsed into SQLOperator
            // case-insensitively.
            SQLAndGroup condition = null;
            string columnName = column.ColumnName;
            Type dataType = column.DataType;            
            foreach (Condition conditionInfo in column.Conditions)
            {
                string operatorType = conditionInfo.Operator.OperatorName;
                object operandValue = GetColumnValueAsObject(conditionInfo.Operands[0].Value.ToString(), conditionInfo.Operands[0].ValueType);

                if (operatorType == INPUTS_NO_OPERATOR_SELECTED)
                {
                    break;
                }

                if (!RCCoreLib.NotAssigned(operandValue))
                {
                    SQLOperator sqlOperator = ((SQLOperator)Enum.Parse(typeof(SQLOperator), conditionInfo.Operator.OperatorName, true));
                    SQLFilter sqlCondition = null;
                    switch (sqlOperator)
                    {
                        case SQLOperator.Equal:
                            sqlCondition = new SQLCondition(columnName, SQLOperator.Equal, operandValue);
                            break;
                        case SQLOperator.NotEqual:
                            sqlCondition = new SQLCondition(columnName, SQLOperator.NotEqual, operandValue);
                            break;
                        case SQLOperator.Great:
                            sqlCondition = new SQLCondition(columnName, SQLOperator.Great, operandValue);
                            break;
                        case SQLOperator.GreatOrEqual:
                            sqlCondition = new SQLCondition(columnName, SQLOperator.GreatOrEqual, operandValue);
                            break;
                        case SQLOperator.Less:
                            sqlCondition = new SQLCondition(columnName, SQLOperator.Less, operandValue);
                            break;
                        case SQLOperator.LessOrEqual:
                            sqlCondition = new SQLCondition(columnName, SQLOperator.LessOrEqual, operandValue);
                            break;
                        case SQLOperator.Contains:
                            sqlCondition = new SQLContainsCondition(columnName, operandValue);
                            break;
                        case SQLOperator.DoesNotContain:
                            sqlCondition = new SQLNotContainsCondition(columnName, operandValue);
                            break;
                        case SQLOperator.Like:
                            sqlCondition = new SQLLikeCondition(columnName, operandValue);
                            break;
                        case SQLOperator.NotLike:
                            sqlCondition = new SQLNotLikeCondition(columnName, operandValue);
                            break;
                        case SQLOperator.StartsWith:
                            sqlCondition = new SQLStartsWithCondition(columnName, operandValue);
                            break;
                        case SQLOperator.DoesNotStartWith:
                            sqlCondition = new SQLNotStartsWithCondition(columnName, operandValue);
                            break;
                        case SQLOperator.EndsWith:
                            sqlCondition = new SQLEndsWithCondition(columnName, operandValue);
                            break;
                        case SQLOperator.DoesNotEndWith:
                            sqlCondition = new SQLNotEndsWithCondition(columnName, operandValue);
                            break;
                        // Between becomes a nested AND of ">= first value" and "<= second value".
                        // For example, Amount between 10 and 20 gives AND(Amount >= 10, Amount <=
                        // 20) inside the column's AND group.
                        case SQLOperator.Between:
                            {
                                object operandValue2 = GetColumnValueAsObject(conditionInfo.Operands[1].Value.ToString(), conditionInfo.Operands[1].ValueType);
                                SQLAndGroup opValue1AliOpValue2 = new SQLAndGroup();
                                opValue1AliOpValue2.Filters.Add(new SQLCondition(columnName, SQLOperator.GreatOrEqual, operandValue));
                                opValue1AliOpValue2.Filters.Add(new SQLCondition(columnName, SQLOperator.LessOrEqual, operandValue2));
                                sqlCondition = opValue1AliOpValue2;
                            }
                            break;
                    }

                    // The group is created only for the first usable condition. That is how a
                    // column without one yields null, and GetSQLFilter then leaves it out.
                    if (RCCoreLib.NotAssigned(condition))
                    {
                        condition = new SQLAndGroup();
                    }

                    condition.Filters.Add(sqlCondition);
                }
            }
            return condition;
        }

        private string GetStringSQLConditionOfColumn(Column column)
        {
            // Builds a textual SQL condition for each condition and joins them with AND. Dates are
            // written as quoted yyyy-MM-ddTHH:mm:ss text in the invariant culture. Values in the
            // textual and yes/no groups, and any string value, are single-quoted with embedded
            // single quotes doubled; other values go in through ToString. Like and NotLike wrap
            // the value in %, StartsWith appends %, and EndsWith prepends it.
            string columnName = column.ColumnName;
            Type dataType = column.DataType;
            const string STR_AND = " AND ";
            string sqlCondition = string.Empty;
            string allConditions = string.Empty;
            foreach (Condition conditionInfo in column.Conditions)
            {
                string operatorType = conditionInfo.Operator.OperatorName;
                object operandValue = GetColumnValueAsObject(conditionInfo.Operands[0].Value.ToString(), conditionInfo.Operands[0].ValueType);

                if (operatorType == INPUTS_NO_OPERATOR_SELECTED)
                {
                    break;
                }

                SQLOperator sqlOperator = ((SQLOperator)Enum.Parse(typeof(SQLOperator), conditionInfo.Operator.OperatorName, true));
                OperatorGroups opGroupType = GetOperatorType(conditionInfo.Operands[0].ValueType);
                // Quoting example: the string it's becomes 'it''s', so a Like condition on Name
                // yields ( Name LIKE '%' + 'it''s' + '%' ). A number such as 5 is inserted bare: (
                // Qty > 5 ).
                if (operandValue is DateTime)
                {
                    operandValue = "'" + ((DateTime)operandValue).ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "'";
                }
                else if (opGroupType == OperatorGroups.Textual || opGroupType == OperatorGroups.YesNo || operandValue is string)
                {
                    operandValue = "'" + operandValue.ToString().Replace("'", "''") + "'";
                }

                switch (sqlOperator)
                {
                    case SQLOperator.Equal:
                        sqlCondition = " ( " + columnName + " = " + operandValue + " ) ";
                        break;
                    case SQLOperator.NotEqual:
                        sqlCondition = " ( " + columnName + " <> " + operandValue + " ) ";
                        break;
                    case SQLOperator.Great:
                        sqlCondition = " ( " + columnName + " > " + operandValue + " ) ";
                        break;
                    case SQLOperator.GreatOrEqual:
                        sqlCondition = " ( " + columnName + " >= " + operandValue + " ) ";
                        break;
                    case SQLOperator.Less:
                        sqlCondition = " ( " + columnName + " < " + operandValue + " ) ";
                        break;
                    case SQLOperator.LessOrEqual:
                        sqlCondition = " ( " + columnName + " <= " + operandValue + " ) ";
                        break;
                    case SQLOperator.Like:
                        sqlCondition = " ( " + columnName + " LIKE '%' + " + operandValue + " + '%' ) ";
                        break;
                    case SQLOperator.NotLike:
                        sqlCondition = " ( " + columnName + " NOT LIKE '%' + " + operandValue + " + '%' ) ";
                        break;
                    case SQLOperator.StartsWith:
                        sqlCondition = " ( " + columnName + " LIKE " + operandValue + "+ '%' ) ";
                        break;
                    case SQLOperator.DoesNotStartWith:
                        sqlCondition = " ( " + columnName + " NOT LIKE " + operandValue + " + '%' ) ";
                        break;
                    case SQLOperator.EndsWith:
                        sqlCondition = " ( " + columnName + " LIKE '%' + " + operandValue + " ) ";
                        break;
                    case SQLOperator.DoesNotEndWith:
                        sqlCondition = " ( " + columnName + " NOT LIKE '%' + " + operandValue + " ) ";
                        break;
                    case SQLOperator.Between:
                        {
                            object operandValue2 = GetColumnValueAsObject(conditionInfo.Operands[1].Value.ToString(), conditionInfo.Operands[1].ValueType);
                            if (operandValue2 is DateTime)
                            {
                                operandValue2 = "'" + ((DateTime)operandValue2).ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "'";
                            }
                            else if (opGroupType == OperatorGroups.Textual || opGroupType == OperatorGroups.YesNo || operandValue2 is string)
                            {
                                operandValue2 = "'" + operandValue2.ToString().Replace("'", "''") + "'";
                            }
                            sqlCondition = " ( " + columnName + " >= " + operandValue + " ) AND ( " + columnName + " <= " + operandValue2 + " ) ";
                        }
                        break;
                }
                allConditions += sqlCondition + STR_AND;
            }

            // Drops the last " AND ", which is five characters: " (A) AND (B) AND " becomes " (A)
            // AND (B)". When no condition was processed, the method returns an empty string.
            if (allConditions.Length > 0)
            {
                sqlCondition = allConditions.Remove(allConditions.Length - STR_AND.Length);
            }
            return sqlCondition;
        }

        private object GetColumnValueAsObject(string value, Type dataType)
        {
            // Null text gives the type's default value (0, false, DateTime.MinValue), or null for
            // reference types. Listed types are converted with Convert in the current culture,
            // which throws FormatException for text that does not parse. Unlisted types such as
            // char or float come back as the unchanged string. For example, ("12", typeof(int))
            // gives 12 and ("x", typeof(char)) gives "x".
            if (RCCoreLib.NotAssigned(value)||RCCoreLib.NotAssigned(value))
            {
                return dataType.IsValueType ? Activator.CreateInstance(dataType) : null;
            }

            if (dataType == typeof(short))
            {
                return Convert.ToInt16(value);
            }
            else if (dataType == typeof(int))
            {
                return Convert.ToInt32(value);
            }
            else if (dataType == typeof(long))
            {
                return Convert.ToInt64(value);
            }
            else if (dataType == typeof(string))
            {
                return Convert.ToString(value);
            }
            else if (dataType == typeof(double))
            {
                return Convert.ToDouble(value);
            }
            else if (dataType == typeof(DateTime))
            {
                return Convert.ToDateTime(value);
            }
            else if (dataType == typeof(bool))
            {
                return Convert.ToBoolean(value);  
            }
            else if (dataType == typeof(byte))
            {
                return Convert.ToByte(value);
            }
            
            return value;
            
        }

        private string XmlDocumentToString(XmlDocument doc)
        {
            // An unassigned document gives an empty string. Otherwise the whole document,
            // declaration included, is written without indentation into a string for ViewState.
            if (RCCoreLib.NotAssigned(doc))
            {
                return string.Empty;
            }

            StringWriter sw = new StringWriter();
            XmlTextWriter xtw = new XmlTextWriter(sw);
            doc.WriteTo(xtw);
            return sw.ToString();
        }

        private XmlDocument StringToXmlDocument(string source)
        {
            // XmlResolver is null, so loading resolves no external resources. Malformed text makes
            // LoadXml throw XmlException.
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.LoadXml(source);

            return doc;
        }

        //Sütun bilgilerini XML dökümanı şeklinde üreten yöntem.
        private XmlDocument GetBaseColumnXmlData(List<string> sortedColumnNameList)
        {
            // Builds the first-open layout: one column element per name that has a type, each with
            // a single condition of one operand. For example, Name of type string gives <column
            // name="Name" type="System.String"><conditions count="1"><condition
            // operands="1"/></conditions></column> under the columns root. A null name list gives
            // null.
            if (RCCoreLib.NotAssigned(sortedColumnNameList))
            {
                return null;
            }

            XmlDocument document = new XmlDocument();
            XmlNode node = document.CreateXmlDeclaration("1.0", "UTF-8", null);
            document.AppendChild(node);

            XmlNode editorColumnListNode = document.CreateElement("columns");
            document.AppendChild(editorColumnListNode);

            int iColumn = 0;
            foreach (string columnName in sortedColumnNameList)
            {
                // Reading ColumnNameTypePairs here fills it from the subclass on first use and
                // applies FilteredColumns.
                if (RCCoreLib.NotAssigned(ColumnNameTypePairs[columnName]))
                {
                    continue;//ColumnNameTypePairs bu sütün ismini bulmayamdığı için geçiliyor.
                }
                XmlNode editorColumnNode = document.CreateElement("column");
                editorColumnListNode.AppendChild(editorColumnNode);

                XmlAttribute columnAttribute = document.CreateAttribute("name");
                columnAttribute.Value = columnName;
                editorColumnNode.Attributes.Append(columnAttribute);

                columnAttribute = document.CreateAttribute("type");
                columnAttribute.Value = ColumnNameTypePairs[columnName].ToString();
                editorColumnNode.Attributes.Append(columnAttribute);

                XmlNode conditionsNode = document.CreateElement("conditions");
                editorColumnNode.AppendChild(conditionsNode);
                XmlAttribute attributeNode = document.CreateAttribute("count");
                conditionsNode.Attributes.Append(attributeNode);
                attributeNode.Value = "1";
                XmlNode conditionContainer = document.CreateElement("condition");
                conditionsNode.AppendChild(conditionContainer);

                XmlAttribute operandAttribute = document.CreateAttribute("operands");
                conditionContainer.Attributes.Append(operandAttribute);
                operandAttribute.Value = "1";
                iColumn++;
            }

            return document;
        }

        /// <summary>
        /// SearchEditor nesnesinin içeriğini XML'e dönüştürür.
        /// </summary>
        private XmlDocument GetBaseColumnXmlData(SearchEditor editorData)
        {
            // Serializes only the model's layout: name, type, selected flag, condition count, and
            // each condition's operand count. Operators and operand values are not written, so
            // this XML rebuilds structure, not entries.
            if (RCCoreLib.NotAssigned(editorData))
            {
                return null;
            }

            XmlDocument document = new XmlDocument();
            XmlNode node = document.CreateXmlDeclaration("1.0", "UTF-8", null);
            document.AppendChild(node);

            XmlNode editorColumnListNode = document.CreateElement("columns");
            document.AppendChild(editorColumnListNode);

            foreach (Column dataColumn in editorData.Colums)
            {
                XmlNode columnNode = document.CreateElement("column");
                editorColumnListNode.AppendChild(columnNode);

                XmlAttribute columnNodeAttribute = document.CreateAttribute("name");
                columnNode.Attributes.Append(columnNodeAttribute);
                columnNodeAttribute.Value = dataColumn.ColumnName;

                columnNodeAttribute = document.CreateAttribute("type");
                columnNode.Attributes.Append(columnNodeAttribute);
                columnNodeAttribute.Value = dataColumn.DataType.ToString();

                columnNodeAttribute = document.CreateAttribute("selected");
                columnNode.Attributes.Append(columnNodeAttribute);
                columnNodeAttribute.Value = dataColumn.Selected.ToString();

                XmlNode conditonListNode = document.CreateElement("conditions");
                columnNode.AppendChild(conditonListNode);

                XmlAttribute conditionCountAttribute = document.CreateAttribute("count");
                conditonListNode.Attributes.Append(conditionCountAttribute);
                conditionCountAttribute.Value = dataColumn.Conditions.Length.ToString();

                foreach (Condition conditionInfo in dataColumn.Conditions)
                {
                    XmlNode conditionNode = document.CreateElement("condition");
                    conditonListNode.AppendChild(conditionNode);

                    XmlAttribute operandCountAttribute = document.CreateAttribute("operands");
                    conditionNode.Attributes.Append(operandCountAttribute);
                    operandCountAttribute.Value = conditionInfo.Operands.Length.ToString();
                }
            }

            return document;
        }

        
        /// <summary>
        /// Verilen XML kaynağını okuyarak search editor nesnesine işler.
        /// </summary>
        private SearchEditor GetSearchEditorBaseData(XmlDocument baseColumnXmlData, bool isPostback)
        {
            // Rebuilds an empty model from the layout XML: every condition gets the no-operator
            // marker, and every operand gets a null value and type. On postback the condition and
            // operand counts come from the hidden boxes, falling back to 1 when nothing was
            // posted. The posted condition count must not exceed the number of condition nodes in
            // the XML, because each condition's default operand count is read from the node at the
            // same index.
            if (RCCoreLib.NotAssigned(baseColumnXmlData))
            {
                return null;
            }

            XmlNodeList columnNodeList = baseColumnXmlData.SelectNodes("columns/column");
            if (RCCoreLib.NotAssigned(columnNodeList))
            {
                return null;
            }

            SearchEditor searchEditorData = new SearchEditor();

            int iColumn = 0;
            foreach (XmlNode columnNode in columnNodeList)
            {
                Column dataColumn = new Column();
                searchEditorData.Add(dataColumn);

                dataColumn.ColumnName = columnNode.Attributes["name"].Value;
                // Type.GetType resolves the full type name written by GetBaseColumnXmlData.
                dataColumn.DataType = Type.GetType(columnNode.Attributes["type"].Value);

                int conditionCount = columnNode.SelectNodes("conditions/condition").Count;
                if (isPostback)
                {                    
                    string conditionCountText = GetControlPostbackValue(PATTERN_CONDITIONCOUNT_ID, iColumn, 0, 0);
                    string conditionFinalCountText = conditionCountText != null && conditionCountText != "" && conditionCountText != string.Empty ? conditionCountText : "1";
                    conditionCount = int.Parse(conditionFinalCountText);
                }
                XmlNodeList conditionNodeList = columnNode.SelectNodes("conditions/condition");
                for (int iCondition = 0; iCondition < conditionCount; iCondition++)
                {
                    Condition conditionInfo = new Condition();
                    conditionInfo.ConditionId = string.Empty;
                    conditionInfo.Operator = new Operator();
                    conditionInfo.Operator.OperatorName = INPUTS_NO_OPERATOR_SELECTED;
                    dataColumn.Add(conditionInfo);

                    int operandCount = int.Parse(conditionNodeList[iCondition].Attributes["operands"].Value);

                    if (isPostback)
                    { 
                        string operandCountText = GetControlPostbackValue(PATTERN_OPERANDCOUNT_ID, iColumn, iCondition, 0);
                        string operandFinalCountText = operandCountText != null && operandCountText != "" && operandCountText != string.Empty ? operandCountText : "1";
                        operandCount = int.Parse(operandFinalCountText);
                    }

                    for (int iOperand = 0; iOperand < operandCount; iOperand++)
                    {
                        Operand operandInfo = new Operand();
                        operandInfo.Value = null;
                        operandInfo.ValueType = null;
                        conditionInfo.Add(operandInfo);
                    }
                }
                iColumn++;
            }

            return searchEditorData;
        }
        /// <summary>
        /// Search editor nesnesi içeriğinde seçili/unseçili güncellemeleri xml'e kaydetmek için bu metodu kötürerir.
        /// </summary>
        private SearchEditor GetSearchEditorExportData(XmlDocument baseColumnInformation)
        {
            // Reads the user's current entries into a new model, or returns null when the editor
            // is not open or has no layout. Columns, conditions and operand counts come from this
            // request's layout XML, which matches the drawn controls. Values come from the
            // controls found by regenerated IDs. Every operand gets the column type as its
            // ValueType.
            if (!IsOpened)
            {
                return null;
            }
            if (RCCoreLib.NotAssigned(baseColumnInformation))
            {
                return null;
            }

            XmlNodeList columnNodeList = baseColumnInformation.SelectNodes("/columns/column");
            if (RCCoreLib.NotAssigned(columnNodeList))
            {
                return null;
            }

            SearchEditor searchEditorData = new SearchEditor();

            int iColumn = 0;
            foreach (XmlNode columnNode in columnNodeList)
            {
                Column dataColumn = new Column();
                searchEditorData.Add(dataColumn);

                dataColumn.ColumnName = columnNode.Attributes["name"].Value;
                dataColumn.DataType = Type.GetType(columnNode.Attributes["type"].Value);

                string checkBoxControlId = WebControlIDGenerator.GetWebControlID(PATTERN_CHECKCONDITION_ID, iColumn, 0, 0);
                Control checkBoxControl = this.FindControl(checkBoxControlId);
                // The checkbox must exist: for a missing control GetValueOfInputControl returns an
                // empty string, which Boolean.Parse rejects. A present checkbox yields "True" or
                // "False".
                dataColumn.Selected = Boolean.Parse(GetValueOfInputControl(checkBoxControl));

                XmlNodeList conditionNodeList = columnNode.SelectNodes("conditions/condition");
                int iCondition = 0;
                foreach (XmlNode conditionNode in conditionNodeList)
                {
                    Condition condition = new Condition();
                    dataColumn.Add(condition);
                    condition.ConditionId = WebControlIDGenerator.GetConditionID(PATTERN_CONDITION_ID, iColumn, iCondition);

                    string operatorControlId = WebControlIDGenerator.GetWebControlID(PATTERN_OPERATOR_ID, iColumn, iCondition, 0);
                    Control operatorControl = this.FindControl(operatorControlId);
                    condition.Operator = new Operator();
                    // The operator name is the list's selected value, or an empty string when
                    // nothing is selected.
                    condition.Operator.OperatorName = GetValueOfInputControl(operatorControl);
                    string operandCountText = conditionNode.Attributes["operands"].Value;
                    int operandCount = int.Parse(operandCountText);
                    for (int iOperand = 0; iOperand < operandCount; iOperand++)
                    {
                        Operand operandInfo = new Operand();
                        condition.Add(operandInfo);
                        string operandControlID = WebControlIDGenerator.GetWebControlID(PATTERN_OPERAND_ID, iColumn, iCondition, iOperand);
                        Control operandControl = this.FindControl(operandControlID);
                        operandInfo.Value = GetValueOfInputControl(operandControl);
                        operandInfo.ValueType = Type.GetType(columnNode.Attributes["type"].Value);
                    }
                    iCondition++;
                }
                iColumn++;
            }

            return searchEditorData;
        }

        private Hashtable GetBaseColumnInformation(XmlDocument baseXmlSearchEditorSource)
        {
            // Builds a name-to-Type map from the layout XML. A name repeated in the XML makes
            // Hashtable.Add throw, and a type name that Type.GetType cannot resolve is stored as
            // null.
            if (RCCoreLib.NotAssigned(baseXmlSearchEditorSource))
            {
                return null;
            }

            Hashtable colInfo = new Hashtable();

            XmlNodeList columnNodeList = baseXmlSearchEditorSource.SelectNodes("/columns/column");
            if (RCCoreLib.Assigned(columnNodeList))
            {
                foreach (XmlNode columnNode in columnNodeList)
                {
                    colInfo.Add(columnNode.Attributes["name"].Value, Type.GetType(columnNode.Attributes["type"].Value));
                }
            }
            return colInfo;
        }

        private string GetControlPostbackValue(string idPattern, int column, int item, int itemindex)
        {
            // Reads a raw value from the request by the control's unique name. It runs while the
            // tree is still being rebuilt, before the hidden boxes exist again, and returns null
            // when nothing was posted under that name.
            string opKeyControlId = WebControlIDGenerator.GetWebControlID(idPattern, column, item, itemindex);
            string opKeyControlName = WebControlIDGenerator.GetWebcontrolName(this, opKeyControlId);
            return this.Page.Request.Params[opKeyControlName];
        }

        private string GetValueOfInputControl(Control ctrl)
        {
            // Returns the control's value as a string, or an empty string for a null control, an
            // unlisted type or an empty value. A checkbox gives "True" or "False", and a list
            // gives its selected item's value, which is the operator name. The numeric editor is
            // tested through its Text but returns its Value.
            if (RCCoreLib.NotAssigned(ctrl))
            {
                return string.Empty;
            }

            if (ctrl is RCCheckBox)
            {
                return (ctrl as RCCheckBox).Checked.ToString();
            }
            else if (ctrl is RCComboBox)
            {
                if (!RCCoreLib.Assigned((ctrl as RCComboBox).SelectedItem))
                {
                    return string.Empty;
                }

                return (ctrl as RCComboBox).SelectedItem.Value;
            }
            else if (ctrl is RCTextEdit)
            {
                if (!RCCoreLib.Assigned((ctrl as RCTextEdit).Value))
                {
                    return string.Empty;
                }

                return (ctrl as RCTextEdit).Value.ToString();
            }
            else if (ctrl is RCNumericEdit)
            {
                if (!RCCoreLib.Assigned((ctrl as RCNumericEdit).Text))
                {
                    return string.Empty;
                }

                return (ctrl as RCNumericEdit).Value.ToString();
            }
            else if (ctrl is RCDateTimeEdit)
            {
                if (!RCCoreLib.Assigned((ctrl as RCDateTimeEdit).Value))
                {
                    return string.Empty;
                }

                return (ctrl as RCDateTimeEdit).Value.ToString();
            }
            else if (ctrl is RCDateChooser)
            {
                if (!RCCoreLib.Assigned((ctrl as RCDateChooser).Value))
                {
                    return string.Empty;
                }

                return (ctrl as RCDateChooser).Value.ToString();
            }
            else if (ctrl is TextBox)
            {
                return (ctrl as TextBox).Text;
            }

            return string.Empty;
        }

        private string GetInputShortcutsCssClass(Type dataType)
        {
            if (dataType == typeof(string))
            {
                return "TextOperandShortcuts";
            }
            else if (dataType == typeof(DateTime))
            {
                return "DateOperandShortcuts";
            }

            return "";
        }
        #endregion

        #region Properties
        /// <summary>
        /// Lazy: the first read asks the subclass and applies FilteredColumns. Close sets it to
        /// null so the next draw asks again. Once the map is cached, later changes to
        /// FilteredColumns do not affect it.
        /// </summary>
        private Hashtable ColumnNameTypePairs
        {
            get
            {
                if (RCCoreLib.NotAssigned(fColumnNameTypePairs))
                {
                    fColumnNameTypePairs = FilterCustomColumns(DoGetColumnNameTypePairs());
                }
                return fColumnNameTypePairs;
            }
            set { fColumnNameTypePairs = value; }
        }

        /// <summary>
        /// Cached for the life of the instance; Close does not reset it.
        /// </summary>
        private List<string> SortedColumnNameList
        {
            get
            {
                if (RCCoreLib.NotAssigned(fSortedColumnNameList))
                {
                    fSortedColumnNameList = DoGetSortedColumnNameList();
                }
                return fSortedColumnNameList;
            }
        }

        /// <summary>
        /// Name of the client-side global object that the startup script declares and the handler
        /// scripts receive. For example, ID "Search1" gives "Search1_Data".
        /// </summary>
        private string ComponentJSDataObjectName
        {
            get
            {
                return(this.ID + "_Data");
            }

        }

        /// <summary>
        /// Kept in ViewState so the next postback knows to redraw in CreateChildControls, and
        /// OnPreRender knows to save the layout and emit scripts.
        /// </summary>
        private bool IsOpened
        {
            get { return RCWEBCoreLib.GetValue<bool>(ViewState, "fIsOpened", false); }
            set { ViewState["fIsOpened"] = value; }
        }

        /// <summary>
        /// Layout XML as text, written in OnPreRender and read by InitializeControlData on the next
        /// request. It is null on first open, which selects the first-open path.
        /// </summary>
        private string SearchEditorBaseStringXmlSource
        {
            get { return RCWEBCoreLib.GetValue<string>(ViewState, "fSearchEditorBaseStringXmlSource", null); }
            set { ViewState["fSearchEditorBaseStringXmlSource"] = value; }
        }

        /// <summary>
        /// Per-request only; rebuilt from the ViewState text or from the model on every draw.
        /// </summary>
        private XmlDocument SearchEditorBaseXmlSource
        {
            get { return fSearchEditorBaseXmlSource; }
            set { fSearchEditorBaseXmlSource = value; }
        }

        private SearchEditor SearchEditorData
        {
            get { return fSearchEditor; }
            set { fSearchEditor = value; }
        }

        /// <summary>
        /// Column names to show, stored in ViewState so they survive postbacks.
        /// DrawInnerControl(columns) and LoadData set it; null means all columns from the subclass.
        /// </summary>
        protected List<string> FilteredColumns
        {
            get { return RCWEBCoreLib.GetValue<List<string>>(ViewState, "fFilteredColumns", null); }
            set { ViewState["fFilteredColumns"] = value; }
        }

        /// <summary>
        /// Used instead of DoGetCaption when assigned; OnPreRender also reapplies it to the caption
        /// cell.
        /// </summary>
        public string Caption
        {
            get { return RCWEBCoreLib.GetValue<string>(ViewState, "fCaption", ""); }
            set { ViewState["fCaption"] = value; }
        }

        /// <summary>
        /// Adds the footer with Cancel and OK buttons; kept in ViewState under a short key.
        /// </summary>
        [System.ComponentModel.DefaultValue(false)]
        public bool AddFooter
        {
            get { return RCWEBCoreLib.GetValue<bool>(ViewState, "aF", false); }
            set { ViewState["aF"] = value; }
        }

        /// <summary>
        /// Makes Enter inside the panel press the OK button. It only has an effect together with
        /// AddFooter, since that button exists only then.
        /// </summary>
        public bool UseDefaultButton
        {
            get { return RCWEBCoreLib.GetValue<bool>(ViewState, "uDb", false); }
            set { ViewState["uDb"] = value; }
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Sütün isimlerini çekmek için
        /// </summary>
        public void DrawInnerControl()
        {
            // Opens the editor with the subclass columns, filtered by whatever FilteredColumns
            // currently holds when the type map is first built.
            InternalDrawInnerControl(false);
        }

        public void DrawInnerControl(List<string> columns)
        {
            // FilteredColumns is stored before drawing so that the type map, if not yet built, is
            // built with it.
            FilteredColumns = columns;
            InternalDrawInnerControl(false);
        }

        public virtual void Close()
        {
            // Clears all ViewState-backed settings (caption, footer, filter columns, stored
            // layout) and the child controls. IsOpened is written after the clear, so the next
            // request neither redraws nor emits scripts.
            this.ViewState.Clear();
            this.Controls.Clear();
            ColumnNameTypePairs = null;
            IsOpened = false;
        }

        //Search Editor Nesnesini Serileştirir
        public string SaveData()
        {
            //Secili kolon bilgilerinin nesneye kaydedilmesi GetSearchEditorExportData ile sağlanmaktadır.                        
            SearchEditor searchEditorData = GetSearchEditorExportData(SearchEditorBaseXmlSource);            
            // Exports the current entries, lets a subclass adjust them, then serializes. When the
            // editor is not open the exported model is null, and null is passed on and serialized.
            OnSearchEditorDataExporting(searchEditorData);
            return RCSerialization.SerializeObject(searchEditorData);
        }

        public void LoadData(string serializedObjectData)
        {
            // The string must deserialize to a SearchEditor. Its column names become
            // FilteredColumns in saved order, the import hook runs, and the draw takes the
            // external path so stored operators, operands and checkbox states are shown.
            SearchEditor searchEditorData = RCSerialization.DeSerializeObject(null, serializedObjectData) as SearchEditor;
            SearchEditorData = searchEditorData;

            //Filtrelemede kullanacağımız serilileştirilmiş sütünları alıyoruz.
            FilteredColumns = new List<string>();
            foreach (Column columItem in searchEditorData.Colums)
            {
                FilteredColumns.Add(columItem.ColumnName);
            }            

            OnSearchEditorDataImporting(searchEditorData);
            InternalDrawInnerControl(true);
        }

        public string GetStringSQLFilter()
        {
            // ANDs the conditions of every ticked column into one string and hands it to
            // OnGetStringSQLFilter. Returns an empty string when the editor is not open.
            SearchEditor searchEditorData = GetSearchEditorExportData(SearchEditorBaseXmlSource);
            if (RCCoreLib.NotAssigned(searchEditorData))
            {
                return string.Empty;
            }

            string filter = string.Empty;

            foreach (Column dataColumn in searchEditorData.Colums)
            {
                if (!dataColumn.Selected)
                {
                    continue;
                }

                filter += GetStringSQLConditionOfColumn(dataColumn) + " AND ";
            }

            if (RCCoreLib.Assigned(filter))
            {
                // " AND " is five characters: "(A) AND (B) AND " becomes "(A) AND (B)".
                filter = filter.Remove(filter.Length - 5);
            }

                if (RCCoreLib.Assigned(fOnGetStringSQLFilter))
                {
                    GettingStringSQLFilterEventArgs eventArgs = new GettingStringSQLFilterEventArgs();
                    eventArgs.Filter = filter;
                    fOnGetStringSQLFilter(eventArgs);
                }

            return filter;
        }

        public SQLFilter GetSQLFilter()
        {
            // Builds one AND group holding each ticked column's group. Columns without a usable
            // condition are left out, and an empty result becomes null. Subscribers are notified
            // even when the filter is null.
            SearchEditor searchEditorData = GetSearchEditorExportData(SearchEditorBaseXmlSource);
            if (RCCoreLib.NotAssigned(searchEditorData))
            {
                return null;
            }

            SQLAndGroup masterFilter = new SQLAndGroup();
            foreach (Column dataColumn in searchEditorData.Colums)
            {
                if (!dataColumn.Selected)
                {
                    continue;
                }

                SQLFilter columnFilter = GetSQLConditionOfColumn(dataColumn);
                if (RCCoreLib.Assigned(columnFilter))
                {
                    masterFilter.Filters.Add(columnFilter);
                }
                
            }

            if (masterFilter.Filters.Count <= 0)
            {
                masterFilter = null;
            }

                if (RCCoreLib.Assigned(fOnGetSQLFilter))
                {
                    GettingSQLFilterEventArgs eventArgs = new GettingSQLFilterEventArgs();
                    eventArgs.Filter = masterFilter;
                    fOnGetSQLFilter(eventArgs);
                }

            return masterFilter;
        }

        public void ClearFilter()
        {
            // Exports the current entries, blanks the operator names and operand values, and
            // passes the blanked model to the import hook. The redraw then takes the postback path
            // of InitializeControlData, which rebuilds SearchEditorData from the stored layout and
            // the posted counts rather than from the blanked copy. OnClearSQLFilter is raised
            // last.
            SearchEditor searchEditorData = GetSearchEditorExportData(SearchEditorBaseXmlSource);
            OnSearchEditorDataExporting(searchEditorData);
            if (RCCoreLib.NotAssigned(searchEditorData))
            {
                return;
            }

            foreach (Column dataColumn in searchEditorData.Colums)
            {
                foreach (Condition condition in dataColumn.Conditions)
                {
                    condition.Operator.OperatorName = "";
                    foreach (Operand operand in condition.Operands)
                    {
                        operand.Value = null;
                    }
                }
            }

            SearchEditorData = searchEditorData;
            OnSearchEditorDataImporting(searchEditorData);
            InternalDrawInnerControl(false);
            if (RCCoreLib.Assigned(fOnClearSQLFilter))
            {
                fOnClearSQLFilter();
            }
        }
        #endregion

        #region Overrides
        protected override string RequestJSObjName()
        {
            // Client object name: ID plus "Obj", published as the RCJsObj attribute in
            // CreateChildControls.
            return this.ID + "Obj";
        }

        protected override void OnPreRender(EventArgs e)
        {
            // OnPreRender runs after click handlers, so the layout saved here reflects any redraw
            // done by ClearFilter or LoadData in this request. The XML is regenerated from the
            // current model and stored as text for the next postback.
            base.OnPreRender(e);
            if (IsOpened)
            {
                if (RCCoreLib.Assigned(Caption))
                {
                    fCaptionTableCell.Text = Caption;
                }

                SearchEditorBaseXmlSource = GetBaseColumnXmlData(SearchEditorData);
                SearchEditorBaseStringXmlSource = XmlDocumentToString(SearchEditorBaseXmlSource);                

                RCWCCommon.RegisterCommonScript(this);

                RCWCCommon.RegisterClientScriptControlResource(this, "Editors.RCSearchControl.js");
                // Declares the page-global data object that the focus script reads and writes,
                // then appends the handler hookups. For example, ID "S1" gives var S1_Data = new
                // Object(); followed by S1_Data.focusedInputId = null; and so on. The script key
                // includes ClientID, so each instance registers its own block.
                string startupScript = "var @ComponentJSData = new Object();" +
                                      "@ComponentJSData.focusedInputId = null;" +
                                      "@ComponentJSData.focusedOperatorId = null;";
                startupScript = startupScript.Replace("@ComponentJSData", ComponentJSDataObjectName);
                startupScript += GetJSHandlerScript(jsHandlerContainer);
                string scriptID = "ScriptBlock_" + this.ClientID;
                ScriptManager.RegisterStartupScript(this, this.GetType(), scriptID, startupScript, true);
            }
        }
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
        }
        
        protected override void CreateChildControls()
        {
            // The redraw on postback recreates the dynamic inputs under the same IDs. ASP.NET
            // needs them in place before it can restore their posted values and raise the footer
            // button clicks.
            Attributes.Add("RCJsObj", RequestJSObjName());
            base.CreateChildControls();
            if (IsOpened)
            {
                InternalDrawInnerControl(false);
            }
        }

        #endregion

        #region Protected methods
        protected bool IsSuportedColumnType(Type columnDataType)
        {
            // True when the type appears in any of the three type lists. For example, it is true
            // for int, string and bool and false for decimal.
            return (fTextualOperatorDataTypeList.Contains(columnDataType) ||
                    fNumericOperatorDataTypeList.Contains(columnDataType) ||
                    fYesNoOperatorDataTypeList.Contains(columnDataType));
        }

        protected Dorlevel.Database.LogonDetail GetCurrentLogonDetail()
        {
            // Raises an error unless the page is an IBusinessControlContainer. Its LogonDetail is
            // what InitializeLangResources passes to LanguageContext.GetResources.
            RCCoreLib.RaiseErrByCondition(!(RCWEBCoreLib.AsRCPage(this.Page) is IBusinessControlContainer), "The container of search editor must be implement IBusinessControlContainer interface.");

            return (RCWEBCoreLib.AsRCPage(this.Page) as IBusinessControlContainer).LogonDetail;
        }
        #endregion

        #region Resource Constant Values
        /// <summary>
        /// Instance fields used as keys of fLangResource; a text is found by the same field
        /// instance. Each field must also be requested in InitializeLangResources at a matching
        /// index.
        /// </summary>
        private LanguageResource LRTEXT_TOMORROW = new LanguageResource(4120);/// <LM>Tomorrow</LM> TR:Yarın
        private LanguageResource LRTEXT_YESTERDAY = new LanguageResource(4121);/// <LM>Yesterday</LM> TR:Dün
        private LanguageResource LRTEXT_NEXTWEEK = new LanguageResource(4122);/// <LM>Next Week</LM> TR:Gelecek Hafta
        private LanguageResource LRTEXT_PREWEEK = new LanguageResource(4123);/// <LM>Last Week</LM> TR:Geçken Hafta
        private LanguageResource LRTEXT_NEXTMONTH = new LanguageResource(4124);/// <LM>Next Month</LM> TR:Gelecek Ay
        private LanguageResource LRTEXT_PREMONTH = new LanguageResource(4125);/// <LM>Last Month</LM> TR:Geçen Ay
        private LanguageResource LRTEXT_NEXTYEAR = new LanguageResource(4126);/// <LM>Next Year</LM> TR:Gelecek Yıl
        private LanguageResource LRTEXT_PREYEAR = new LanguageResource(4127);/// <LM>Last Year</LM> TR:Geçen Yıl
        private LanguageResource LRTEXT_TODAY = new LanguageResource(4104);/// <LM>Today</LM> TR:Bugün
        private LanguageResource LRTEXT_OP_EQUAL = new LanguageResource(1230);/// <LM>Equal</LM> TR:Eşit
        private LanguageResource LRTEXT_OP_NOTEQUAL = new LanguageResource(4214);/// <LM>Not Equal To</LM> TR:Eşit Değil
        private LanguageResource LRTEXT_OP_GREATER = new LanguageResource(1233);/// <LM>Greater Than</LM> TR:Daha Büyük
        private LanguageResource LRTEXT_OP_GREATEROREQUAL = new LanguageResource(1234);/// <LM>Greater Than Or Equal</LM> TR:Daha Büyük Veya Eşit
        private LanguageResource LRTEXT_OP_LESS = new LanguageResource(1231);/// <LM>Less Than</LM> TR:Daha Küçük
        private LanguageResource LRTEXT_OP_LESSOREQUAL = new LanguageResource(1232);/// <LM>Less Than Or Equal</LM> TR:Daha Küçük Veya Eşit
        private LanguageResource LRTEXT_OP_CONTAINS = new LanguageResource(4215);/// <LM>Contains</LM> TR:İçeren
        private LanguageResource LRTEXT_OP_DOESNOTCONTAINS = new LanguageResource(4216);/// <LM>Does Not Contains</LM> TR:İçermeyen
        private LanguageResource LRTEXT_OP_LIKE = new LanguageResource(4217);/// <LM>Like</LM> TR:Benzeyen
        private LanguageResource LRTEXT_OP_NOTLIKE = new LanguageResource(4218);/// <LM>Not Like</LM> TR:Benzemeyen
        private LanguageResource LRTEXT_OP_STRTSWITH = new LanguageResource(4219);/// <LM>Starts With</LM> TR:Başlayan
        private LanguageResource LRTEXT_OP_DOESNOTSTARTSWITH = new LanguageResource(4221);/// <LM>Does Not Start With</LM> TR:Başlamayan
        private LanguageResource LRTEXT_OP_ENDSWITH = new LanguageResource(4220);/// <LM>Ends With</LM> TR:Biten
        private LanguageResource LRTEXT_OP_DOESNOTENDWITH = new LanguageResource(4222);/// <LM>Does Not End With</LM> TR:Bitmeyen
        private LanguageResource LRTEXT_OP_BETWEEN = new LanguageResource(4223);/// <LM>Between</LM> TR:Arasındaki
        private LanguageResource LRTEXT_CANCELFILTER = new LanguageResource(4428);/// <LM>Cancel Filter</LM> TR:Filitreyi İptal Et
        private LanguageResource LRTEXT_APPLYFILTER = new LanguageResource(344);/// <LM>Apply Filter</LM> TR:Filitreyi Uygula
        #endregion

        #region IRCWebControl Members
        /// <summary>
        /// The getter returns false, and there is no setter.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DefaultValue(true)]
        public bool TabStop
        {
            get { return false; }
        }

        #endregion        
    
    }
}
