/*
 * Shows a database-backed grid that reads and writes through two private RCDataSource controls.
 * Both copy their settings from a page data source named by SourceRCDataSourceId. On each data
 * bind, DoInnerDataBind builds sort orders and one AND filter, then loads the read source
 * (fInnerDs) and binds the grid to it. Grid insert, update, delete and new-record actions go to
 * the write source (fInnerIUDs), unless a custom handler takes the action instead; the edited
 * values reach that source through its OnGetPostDataTable event. Primary-key names, filters and a
 * blank new-record table are kept in ViewState between postbacks, and RCUltraWebGrid can draw its
 * visible rows as a plain HTML table.
 */
using Infragistics.WebUI.Misc;
using Infragistics.WebUI.UltraWebGrid;
using Dorlevel.Database;
using Dorlevel.WEB;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.UI;
using Dorlevel.Database.SQLQuery;
using Dorlevel.Database.DAL;
using System.Drawing;
using Dorlevel.Core;
using System.Web.UI.WebControls;
using Infragistics.WebUI.UltraWebToolbar;
using Dorlevel.Resource.Common;
namespace Dorlevel.WEB.UI.Grid
{
    #region NDBGrid
    public sealed class NDBGrid : NGrid, IPostBackEventHandler
    {
        /// <summary>
        /// Carries the table a custom new-record handler supplies; NewRecord passes
        /// DefaultValuesDataTable to fGrid.NewRecord, so it is null if the handler never sets it.
        /// </summary>
        public class RowCustomNewRecordEventArgs : EventArgs
        {
            private DataTable fDefValues;
            public RowCustomNewRecordEventArgs()
            {
            }

            /// <summary>
            /// Yeni kayıt eklemek için standart grid kullanılıyorsa herhangi bir değer vermeniza gerek yoktur. 
            /// Form düzenlenerek kullanılıyorsa form veriler ile dolu olarak gelmelidir. Bu verileri create datatable() metodu ile bir datatable oluşturarak setlemelisiniz.
            /// </summary>
            public DataTable DefaultValuesDataTable
            {
                set
                {
                    fDefValues = value;
                }
                get { return fDefValues; }
            }
        }


        #region PRIVATE


        /// <summary>
        /// Read-side source: settings are copied from the page source on every bind, it is
        /// navigated in DoInnerDataBind and then becomes the grid's DataSource.
        /// </summary>
        private RCDataSource fInnerDs;
        /// <summary>
        /// Write-side source used for insert, update, delete and new-record navigation; its
        /// settings are copied from fInnerDs only after the orders and filters are combined.
        /// </summary>
        private RCDataSource fInnerIUDs;
        /// <summary>
        /// Values of the row being saved; InsertUpdateRow sets this before any ApplyChanges, and
        /// fInnerDs_OnGetPostDataTable reads it while fInnerIUDs collects post data.
        /// </summary>
        private Hashtable fNewValues;

        


        
        /// <summary>
        /// Plain field rather than ViewState, so it holds only for the current request and must be
        /// set again on each postback.
        /// </summary>
        private SQLFilter fDefaultSQLFilter;

        
        /// <summary>
        /// Prefix of a postback argument that confirms a delete; RaisePostBackEvent strips it and
        /// parses the rest as the row index.
        /// </summary>
        internal const string ALLOWDELETE = "$ALWD$";
        internal const string CANCELDELETE = "$CNCD$";


        /// <summary>
        /// Blank-row table built after a normal read and kept in ViewState under "_FNDT", so that
        /// the postback that starts an insert can still hand it to the grid; null when editing is
        /// off or after it has been used.
        /// </summary>
        DataTable fNewRecordDt
        {
            get
            {
                return RCWEBCoreLib.GetValue<DataTable>(ViewState, "_FNDT", null);
            }
            set
            {
                ViewState["_FNDT"] = value;
            }
        }
        
