/*
 * Renders an editable grid of typed input controls over a row-and-column table and keeps the
 * edited rows across postbacks. A derived editor supplies column names, types, order, captions and
 * keys. InternalDrawInnerControl turns these into a QuickInputEditor (a column list plus a
 * DataTable), builds a GridView whose TemplateField cells are MyTemplate instances, and binds it.
 * Row commands rebuild the table from the values typed into every row, then insert, copy or drop a
 * row, store the result in ViewState as QuickData and rebind. A callback helper validates single
 * fields on blur through OnValidatingDataField, and the session keeps the client ids of inputs
 * that failed so their error images can be shown again on the next render.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Reflection;

using System.Web.UI;
using System.Web.UI.WebControls;

using System.Drawing;
using System.Text;
using System.ComponentModel;

using Dorlevel.Core;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.Core.UI.Actions;
using Infragistics.WebUI.WebSchedule;
using Infragistics.WebUI.WebDataInput;

namespace Dorlevel.WEB.UI.Editors
{
    /// <summary>
    /// Abstract base for quick input editors. A derived editor must implement the five Do...
    /// members: caption, UI column name, UI key, sorted column names and the name-to-type map.
    /// Child controls are rebuilt whenever ChildControlsCreated is reset, and the QuickDataSource
    /// setter does this. Almost every build step can be steered from outside through the events
    /// declared below.
    /// </summary>
    public abstract class RCQuickInputEditorBaseControl : RCCompositeControl, INamingContainer, IRCWebControl
    {
        #region Variables

        #region number formating data type lists
        /// <summary>
        /// Together with the two lists below, this is the full set of column types that
        /// IsSupportedColumnType accepts. Any type that is in none of the three lists, such as
        /// decimal, is reported as unsupported.
        /// </summary>
        Type[] fNumericOperatorDataTypeList = new Type[] {  typeof(int),
                                                            typeof(short),
                                                            typeof(byte),
                                                            typeof(int),
                                                            typeof(long),
                                                            typeof(byte),
                                                            typeof(float),
                                                            typeof(long),
                                                            typeof(double),
                                                            typeof(double),
                                                            typeof(DateTime)};


        Type[] fTextualOperatorDataTypeList = new Type[] {  typeof(string),
                                                            typeof(string),
                                                            typeof(char),
                                                            typeof(char)};

        Type[] fYesNoOperatorDataTypeList = new Type[] { typeof(bool), typeof(bool) };
        #endregion
        #region Validations Datas
        /// <summary>
        /// Error text given to every validated cell template. It is set on each build from
        /// OnGettingErrorText or a fixed default text, and the templates read it when DataBind
        /// instantiates them.
        /// </summary>
        private string validationErrorText = String.Empty;
        /// <summary>
        /// Validation group for the row command buttons, filled on each build from
        /// OnGettingValidationGroup or ButtonValidationGroup. When it is unassigned the buttons get
        /// no group.
        /// </summary>
        private string validationGroup = String.Empty;
        /// <summary>
        /// Maps each column name to the action list for its header. It is refilled for every data
        /// column on each build. A null entry makes that header a plain label instead of an action
        /// label.
        /// </summary>
        private Hashtable actionsList = new Hashtable();
        #endregion
        #region Event handlers
        /// <summary>
        /// Editor Data Çekerken Sütunların Final Tipini Belirlemek için dışarıya event gönderilir
        /// </summary>
        /// <param name="e"></param>
        public delegate void DrawingDataColumnHandler(DrawingDataColumnEventArgs e);
        /// <summary>
        /// When set, the ColumnExpression it returns replaces DoGetUIColumnName as the header
        /// caption of each data column.
        /// </summary>
        private DrawingDataColumnHandler fOnDrawingDataColumn;
        /// <summary>
        /// Dışardan Column'lar için UIObject tipinde Actionlar eklemek için kullanılır 
        /// </summary>
        /// <param name="e"></param>
        public delegate void ApplyingUIObjectHandler(ApplyingUIObjectEventArgs e);

        /// <summary>
        /// Editor Oluştuŕduktan Sonra Kontroller Üzerinde Değişklikler oluşturmak için
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="e"></param>
        public delegate void OnCreateEditorEvent(Control ctrl, EventArgs e);
        private OnCreateEditorEvent fOnCreateEditorEvent;

        /// <summary>
        /// Editör Üzerindeki Caption aama
        /// </summary>
        /// <param name="e"></param>
        public delegate void DrawingEditorCaptionHandler(DrawingEditorCaptionEventArgs e);
        /// <summary>
        /// When set and DrawCaption is true, the caption it returns takes priority over the Caption
        /// property and DoGetCaption.
        /// </summary>
        private DrawingEditorCaptionHandler fOnDrawingEditorCaption;
        /// <summary>
        /// Kitapyüzesinde Son Data Verilince Girilen Hatanın Mesajı İçin
        /// </summary>
        /// <param name="e"></param>
        public delegate void GettingResultDataHandler(GettingResultDataEventArgs e);
        private GettingResultDataHandler fOnGettingResultData;
        public event GettingResultDataHandler OnGettingResultData
        {
            add { fOnGettingResultData += value; }
            remove { fOnGettingResultData -= value; }
        }
        /// <summary>
        /// Editörden bir satır seçilip silinmek istediğinde ve eklenmek istediğinde çalışır
        /// </summary>
        /// <param name="e"></param>
        public delegate void QuickInputRowCommandHandler(GridViewCommandEventArgs e);
        /// <summary>
        /// Raised at the start of gvEditor_RowCommand, before row colours are cleared and before
        /// the built-in handling of the command. It receives a new args object that wraps the
        /// original one.
        /// </summary>
        private QuickInputRowCommandHandler fOnExecutingRowCommand;
        public event QuickInputRowCommandHandler OnExecutingRowCommand
        {
            add { fOnExecutingRowCommand += value; }
            remove { fOnExecutingRowCommand -= value; }
        }
        /// <summary>
        /// Raised after the command has been carried out and the grid rebound, so handlers see the
        /// new rows and the new QuickData.
        /// </summary>
        private QuickInputRowCommandHandler fOnAfterExecutingRowCommand;
        public event QuickInputRowCommandHandler OnAfterExecutingRowCommand
        {
            add { fOnAfterExecutingRowCommand += value; }
            remove { fOnAfterExecutingRowCommand -= value; }
        }
        /// <summary>
        /// Editörde bir değer change olduğunda ve ImageVerifyDataEdit router ait ise CallBack atıyor
        /// Controle gelen data'nın işlenmesi için önüne CallBack koymak lazım.
        /// </summary>
        /// <param name="e"></param>
        public delegate void ValidatingDataFieldHandler(ValidatingDataFieldEventArgs e);
        /// <summary>
        /// Needed whenever a validated field posts back a non-empty value, because without a
        /// handler the callback throws. Its ValidationOk decides whether the error image is hidden.
        /// Its InteractionFields drive script changes to other cells of the same row.
        /// </summary>
        private ValidatingDataFieldHandler fOnValidatingDataField;
        public event ValidatingDataFieldHandler OnValidatingDataField
        {
            add { fOnValidatingDataField += value; }
            remove { fOnValidatingDataField -= value; }
        }

        public event OnCreateEditorEvent CreateEditorEvent
        {
            add { fOnCreateEditorEvent += value; }
            remove { fOnCreateEditorEvent -= value; }
        }
        public event DrawingDataColumnHandler OnDrawingDataColumn
        {
            add { fOnDrawingDataColumn += value; }
            remove { fOnDrawingDataColumn -= value; }
        }
        
        public event DrawingEditorCaptionHandler OnDrawingEditorCaption
        {
            add { fOnDrawingEditorCaption += value; }
            remove { fOnDrawingEditorCaption -= value; }
        }

        /// <summary>
        /// Kitap Yüzesinde Son Data Geri Verilince Hata Kontrol Mesajı Belirleme
        /// </summary>
        /// <param name="e"></param>
        public delegate void GettingErrorTextHandler(GettingErrorTextEventArgs e);
        private GettingErrorTextHandler fOnGettingErrorText;
        public event GettingErrorTextHandler OnGettingErrorText
        {
            add { fOnGettingErrorText += value; }
            remove { fOnGettingErrorText -= value; }
        }
        /// <summary>
        /// Custom addItem,extract,save,select buttons için validationgroup atamak için
        /// </summary>
        /// <param name="e"></param>
        public delegate void GettingValidationGroupHandler(GettingValidationGroupEventArgs e);
        private GettingValidationGroupHandler fOnGettingValidationGroup;
        public event GettingValidationGroupHandler OnGettingValidationGroup
        {
            add { fOnGettingValidationGroup += value; }
            remove { fOnGettingValidationGroup -= value; }
        }
        /// <summary>
        /// Dışardan custom butonlar eklemek için
        /// </summary>
        /// <param name="e"></param>
        public delegate void GettingCustomButtonsHandler(GettingCustomButtonsArgs e);
        /// <summary>
        /// When a handler is set, the CustomButtons table it returns replaces the ViewState-held
        /// CustomButtons on every build.
        /// </summary>
        private GettingCustomButtonsHandler fOnGettingCustomButtons;
        public event GettingCustomButtonsHandler OnGettingCustomButtons
        {
            add { fOnGettingCustomButtons += value; }
            remove { fOnGettingCustomButtons -= value; }
        }
        
        public delegate void GettingActionListHandler(GettingActionListArgs e);
        /// <summary>
        /// Asked once per data column listed in ActionColumns. A non-null ActionList turns that
        /// column's header into an action label.
        /// </summary>
        private GettingActionListHandler fOnGettingActionList;
        public event GettingActionListHandler OnGettingActionList
        {
            add { fOnGettingActionList += value; }
            remove { fOnGettingActionList -= value; }
        }

        /// <summary>
        /// Yeni Bir Row Yaratıldığında Dışardan Alanların Varsayılan Değerleri Belirlemek İçin
        /// </summary>
        /// <param name="e"></param>
        public delegate void GettingDefaultColumnValuesHandler(GettingDefaultColumnValuesArgs e);
        /// <summary>
        /// Asked for a table of column name to value each time a row is added or copied. Its keys
        /// must be columns of the editor table, because a DataRow indexed by an unknown column name
        /// throws.
        /// </summary>
        private GettingDefaultColumnValuesHandler fOnGettingDefaultColumnValues;
        public event GettingDefaultColumnValuesHandler OnGettingDefaultColumnValues
        {
            add { fOnGettingDefaultColumnValues += value; }
            remove { fOnGettingDefaultColumnValues -= value; }
        }
        /// <summary>
        /// Tüm Kontroller Yaratıldığında ve initialize edildiğinde sıfırlama yapmak için
        /// </summary>
        /// <param name="e"></param>
        public delegate void ApplyingPOPAgainHandler(EventArgs e);
        /// <summary>
        /// Raised once, after the first build that follows a QuickDataSource assignment.
        /// ApplyPOPAgain is the one-shot flag that gates it.
        /// </summary>
        private ApplyingPOPAgainHandler fOnApplyingPOPAgain;
        public event ApplyingPOPAgainHandler OnApplyingPOPAgain
        {
            add { fOnApplyingPOPAgain += value; }
            remove { fOnApplyingPOPAgain -= value; }
        }

        public delegate void AfterDrawingInnerControlHandler(EventArgs e);
        /// <summary>
        /// Raised at the end of every grid build, after DataBind, so handlers can reach the bound
        /// rows.
        /// </summary>
        private AfterDrawingInnerControlHandler fOnAfterDrawingInnerControl;
        public event AfterDrawingInnerControlHandler OnAfterDrawingInnerControl
        {
            add { fOnAfterDrawingInnerControl += value; }
            remove { fOnAfterDrawingInnerControl -= value; }
        }

        public delegate void GettingMyTemplateContentHandler(GettingMyTemplateContentArgs e);

        /// <summary>
        /// Set by the QuickDataSource setter and cleared once OnApplyingPOPAgain has been raised.
        /// It is a plain field and not kept in ViewState, so it lasts only for the current request.
        /// </summary>
        protected bool ApplyPOPAgain = false;
        #endregion
        #region Templates
        /// <summary>
        /// Hold the templates of the most recent build. Each build replaces them, and in the
        /// data-column loop the head and item fields end up pointing at the last column's
        /// templates.
        /// </summary>
        private MyTemplate tempBtnSel = null;
        private MyTemplate tempBtnAdd = null;
        private MyTemplate tempBtnExt = null;
        private MyTemplate tempBtnSav = null;
        private MyTemplate tempNmbHead = null;
        private MyTemplate tempNmbItem = null;
        private MyTemplate tempFldHead = null;
        private MyTemplate tempFldItem = null;
        private MyTemplate tempBtnCopy = null;
        private MyTemplate tempCustom = null;
        #endregion
        #region Private Variables
        /// <summary>
        /// Cache of the filtered name-to-type map. The ColumnNameTypePairs getter recomputes and
        /// overwrites it on every read.
        /// </summary>
        private Dictionary<string, Type>  fColumnNameTypePairs;//sütun isimleri ve tipleri
        /// <summary>
        /// Column list and DataTable built by InitializeControlData on each build. Most methods
        /// below read it, so child controls must have been created before those methods are called.
        /// </summary>
        private QuickInputEditor fQuickInputEditor;
        #endregion
        #region Abstract Members
        protected abstract string DoGetCaption();
        /// <summary>
        /// Header caption of a column. It is used only when OnDrawingDataColumn has no handler.
        /// </summary>
        protected abstract string DoGetUIColumnName(string dbColumnName);
        /// <summary>
        /// Key passed to the header label and the input control of the column. A null or empty key
        /// leaves the controls without one.
        /// </summary>
        protected abstract string DoGetUIPopKey(string dbColumnName);
        /// <summary>
        /// Gives the column order used when FilteredColumns is set. Every name in it that also
        /// appears in FilteredColumns must be a key of DoGetColumnNameTypePairs.
        /// </summary>
        protected abstract List<string> DoGetSortedColumnNameList();
        /// <summary>
        /// Map of column name to .NET type. When no filter is set, the order in which this map
        /// enumerates its keys becomes the grid's column order.
        /// </summary>
        protected abstract Dictionary<string, Type> DoGetColumnNameTypePairs();
        #endregion
        #endregion
        #region Constructors
        protected RCQuickInputEditorBaseControl()
        {
        }
        #endregion
        #region public Properties

        /// <summary>
        /// Derived from the control ID; for example, ID "Editor1" gives "Editor1_Data".
        /// </summary>
        private string ComponentJSDataObjectName { get { return this.ID + "_Data"; } }

        //tablodaki column isim-type bilgileri
        private Dictionary<string, Type> ColumnNameTypePairs
        {
            //calisma kitabi tablolar ile iliski aramak icin
            get
            {
                // Recomputed on every read, so changes to FilteredColumns or to the derived
                // editor's map take effect on the next build.
                fColumnNameTypePairs = FilterCustomColumns(this.DoGetColumnNameTypePairs());
                return fColumnNameTypePairs;
            }
            set { fColumnNameTypePairs = value; }
        }

        protected bool IsOpened
        {
            get
            {
                // Kept in ViewState and set to true on each build. OnPreRender checks it, so the
                // client handler script is registered only once the grid has been drawn.
                return RCWEBCoreLib.GetValue<bool>(ViewState, "fIsOpened", false);
            }
            set { ViewState["fIsOpened"] = value; }
        }
       
        private QuickInputEditor QuickInputEditorData
        {
            get { return fQuickInputEditor; }
            set { fQuickInputEditor = value; }
        }

        /// <summary>
        /// Flag set by add, copy and remove, and cleared when QuickDataSource is set, so the edited
        /// QuickData stays in use until new data arrives.
        /// </summary>
        private bool IsControlUpdated
        {
            get
            {
                return RCWEBCoreLib.GetValue<bool>(ViewState, "fIsControlUpdated", false);
            }
            set { ViewState["fIsControlUpdated"] = value; }
        }
        /// <summary>
        /// Row Ekleme ve çıkartma işlemlerinden sonra tabloyu güncellemek için tutuluyor
        /// </summary>
        protected DataTable QuickData
        {
            get
            {
                // Stored in ViewState, so the table is serialized with the page. It is null until
                // the first build.
                return RCWEBCoreLib.GetValue<DataTable>(ViewState, "fQuickData", null);
            }
            set { ViewState["fQuickData"] = value; }
        }

        /// <summary>
        /// Kitapyüzesinde gösterilecek sütunları belirlemek için
        /// </summary>
        public List<string> FilteredColumns
        {
            // Null means every column of DoGetColumnNameTypePairs is shown. FilterCustomColumns
            // rewrites this list into the order of DoGetSortedColumnNameList.
            get { return RCWEBCoreLib.GetValue<List<string>>(ViewState, "fFilteredColumns", null); }
            set { ViewState["fFilteredColumns"] = value; }
        }
        /// <summary>
        /// Hangi Kolonların validation checkbox'ı olacağını belirlemek için
        /// </summary>
        public List<string> ValidationColumns
        {
            // Columns listed here get a hidden error image and a blur handler that runs the server
            // callback.
            get { return RCWEBCoreLib.GetValue<List<string>>(ViewState, "fValidationColumns", null); }
            set { ViewState["fValidationColumns"] = value; }
        }
        /// <summary>
        /// Hangi Kolonların ReadOnly olacağını belirlemek için
        /// </summary>
        public List<string> ReadOnlyColumns
        {
            // In read-only columns, text, date and numeric editors are disabled. For the "#_Id"
            // column a text editor is replaced by a label.
            get { return RCWEBCoreLib.GetValue<List<string>>(ViewState, "fReadOnlyColumns", null); }
            set { ViewState["fReadOnlyColumns"] = value; }
        }
        /// <summary>
        /// Kitapyüzesinde kolonları hide etmek için
        /// </summary>
        public List<string> HiddenColumns
        {
            // Hidden columns are still built and bound. gvEditor_RowCreated only sets their cells
            // to display none, so their values still flow through add, copy, remove and
            // GetResultData.
            get { return RCWEBCoreLib.GetValue<List<string>>(ViewState, "fHiddenColumns", null); }
            set { ViewState["fHiddenColumns"] = value; }
        }
        /// <summary>
        /// Kitapyüzesindeki kolonlar için unifiedaction eklemek için
        /// </summary>
        public List<string> ActionColumns
        {
            // Only the columns listed here are offered to OnGettingActionList.
            get { return RCWEBCoreLib.GetValue<List<string>>(ViewState, "fActionColumns", null); }
            set { ViewState["fActionColumns"] = value; }
        }
        /// <summary>
        /// İlgili kolonların copy atılırken değerlerinin kopyalanmasıın önüne geçmek için
        /// </summary>
        public List<string> NoCopyColumns
        {
            // On copy, these columns of the new row are reset to the empty value for their type:
            // DBNull, or null for string and bool. Every name must be an editor column.
            get { return RCWEBCoreLib.GetValue<List<string>>(ViewState, "fNoCopyColumns", null); }
            set { ViewState["fNoCopyColumns"] = value; }
        }

        /// <summary>
        /// Client ids of inputs whose last validation failed. With a session, the list lives there
        /// under a key built from request path and UniqueID, so it survives postbacks and is shared
        /// by that user's requests to the same page. The getter creates and stores an empty list on
        /// first use. Without a session it falls back to a per-instance field that lasts one
        /// request.
        /// </summary>
        protected List<string> ErrorImageStatusContainer
        {
            get
            {
                System.Web.HttpContext context = System.Web.HttpContext.Current;
                if (context != null && context.Session != null)
                {
                    string key = "fErrorImageStatusContainer_" + context.Request.Path + "_" + this.UniqueID;
                    List<string> list = context.Session[key] as List<string>;
                    if (list == null)
                    {
                        list = new List<string>();
                        context.Session[key] = list;
                    }
                    return list;
                }
                return fErrorImageStatusContainer;
            }
            set
            {
                System.Web.HttpContext context = System.Web.HttpContext.Current;
                if (context != null && context.Session != null)
                {
                    // Writes to the same session key that the getter reads, or to the fallback
                    // field when there is no session.
                    context.Session["fErrorImageStatusContainer_" + context.Request.Path + "_" + this.UniqueID] = value;
                }
                else
                {
                    fErrorImageStatusContainer = value;
                }
            }
        }
        
        /// <summary>
        /// Editörde gösterilecek başlık
        /// </summary>
        public string Caption
        {
            // Becomes the grid caption only when DrawCaption is true and no OnDrawingEditorCaption
            // handler is set. An unassigned value falls back to DoGetCaption.
            get { return RCWEBCoreLib.GetValue<string>(ViewState, "fCaption", ""); }
            set { ViewState["fCaption"] = value; }
        }

        /// <summary>
        /// Editörde gösterilecek data
        /// </summary>
        public DataTable QuickDataSource
        {
            get { return RCWEBCoreLib.GetValue<DataTable>(ViewState, "fQuickDataSource", null); }
            set
            {
                // Assigning new data resets the editor. Child controls are marked for rebuild,
                // stale error-image ids are dropped, the edited QuickData is no longer preferred,
                // and OnApplyingPOPAgain will be raised after the next build.
                ApplyPOPAgain = true;
                this.ChildControlsCreated = false;
                ErrorImageStatusContainer.Clear();
                IsControlUpdated = false;
                ViewState["fQuickDataSource"] = value;
            }
        }
        /// <summary>
        /// Caption sütunu gösterilecek mi?
        /// </summary>
        public bool DrawCaption
        {
            // Defaults to false, so no caption is drawn unless it is asked for.
            get { return RCWEBCoreLib.GetValue<bool>(ViewState, "fDrawCaption", false); }
            set { ViewState["fDrawCaption"] = value; }
        }
        /// <summary>
        /// Satır eklemek için buton gösterilsin mi
        /// </summary>
        public bool UseAddButton
        {
            // Defaults to true, as does UseExtractButton. The other button flags default to false.
            get { return RCWEBCoreLib.GetValue<bool>(ViewState, "fUseAddButton", true); }
            set { ViewState["fUseAddButton"] = value; }
        }
        /// <summary>
        /// satır silmek için buton
        /// </summary>
        public bool UseExtractButton
        {
            get { return RCWEBCoreLib.GetValue<bool>(ViewState, "fUseExtractButton", true); }
            set { ViewState["fUseExtractButton"] = value; }
        }
        /// <summary>
        /// Satır Seçmek için buton, Bunu true yaptığımda başka kontrolden bilgi editöre aktarmak için kullanılıyor
        /// Row Change eventlerinin hepsini kapatıyorum
        /// </summary>
        public bool UseSelectButton
        {
            // Adds a leading command column, which shifts every later cell by one.
            // gvEditor_RowCreated accounts for this shift when it hides cells.
            get { return RCWEBCoreLib.GetValue<bool>(ViewState, "fUseSelectButton", false); }
            set { ViewState["fUseSelectButton"] = value; }
        }
        /// <summary>
        /// Satır Ekleme işlemi itemAdded ın altına mı yoksa en alta mı
        /// </summary>
        public bool AddItemAtLast
        {
            // When true, add and copy place the new row after the last row instead of directly
            // after the clicked row.
            get { return RCWEBCoreLib.GetValue<bool>(ViewState, "fAddItemAtLast", false); }
            set { ViewState["fAddItemAtLast"] = value; }
        }
        public bool DoManualExtraction
        {
            // When true, the ExtractRow command does nothing inside this control, which leaves
            // removal to the row command event handlers.
            get { return RCWEBCoreLib.GetValue<bool>(ViewState, "fDoManualExtraction", false); }
            set { ViewState["fDoManualExtraction"] = value; }
        }

        public bool DoManualAddition
        {
            // When true, AddRow inserts no row. It rebinds QuickDataSource as it stands and
            // highlights the row below the clicked one, so that row must exist.
            get { return RCWEBCoreLib.GetValue<bool>(ViewState, "fDoManualAddition", false); }
            set { ViewState["fDoManualAddition"] = value; }
        }
        public bool UseSimpleButtons
        {
            // Chooses plain text ButtonFields instead of MyTemplate image buttons for every row
            // command column.
            get { return RCWEBCoreLib.GetValue<bool>(ViewState, "fUseSimpleButtons", false); }
            set { ViewState["fUseSimpleButtons"] = value; }
        }
        /// <summary>
        /// Satır Kaydetmek için butona gerek var mı?
        /// </summary>
        public bool UseSaveButton
        {
            // No case in gvEditor_RowCommand handles SaveRow, so saving is left to the row command
            // events.
            get { return RCWEBCoreLib.GetValue<bool>(ViewState, "fUseSaveButton", false); }
            set { ViewState["fUseSaveButton"] = value; }
        }
        /// <summary>
        /// Copy butonu Eklensin mi?
        /// </summary>
        public bool UseCopyButton
        {
            get { return RCWEBCoreLib.GetValue<bool>(ViewState, "fUseCopyButton", false); }
            set { ViewState["fUseCopyButton"] = value; }
        }

        /// <summary>
        /// Hashtable Adı ButtonName, Value Buton imagURL'i
        /// </summary>
        private Hashtable CustomButtons
        {
            get
            {
                // Created empty on first read and stored in ViewState, so Count can always be
                // read. Each key becomes the link's field name, and each value becomes its
                // tooltip.
                if (RCCoreLib.NotAssigned(ViewState["fCustomButtons"]))
                {
                    Hashtable iFCustomButtons = new Hashtable();
                    ViewState["fCustomButtons"] = iFCustomButtons;
                }
                return ViewState["fCustomButtons"] as Hashtable;
            }
            set { ViewState["fCustomButtons"] = value; }
        }

        public string ButtonValidationGroup
        {
            // Fallback validation group, used when OnGettingValidationGroup has no handler.
            get { return RCWEBCoreLib.GetValue<string>(this.ViewState, "fButtonValidationGroup", string.Empty); }
            set { ViewState["fButtonValidationGroup"] = value; }
        }
        /// <summary>
        /// Editorün bütün dataları
        /// </summary>
        /// <returns></returns>
        public DataTable GetResultData()
        {
            // Reads the posted values straight from the grid's inputs, not from QuickData. It
            // therefore needs the grid built for this request and QuickInputEditorData set.
            GridView gvQuickInputEditor = this.FindControl("RCQuickInputEditor") as GridView;
            DataTable dtReturnTable = new DataTable();
            // Result columns follow the editor columns, hidden ones included.
            foreach (var quickColumn in QuickInputEditorData.Columns)
            {
                dtReturnTable.Columns.Add(quickColumn.ColumnName, quickColumn.DataType);
            }
            DataRow dtr;
            foreach (GridViewRow gvr in gvQuickInputEditor.Rows)
            {
                dtr = dtReturnTable.NewRow();
                foreach (var quickColumn in QuickInputEditorData.Columns)
                {
                    
                    // Each cell is found by the "RCItemValue" + column name ID that MyTemplate
                    // gives its input. A missing control yields an empty string, which converts to
                    // DBNull or null.
                    dtr[quickColumn.ColumnName] = GetColumnValueAsObject(
                                                    GetValueOfInputControl(
                                                    gvr.FindControl("RCItemValue" + quickColumn.ColumnName))
                                                    , quickColumn.DataType);
                }
                dtReturnTable.Rows.Add(dtr);
            }
            // Assigning QuickDataSource marks the controls for rebuild and drops the edit state,
            // so the next build shows exactly the rows returned here.
            QuickDataSource = dtReturnTable;
            // With no columns the method returns null, even though QuickDataSource has already
            // been replaced by the empty table.
            return (dtReturnTable.Columns.Count > 0 ? dtReturnTable : null);
        }
        /// <summary>
        /// Dışardan herhangi bir alana data yüklemek için
        /// </summary>
        /// <param name="rowIndex"></param>
        /// <param name="columnName"></param>
        /// <param name="value"></param>
        public void SetValueToField(int rowIndex, string columnName, object value)
        {
            GridView gvQuickInputEditor = this.FindControl("RCQuickInputEditor") as GridView;

            // Does nothing when the grid has not been built. rowIndex must be a valid grid row.
            if (RCCoreLib.Assigned(gvQuickInputEditor))
            {
                SetValueOfInputControl(gvQuickInputEditor.Rows[rowIndex].FindControl("RCItemValue" + columnName), value);
                // QuickDataSource is updated only for names listed in FilteredColumns, and that
                // row must exist in it. When FilteredColumns is null, only the on-screen control
                // changes.
                if (this.FilteredColumns != null && this.FilteredColumns.Contains(columnName))
                {
                    this.QuickDataSource.Rows[rowIndex][columnName] = value;
                }
            }
        }
        public DataRow GetQuickDataRow(int RowIndex)
        {
            // Builds the grid if needed, so a row can be read even before OnLoad.
            EnsureChildControls();
            GridView gvQuickInputEditor = this.FindControl("RCQuickInputEditor") as GridView;

            // NewRow creates a detached row: it has the editor table's schema but is not added to
            // the table.
            DataRow row = QuickInputEditorData.DataSource.NewRow();
            for (int i = 0; i < QuickInputEditorData.DataSource.Columns.Count; i++)
            {
                // Columns are read by position. The editor column list and the DataTable columns
                // are created together in the same order, so index i matches in both.
                row[i] = GetColumnValueAsObject(GetValueOfInputControl(gvQuickInputEditor.Rows[RowIndex].FindControl("RCItemValue" + QuickInputEditorData.Columns[i].ColumnName)),
                    QuickInputEditorData.Columns[i].DataType);
            }
            return row;
        }

        public void DoClearGridViewBackColor()
        {
            ClearGridViewBackColor(this.FindControl("RCQuickInputEditor") as GridView);
        }

        public void DrawInnerControls()
        {
            // Rebuilds the grid at once and discards the current child controls. It then follows
            // the same one-shot OnApplyingPOPAgain rule as CreateChildControls.
            InternalDrawInnerControl(true);
            this.ChildControlsCreated = true;
            if (ApplyPOPAgain)
            {
                if (RCCoreLib.Assigned(fOnApplyingPOPAgain))
                {
                    fOnApplyingPOPAgain(new EventArgs());
                }
                ApplyPOPAgain = false;
            }
        }

        /// <summary>
        /// Row Command Argument'ı Row Index'e cevirip Position Temizlikleri için Kullanıyoruz.
        /// </summary>
        /// <param name="ControlClientId"></param>
        /// <returns></returns>
        private int GetRowIndexFromControlClientId(string ControlClientId)
        {
            string iCtlString;
            // Cuts out the part between "_ctl" and "_RCItem". For example,
            // "Ed_ctl05_RCItemValueQty" gives "ctl05".
            iCtlString = ControlClientId.Substring(ControlClientId.IndexOf("_ctl") + 1,
                            ControlClientId.IndexOf("_RCItem") - ControlClientId.IndexOf("_ctl") - 1);
            try
            {
                // The number after the three letters "ctl", minus 2, is taken as the row index, so
                // "ctl05" gives 3. This is the same offset used when error ids are renumbered in
                // the row commands. A non-numeric part gives 0.
                return int.Parse(iCtlString.Substring(3, iCtlString.Length - 3)) - 2;
            }
            catch (Exception)
            {
                return 0;
            }
        }
        /// <summary>
        /// Select buton'una basildiginda row'un arkaplan rengini veya onceki beyaza cevirir
        /// </summary>
        /// <param name="gv"></param>
        private void ClearGridViewBackColor(GridView gv)
        {
            if (RCCoreLib.Assigned(gv))
            {
                foreach (GridViewRow gvr in gv.Rows)
                {
                    // Transparent lets the white RowStyle show again, which undoes the Info colour
                    // of an earlier select or manual add.
                    gvr.BackColor = Color.Transparent;
                }
            }
        }
        /// <summary>
        /// Handles the grid's row commands. CommandArgument holds the row index, which
        /// TemplateControl_DataBinding sets for image buttons. Remove, add and copy rebuild the
        /// editor table from what the user typed into every row, because the grid's inputs hold the
        /// only current values. They then rebind and store the result as QuickData with
        /// IsControlUpdated set.
        /// </summary>
        protected void gvEditor_RowCommand(object source, GridViewCommandEventArgs e)
        {
            GridView gvQuickInputEditor = source as GridView;
            
            // Parsed before any case runs, so every command needs a numeric argument, including
            // save and any unhandled command.
            int index = Convert.ToInt32(e.CommandArgument);
            string rowIndexArg = "";
            if (RCCoreLib.Assigned(fOnExecutingRowCommand))
            {
                fOnExecutingRowCommand(new GridViewCommandEventArgs(source, e));
            }
            ClearGridViewBackColor(gvQuickInputEditor);
            switch (e.CommandName)
            {
                case "SelectRow":
                    // The highlight lasts only until the next command, because every command
                    // clears all row colours first.
                    gvQuickInputEditor.Rows[index].BackColor = System.Drawing.SystemColors.Info;
                    break;
                case "ExtractRow":
                    if (!DoManualExtraction)
                    {
                        // The table is refilled from the grid, so the inputs of every row are
                        // copied back except those of the removed row.
                        QuickInputEditorData.DataSource.Rows.Clear();
                        for (int iCounter = 0; iCounter < gvQuickInputEditor.Rows.Count; iCounter++)
                        {
                            // When the grid has one row, that row is copied back as well. For
                            // example, with one row and argument 0 the first test passes, so
                            // removing the last row leaves it in place.
                            if (iCounter != Convert.ToInt32(e.CommandArgument)
                                || (gvQuickInputEditor.Rows.Count == 1 && iCounter == 0))
                            {
                                AddRow(gvQuickInputEditor, QuickInputEditorData.DataSource, iCounter);
                            }
                            else if (iCounter == Convert.ToInt32(e.CommandArgument))
                            {
                                // Drops the error ids of the removed row. A row at grid index i
                                // has ids whose ctl number is i + 2, so removing row 1 drops the
                                // entries with "ctl03".
                                for (int i = 0; i < ErrorImageStatusContainer.Count; i++)
                                {
                                    rowIndexArg = ErrorImageStatusContainer[i].Substring(ErrorImageStatusContainer[i].IndexOf("_ctl") + 1, ErrorImageStatusContainer[i].IndexOf("_RCItem") - ErrorImageStatusContainer[i].IndexOf("_ctl") - 1);
                                    // Decrementing i after RemoveAt keeps the loop from skipping
                                    // the entry that moves into the freed slot.
                                    if (int.Parse(rowIndexArg.Substring(3, rowIndexArg.Length - 3)) == iCounter + 2)
                                    {
                                        ErrorImageStatusContainer.RemoveAt(i);
                                        i--;
                                    }
                                }
                                // Moves the ids of later rows up by one. Numbers below 11 are
                                // rewritten with a leading zero, so "ctl05" becomes "ctl04" and
                                // "ctl11" becomes "ctl10".
                                for (int i = 0; i < ErrorImageStatusContainer.Count; i++)
                                {
                                    rowIndexArg = ErrorImageStatusContainer[i].Substring(ErrorImageStatusContainer[i].IndexOf("_ctl") + 1, ErrorImageStatusContainer[i].IndexOf("_RCItem") - ErrorImageStatusContainer[i].IndexOf("_ctl") - 1);
                                    if (int.Parse(rowIndexArg.Substring(3, rowIndexArg.Length - 3)) > iCounter + 2)
                                    {
                                        if (int.Parse(rowIndexArg.Substring(3, rowIndexArg.Length - 3)) < 11)
                                            ErrorImageStatusContainer[i] = ErrorImageStatusContainer[i].Replace(rowIndexArg, "ctl0" + (int.Parse(rowIndexArg.Substring(3, rowIndexArg.Length - 3)) - 1).ToString());
                                        else
                                            ErrorImageStatusContainer[i] = ErrorImageStatusContainer[i].Replace(rowIndexArg, "ctl" + (int.Parse(rowIndexArg.Substring(3, rowIndexArg.Length - 3)) - 1).ToString());
                                    }
                                }
                            }
                        }
                        // Storing the table as QuickData with IsControlUpdated set makes the next
                        // InitializeControlData use these edited rows instead of QuickDataSource.
                        gvQuickInputEditor.DataSource = QuickInputEditorData.DataSource;
                        this.QuickData = QuickInputEditorData.DataSource;
                        IsControlUpdated = true;
                        gvQuickInputEditor.DataBind();
                        // After a row other than the first is removed, focus moves to the first
                        // column's input in the row just above. Only these six editor types are
                        // focused.
                        if (Convert.ToInt32(e.CommandArgument) != 0)
                        {
                            if (gvQuickInputEditor.Rows[Convert.ToInt32(e.CommandArgument) - 1].FindControl("RCItemValue" + QuickInputEditorData.Columns[0].ColumnName) is RCNumericEdit)
                                (gvQuickInputEditor.Rows[Convert.ToInt32(e.CommandArgument) - 1].FindControl("RCItemValue" + QuickInputEditorData.Columns[0].ColumnName) as RCNumericEdit).Focus();
                            else if (gvQuickInputEditor.Rows[Convert.ToInt32(e.CommandArgument) - 1].FindControl("RCItemValue" + QuickInputEditorData.Columns[0].ColumnName) is RCDateChooser)
                                (gvQuickInputEditor.Rows[Convert.ToInt32(e.CommandArgument) - 1].FindControl("RCItemValue" + QuickInputEditorData.Columns[0].ColumnName) as RCDateChooser).Focus();
                            else if (gvQuickInputEditor.Rows[Convert.ToInt32(e.CommandArgument) - 1].FindControl("RCItemValue" + QuickInputEditorData.Columns[0].ColumnName) is RCDateTimeEdit)
                                (gvQuickInputEditor.Rows[Convert.ToInt32(e.CommandArgument) - 1].FindControl("RCItemValue" + QuickInputEditorData.Columns[0].ColumnName) as RCDateTimeEdit).Focus();
                            else if (gvQuickInputEditor.Rows[Convert.ToInt32(e.CommandArgument) - 1].FindControl("RCItemValue" + QuickInputEditorData.Columns[0].ColumnName) is RCTextEdit)
                                (gvQuickInputEditor.Rows[Convert.ToInt32(e.CommandArgument) - 1].FindControl("RCItemValue" + QuickInputEditorData.Columns[0].ColumnName) as RCTextEdit).Focus();
                            else if (gvQuickInputEditor.Rows[Convert.ToInt32(e.CommandArgument) - 1].FindControl("RCItemValue" + QuickInputEditorData.Columns[0].ColumnName) is RCCheckBox)
                                (gvQuickInputEditor.Rows[Convert.ToInt32(e.CommandArgument) - 1].FindControl("RCItemValue" + QuickInputEditorData.Columns[0].ColumnName) as RCCheckBox).Focus();
                            else if (gvQuickInputEditor.Rows[Convert.ToInt32(e.CommandArgument) - 1].FindControl("RCItemValue" + QuickInputEditorData.Columns[0].ColumnName) is RCComboBox)
                                (gvQuickInputEditor.Rows[Convert.ToInt32(e.CommandArgument) - 1].FindControl("RCItemValue" + QuickInputEditorData.Columns[0].ColumnName) as RCComboBox).Focus();
                        }
                    }
                    break;
                case "AddRow":
                    if (!DoManualAddition)
                    {
                        // Inserts an empty row, filled with the default values, after the clicked
                        // row or at the end.
                        InternalAddRow(gvQuickInputEditor, rowIndexArg, index, false);
                    }
                    else
                    {
                        // With manual addition the grid is rebound from QuickDataSource as it
                        // stands. The handlers are expected to have changed that data, and row
                        // index + 1 must exist for the highlight.
                        gvQuickInputEditor.DataSource = QuickDataSource;
                        gvQuickInputEditor.DataBind();
                        gvQuickInputEditor.Rows[index + 1].BackColor = System.Drawing.SystemColors.Info;
                    }
                    break;
                case "CopyRow":
                    // Copying uses the same insertion path and always builds the new row from the
                    // clicked row's values.
                    InternalAddRow(gvQuickInputEditor, rowIndexArg, index, true);
                    break;
            }
            if (RCCoreLib.Assigned(fOnAfterExecutingRowCommand))
            {
                fOnAfterExecutingRowCommand(new GridViewCommandEventArgs(source, e));
            }
        }
        /// <summary>
        /// Applies the column defaults from OnGettingDefaultColumnValues to a new, still detached
        /// row.
        /// </summary>
        private void SetDefaultColumnValues(DataRow row)
        {
            // Starts empty, so a missing handler or a null DefaultColumns leaves the row
            // untouched.
            Hashtable defaultColumnTable = new Hashtable();
            if (RCCoreLib.Assigned(fOnGettingDefaultColumnValues))
            {
                GettingDefaultColumnValuesArgs fOnGettingDefaultColumnValuesArgs = new GettingDefaultColumnValuesArgs();
                fOnGettingDefaultColumnValues(fOnGettingDefaultColumnValuesArgs);
                if (RCCoreLib.Assigned(fOnGettingDefaultColumnValuesArgs.DefaultColumns))
                {
                    defaultColumnTable = fOnGettingDefaultColumnValuesArgs.DefaultColumns;
                }
            }
            foreach (DictionaryEntry iDE in defaultColumnTable)
            {
                row[iDE.Key.ToString()] = iDE.Value;
            }
            
        }
        private void ClearNoCopyColumnValues(DataRow row)
        {
            if (RCCoreLib.NotAssigned(this.NoCopyColumns))
                return;
            foreach (string col in this.NoCopyColumns)
            {
                // The column type is found case-insensitively, and the empty value is converted to
                // that type before it is written to the row.
                QuickColumn qc = this.QuickInputEditorData.Columns.FirstOrDefault(p => p.ColumnName.Equals(col, StringComparison.InvariantCultureIgnoreCase));
                row[col] = GetColumnValueAsObject(string.Empty, qc.DataType);
            }
        }
        /// <summary>
        /// Copies one grid row's typed inputs into a new row appended to the given table. The
        /// table's columns must line up by position with QuickInputEditorData.Columns.
        /// </summary>
        private void AddRow(GridView gvQuickInputEditor, DataTable dtQuickInputEditor, int rowIndex)
        {
            DataRow row = dtQuickInputEditor.NewRow();
            for (int i = 0; i < dtQuickInputEditor.Columns.Count; i++)
            {
                row[i] = GetColumnValueAsObject(GetValueOfInputControl(gvQuickInputEditor.Rows[rowIndex].FindControl("RCItemValue" + QuickInputEditorData.Columns[i].ColumnName)),
                    QuickInputEditorData.Columns[i].DataType);
            }
            dtQuickInputEditor.Rows.Add(row);
        }
        /// <summary>
        /// Shared by AddRow and CopyRow. The new row is created and given its defaults first. The
        /// grid is then copied back row by row, and the new row is added right after row index, or
        /// after the last row when AddItemAtLast is set. For a copy, the new row takes the item
        /// values of the source row and then has its NoCopyColumns cleared, so those values
        /// overwrite the defaults.
        /// </summary>
        private void InternalAddRow(GridView gvQuickInputEditor, string rowIndexArg, int index, bool isCopy)
        {
            // Clearing first is required because the table is refilled entirely from the grid's
            // inputs.
            QuickInputEditorData.DataSource.Rows.Clear();

            DataRow dr = QuickInputEditorData.DataSource.NewRow();
            SetDefaultColumnValues(dr);

            for (int iCounter = 0; iCounter < gvQuickInputEditor.Rows.Count; iCounter++)
            {
                AddRow(gvQuickInputEditor, QuickInputEditorData.DataSource, iCounter);
                if (AddItemAtLast)
                {
                    if (iCounter == gvQuickInputEditor.Rows.Count - 1)
                    {
                        if (isCopy)
                        {
                            // With AddItemAtLast every row is in the table at this point, so
                            // Rows[index] is the clicked row.
                            dr.ItemArray = QuickInputEditorData.DataSource.Rows[index].ItemArray;
                            ClearNoCopyColumnValues(dr);
                        }
                        QuickInputEditorData.DataSource.Rows.Add(dr);

                        // Moves the error ids of rows after the insertion point down by one:
                        // "ctl04" becomes "ctl05" and "ctl09" becomes "ctl10", with a leading zero
                        // kept below 9. Here the test compares against the last row, so no
                        // existing id is above it.
                        for (int i = 0; i < ErrorImageStatusContainer.Count; i++)
                        {
                            rowIndexArg = ErrorImageStatusContainer[i].Substring(ErrorImageStatusContainer[i].IndexOf("_ctl") + 1, ErrorImageStatusContainer[i].IndexOf("_RCItem") - ErrorImageStatusContainer[i].IndexOf("_ctl") - 1);
                            if (int.Parse(rowIndexArg.Substring(3, rowIndexArg.Length - 3)) > iCounter + 2)
                            {
                                if (int.Parse(rowIndexArg.Substring(3, rowIndexArg.Length - 3)) < 9)
                                    ErrorImageStatusContainer[i] = ErrorImageStatusContainer[i].Replace(rowIndexArg, "ctl0" + (int.Parse(rowIndexArg.Substring(3, rowIndexArg.Length - 3)) + 1).ToString());
                                else
                                    ErrorImageStatusContainer[i] = ErrorImageStatusContainer[i].Replace(rowIndexArg, "ctl" + (int.Parse(rowIndexArg.Substring(3, rowIndexArg.Length - 3)) + 1).ToString());
                            }
                        }
                    }
                }
                else
                {
                    if (iCounter == index)
                    {
                        if (isCopy)
                        {
                            // Rows[index] is the row just copied back from the grid, because
                            // iCounter equals index here.
                            dr.ItemArray = QuickInputEditorData.DataSource.Rows[index].ItemArray;
                            ClearNoCopyColumnValues(dr);
                        }
                        QuickInputEditorData.DataSource.Rows.Add(dr);

                        for (int i = 0; i < ErrorImageStatusContainer.Count; i++)
                        {
                            rowIndexArg = ErrorImageStatusContainer[i].Substring(ErrorImageStatusContainer[i].IndexOf("_ctl") + 1, ErrorImageStatusContainer[i].IndexOf("_RCItem") - ErrorImageStatusContainer[i].IndexOf("_ctl") - 1);
                            // Shifts only the rows after the clicked one. Inserting after row 1
                            // turns "ctl04", which belongs to row 2, into "ctl05".
                            if (int.Parse(rowIndexArg.Substring(3, rowIndexArg.Length - 3)) > iCounter + 2)
                            {
                                if (int.Parse(rowIndexArg.Substring(3, rowIndexArg.Length - 3)) < 9)
                                    ErrorImageStatusContainer[i] = ErrorImageStatusContainer[i].Replace(rowIndexArg, "ctl0" + (int.Parse(rowIndexArg.Substring(3, rowIndexArg.Length - 3)) + 1).ToString());
                                else
                                    ErrorImageStatusContainer[i] = ErrorImageStatusContainer[i].Replace(rowIndexArg, "ctl" + (int.Parse(rowIndexArg.Substring(3, rowIndexArg.Length - 3)) + 1).ToString());
                            }
                        }
                    }
                }
            }
            // Same hand-off as for removal: the next build reads QuickData because
            // IsControlUpdated is set.
            gvQuickInputEditor.DataSource = QuickInputEditorData.DataSource;
            this.QuickData = QuickInputEditorData.DataSource;
            IsControlUpdated = true;
            gvQuickInputEditor.DataBind();
            // Focus goes to the first column's input in row index + 1. That is the new row unless
            // AddItemAtLast placed the new row at the end.
            if (gvQuickInputEditor.Rows[index + 1].FindControl("RCItemValue" + QuickInputEditorData.Columns[0].ColumnName) is RCNumericEdit)
                (gvQuickInputEditor.Rows[index + 1].FindControl("RCItemValue" + QuickInputEditorData.Columns[0].ColumnName) as RCNumericEdit).Focus();
            else if (gvQuickInputEditor.Rows[index + 1].FindControl("RCItemValue" + QuickInputEditorData.Columns[0].ColumnName) is RCDateChooser)
                (gvQuickInputEditor.Rows[index + 1].FindControl("RCItemValue" + QuickInputEditorData.Columns[0].ColumnName) as RCDateChooser).Focus();
            else if (gvQuickInputEditor.Rows[index + 1].FindControl("RCItemValue" + QuickInputEditorData.Columns[0].ColumnName) is RCDateTimeEdit)
                (gvQuickInputEditor.Rows[index + 1].FindControl("RCItemValue" + QuickInputEditorData.Columns[0].ColumnName) as RCDateTimeEdit).Focus();
            else if (gvQuickInputEditor.Rows[index + 1].FindControl("RCItemValue" + QuickInputEditorData.Columns[0].ColumnName) is RCTextEdit)
                (gvQuickInputEditor.Rows[index + 1].FindControl("RCItemValue" + QuickInputEditorData.Columns[0].ColumnName) as RCTextEdit).Focus();
            else if (gvQuickInputEditor.Rows[index + 1].FindControl("RCItemValue" + QuickInputEditorData.Columns[0].ColumnName) is RCCheckBox)
                (gvQuickInputEditor.Rows[index + 1].FindControl("RCItemValue" + QuickInputEditorData.Columns[0].ColumnName) as RCCheckBox).Focus();
            else if (gvQuickInputEditor.Rows[index + 1].FindControl("RCItemValue" + QuickInputEditorData.Columns[0].ColumnName) is RCComboBox)
                (gvQuickInputEditor.Rows[index + 1].FindControl("RCItemValue" + QuickInputEditorData.Columns[0].ColumnName) as RCComboBox).Focus();
        }
        /// <summary>
        /// Numbers the rows from 1 in the "#" column. The label is found only when the template
        /// produced an RCLabel with ID "RCItemValue#_Id".
        /// </summary>
        protected void gvEditor_RowDataBound(object sender, GridViewRowEventArgs e)
        {
            switch (e.Row.RowType)
            {
                case DataControlRowType.DataRow:
                    RCLabel rcl = (RCLabel)e.Row.FindControl("RCItemValue#_Id");
                    if (rcl != null)
                    {
                        rcl.Text = (e.Row.RowIndex + 1).ToString();
                        rcl.Style["font-weight"] = "700";
                        rcl.Width = System.Web.UI.WebControls.Unit.Pixel(10);
                    }
                    break;
            }
        }
        #endregion
        #region public Methods
        protected override string RequestJSObjName()
        {
            // The same name is written to the RCJsObj attribute in CreateChildControls. For
            // example, ID "Editor1" gives "Editor1Obj".
            return this.ID + "Obj";
        }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            if (IsOpened)
            {
                // Registers the common client script first, so the handler script below runs after
                // it.
                RCWCCommon.RegisterCommonScript(this);
                // The script attaches the blur callback to every validated input and shows the
                // error images of ids still in ErrorImageStatusContainer. The key uses ClientID,
                // so each editor registers its own block.
                string script = GetJSHandlerScript(jsHandlerContainer);
                string scriptKey = "ScriptBlock_" + this.ClientID;
                ScriptManager.RegisterStartupScript(this, this.GetType(), scriptKey, script, true);
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Building the controls in OnLoad makes the grid and its inputs exist before postback
            // events such as RowCommand and the validation callback are raised against them.
            EnsureChildControls();
        }

        protected override void CreateChildControls()
        {
            this.Attributes.Add("RCJsObj", RequestJSObjName());
            base.CreateChildControls();
            // Uses the data chosen by InitializeControlData: QuickData after an edit, otherwise
            // QuickDataSource.
            InternalDrawInnerControl(true);
            this.ChildControlsCreated = true;
            // The one-shot event runs only on the first build after new data has been assigned,
            // and the flag is then cleared.
            if (ApplyPOPAgain)
            {
                if (RCCoreLib.Assigned(fOnApplyingPOPAgain))
                {
                    fOnApplyingPOPAgain(new EventArgs());
                }
                ApplyPOPAgain = false;
            }
        }

        /// <summary>
        /// Handles the blur callback from a validated input. ClientArgs has the form
        /// "column;value;clientId", as written by the script in MyTemplate.InstantiateIn.
        /// ReturnArgs is returned as script that shows or hides "context", the error image element
        /// passed along by that script.
        /// </summary>
        protected void callbackHelper_OnServerCallBack(object sender, EventArgs e)
        {
            CallBackEventArgs callBackEvents = (CallBackEventArgs)e;
            ////////cbEvent gelen argümanlardan validation kolon, değer, değeri tutan objectin ID si, kolonda gerceklestirilecek işlem ve degistirmek yapilacak controlün ID si şeklinde olusuyor
            string cbEvent = callBackEvents.ClientArgs;
            string[] cbValues = new string[2];
            // Only parts 0 to 2 are read: column name, typed value and client id of the input.
            cbValues = cbEvent.Split(';');
            bool returnFlag = false;
            int iRowIndex = 0;
            Hashtable iInteractionFields = new Hashtable();
            ////////cbValues[1] değerimiz 0 dan büyükse yani değer boş değilse validation onceden validateuserdata olayina yazilmis olan eventi calistiriyor
            if (cbValues[1] != "")
            {
                // A non-empty value needs a handler, otherwise an exception is thrown. An empty
                // value skips validation and only hides the image.
                if (this.fOnValidatingDataField != null)
                {
                    // The row index is recovered from the client id; for example,
                    // "Ed_ctl04_RCItemValueQty" gives row 2.
                    iRowIndex = this.GetRowIndexFromControlClientId(cbValues[2]);
                    ValidatingDataFieldEventArgs fOnValidatingDataFieldArgs =
                        new ValidatingDataFieldEventArgs(cbValues[0], cbValues[1],
                        iRowIndex);
                    fOnValidatingDataField(fOnValidatingDataFieldArgs);
                    returnFlag = fOnValidatingDataFieldArgs.ValidationOk;
                    // Interaction fields are taken only when at least one is given, and they are
                    // used only when the validation passes.
                    if (RCCoreLib.Assigned(fOnValidatingDataFieldArgs.InteractionFields) && fOnValidatingDataFieldArgs.InteractionFields.Count > 0)
                    {
                        iInteractionFields = fOnValidatingDataFieldArgs.InteractionFields;
                    }
                }
                else
                {
                    throw new Exception("The method or property is not implemented.");
                }

                //validasyon doğrulanır ise
                if (returnFlag)
                {
                    //ilgili kontrolün yanında yer alan imgError imajı gizlenir.
                    callBackEvents.ReturnArgs = "context.style.display='none';";
                    // Each interaction entry maps a field name to an operator character followed
                    // by an operand. "=" sets a fixed value. "+", "-", "*" and "/" set the field
                    // to another field combined with the validated one. "?" sets an href. Any
                    // other text is written whole as the element's value.
                    if (RCCoreLib.Assigned(iInteractionFields) && iInteractionFields.Count > 0)
                    {
                        GridView gv = this.FindControl("RCQuickInputEditor") as GridView;
                        GridViewRow gvr = gv.Rows[iRowIndex];
                        string iInteractionFieldName = string.Empty;
                        string iOperandField = string.Empty;
                        string iOperatorField = string.Empty;
                        string iOperandValue = string.Empty;
                        string iFirstControlFindScript = GetControlByJsString(gvr.FindControl("RCItemValue" + cbValues[0]));
                        foreach (string key in iInteractionFields.Keys)
                        {
                            iInteractionFieldName = GetControlByJsString(gvr.FindControl("RCItemValue" + key));

                            // Empty entries are skipped.
                            if (iInteractionFields[key].ToString().Length > 0)
                            {
                                iOperatorField = iInteractionFields[key].ToString().Substring(0, 1);
                                iOperandValue = iInteractionFields[key].ToString().Substring(1);
                                switch (iOperatorField)
                                {
                                    case "=":
                                        callBackEvents.ReturnArgs += iInteractionFieldName + ".setValue('" + iOperandValue + "');";
                                        break;
                                    case "+":
                                    case "-":
                                    case "*":
                                    case "/":
                                        iOperandField = GetControlByJsString(gvr.FindControl("RCItemValue" + iOperandValue));
                                        // Example: the key "Total" with the value "*Price" first
                                        // sets Price to 0 if it is empty, then sets Total to
                                        // parseFloat(Price) * parseFloat(the validated field).
                                        callBackEvents.ReturnArgs += "if (" + iOperandField + ".getValue() == '') { " + iOperandField + ".setValue(0); } ";
                                        callBackEvents.ReturnArgs += iInteractionFieldName + ".setValue(parseFloat(" + iOperandField + ".getValue()) " + iOperatorField + " parseFloat(" + iFirstControlFindScript + ".getValue()));";
                                        break;
                                    case "?":
                                        callBackEvents.ReturnArgs += iInteractionFieldName + ".href = '" + iOperandValue + "';";
                                        break;
                                    default:
                                        callBackEvents.ReturnArgs += iInteractionFieldName + ".value = '" + iOperatorField + iOperandValue + "';";
                                        break;
                                }
                            }
                        }
                    }
                    // On success the input's id leaves the failing list, so its image stays hidden
                    // on later renders.
                    if (RCCoreLib.Assigned(ErrorImageStatusContainer) && ErrorImageStatusContainer.Contains(cbValues[2]))
                    {
                        ErrorImageStatusContainer.Remove(cbValues[2]);
                    }
                }
                else
                {
                    //ilgili kontrolün yanında yer alan imgError imajı gösterilir.
                    callBackEvents.ReturnArgs = "context.style.display='';";
                    // Both branches add the id, and each id is added at most once.
                    if (RCCoreLib.NotAssigned(ErrorImageStatusContainer))
                    {
                        ErrorImageStatusContainer.Add(cbValues[2]);
                    }
                    else if (ErrorImageStatusContainer.Contains(cbValues[2]) == false)
                    {
                        ErrorImageStatusContainer.Add(cbValues[2]);
                    }
                }

            }
            else
            {
                //ilgili kontrolün yanında yer alan imgError imajı gizlenir.
                callBackEvents.ReturnArgs = "context.style.display='none';";
                // Clearing the field also clears its earlier failure.
                if (RCCoreLib.Assigned(ErrorImageStatusContainer) && ErrorImageStatusContainer.Contains(cbValues[2]))
                {
                    ErrorImageStatusContainer.Remove(cbValues[2]);
                }
            }
        }

        #endregion    

        #region Private Methods
        protected bool IsSupportedColumnType(Type columnDataType)
        {
            // True when the type appears in any of the three lists.
            return fTextualOperatorDataTypeList.Contains(columnDataType)
                || fNumericOperatorDataTypeList.Contains(columnDataType)
                || fYesNoOperatorDataTypeList.Contains(columnDataType);
        }

        protected Database.LogonDetail GetCurrentLogonDetail()
        {
            // Raises an error unless the page, taken as an RC page, implements
            // IBusinessControlContainer. The logon detail is then read from it.
            RCCoreLib.RaiseErrByCondition(!(RCWEBCoreLib.AsRCPage(this.Page) is Dorlevel.Core.UI.IBusinessControlContainer), "The container of quick input editor must be implement IBusinessControlContainer interface.");
            return ((Dorlevel.Core.UI.IBusinessControlContainer)RCWEBCoreLib.AsRCPage(this.Page)).LogonDetail;
        }

        protected virtual int DoGetUIControlWidth(string dbColumnName)
        {
            // A derived editor may return a pixel width per column. The default of -1 is below
            // every minimum in MyTemplate.InitializeControlStyles, so the minimums apply: 60 for
            // text, 70 for numeric, 80 for the date chooser and 45 for labels.
            return -1;
        }

        /// <summary>
        /// Builds columns and rows from QuickDataSource. After an add, copy or remove,
        /// IsControlUpdated is set and the edited QuickData is used instead until QuickDataSource is
        /// set again. QuickData always ends up as the table in use, ready for the next request.
        /// </summary>
        private void InitializeControlData()
        {
            // GetQuickInputEditorBaseData returns null for a null map, so DoGetColumnNameTypePairs
            // must return a map for the next lines to work.
            QuickInputEditorData = GetQuickInputEditorBaseData(ColumnNameTypePairs);
            if (IsControlUpdated && RCCoreLib.Assigned(QuickData))
            {
                QuickInputEditorData.DataSource = QuickData;
            }
            QuickData = QuickInputEditorData.DataSource;
        }
        private void InternalDrawInnerControl(bool isInternal)
        {
            // Old child controls and the handler list are cleared because every build recreates
            // the grid, and its templates refill jsHandlerContainer during DataBind.
            this.Controls.Clear();
            jsHandlerContainer.Clear();
            
            #region Initialize Data
            InitializeControlData();
            #endregion

            #region Control Design

            // Marks the editor as drawn, so OnPreRender registers its script.
            IsOpened = true;

            GridView gvQuickInputEditor = new GridView();
            gvQuickInputEditor.RowStyle.BackColor = System.Drawing.Color.White;
            gvQuickInputEditor.AlternatingRowStyle.BackColor = System.Drawing.Color.White;

            string iUIPOPKey = string.Empty;
            string iUIColumnName = string.Empty;

            // Fixed ID that every FindControl lookup in this class relies on.
            gvQuickInputEditor.ID = "RCQuickInputEditor";

            this.Controls.Add(gvQuickInputEditor);
            RCCallBackHelper callBackHelper = new RCCallBackHelper();
            callBackHelper.ID = "callBackHelper";
            this.Controls.Add(callBackHelper);
            // The client function name must match the one called by the blur script that
            // MyTemplate registers.
            callBackHelper.OnServerCallBack += new EventHandler(this.callbackHelper_OnServerCallBack);
            callBackHelper.ClientFunction = "doCBForValidate";

            if (DrawCaption)
            {
                if (RCCoreLib.Assigned(fOnDrawingEditorCaption))
                {
                    DrawingEditorCaptionEventArgs fOnDrawingEditorCaptionArgs = new DrawingEditorCaptionEventArgs();
                    fOnDrawingEditorCaptionArgs.ControlType = this.GetType();
                    fOnDrawingEditorCaption(fOnDrawingEditorCaptionArgs);
                    gvQuickInputEditor.Caption = fOnDrawingEditorCaptionArgs.Caption;
                }
                else if (RCCoreLib.Assigned(Caption))
                {
                    gvQuickInputEditor.Caption = Caption;
                }
                else
                {
                    gvQuickInputEditor.Caption = this.DoGetCaption();
                }
            }

            // Error text and validation group are set before the columns are built, because the
            // templates read them through their content events when DataBind instantiates them.
            if (RCCoreLib.Assigned(fOnGettingErrorText))
            {
                GettingErrorTextEventArgs fOnGettingErrorTextArgs = new GettingErrorTextEventArgs();
                fOnGettingErrorText(fOnGettingErrorTextArgs);
                validationErrorText = fOnGettingErrorTextArgs.ErrorText;
            }
            else
            {
                validationErrorText = "Tanımlı Olmayan Değer";
            }

            if (RCCoreLib.Assigned(fOnGettingValidationGroup))
            {
                GettingValidationGroupEventArgs fOnGettingValidationGroupArgs = new GettingValidationGroupEventArgs();
                fOnGettingValidationGroup(fOnGettingValidationGroupArgs);
                this.validationGroup = fOnGettingValidationGroupArgs.ValidationGroup;
            }
            else
            {
                this.validationGroup = ButtonValidationGroup;
            }

            #region Initialize Grid
            gvQuickInputEditor.AutoGenerateColumns = false;
            TemplateField fld = null;
            ButtonField bfld = null;
            // Column order matters. gvEditor_RowCreated assumes the select column, when present,
            // comes first and the "#" column next, followed by the data columns.
            if (UseSelectButton)
            {
                if (UseSimpleButtons)
                {
                    bfld = new ButtonField();
                    bfld.ButtonType = ButtonType.Button;
                    bfld.Text = ">>";
                    bfld.ControlStyle.Width = 20;
                    bfld.ControlStyle.Height = 20;
                    bfld.ControlStyle.Font.Bold = true;
                    bfld.ControlStyle.Font.Size = System.Web.UI.WebControls.FontUnit.Smaller;
                    bfld.CommandName = "SelectRow";
                    if (RCCoreLib.Assigned(validationGroup))
                    {
                        bfld.ValidationGroup = validationGroup;
                    }
                    gvQuickInputEditor.Columns.Add(bfld);
                }
                else
                {
                    fld = new TemplateField();
                    tempBtnSel = new MyTemplate(typeof(ImageButton), "Satırı Düzenle", "SelectRow", "~/NImages/NButtons/up_16x16.gif", DataControlRowType.DataRow);
                    tempBtnSel.OnGettingMyTemplateContent += new GettingMyTemplateContentHandler(tempBtnSel_OnGettingMyTemplateContent);
                    fld.ItemTemplate = tempBtnSel;
                    gvQuickInputEditor.Columns.Add(fld);
                }
            }

            fld = new TemplateField();
            // The "#_Id" column is a read-only string field without validation. Its item label is
            // numbered in gvEditor_RowDataBound.
            tempNmbHead = new MyTemplate("#_Id", "#", DataControlRowType.Header, typeof(string), "", false, "", true);
            fld.HeaderTemplate = tempNmbHead;

            tempNmbItem = new MyTemplate("#_Id", "#", DataControlRowType.DataRow, typeof(string), "", false, "", true);
            fld.ItemTemplate = tempNmbItem;
            gvQuickInputEditor.Columns.Add(fld);

            foreach (var quickColumn in QuickInputEditorData.Columns)
            {
                fld = new TemplateField();
                // The key is taken for each column before the caption, and it is passed to both
                // the header and the item template.
                iUIPOPKey = this.DoGetUIPopKey(quickColumn.ColumnName);
                iUIColumnName = "";
                if (RCCoreLib.Assigned(fOnDrawingDataColumn))
                {
                    DrawingDataColumnEventArgs fOnDrawingDataColumnArgs = new DrawingDataColumnEventArgs(quickColumn.ColumnName);
                    fOnDrawingDataColumn(fOnDrawingDataColumnArgs);
                    iUIColumnName = fOnDrawingDataColumnArgs.ColumnExpression;
                }
                else
                {
                    iUIColumnName = this.DoGetUIColumnName(quickColumn.ColumnName);
                }

                // Every column gets an entry, so the header content handler never misses one. Only
                // listed columns with a handler can receive a non-null action list.
                if (CheckColumnActionState(quickColumn.ColumnName))
                {
                    if (RCCoreLib.Assigned(fOnGettingActionList))
                    {
                        GettingActionListArgs gettingActionList = new GettingActionListArgs(quickColumn.ColumnName);
                        fOnGettingActionList(gettingActionList);
                        if (RCCoreLib.Assigned(gettingActionList.ActionList))
                            actionsList[quickColumn.ColumnName] = gettingActionList.ActionList;
                    }
                    else
                    {
                        actionsList[quickColumn.ColumnName] = null;
                    }
                }
                else
                {
                    actionsList[quickColumn.ColumnName] = null;
                }

                // The header and item templates each get their own content handler. The item
                // handler also passes the shared jsHandlerContainer, so validated inputs can
                // register their blur handlers.
                tempFldHead = new MyTemplate(quickColumn.ColumnName, iUIColumnName, DataControlRowType.Header, quickColumn.DataType, iUIPOPKey, CheckColumnValidateState(quickColumn.ColumnName), CheckColumnReadOnlyState(quickColumn.ColumnName));
                tempFldHead.OnGettingMyTemplateContent += new GettingMyTemplateContentHandler(tempFldHead_OnGettingMyTemplateContent);
                fld.HeaderTemplate = tempFldHead;

                tempFldItem = new MyTemplate(quickColumn.ColumnName, iUIColumnName, DataControlRowType.DataRow, quickColumn.DataType, iUIPOPKey, CheckColumnValidateState(quickColumn.ColumnName), CheckColumnReadOnlyState(quickColumn.ColumnName), DoGetUIControlWidth(quickColumn.ColumnName));
                tempFldItem.OnGettingMyTemplateContent += new GettingMyTemplateContentHandler(tempFldItem_OnGettingMyTemplateContent);
                fld.ItemTemplate = tempFldItem;

                gvQuickInputEditor.Columns.Add(fld);
            }
            // Command columns follow the data columns in a fixed order: save, add, copy, extract,
            // then custom links.
            if (UseSaveButton)
            {
                if (UseSimpleButtons)
                {
                    bfld = new ButtonField();
                    bfld.ButtonType = ButtonType.Button;
                    bfld.Text = "*";
                    bfld.ControlStyle.Width = 20;
                    bfld.ControlStyle.Height = 20;
                    bfld.ControlStyle.Font.Bold = true;
                    bfld.ControlStyle.Font.Size = System.Web.UI.WebControls.FontUnit.Medium;
                    bfld.CommandName = "SaveRow";
                    if (RCCoreLib.Assigned(validationGroup))
                    {
                        bfld.ValidationGroup = validationGroup;
                    }
                    gvQuickInputEditor.Columns.Add(bfld);
                }
                else
                {
                    fld = new TemplateField();
                    tempBtnSav = new MyTemplate(typeof(ImageButton), "Kaydet", "SaveRow", "~/NImages/NButtons/save_16x16.png", DataControlRowType.DataRow);
                    tempBtnSav.OnGettingMyTemplateContent += new GettingMyTemplateContentHandler(tempBtnSav_OnGettingMyTemplateContent);
                    fld.ItemTemplate = tempBtnSav;
                    gvQuickInputEditor.Columns.Add(fld);
                }
            }
            if (UseAddButton)
            {
                if (UseSimpleButtons)
                {
                    bfld = new ButtonField();
                    bfld.ButtonType = ButtonType.Button;
                    bfld.Text = "+";
                    bfld.ControlStyle.Width = 20;
                    bfld.ControlStyle.Height = 20;
                    bfld.ControlStyle.Font.Bold = true;
                    bfld.ControlStyle.Font.Size = System.Web.UI.WebControls.FontUnit.Medium;
                    bfld.CommandName = "AddRow";
                    if (RCCoreLib.Assigned(validationGroup))
                    {
                        bfld.ValidationGroup = validationGroup;
                    }
                    gvQuickInputEditor.Columns.Add(bfld);
                }
                else
                {
                    fld = new TemplateField();
                    tempBtnAdd = new MyTemplate(typeof(ImageButton), "Satır Ekle", "AddRow", "~/NImages/NButtons/add.gif", DataControlRowType.DataRow);
                    tempBtnAdd.OnGettingMyTemplateContent += new GettingMyTemplateContentHandler(tempBtnAdd_OnGettingMyTemplateContent);
                    fld.ItemTemplate = tempBtnAdd;
                    gvQuickInputEditor.Columns.Add(fld);
                }
            }
            if (UseCopyButton)
            {
                if (UseSimpleButtons)
                {
                    bfld = new ButtonField();
                    bfld.ButtonType = ButtonType.Button;
                    bfld.Text = "©";
                    bfld.ControlStyle.Width = 20;
                    bfld.ControlStyle.Height = 20;
                    bfld.ControlStyle.Font.Bold = true;
                    bfld.ControlStyle.Font.Size = System.Web.UI.WebControls.FontUnit.Medium;
                    bfld.CommandName = "CopyRow";
                    if (RCCoreLib.Assigned(validationGroup))
                    {
                        bfld.ValidationGroup = validationGroup;
                    }
                    gvQuickInputEditor.Columns.Add(bfld);
                }
                else
                {
                    fld = new TemplateField();
                    tempBtnCopy = new MyTemplate(typeof(ImageButton), "Kopyala", "CopyRow", "~/NImages/NButtons/paste_16x16.png", DataControlRowType.DataRow);
                    tempBtnCopy.OnGettingMyTemplateContent += new GettingMyTemplateContentHandler(tempBtnCopy_OnGettingMyTemplateContent);
                    fld.ItemTemplate = tempBtnCopy;
                    gvQuickInputEditor.Columns.Add(fld);
                }
            }
            if (UseExtractButton)
            {
                if (UseSimpleButtons)
                {
                    bfld = new ButtonField();
                    bfld.ButtonType = ButtonType.Button;
                    bfld.Text = "-";
                    bfld.ControlStyle.Width = 20;
                    bfld.ControlStyle.Height = 20;
                    bfld.ControlStyle.Font.Bold = true;
                    bfld.ControlStyle.Font.Size = System.Web.UI.WebControls.FontUnit.Medium;
                    bfld.CommandName = "ExtractRow";
                    if (RCCoreLib.Assigned(validationGroup))
                    {
                        bfld.ValidationGroup = validationGroup;
                    }
                    gvQuickInputEditor.Columns.Add(bfld);
                }
                else
                {
                    fld = new TemplateField();
                    tempBtnExt = new MyTemplate(typeof(ImageButton), "Satırı Sil", "ExtractRow", "~/NImages/NButtons/delete.gif", DataControlRowType.DataRow);
                    tempBtnExt.OnGettingMyTemplateContent += new GettingMyTemplateContentHandler(tempBtnExt_OnGettingMyTemplateContent);
                    fld.ItemTemplate = tempBtnExt;
                    gvQuickInputEditor.Columns.Add(fld);
                }
            }
            if (RCCoreLib.Assigned(fOnGettingCustomButtons))
            {
                GettingCustomButtonsArgs fOnGettingCustomButtonsArgs = new GettingCustomButtonsArgs();
                fOnGettingCustomButtons(fOnGettingCustomButtonsArgs);
                // Whatever the handler returns replaces the stored table, so a null CustomButtons
                // is stored and the getter recreates an empty table on the next read.
                CustomButtons = fOnGettingCustomButtonsArgs.CustomButtons;
            }
            if (CustomButtons.Count > 0)
            {
                foreach (DictionaryEntry de in CustomButtons)
                {
                    fld = new TemplateField();
                    // Custom columns use the HyperLink template: the table value becomes the
                    // link's tooltip and the key its field name. No command is attached to a
                    // hyperlink.
                    tempCustom = new MyTemplate(typeof(HyperLink), de.Value.ToString(), de.Key.ToString(), DataControlRowType.DataRow);
                    fld.ItemTemplate = tempCustom;
                    gvQuickInputEditor.Columns.Add(fld);
                }
            }
            #endregion

            // Handlers are attached before DataBind, so RowCreated and RowDataBound fire for the
            // rows created by this bind.
            gvQuickInputEditor.DataSource = QuickInputEditorData.DataSource;
            gvQuickInputEditor.RowCommand += new GridViewCommandEventHandler(gvEditor_RowCommand);
            gvQuickInputEditor.RowDataBound += new GridViewRowEventHandler(gvEditor_RowDataBound);
            gvQuickInputEditor.RowCreated += new GridViewRowEventHandler(gvEditor_RowCreated);

            gvQuickInputEditor.DataBind();
            if (RCCoreLib.Assigned(fOnAfterDrawingInnerControl))
            {
                fOnAfterDrawingInnerControl(new EventArgs());
            }
            
            #endregion

        }
        #region Temp Contents
        /// <summary>
        /// These content handlers are called from MyTemplate.InstantiateIn at bind time, so they
        /// pass the current values of these fields rather than the values at template creation.
        /// </summary>
        private void tempBtnCopy_OnGettingMyTemplateContent(GettingMyTemplateContentArgs e)
        {
            Hashtable ht = new Hashtable();
            ht["fValidationGroup"] = this.validationGroup;
            e.Contents = ht;
        }

        private void tempBtnSav_OnGettingMyTemplateContent(GettingMyTemplateContentArgs e)
        {
            Hashtable ht = new Hashtable();
            ht["fValidationGroup"] = this.validationGroup;
            e.Contents = ht;
        }

        private void tempBtnExt_OnGettingMyTemplateContent(GettingMyTemplateContentArgs e)
        {
            Hashtable ht = new Hashtable();
            ht["fValidationGroup"] = this.validationGroup;
            e.Contents = ht;
        }

        private void tempBtnAdd_OnGettingMyTemplateContent(GettingMyTemplateContentArgs e)
        {
            Hashtable ht = new Hashtable();
            ht["fValidationGroup"] = this.validationGroup;
            e.Contents = ht;
        }

        /// <summary>
        /// Passes the jsHandlerContainer list itself, so item templates add their blur handlers
        /// straight into the list that GetJSHandlerScript reads.
        /// </summary>
        private void tempFldItem_OnGettingMyTemplateContent(GettingMyTemplateContentArgs e)
        {
            Hashtable ht = new Hashtable();
            ht["fValidationErrorText"] = validationErrorText;
            ht["fJSHandlers"] = jsHandlerContainer;
            e.Contents = ht;
        }

        private void tempFldHead_OnGettingMyTemplateContent(GettingMyTemplateContentArgs e)
        {
            Hashtable ht = new Hashtable();
            ht["fValidationErrorText"] = validationErrorText;
            // Actions are looked up in actionsList by the template's column name. A missing key
            // yields null, which InstantiateIn treats as no actions.
            ht["fActions"] = this.actionsList[e.FieldName];
            e.Contents = ht;
        }

        private void tempBtnSel_OnGettingMyTemplateContent(GettingMyTemplateContentArgs e)
        {
            Hashtable ht = new Hashtable();
            ht["fValidationGroup"] = this.validationGroup;
            e.Contents = ht;
        }
        #endregion
        private void gvEditor_RowCreated(object sender, GridViewRowEventArgs e)
        {
            // Cell offset of the first data column. For example, with the select button and three
            // data columns, cells 2 to 4 are checked; without it, cells 1 to 3.
            int colSel = this.UseSelectButton ? 2 : 1;
            for (int i = colSel; i < this.QuickInputEditorData.Columns.Length + colSel; i++)
            {
                // Runs for header and data rows alike, so a hidden column loses both its caption
                // and its inputs from view.
                e.Row.Cells[i].Style["display"] = CheckColumnHiddenState(this.QuickInputEditorData.Columns[i - colSel].ColumnName) ? "none" : "";
            }
        }

        private bool IsDALType(object value)
        {
            return ((value as Database.DAL.NECODALRoot) != null);
        }


        private bool CheckColumnValidateState(string ColumnName)
        {
            // These four checks treat a null list as empty and compare names with List.Contains,
            // which is case-sensitive.
            return (this.ValidationColumns != null && this.ValidationColumns.Contains(ColumnName));
        }

        private bool CheckColumnReadOnlyState(string ColumnName)
        {
            return (this.ReadOnlyColumns != null && this.ReadOnlyColumns.Contains(ColumnName));
        }
        /// <summary>
        /// col görünsün mü görünmesin mi?
        /// </summary>
        /// <param name="ColumnName"></param>
        /// <returns></returns>
        private bool CheckColumnHiddenState(string ColumnName)
        {
            return (this.HiddenColumns != null && this.HiddenColumns.Contains(ColumnName));
        }
        private bool CheckColumnActionState(string ColumnName)
        {
            return (this.ActionColumns != null && this.ActionColumns.Contains(ColumnName));
        }

        private Dictionary<string, Type> FilterCustomColumns(Dictionary<string, Type> columnNameTypePairs)
        {
            // Example: with sorted names [A, B, C] and FilteredColumns [C, A], the result is A
            // then C, and FilteredColumns becomes [A, C].
            if (this.FilteredColumns != null && columnNameTypePairs != null)
            {
                Dictionary<string, Type> finalHash = new Dictionary<string, Type>();
                List<string> astch = DoGetSortedColumnNameList();
                List<string> nco = new List<string>();
                foreach (string col in astch)
                {
                    if (this.FilteredColumns.Contains(col))
                        nco.Add(col);
                }
                // FilteredColumns is rewritten into the sorted order, which drops names that are
                // not in the sorted list.
                FilteredColumns = nco;
                foreach (string col in FilteredColumns)
                {
                    // Indexing the map throws if a filtered name is missing from it.
                    finalHash.Add(col, columnNameTypePairs[col]);
                }
                return finalHash;
            }
            else
                return columnNameTypePairs;
        }

        /// <summary>
        /// Converts an input's text to the column type. An empty value gives DBNull for numbers,
        /// dates, byte and char, and null for string and bool. For example, ("", Int32) gives
        /// DBNull and ("12", Int16) gives 12 as Int16. Text that does not parse makes the Convert
        /// call throw.
        /// </summary>
        private object GetColumnValueAsObject(string value, Type dataType)
        {
            if (dataType == typeof(Int16))
            {
                if (RCCoreLib.NotAssigned(value) || (RCCoreLib.NotAssigned(value)))
                {
                    return DBNull.Value;
                }
                else { return Convert.ToInt16(value); }
            }
            else if (dataType == typeof(Int32))
            {
                if (RCCoreLib.NotAssigned(value) || (RCCoreLib.NotAssigned(value)))
                {
                    return DBNull.Value;
                }
                else
                {
                    return Convert.ToInt32(value);
                }
            }
            else if (dataType == typeof(Int64))
            {
                if (RCCoreLib.NotAssigned(value) || (RCCoreLib.NotAssigned(value)))
                {
                    {
                        return DBNull.Value;
                    }
                }
                else
                {
                    return Convert.ToInt64(value);
                }
            }
            else if (dataType == typeof(string))
            {
                if (RCCoreLib.NotAssigned(value) || (RCCoreLib.NotAssigned(value)))
                {
                    return null;
                }
                else
                {
                    return Convert.ToString(value);
                }
            }
            else if (dataType == typeof(double))
            {
                if (RCCoreLib.NotAssigned(value) || (RCCoreLib.NotAssigned(value)))
                {
                    return DBNull.Value;
                }
                else
                {
                    return Convert.ToDouble(value);
                }
            }
            else if (dataType == typeof(DateTime))
            {
                if (RCCoreLib.NotAssigned(value) || (RCCoreLib.NotAssigned(value)))
                {
                    return DBNull.Value;
                }
                else
                {
                    return Convert.ToDateTime(value);
                }
            }
            else if (dataType == typeof(bool))
            {
                if (RCCoreLib.NotAssigned(value) || (RCCoreLib.NotAssigned(value)))
                {
                    return null;
                }
                else
                {
                    return Convert.ToBoolean(value);
                }
            }
            else if (dataType == typeof(byte))
            {
                if (RCCoreLib.NotAssigned(value) || (RCCoreLib.NotAssigned(value)))
                {
                    return DBNull.Value;
                }
                else
                {
                    return Convert.ToByte(value);
                }
            }
            else if (dataType == typeof(char))
            {
                if (RCCoreLib.NotAssigned(value) || (RCCoreLib.NotAssigned(value)))
                {
                    return DBNull.Value;
                }
                else
                {
                    return Convert.ToChar(value);
                }
            }
            else
            {
                // float and any other type not listed above get the raw string back.
                return value;
            }
        }

        /// <summary>
        /// Keeps the sorted names whose type is assigned, in list order. ColumnNameTypePairs is
        /// recomputed on each lookup, and a name absent from it throws.
        /// </summary>
        private Dictionary<string, Type> GetBaseColumnNameTypeData(List<string> sortedColumnNameList)
        {
            if (RCCoreLib.NotAssigned(sortedColumnNameList))
            {
                return null;
            }

            Dictionary<string, Type> returnData = new Dictionary<string, Type>();
            foreach (string columnName in sortedColumnNameList)
            {
                if (!RCCoreLib.NotAssigned(ColumnNameTypePairs[columnName]))
                {
                    returnData.Add(columnName, ColumnNameTypePairs[columnName]);
                }
            }

            return returnData;
        }

        /// <summary>
        /// Builds the column list and the table for a build. It returns null for a null map.
        /// </summary>
        private QuickInputEditor GetQuickInputEditorBaseData(Dictionary<string, Type> baseColumnTypePairsData)
        {
            if (RCCoreLib.NotAssigned(baseColumnTypePairsData))
            {
                return null;
            }

            QuickInputEditor returnData = new QuickInputEditor();

            DataTable dt = new DataTable("EditorData");

            QuickColumn qc;
            foreach (string columnName in baseColumnTypePairsData.Keys)
            {
                qc = new QuickColumn();
                // Types are looked up again by the name that Type.ToString() returns, so the table
                // columns and the QuickColumn types come out identical.
                dt.Columns.Add(columnName, Type.GetType(baseColumnTypePairsData[columnName].ToString()));
                qc.ColumnName = columnName;
                qc.DataType = Type.GetType(baseColumnTypePairsData[columnName].ToString());
                returnData.Add(qc);
            }

            

            DataRow dr;
            
            // Every row of QuickDataSource is copied by column name, so the source must contain
            // each editor column. Extra source columns are ignored.
            if (RCCoreLib.Assigned(this.QuickDataSource))
            {
                if (this.QuickDataSource.Rows.Count > 0)
                {
                    foreach (DataRow sr in this.QuickDataSource.Rows)
                    {
                        dr = dt.NewRow();
                        foreach (DataColumn col in dt.Columns)
                        {
                            dr[col.ColumnName] = sr[col.ColumnName];
                        }
                        dt.Rows.Add(dr);
                    }
                }
                else
                {
                    // An empty or missing source still gives one blank row, so the grid always
                    // shows an input row whose add button can be clicked.
                    dr = dt.NewRow();
                    dt.Rows.Add(dr);
                }
            }
            else
            {
                dr = dt.NewRow();
                dt.Rows.Add(dr);
            }
            
            returnData.DataSource = dt;
            return returnData;
        }
        #endregion

        /// <summary>
        /// Filled during DataBind by the item templates and read in OnPreRender. It is cleared at
        /// the start of each build.
        /// </summary>
        private List<JSHandlerContainerExtended> jsHandlerContainer = new List<JSHandlerContainerExtended>();
        /// <summary>
        /// Fallback store for ErrorImageStatusContainer when no session is available.
        /// </summary>
        private List<string> fErrorImageStatusContainer = new List<string>();
        private string GetJSHandlerScript(List<JSHandlerContainerExtended> jsHandlerList)
        {
            StringBuilder sb = new StringBuilder("");
            if (RCCoreLib.Assigned(jsHandlerContainer))
            {
                foreach (JSHandlerContainerExtended jse in jsHandlerContainer)
                {
                    if (RCCoreLib.Assigned(ErrorImageStatusContainer) && ErrorImageStatusContainer.Contains(GetControlClientID(jse.Control)))
                    {
                        sb.AppendFormat("var validateStateObj=$get('{0}');validateStateObj.style.display='';",
                                            GetControlClientID(jse.ImageControl));
                    }
                    sb.AppendFormat("var validateObj=$get('{0}');", GetControlClientID(jse.Control));
                    // The braces are passed as format arguments, so the literal braces around the
                    // handler do not clash with the format placeholders.
                    sb.AppendFormat("if(validateObj){0}$addHandler(validateObj,'{1}',{2});{3}",
                                        "{", jse.Action,
                                        jse.Script.Replace("@IMGCONTROL", GetControlClientID(jse.ImageControl)),
                                        "}");
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// Maps a server control to the id of the browser element the scripts attach to. The same
        /// strings are kept in ErrorImageStatusContainer, so they must match the this.id sent by
        /// the blur handler.
        /// </summary>
        private static string GetControlClientID(System.Web.UI.Control ctrl)
        {
            string iCtrlID = "";

            if (ctrl is WebTextEdit)
            {
                if (ctrl is RCTextEdit && !string.IsNullOrEmpty(((RCTextEdit)ctrl).CallerUI))
                {
                    // An RCTextEdit with a CallerUI uses ClientID + "_t"; other WebTextEdits use
                    // "igtxt" + ClientID.
                    iCtrlID = ctrl.ClientID + "_t";
                }
                else
                    iCtrlID = "igtxt" + ((WebTextEdit)ctrl).ClientID;
            }
            else
            {
                if (ctrl is WebDateChooser)
                    iCtrlID = ((WebDateChooser)ctrl).ClientID + "_input";
                else if (ctrl is RCCheckBox)
                    iCtrlID = ((RCCheckBox)ctrl).ClientID + "_ctl01";
                else if (ctrl is RCCompositeControl)
                    iCtrlID = ((RCCompositeControl)ctrl).ClientID;
                else
                    iCtrlID = ctrl.ClientID;
            }

            return iCtrlID;
        }

        /// <summary>
        /// Returns a JavaScript expression for a control's client object, which the callback uses
        /// to read and set other cells. Infragistics editors are fetched through their own lookup
        /// functions, so getValue and setValue are available on them.
        /// </summary>
        private static string GetControlByJsString(System.Web.UI.Control ctrl)
        {
            string iCtrlID = string.Empty;
            if (ctrl is WebTextEdit)
            {
                iCtrlID = "igedit_getById('" + ctrl.ClientID + "')";
            }
            else if (ctrl is WebDateChooser)
            {
                iCtrlID = "igdrp_getComboById('" + ctrl.ClientID + "')";
            }
            else if (ctrl is RCCheckBox)
            {
                iCtrlID = "$get('" + ctrl.ClientID + "_ctl01')";
            }
            else
            {
                iCtrlID = "$get('" + ctrl.ClientID + "')";
            }
            return iCtrlID;
        }

        /// <summary>
        /// Reads a control's current value as text for GetColumnValueAsObject. A missing control,
        /// an unset value or an unknown control type gives an empty string, which converts to
        /// DBNull or null. Check boxes give "True" or "False".
        /// </summary>
        private string GetValueOfInputControl(System.Web.UI.Control ctrl)
        {
            if (RCCoreLib.NotAssigned(ctrl))
            {
                return String.Empty;
            }
            if (ctrl is RCCheckBox)
            {
                return ((RCCheckBox)ctrl).Checked.ToString();
            }
            else if (ctrl is RCComboBox)
            {
                if (!RCCoreLib.Assigned(((RCComboBox)ctrl).SelectedItem))
                {
                    return String.Empty;
                }
                return ((RCComboBox)ctrl).SelectedItem.Value;
            }
            else if (ctrl is RCTextEdit)
            {
                if (!RCCoreLib.Assigned(((RCTextEdit)ctrl).Value))
                {
                    return String.Empty;
                }
                return ((RCTextEdit)ctrl).Value.ToString();
            }
            else if (ctrl is RCLabel)
            {
                if (!RCCoreLib.Assigned(((RCLabel)ctrl).Text))
                {
                    return String.Empty;
                }
                return ((RCLabel)ctrl).Text;
            }
            else if (ctrl is RCNumericEdit)
            {
                if (!RCCoreLib.Assigned(((RCNumericEdit)ctrl).Text))
                {
                    return String.Empty;
                }
                // Emptiness is judged on Text, but the returned string comes from Value.
                return ((RCNumericEdit)ctrl).Value.ToString();
            }
            else if (ctrl is RCDateTimeEdit)
            {
                if (!RCCoreLib.Assigned(((RCDateTimeEdit)ctrl).Value))
                {
                    return String.Empty;
                }
                return ((RCDateTimeEdit)ctrl).Value.ToString();
            }
            else if (ctrl is RCDateChooser)
            {
                if (!RCCoreLib.Assigned(((RCDateChooser)ctrl).Value))
                {
                    return String.Empty;
                }
                return ((RCDateChooser)ctrl).Value.ToString();
            }
            else if (ctrl is TextBox)
            {
                return ((TextBox)ctrl).Text;
            }
            else if (ctrl is RCCharEdit)
            {
                if (!RCCoreLib.Assigned(((RCCharEdit)ctrl).Value))
                {
                    return String.Empty;
                }
                return ((RCCharEdit)ctrl).Value.ToString();
            }
            else
            {
                return String.Empty;
            }
        }

        /// <summary>
        /// Writes a value into whichever input control holds it. A null control is ignored, and an
        /// unknown control type is left unchanged.
        /// </summary>
        private void SetValueOfInputControl(System.Web.UI.Control ctrl, object value)
        {
            if (RCCoreLib.NotAssigned(ctrl))
            {
                return;
            }
            if (ctrl is RCCheckBox)
            {
                ((RCCheckBox)ctrl).Checked = Convert.ToBoolean(value);
            }
            else if (ctrl is RCComboBox)
            {
                ((RCComboBox)ctrl).Text = Convert.ToString(value);
            }
            else if (ctrl is RCTextEdit)
            {
                ((RCTextEdit)ctrl).SetValue(value);
            }
            else if (ctrl is RCLabel)
            {
                ((RCLabel)ctrl).Text = value.ToString();
            }
            else if (ctrl is RCNumericEdit)
            {
                ((RCNumericEdit)ctrl).ValueDouble = Convert.ToDouble(value);
            }
            else if (ctrl is RCDateTimeEdit)
            {
                ((RCDateTimeEdit)ctrl).SetValue(value);
            }
            else if (ctrl is RCDateChooser)
            {
                ((RCDateChooser)ctrl).SetValue(value);
            }
            else if (ctrl is TextBox)
            {
                ((TextBox)ctrl).Text = value.ToString();
            }
            else if (ctrl is RCCharEdit)
            {
                ((RCCharEdit)ctrl).SetValue(value);
            }
            else if (ctrl is HyperLink)
            {
                ((HyperLink)ctrl).NavigateUrl = value.ToString();
            }
        }
        #region MyTemplate Definition

        /// <summary>
        /// ITemplate used for every grid cell: header labels, data input editors, command image
        /// buttons and custom links. Values it needs late, namely validation group, error text,
        /// actions and the shared handler list, are pulled through OnGettingMyTemplateContent each
        /// time the grid instantiates it.
        /// </summary>
        protected class MyTemplate : ITemplate
        {
            #region Events
            /// <summary>
            /// Gives this column's actions to the action label when the label asks for them. An
            /// action label is created only when fActions is assigned.
            /// </summary>
            private void albl_OnGetActions(List<UIAction> actions)
            {
                actions.AddRange(this.fActions);
            }
            private GettingMyTemplateContentHandler fOnGettingMyTemplateContent;
            public event GettingMyTemplateContentHandler OnGettingMyTemplateContent
            {
                add { fOnGettingMyTemplateContent += value; }
                remove { fOnGettingMyTemplateContent -= value; }
            }

            #endregion
            #region Members
            private DataControlRowType fItemType;
            private string fColName;
            private string fColCaption;
            private bool fIsReadOnly;
            private Type fDataType;
            private string fUIPOPKey;

            private string fValidationErrorText;
            private string fValidationGroup;
            private bool fCheckValidation;
            private int fControlWidth;

            private string fImageToolTip;
            private string fLinkToolTip;
            private string fCommandName;
            private string fImageURL;
            private System.Collections.Generic.IEnumerable<UIAction> fActions;


            private void SetControlUIPOPKey(Control ctrl, string columnUIPOPKey)
            {
                // Copies the column key to the input for the control types that carry one. A null
                // or empty key leaves the control unchanged.
                if (RCCoreLib.NotAssigned(ctrl) || RCCoreLib.NotAssigned(columnUIPOPKey))
                {
                    return;
                }
                if (RCCoreLib.NotAssigned(columnUIPOPKey) || columnUIPOPKey == "" || RCCoreLib.NotAssigned(columnUIPOPKey))
                {
                    return;
                }
                if (ctrl is RCLabel)
                {
                    ((RCLabel)ctrl).UIPOPKey = columnUIPOPKey;
                }
                else if (ctrl is RCCheckBox)
                {
                    ((RCCheckBox)ctrl).UIPOPKey = columnUIPOPKey;
                }
                else if (ctrl is RCComboBox)
                {
                    ((RCComboBox)ctrl).UIPOPKey = columnUIPOPKey;
                }
                else if (ctrl is RCTextEdit)
                {
                    ((RCTextEdit)ctrl).UIPOPKey = columnUIPOPKey;
                }
                else if (ctrl is RCDateTimeEdit)
                {
                    ((RCDateTimeEdit)ctrl).UIPOPKey = columnUIPOPKey;
                }
                else if (ctrl is RCDateChooser)
                {
                    ((RCDateChooser)ctrl).UIPOPKey = columnUIPOPKey;
                }
                else if (ctrl is RCNumericEdit)
                {
                    ((RCNumericEdit)ctrl).UIPOPKey = columnUIPOPKey;
                }
            }
            /// <summary>
            /// Unlike the outer method, this version returns null for any empty value and has no
            /// char branch, so char values come back as the raw string.
            /// </summary>
            private object GetColumnValueAsObject(string value, Type dataType)
            {
                if (RCCoreLib.NotAssigned(value) || (RCCoreLib.NotAssigned(value)))
                {
                    return null;
                }
                if (dataType == typeof(Int16))
                {
                    return Convert.ToInt16(value);
                }
                else if (dataType == typeof(Int32))
                {
                    return Convert.ToInt32(value);
                }
                else if (dataType == typeof(Int64))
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
                else
                {
                    return value;
                }
            }

            /// <summary>
            /// Applies per-type minimum widths. For example, a width of 50 gives 70 for a numeric
            /// editor, while 120 stays 120.
            /// </summary>
            private void InitializeControlStyles(Control ctrl)
            {
                if (ctrl is RCTextEdit)
                {
                    ((RCTextEdit)ctrl).Width = (fControlWidth < 60 ? 60 : fControlWidth);
                }
                else if (ctrl is RCNumericEdit)
                {
                    ((RCNumericEdit)ctrl).Width = (fControlWidth < 70 ? 70 : fControlWidth);
                }
                else if (ctrl is RCDateTimeEdit)
                {
                    ((RCDateTimeEdit)ctrl).Width = (fControlWidth < 60 ? 60 : fControlWidth);
                }
                else if (ctrl is RCDateChooser)
                {
                    ((RCDateChooser)ctrl).Width = (fControlWidth < 80 ? 80 : fControlWidth);
                }
                else if (ctrl is TextBox)
                {
                    ((TextBox)ctrl).Width = (fControlWidth < 60 ? 60 : fControlWidth);
                }
                else if (ctrl is RCComboBox)
                {
                    ((RCComboBox)ctrl).Width = (fControlWidth < 60 ? 60 : fControlWidth);
                }
                else if (ctrl is RCLabel)
                {
                    ((RCLabel)ctrl).Width = (fControlWidth < 45 ? 45 : fControlWidth);
                }

            }

            /// <summary>
            /// For char columns a text editor is limited to one character before any value is
            /// applied. InstantiateIn passes an empty value, so there only the char step runs; real
            /// values arrive later through TemplateControl_DataBinding.
            /// </summary>
            private void InitializeControlValue(Control ctrl, string value, Type dataType)
            {
                if (RCCoreLib.NotAssigned(ctrl))
                {
                    return;
                }
                if (typeof(char) == dataType && ctrl is RCTextEdit)
                {
                    (ctrl as RCTextEdit).MaxLength = 1;
                    (ctrl as RCTextEdit).Width = 5;
                }
                if (RCCoreLib.NotAssigned(value) || value == "" || RCCoreLib.NotAssigned(value))
                {
                    return;
                }
                object columnValue = GetColumnValueAsObject(value, dataType);
                if (ctrl is RCCheckBox)
                {
                    ((RCCheckBox)ctrl).Checked = Convert.ToBoolean(columnValue);
                }
                else if (ctrl is CheckBox)
                {
                    ((CheckBox)ctrl).Checked = Convert.ToBoolean(columnValue);
                }
                else if (ctrl is RCTextEdit)
                {
                    ((RCTextEdit)ctrl).Text = columnValue.ToString();
                }
                else if (ctrl is RCNumericEdit)
                {
                    ((RCNumericEdit)ctrl).Value = columnValue;
                }
                else if (ctrl is RCDateTimeEdit)
                {
                    ((RCDateTimeEdit)ctrl).Value = columnValue;
                }
                else if (ctrl is RCDateChooser)
                {
                    ((RCDateChooser)ctrl).Value = columnValue;
                }
                else if (ctrl is TextBox)
                {
                    ((TextBox)ctrl).Text = columnValue.ToString();
                }
                else if (ctrl is RCComboBox)
                {
                    ((RCComboBox)ctrl).SelectedValue = columnValue.ToString();
                }
            }
            #endregion
            #region Constructors
            public MyTemplate()
            {

            }
            /// <summary>
            /// Image-button constructor: the command name also serves as the field name passed to
            /// the content event.
            /// </summary>
            public MyTemplate(Type DataType, string ImageToolTip, string CommandName, string ImageURL, DataControlRowType RowType)
            {
                fItemType = RowType;
                fDataType = DataType;
                fImageToolTip = ImageToolTip;
                fCommandName = fColName = CommandName;
                fImageURL = ImageURL;
                fColCaption = String.Empty;
                fCheckValidation = false;
            }
            /// <summary>
            /// Hyperlink constructor: the link tooltip is kept, and the command name again serves
            /// as the field name.
            /// </summary>
            public MyTemplate(Type DataType, string LinkToolTip, string CommandName, DataControlRowType RowType)
            {
                fItemType = RowType;
                fDataType = DataType;
                fLinkToolTip = LinkToolTip;
                fCommandName = fColName = CommandName;
                fColCaption = String.Empty;
                fCheckValidation = false;
            }
            /// <summary>
            /// Column constructors differ only in which of error text, read-only flag, actions and
            /// width they set. Fields they leave out keep their defaults: width 0, no actions, not
            /// read-only.
            /// </summary>
            public MyTemplate(string ColName, string ColCaption, DataControlRowType RowType, Type DataType, string UIPOPKey, bool CheckValidation, bool IsReadOnly)
            {
                fItemType = RowType;
                fColName = ColName;
                fColCaption = ColCaption;
                fDataType = DataType;
                fUIPOPKey = UIPOPKey;
                fCheckValidation = CheckValidation;
                fIsReadOnly = IsReadOnly;
            }

            public MyTemplate(string ColName, string ColCaption, DataControlRowType RowType, Type DataType, string UIPOPKey, bool CheckValidation, bool IsReadOnly,int ControlWidth)
            {
                fItemType = RowType;
                fColName = ColName;
                fColCaption = ColCaption;
                fDataType = DataType;
                fUIPOPKey = UIPOPKey;
                fCheckValidation = CheckValidation;
                fIsReadOnly = IsReadOnly;
                fControlWidth = ControlWidth;
            }
            public MyTemplate(string ColName, string ColCaption, DataControlRowType RowType, Type DataType, string UIPOPKey, bool CheckValidation, string ValidationErrorText)
            {
                fItemType = RowType;
                fColName = ColName;
                fColCaption = ColCaption;
                fDataType = DataType;
                fUIPOPKey = UIPOPKey;
                fIsReadOnly = false;
                fCheckValidation = CheckValidation;
                fValidationErrorText = ValidationErrorText;
            }
            public MyTemplate(string ColName, string ColCaption, DataControlRowType RowType, Type DataType, string UIPOPKey, bool CheckValidation, string ValidationErrorText, bool IsReadOnly, IEnumerable<UIAction> ActionList)
            {
                fItemType = RowType;
                fColName = ColName;
                fColCaption = ColCaption;
                fDataType = DataType;
                fUIPOPKey = UIPOPKey;
                fIsReadOnly = IsReadOnly;
                fCheckValidation = CheckValidation;
                fValidationErrorText = ValidationErrorText;
                fActions = ActionList;
            }
            public MyTemplate(string ColName, string ColCaption, DataControlRowType RowType, Type DataType, string UIPOPKey, bool CheckValidation, string ValidationErrorText, bool IsReadOnly)
            {
                fItemType = RowType;
                fColName = ColName;
                fColCaption = ColCaption;
                fDataType = DataType;
                fUIPOPKey = UIPOPKey;
                fIsReadOnly = IsReadOnly;
                fCheckValidation = CheckValidation;
                fValidationErrorText = ValidationErrorText;
            }
            public MyTemplate(string ColName, string ColCaption, DataControlRowType RowType, Type DataType, string UIPOPKey, bool CheckValidation, string ValidationErrorText, bool IsReadOnly,int ControlWidth)
            {
                fItemType = RowType;
                fColName = ColName;
                fColCaption = ColCaption;
                fDataType = DataType;
                fUIPOPKey = UIPOPKey;
                fIsReadOnly = IsReadOnly;
                fCheckValidation = CheckValidation;
                fValidationErrorText = ValidationErrorText;
                fControlWidth = ControlWidth;
            }
            public MyTemplate(Type DataType, string ImageToolTip, string CommandName, string ImageURL, string ValidationGroup, DataControlRowType RowType)
            {
                fItemType = RowType;
                fDataType = DataType;
                fImageToolTip = ImageToolTip;
                fCommandName = fColName = CommandName;
                fImageURL = ImageURL;
                fColCaption = String.Empty;
                fCheckValidation = false;
                fValidationGroup = ValidationGroup;
            }
            #endregion
            #region Public Members
            /// <summary>
            /// Called by the grid once for each row of this template's row type, during DataBind.
            /// </summary>
            public void InstantiateIn(Control container)
            {
                Hashtable ht = new Hashtable();
                List<JSHandlerContainerExtended> jsHandlers = null;
                // Content from the owner replaces the constructor values. A present "fActions" key
                // sets fActions even when its value is null, and the validation group and error
                // text are overridden the same way.
                if (RCCoreLib.Assigned(fOnGettingMyTemplateContent))
                {
                    GettingMyTemplateContentArgs fOnGettingMyTemplateContentArgs = new GettingMyTemplateContentArgs(fColName);
                    fOnGettingMyTemplateContent(fOnGettingMyTemplateContentArgs);
                    ht = fOnGettingMyTemplateContentArgs.Contents;
                    if (ht.ContainsKey("fActions"))
                    {
                        this.fActions = (IEnumerable<UIAction>)ht["fActions"];
                    }
                    if (ht.ContainsKey("fValidationGroup"))
                    {
                        this.fValidationGroup = ht["fValidationGroup"].ToString();
                    }
                    if (ht.ContainsKey("fValidationErrorText"))
                    {
                        fValidationErrorText = ht["fValidationErrorText"].ToString();
                    }
                    if (ht.ContainsKey("fJSHandlers"))
                    {
                        jsHandlers = ht["fJSHandlers"] as List<JSHandlerContainerExtended>;
                    }
                }
                switch (fItemType)
                {
                    case DataControlRowType.Header:
                        // A header without actions is a bold caption label; with actions it
                        // becomes an action label whose menu lists them.
                        if (RCCoreLib.NotAssigned(fActions))
                        {
                            RCLabel label = new RCLabel();
                            label.ID = "RCItemCaption" + fColName;
                            label.Text = "<b>" + fColCaption + "</b>";
                            label.ToolTip = fColCaption;
                            if (RCCoreLib.Assigned(fUIPOPKey))
                            {
                                label.UIPOPKey = fUIPOPKey;
                            }
                            container.Controls.Add(label);
                        }
                        else
                        {
                            RCActionLabel albl = new RCActionLabel();
                            albl.ID = "RCItemCaption" + fColName;
                            albl.OnGetActions += new OnGetActions(albl_OnGetActions);
                            albl.MenuCss = "ActionLabel";
                            if (RCCoreLib.Assigned(fUIPOPKey))
                            {
                                albl.UIPOPKey = fUIPOPKey;
                            }
                            container.Controls.Add(albl);
                        }
                        break;
                    case DataControlRowType.DataRow:
                        Control ctr;
                        // Image buttons carry the row command and links carry a fixed image. Every
                        // other type gets an editor from EditorFactory for the column's data type.
                        if (fDataType == typeof(ImageButton))
                        {
                            ctr = new ImageButton();
                            (ctr as ImageButton).CommandName = fCommandName;
                            (ctr as ImageButton).ImageUrl = fImageURL;
                            if (RCCoreLib.Assigned(fValidationGroup))
                            {
                                (ctr as ImageButton).ValidationGroup = fValidationGroup;
                            }
                        }
                        else if (fDataType == typeof(HyperLink))
                        {
                            ctr = new HyperLink();
                            (ctr as HyperLink).Target = "_blank";
                            (ctr as HyperLink).ImageUrl = "~/NImages/NButtons/ek_islemler.png";
                        }
                        else
                        {
                            ctr = EditorFactory.CreateEditor(container.Page, fDataType, null);
                        }
                        // Only text, date chooser and numeric editors are disabled. Other control
                        // types stay editable even in read-only columns.
                        if (fIsReadOnly)
                        {
                            if (ctr is RCTextEdit)
                            {
                                // For the "#_Id" column a text editor is replaced by a label,
                                // which gvEditor_RowDataBound then numbers.
                                if (fColName != "#_Id")
                                    (ctr as RCTextEdit).Enabled = !fIsReadOnly;
                                else
                                    ctr = new RCLabel();
                            }
                            else if (ctr is RCDateChooser)
                            {
                                (ctr as RCDateChooser).Enabled = !fIsReadOnly;
                            }
                            else if (ctr is RCNumericEdit)
                            {
                                (ctr as RCNumericEdit).Enabled = !fIsReadOnly;
                            }
                        }
                        // The "RCItemValue" + column name ID is the contract that every lookup in
                        // the owning control relies on.
                        ctr.ID = "RCItemValue" + fColName;
                        container.Controls.Add(ctr);
                        InitializeControlValue(ctr, string.Empty, fDataType);
                        InitializeControlStyles(ctr);

                        // The error image starts hidden next to the input. The callback result or
                        // the startup script shows it.
                        if (fCheckValidation)
                        {
                            System.Web.UI.WebControls.Image errorImage = new System.Web.UI.WebControls.Image();
                            errorImage.ID = "imgError" + fColName;
                            errorImage.Width = Unit.Pixel(16);
                            container.Controls.Add(errorImage);
                            errorImage.ImageUrl = "~/NImages/NButtons/error_16x16.png";
                            errorImage.ToolTip = fValidationErrorText;
                            errorImage.Style.Add("display", "none");
                            if (jsHandlers != null)
                            {
                                // The blur script sends "column;value;id" to doCBForValidate, the
                                // function the owner's callback helper listens on, and passes the
                                // image element. "@IMGCONTROL" is replaced by the image's client
                                // id in GetJSHandlerScript.
                                jsHandlers.Add(new JSHandlerContainerExtended(ctr, errorImage,
                                "blur",
                                "function() { doCBForValidate('" + fColName + "' + ';' + this.value + ';' + this.id, $get('@IMGCONTROL')); }"));
                            }
                        }

                        SetControlUIPOPKey(ctr, fUIPOPKey);
                        // ToolTip is set through reflection, so any control type with that
                        // property gets one: image buttons and links get their own tooltips, and
                        // inputs get the column caption.
                        PropertyInfo pi = ctr.GetType().GetProperty("ToolTip");
                        if (RCCoreLib.Assigned(pi))
                        {
                            string t = fColCaption;
                            if (fDataType == typeof(ImageButton))
                            {
                                t = fImageToolTip;
                            }
                            else if (fDataType == typeof(HyperLink))
                            {
                                t = fLinkToolTip;
                            }
                            pi.SetValue(ctr, t, null);
                        }
                        // Values are not set here. They are filled when the grid binds the row,
                        // through TemplateControl_DataBinding.
                        ctr.DataBinding += TemplateControl_DataBinding;
                        break;
                    case DataControlRowType.Footer:
                        break;
                    default:
                        break;
                }
            }

            #endregion
            #region Private Members
            /// <summary>
            /// Fills each control from its row's DataItem by column name when the grid binds. Check
            /// boxes treat DBNull as unchecked, and empty date values become DBNull. The "#_Id"
            /// label and editor are skipped. Image buttons get the row index as CommandArgument,
            /// which gvEditor_RowCommand parses.
            /// </summary>
            private void TemplateControl_DataBinding(object sender, EventArgs e)
            {
                GridViewRow row;
                if (sender is RCLabel)
                {
                    row = (GridViewRow)((WebControl)sender).NamingContainer;
                    if (fColName != "#_Id")
                        ((RCLabel)sender).Text = Convert.ToString(DataBinder.Eval(row.DataItem, fColName));
                }
                else if (sender is RCCheckBox)
                {
                    row = (GridViewRow)((RCCheckBox)sender).NamingContainer;
                    object iValue = DataBinder.Eval(row.DataItem, fColName);
                    ((RCCheckBox)sender).Checked = !Convert.IsDBNull(iValue) && Convert.ToBoolean(iValue);
                }
                else if (sender is RCComboBox)
                {
                    row = (GridViewRow)((RCComboBox)sender).NamingContainer;
                    ((RCComboBox)sender).SelectedValue = Convert.ToString(DataBinder.Eval(row.DataItem, fColName));
                }
                else if (sender is RCTextEdit)
                {
                    row = (GridViewRow)((WebControl)sender).NamingContainer;
                    if (fColName != "#_Id")
                    {
                        ((RCTextEdit)sender).Text = Convert.ToString(DataBinder.Eval(row.DataItem, fColName));
                    }
                }
                else if (sender is RCDateTimeEdit)
                {
                    row = (GridViewRow)((WebControl)sender).NamingContainer;
                    if (Convert.ToString(DataBinder.Eval(row.DataItem, fColName)) == "")
                    {
                        ((RCDateTimeEdit)sender).Value = System.Convert.DBNull;
                    }
                    else
                    {
                        ((RCDateTimeEdit)sender).Value = DataBinder.Eval(row.DataItem, fColName);
                    }
                }
                else if (sender is RCDateChooser)
                {
                    row = (GridViewRow)((WebControl)sender).NamingContainer;
                    if (Convert.ToString(DataBinder.Eval(row.DataItem, fColName)) == "")
                    {
                        ((RCDateChooser)sender).Value = System.Convert.DBNull;
                    }
                    else
                    {
                        ((RCDateChooser)sender).Value = DataBinder.Eval(row.DataItem, fColName);
                    }
                }
                else if (sender is RCNumericEdit)
                {
                    row = (GridViewRow)((WebControl)sender).NamingContainer;
                    ((RCNumericEdit)sender).Value = DataBinder.Eval(row.DataItem, fColName);
                }
                else if (sender is ImageButton)
                {
                    row = (GridViewRow)((ImageButton)sender).NamingContainer;
                    ((ImageButton)sender).CommandArgument = Convert.ToString(DataBinder.Eval(row, "RowIndex"));
                }

            }
            #endregion
        }

        #endregion



        /// <summary>
        /// Always returns false. The attributes only add designer metadata and do not change the
        /// returned value.
        /// </summary>
        [DefaultValue(true)]
        [Browsable(false)]
        public bool TabStop { get { return false; } }
    }
}