        /// <summary>
        /// Raises an error when the source is not assigned, then copies type names, cache settings,
        /// filters and orders; the page size comes from this grid, not from the source.
        /// </summary>
        private void CloneDS(RCDataSource targetDs, RCDataSource sourceDs)
        {
            RCCoreLib.RaiseErrByCondition(RCCoreLib.NotAssigned(sourceDs), TextResource.CouldNotFound("NDBGrid.SourceRCDataSourceId"));
            targetDs.DMTypeName = sourceDs.DMTypeName;
            targetDs.IUDDMTypeName = sourceDs.IUDDMTypeName;
            targetDs.DALProcessorTypeName = sourceDs.DALProcessorTypeName;
            targetDs.ROPCacheDuration = sourceDs.ROPCacheDuration;
            targetDs.ROPGuid = sourceDs.ROPGuid;
            targetDs.Filters = sourceDs.Filters;

            targetDs.Orders = sourceDs.Orders;
            targetDs.PageSize = this.PageSize;
        }
        
        

        

        /// <summary>
        /// Yields primary-key column names of the read source's current table in key order;
        /// PrepareInnerDs turns them into the cached pkColumns array.
        /// </summary>
        private IEnumerable<string> GetPKColumns()
        {
            foreach (DataColumn col in fInnerDs.DataTable.PrimaryKey)
            {
                yield return col.ColumnName;
            }
        }

        /// <summary>
        /// Linear scan for the first NBoundField whose DataField matches fieldName exactly
        /// (case-sensitive); returns null when none does.
        /// </summary>
        private NBoundField GetColumnFromFieldName(string fieldName)
        {
            foreach (var column in fGrid.Columns)
            {
                if (column is NBoundField && ((NBoundField)column).DataField == fieldName)
                {
                    return (column as NBoundField);
                }
            }
            return null;
        }

        /// <summary>
        /// Adds a hidden bound field for each key column the grid does not already bind, so each
        /// key is present in the grid even when not displayed.
        /// </summary>
        private void CreatePkColumns()
        {
            foreach (string column in pkColumns)
            {
                if (RCCoreLib.NotAssigned(GetColumnFromFieldName(column)))
                {
                    NBoundField field = new NBoundField(column);
                    field.Hidden = true;
                    fGrid.Columns.Add(field);
                }
            }
        }

        /// <summary>
        /// The base columns are created first, so CreatePkColumns adds only the key columns not
        /// already declared.
        /// </summary>
        protected override void CreateColumns()
        {
            base.CreateColumns();
            if (AutoAddPKeyColumnsAsHidden)
            {
                CreatePkColumns();
            }
        }
        
        /// <summary>
        /// Looks up the page source by id; a control that is not an RCDataSource becomes null
        /// through the as cast and makes CloneDS raise. Key names are read once and then reused
        /// from ViewState on later binds.
        /// </summary>
        private void PrepareInnerDs()
        {
            CloneDS(fInnerDs, Dorlevel.WEB.RCWEBCoreLib.AsRCPage(Page).FastFindControl(SourceRCDataSourceId) as RCDataSource);
            if (RCCoreLib.NotAssigned(pkColumns))
            {
                pkColumns = GetPKColumns().ToArray();
            }
        }

        protected override void CreateChildControls()
        {
            base.CreateChildControls();
        }
        protected override void OnPreRender(EventArgs e)
        {
            
            base.OnPreRender(e);
        }
        /// <summary>
        /// += copies the delegate list held at this moment, so handlers must be added to the public
        /// events before this runs; handlers added later are not forwarded, and with none set
        /// nothing is added.
        /// </summary>
        protected override void DoCreateControls()
        {
            base.DoCreateControls();

            if (RCCoreLib.Assigned(fGrid))
            {
                fGrid.OnCustomCancel += OnCustomCancelHandler;
                //diğer gelen event'ler de ileriye yönelik ( hücrelere erişebilmek için ) yönlendirildi
                fGrid.OnArrangeModifyComments += OnArrangeModifyCommentsHandler;
                fGrid.OnArrangeCellCodeID += OnArrangeCellCodeIDHandler;
                fGrid.OnCustomDelete += OnCustomDeleteHandler;
                //Template column a gelen event'ler de ileriye yönlendirildi
                fGrid.OnDrawEditor += OnDrawEditorHandler;
                fGrid.OnDrawEditorControls += OnDrawEditorControlsHandler;
                fGrid.OnGetValueFromEditor += OnGetValueFromEditorHandler;
                fGrid.OnCustomEditorDrawing += OnCustomEditorDrawingHandler;
            }
        }
        
        /// <summary>
        /// Both sources are created on every request here, so the public events that forward to
        /// them (OnChangeDataTable, OnBeforeInvoke and others) can be subscribed only after OnInit.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
 
            base.OnInit(e);
            
            fInnerDs = new RCDataSource();
            fInnerDs.ID="innerDS";
            fInnerDs.AfterInitNavigation = DBNavigation.New;

                       
            fInnerIUDs = new RCDataSource();
            fInnerIUDs.ID = "iuDS";
            fInnerIUDs.AfterInitNavigation = DBNavigation.New;

            // The write source asks for extra column values when posting data; the handler
            // supplies fNewValues.
            fInnerIUDs.OnGetPostDataTable += fInnerDs_OnGetPostDataTable;
            fInnerIUDs.OnAfterDataChange += fInnerIUDs_OnAfterDataChange;
            

            fInnerDs.OnAfterDataChange += fInnerDs_OnAfterDataChange;
        }

       

        /// <summary>
        /// Order of steps matters: copy the page source, choose orders, combine filters, copy the
        /// result to the write source, then navigate the read source and bind to it.
        /// </summary>
        protected override void DoInnerDataBind(DBNavigation dbNavigation,bool dataBinding)
        {

            base.DoInnerDataBind( dbNavigation, dataBinding);
            PrepareInnerDs();
            List<SQLColumnSort> orders = new List<SQLColumnSort>();

            // A sort chosen on the grid replaces any orders from the page source with that single
            // column in the grid's direction.
            if (RCCoreLib.Assigned(SortExpression))
            {
                SQLColumnSort ss = new SQLColumnSort(SortExpression);
                if (this.SortDirection == System.Web.UI.WebControls.SortDirection.Ascending)
                {
                    ss.SortType = SQLSortType.Ascending;
                }
                else
                {
                    ss.SortType = SQLSortType.Descending;
                }
                orders.Add(ss);
                fInnerDs.Orders = orders.ToArray();

            }
            else if (RCCoreLib.NotAssigned(fInnerDs.Orders))
            {
                if (RCCoreLib.Assigned(pkColumns))
                {
                    foreach (var pkColumn in pkColumns)
                    {
                        string aCol = pkColumn;
                        if (orders.Where((p) => p.Column.Name == aCol).Count() == 0)
                        {
                            orders.Add(new SQLColumnSort(pkColumn));//sıralama alanları yok.. pk olsun...
                        }
                    }
                }

                if (orders.Count > 0)
                {
                    fInnerDs.Orders = orders.ToArray();//sıralama alanları yok.. pk olsun...
                }
            }

            // Search-control conditions, FilterCondition, the page source's filters and
            // DefaultSQLFilter are joined with AND. Because CloneDS resets Filters from the page
            // source on every bind, the group is rebuilt each time rather than nested inside the
            // previous one.
            SQLAndGroup filters = new SQLAndGroup();

            if (RCCoreLib.Assigned(SearchCtrlFilterConditions))
            {
                filters.Filters.Add(SearchCtrlFilterConditions);
            }
            if (RCCoreLib.Assigned(FilterCondition))
            {
                filters.Filters.Add(FilterCondition);
            }

            if (RCCoreLib.Assigned(fInnerDs.Filters))
            {
                filters.Filters.Add(fInnerDs.Filters);
            }
            if (RCCoreLib.Assigned(fDefaultSQLFilter))
            {
                filters.Filters.Add(fDefaultSQLFilter);
            }
            if(filters.Filters.Count>0)
            {
                fInnerDs.Filters = filters;//ctrl filters + page filters
            }

            // Copying after the filters are set gives the write source the same final filters and
            // orders as the read source.
            CloneDS(fInnerIUDs, fInnerDs);
            // When navigating DeleteNFetchBack or Last while the read table has no rows, Update
            // navigation is used instead.
            if (RCCoreLib.isInList(dbNavigation, DBNavigation.DeleteNFetchBack, DBNavigation.Last) && fInnerDs.DataTable.Rows.Count == 0)
            {
                  fInnerDs.Navigate(DBNavigation.Update);
            }
            else
            {
                fInnerDs.Navigate(dbNavigation);
            }

            DataSource = fInnerDs;
        }
        /// <summary>
        /// Both inner sources are added to the control tree before the base builds the grid rows,
        /// so they take part in the page life cycle.
        /// </summary>
        protected override int CreateChildControls(IEnumerable dataSource, bool dataBinding)
        {
            Controls.Add(fInnerDs);
            Controls.Add(fInnerIUDs);
            return base.CreateChildControls(dataSource, dataBinding);
        }
        /// <summary>
        /// Row save and delete handlers are attached only when the inner grid exists.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            
            if (RCCoreLib.Assigned(fGrid))
            {
                fGrid.OnGridRowInsertingUpdating += fGrid_OnGridRowInsertingUpdating;
                    fGrid.OnGridRowDeleting += fGrid_OnGridRowDeleting;
                
            }
        }

        /// <summary>
        /// herhangi bir filtreleme işlemi gerçekleştirilmeyecek ise boş gerçekleştirilecek ise SQLGroups aktarılmalıdır
        /// </summary>
        [DorlevelCategory()]        
        [Browsable(false)]
        public Dorlevel.Database.SQLQuery.SQLFilter DefaultSQLFilter
        {
            set { fDefaultSQLFilter = value; }
            get
            {

                return fDefaultSQLFilter;
            }
        }


        /// <summary>
        /// VirtualColumns is filled only once, when still null: a column is marked when its
        /// extended properties carry an RTMColumnExpressionAttribute entry or a "virtual" flag that
        /// converts to true.
        /// </summary>
        private void fInnerDs_OnAfterDataChange(RCDataState currentState, DataTable dataTable)
        {
            if(RCCoreLib.NotAssigned(VirtualColumns) && RCCoreLib.Assigned(dataTable))
            {
                VirtualColumns = new Hashtable();
                foreach (DataColumn col in dataTable.Columns)
                {
                    if (RCCoreLib.Assigned(col.ExtendedProperties[typeof(RTMColumnExpressionAttribute).Name])
                        || (RCCoreLib.Assigned(col.ExtendedProperties["virtual"]) &&
                            Convert.ToBoolean(col.ExtendedProperties["virtual"])))
                    {
                        VirtualColumns.Add(col.ColumnName, true);
                    }

                }
            }
            
            // The blank-row table is rebuilt only after a normal-state change with editing
            // allowed. Copy also brings over the loaded rows, and one blank row is appended at the
            // end. Key columns are set to disallow nulls, and removing PrimaryKey does not reset
            // AllowDBNull, so the loop must clear it before a row of nulls can be added.
            fNewRecordDt = null;
            if (this.AllowEditing && currentState== RCDataState.Normal)
            {
                fNewRecordDt = dataTable.Copy();
                fNewRecordDt.PrimaryKey = null;

                for (int i = 0; i < fNewRecordDt.Columns.Count; i++)
                {
                    fNewRecordDt.Columns[i].AllowDBNull = true;
                }

                fNewRecordDt.Rows.Add(fNewRecordDt.NewRow());
            }
        }



        /// <summary>
        /// Requires EditUpdateEditor to be set; the template's controls are created inside the
        /// given cell.
        /// </summary>
        public void Draw(TableCell cell)
        {
            this.fEditUpdateEditor.InstantiateIn(cell);
        }

        ITemplate fEditUpdateEditor;

        /// <summary>
        /// Template for the edit editor, read from inner markup with TemplateItem as its container.
        /// </summary>
        [TemplateContainer(typeof(TemplateItem))]
        [PersistenceMode(PersistenceMode.InnerProperty)]
        [DefaultValue(null)]
        [Browsable(false)]
        public ITemplate EditUpdateEditor
        {
            get{
                return fEditUpdateEditor;

            }
            set
            {
                fEditUpdateEditor = value;
            }

    
        }
         /// <summary>
         /// Hidden from the designer and IntelliSense because DoInnerDataBind assigns the data
         /// source itself.
         /// </summary>
         [Browsable(false)]
         [EditorBrowsable(EditorBrowsableState.Never)]
        public override object DataSource
        {
            get
            {
                return base.DataSource;
            }
            set
            {
                base.DataSource = value;
            }
        }

         /// <summary>
         /// Hidden for the same reason: the data comes from SourceRCDataSourceId, not a standard
         /// data source id.
         /// </summary>
         [Browsable(false)]
         [EditorBrowsable(EditorBrowsableState.Never)]
        public override string DataSourceID
        {
            get
            {
                return base.DataSourceID;
            }
            set
            {
                base.DataSourceID = value;
            }
        }






        /// <summary>
        /// Id of the page RCDataSource whose settings both inner sources copy; it must name an
        /// RCDataSource or PrepareInnerDs raises.
        /// </summary>
        [Browsable(true), Bindable(true), DorlevelCategory()]
         [DefaultValue("")]
        [IDReferenceProperty(typeof(RCDataSource))]
        public string SourceRCDataSourceId {
            set
            {
                ViewState["SourceRCDataSourceId"] = value;
            }
            get
            {

                return RCWEBCoreLib.GetValue<String>(ViewState, "SourceRCDataSourceId");
            }
        }



        /// <summary>
        /// Reads true when nothing is stored in ViewState.
        /// </summary>
        [DorlevelCategory()]
        [DefaultValue(true)]
        [Browsable(false)]
        public bool AutoAddPKeyColumnsAsHidden {
            get
            {
                return RCWEBCoreLib.GetValue<bool>(ViewState,"_PKH",true);
            }
            set
            {
                ViewState["_PKH"] = value;
            }
        
        }

        /// <summary>
        /// Null until the first data bind fills it from the table's primary key; setting it earlier
        /// replaces the table's own key for sorting, hidden columns and saves.
        /// </summary>
        public string[] pkColumns 
        {
            set
            {
                ViewState["pkCols"] = value;
            }
            get
            {
                return RCWEBCoreLib.GetValue<string[]>(ViewState, "pkCols");
            }
        }
        /// <summary>
        /// Acts only when no row is being edited (EdtIndex -1). With a custom handler its table
        /// goes straight to the grid; otherwise New navigation on the write source leads to
        /// fInnerIUDs_OnAfterDataChange, which supplies the row.
        /// </summary>
        public override void NewRecord()
        {
            

            base.NewRecord();
            if (fGrid.EdtIndex == -1)
            {
                if (RCCoreLib.Assigned(OnCustomNewRecordHandler))
                {
                    RowCustomNewRecordEventArgs e = new RowCustomNewRecordEventArgs();
                    OnCustomNewRecordHandler(this, e);
                    fGrid.NewRecord(e.DefaultValuesDataTable, null);
                }
                else
                {
                    fInnerIUDs.Navigate(DBNavigation.New);
                }
            }

        }
              

        /// <summary>
        /// On Insert state the new row's table and the stored blank-row table go to the grid, then
        /// the stored one is cleared so a later insert does not reuse it.
        /// </summary>
        void fInnerIUDs_OnAfterDataChange(RCDataState currentState, DataTable dataTable)
        {
            
            if (currentState == RCDataState.Insert)
            {//New

                fGrid.NewRecord(dataTable, fNewRecordDt);
                fNewRecordDt = null;
            }
        }

        /// <summary>
        /// Deletes through the write source with the key values carried by the grid event.
        /// </summary>
        void fGrid_OnGridRowDeleting(RowDeletingEventArgs e)
        {
            fInnerIUDs.Navigate(DBNavigation.Delete, e.DeletePkValues);
        }





        /// <summary>
        /// Copies each edited value into the post-data table, overwriting entries with the same
        /// key.
        /// </summary>
        void fInnerDs_OnGetPostDataTable(Hashtable AdditionalColumnsAndValues)
        {
            foreach (object key in fNewValues.Keys)
            {
                AdditionalColumnsAndValues[key] = fNewValues[key];
            }
        }

        void fGrid_OnGridRowInsertingUpdating(RowInsertingUpdatingEventArgs e)
        {
            InsertUpdateRow(e);
        }

        /// <summary>
        /// Key values are taken in pkColumns order, and a key missing from NewValues gives null.
        /// Update navigates Update then ApplyChanges; Insert navigates New then ApplyChanges; both
        /// then call Current to reload. A custom handler takes the place of these steps, including
        /// the reload, and any other DBAction does nothing.
        /// </summary>
        void InsertUpdateRow(RowInsertingUpdatingEventArgs e)
        {
            fNewValues = e.NewValues;
            List<object> pkValues = new List<object>();
            foreach (string pkColumn in pkColumns)
            {
                pkValues.Add(fNewValues[pkColumn]);
            }

            switch (e.DBAction)
            {
                case RowDBOperationType.Update:
                    if (RCCoreLib.Assigned(OnCustomUpdateHandler))
                    {
                        OnCustomUpdateHandler(this, new RowCustomUpdateEventArgs(fNewValues, null));
                    }
                    else
                    {
                        fInnerIUDs.Navigate(DBNavigation.Update, pkValues.ToArray());
                        fInnerIUDs.Navigate(DBNavigation.ApplyChanges, pkValues.ToArray());
                        Current();
                    }
                    break;
                case RowDBOperationType.Insert:
                    if (RCCoreLib.Assigned(OnCustomInsertHandler))
                    {
                        OnCustomInsertHandler(this, new RowCustomInsertEventArgs(fNewValues));
                    }
                    else
                    {
                        fInnerIUDs.Navigate(DBNavigation.New);
                        fInnerIUDs.Navigate(DBNavigation.ApplyChanges, pkValues.ToArray());
                        Current();
                    }
                    break;
            }
        }

        /// <summary>
        /// Raised from RaisePostBackEvent when a cell button posts back.
        /// </summary>
        [DorlevelCategory()]
        public event EventHandler<CommandEventArgs> ClickCellButton;

        #endregion
        #region PUBLIC
        #region EVENTS
        /// <summary>
        /// Dışarı sızdırılıyor. (SQLFilter tipinde DataSource datatype için)
        /// </summary>
        [DorlevelCategory()]
        public event OnChangeDataTableEvent OnChangeDataTable {
            add { fInnerDs.OnChangeDataTable += value; }
            remove { fInnerDs.OnChangeDataTable -= value; }
        }
        /// <summary>
        /// Forwards to the write source; OnBeforeInvokeDs below forwards the same kind of event to
        /// the read source.
        /// </summary>
        [DorlevelCategory()]
        public event OnBeforeInvoke OnBeforeInvoke {

            add
            {
                fInnerIUDs.OnBeforeInvoke += value;
            }
            remove
            {
                fInnerIUDs.OnBeforeInvoke -= value;
            }
        }
        [DorlevelCategory()]
        public event OnBeforeInvoke OnBeforeInvokeDs
        {

            add
            {
                fInnerDs.OnBeforeInvoke += value;
            }
            remove
            {
                fInnerDs.OnBeforeInvoke -= value;
            }
        }
        /// <summary>
        /// Forwards to the read source, while OnCollectActiveMembers below goes to the write
        /// source.
        /// </summary>
        [DorlevelCategory()]
        public event OnCollectCustomMembersEvent OnCollectCustomMembers
        {
            add
            {
                fInnerDs.OnCollectCustomMembers += value;
            }
            remove
            {
                fInnerDs.OnCollectCustomMembers -= value;
            }
        }

        [DorlevelCategory()]
        public event OnCollectActiveMembers OnCollectActiveMembers
        {
            add
            {
                fInnerIUDs.OnCollectActiveMembers += value;
            }
            remove
            {
                fInnerIUDs.OnCollectActiveMembers -= value;
            }
        }



        /// <summary>
        /// Private delegate checked by InsertUpdateRow; any subscriber replaces the default insert.
        /// </summary>
        event EventHandler<RowCustomInsertEventArgs> OnCustomInsertHandler;
        [DorlevelCategory()]
        public event EventHandler<RowCustomInsertEventArgs> OnCustomInsert {
            add { OnCustomInsertHandler += value; }
            remove { OnCustomInsertHandler -= value; }
        }

        /// <summary>
        /// Any subscriber replaces the default update and its reload.
        /// </summary>
        event EventHandler<RowCustomUpdateEventArgs> OnCustomUpdateHandler;
        [DorlevelCategory()]
        public event EventHandler<RowCustomUpdateEventArgs> OnCustomUpdate
        {
            add { OnCustomUpdateHandler += value; }
            remove { OnCustomUpdateHandler -= value; }
        }

        /// <summary>
        /// Checked by NewRecord to choose between the handler's table and New navigation.
        /// </summary>
        event EventHandler<RowCustomNewRecordEventArgs> OnCustomNewRecordHandler;

        [DorlevelCategory()]
        public event EventHandler<RowCustomNewRecordEventArgs> OnCustomNewRecord
        {
            add { OnCustomNewRecordHandler += value; }
            remove { OnCustomNewRecordHandler -= value; }
        }
        #endregion

        /// <summary>
        /// Bu alan temsil edilen ekranın nerede kullanılacağına göre hatalı olabileceği için dikkatli
        /// elle verilmesi gerekmektedir. Menu vb. üzerinden bir sorgulama olacak isen BoundFilter'ı kullanmalısınız. Tam mod değilse burası götürülür,
        /// Tam modda ise o zaman kendi hesapladığı filtre ile birleştirilir ve DataTable'a aktarılır.
        /// </summary>
        public SQLFilter FilterCondition { get { return RCWEBCoreLib.GetValue<SQLFilter>(ViewState, "FC"); } set { ViewState["FC"] = value; } }


        /// <summary>
        /// Exposes the inner grid; null until its controls are created.
        /// </summary>
        public NGridView GridView { get { return fGrid; } }

        #endregion

        #region Overrides
        /// <summary>
        /// This and the following private delegates are handed to fGrid in DoCreateControls.
        /// </summary>
        event EventHandler<RowCustomCancelEventArgs> OnCustomCancelHandler;
        /// <summary>
        /// Satır düzenlenme iptal edilirken oluşan olay
        /// </summary>
        [DorlevelCategory()]
        public event EventHandler<RowCustomCancelEventArgs> OnCustomCancel {
            add { OnCustomCancelHandler += value; }
            remove { OnCustomCancelHandler -= value; }
        }

        event EventHandler<ArrangeModifyCommentsEventArgs> OnArrangeModifyCommentsHandler;
        /// <summary>
        /// Hücre yeni tanımlanmıyorken, düzenleme için focus'lanırken oluşur
        /// </summary>
        [DorlevelCategory()]
        public event EventHandler<ArrangeModifyCommentsEventArgs> OnArrangeModifyComments {
            add { OnArrangeModifyCommentsHandler += value; }
            remove { OnArrangeModifyCommentsHandler -= value; }
        }

        event EventHandler<ArrangeCodeIDEventArgs> OnArrangeCellCodeIDHandler;
        /// <summary>
        /// Hücre düzenlenme için focus'lanmadan önce oluşur
        /// </summary>
        [DorlevelCategory()]
        public event EventHandler<ArrangeCodeIDEventArgs> OnArrangeCellCodeID {
            add { OnArrangeCellCodeIDHandler += value; }
            remove { OnArrangeCellCodeIDHandler -= value; }
        }

        event EventHandler<RowCustomDeleteEventArgs> OnCustomDeleteHandler;
        /// <summary>
        /// Grid de kayıt silme event'i oluşur
        /// </summary>
        [DorlevelCategory()]
        public event EventHandler<RowCustomDeleteEventArgs> OnCustomDelete
        {
            add { OnCustomDeleteHandler += value; }
            remove { OnCustomDeleteHandler -= value; }
        }

        event OnDrawEditorEvent OnDrawEditorHandler;
        /// <summary>
        /// Grid UpdateEditor Template Column'da Bind edilirken template editor control'ü için
        /// </summary>
        [DorlevelCategory()]
        public event OnDrawEditorEvent OnDrawEditor
        {
            add { OnDrawEditorHandler += value; }
            remove { OnDrawEditorHandler -= value; }
        }

        event OnDrawEditorControlsEvent OnDrawEditorControlsHandler;
        /// <summary>
        /// Grid UpdateEditor Template Column'da firstControlId alanın templateControl altındaki  zuniqueID'nın tespit edilip 
        /// FirstControlUniqueId alanına atanması için oluşur
        /// </summary>
        [DorlevelCategory()]
        public event OnDrawEditorControlsEvent OnDrawEditorControls
        {
            add { OnDrawEditorControlsHandler += value; }
            remove { OnDrawEditorControlsHandler -= value; }
        }

        event OnGetValueFromEditorEvent OnGetValueFromEditorHandler;
        /// <summary>
        /// Grid UpdateEditor Template Column'da editor control'de yapılan değişin setlenmesi ve cellValue alanına atanması için oluşur
        /// </summary>
        [DorlevelCategory()]
        public event OnGetValueFromEditorEvent OnGetValueFromEditor
        {
            add { OnGetValueFromEditorHandler += value; }
            remove { OnGetValueFromEditorHandler -= value; }
        }

        event EventHandler<CustomEditorDrawingEventArgs> OnCustomEditorDrawingHandler;
        /// <summary>
        /// Grid UpdateEditor Template Column'da 
        /// </summary>
        [DorlevelCategory()]
        public event EventHandler<CustomEditorDrawingEventArgs> OnCustomEditorDrawing
        {
            add { OnCustomEditorDrawingHandler += value; }
            remove { OnCustomEditorDrawingHandler -= value; }
        }
        #endregion

        


        #region IPostBackEventHandler Members

        
        /// <summary>
        /// "$ALWD$3" deletes row 3, and only when DisplayDeleteWarning is on. For a cell button,
        /// the text after the separator is split on ':' and part 1 becomes the command name with
        /// part 0 as its argument, so "X:Y" gives command "Y", argument "X"; the text must contain
        /// a colon.
        /// </summary>
        void IPostBackEventHandler.RaisePostBackEvent(string eventArgument)
        {

            if (DisplayDeleteWarning && eventArgument.StartsWith(ALLOWDELETE))
                fGrid.DeleteRecord(Convert.ToInt32(eventArgument.Replace(ALLOWDELETE, "")));
            else if (eventArgument.StartsWith(NGridView.CELL_BUTTONCLICK_EVENTARGS_SEPARATOR))
            {
                string s = eventArgument.Remove(0, NGridView.CELL_BUTTONCLICK_EVENTARGS_SEPARATOR.Length);
                string[] arr = s.Split(':');
                if (RCCoreLib.Assigned(ClickCellButton))
                {
                    ClickCellButton(this, new CommandEventArgs(arr[1], arr[0]));
                }
            }
        }

        #endregion
    }
    #endregion

    #region NUltraWebGrid
    /// <summary>
    /// UltraWebGrid that can render its visible columns and rows as a plain table instead of its
    /// own markup.
    /// </summary>
    public sealed class RCUltraWebGrid : Infragistics.WebUI.UltraWebGrid.UltraWebGrid
    {
        Table fTable;
        /// <summary>
        /// Public field not stored in ViewState; it must be set on each request before Render.
        /// </summary>
        public bool ShowAsHTMLTable;
        /// <summary>
        /// A new table is built on every render, header row first, then one row per grid row.
        /// </summary>
        void PreparaTable()
        {
            fTable = new System.Web.UI.WebControls.Table();
            fTable.CssClass = "RCGridHTMLTable";
            CreateHeader();
            CreateBody();
        }

        /// <summary>
        /// Hidden columns are skipped and values are HTML-encoded. Only values of exact type double
        /// use the column Format, so 1234.5 with "N2" gives "1,234.50" under en-US culture; null
        /// gives an empty cell, and alignment is copied only from cells with their own style.
        /// </summary>
        void CreateBody()
        {
            foreach (UltraGridRow row in this.Rows)
            {
                TableRow tableRow = new TableRow();

                fTable.Rows.Add(tableRow);
                foreach (UltraGridCell cell in row.Cells)
                {
                    if (!cell.Column.Hidden)
                    {
                        TableCell tableCell = new TableCell();
                        if (RCCoreLib.Assigned(cell.Value))
                        {
                            if (cell.Value.GetType() == typeof(double)&& RCCoreLib.Assigned(cell.Column.Format))
                            {
                                tableCell.Text = HttpUtility.HtmlEncode(Convert.ToDouble(cell.Value).ToString(cell.Column.Format));
                            }
                            else
                            {
                                tableCell.Text = HttpUtility.HtmlEncode(cell.Value.ToString());
                            }
                        }
                        else
                        {
                            tableCell.Text = "";
                        }
                        if (cell.HasStyle)
                        {
                            tableCell.HorizontalAlign = cell.Style.HorizontalAlign;
                        }
                        tableRow.Cells.Add(tableCell);

                    }
                }

            }
        }

        /// <summary>
        /// One bold row holding the caption of each visible column, in column order.
        /// </summary>
        void CreateHeader()
        {
            TableRow tableHeaderRow = new TableRow();
            tableHeaderRow.Font.Bold = true;
            fTable.Rows.Add(tableHeaderRow);
            foreach (UltraGridColumn column in this.Columns)
            {
                if (!column.Hidden)
                {
                    TableHeaderCell tableHeaderCell = new TableHeaderCell();
                    tableHeaderCell.Text = column.Header.Caption;
                    tableHeaderRow.Cells.Add(tableHeaderCell);
                }
            }
        }

        /// <summary>
        /// Chooses between the plain table and the normal UltraWebGrid output.
        /// </summary>
        protected override void Render(HtmlTextWriter output)
        {
            if (ShowAsHTMLTable)
            {
                PreparaTable();
                fTable.RenderControl(output);
            }
            else
            {
                base.Render(output);
            }
        }
    }
    #endregion
}
