/*
 * Provides read-only data access for the DAL type T. It builds select queries from a lazily
 * created template instance of T, runs them through a data adapter, and returns filled T
 * instances. The template, exposed as DALMetaData, supplies the columns, the primary key columns
 * and the child DALs. GetNewSelectQueryBuilder walks that template tree to add tables and optional
 * relations, then applies the Filters property, the subclass filter and order hooks, and index
 * ordering. Primary-key lookups check the value count against IndexColumnsSort, add an AND group
 * of equality conditions, and fill through FillBySelectQueryBuilder. That method hands the work to
 * XDALPFiller when relations apply and to fillByCommand otherwise.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Text;
using Dorlevel.Core;
using Dorlevel.Database.DAL;
using Dorlevel.Database.RCCommand;
using Dorlevel.Database.SQLQuery;
using Dorlevel.Packages;
using Dorlevel.Resource;
using Dorlevel.Resource.Common;

namespace Dorlevel.Database.DAL
{

    [RCDesc(0, "Dorlevel Enterprise Core Object for Data Management")]
    public class NECODMReadOnly<T>: NECOBasicDM, INECOPersistReadOnly, IPrimaryKeyOperation where T : NECODALRoot
    {
        public NECODMReadOnly(IDbConnection DBConn)
            : base(DBConn)
        {
        }

        public NECODMReadOnly()
            : base()
        {
        }
        #region Generic İşlemleri Desteyken özele

        /// <summary>
        /// Template DAL instance, created on first access of DALMetaData and disposed in
        /// DoRCBeforeDispose; it is not serialized.
        /// </summary>
        [NonSerialized]
        T fTempDAL = null;

        #endregion

        #region Convenience Methods

        /// <summary>
        /// Builds a select without index ordering, filtered on the given key values, and returns
        /// the first DAL that getsByCommand produces. CheckPKValues inside PrepareSelectByPkValues
        /// raises when no key is defined or when the value count differs from the key column count.
        /// </summary>
        public T getsByPKValues(params Object[] values)
        {
            using (SelectQueryBuilder sqb = GetNewSelectQueryBuilder(false))
            using (IDbCommand comm = PrepareSelectByPkValues(sqb, values))
            {
                var result = this.getsByCommand(comm);
                // When the result array holds entries, the first one is returned; with no matching
                // rows the result is default(T).
                return (RCCoreLib.ValidArray(result)) ? result[0] : default(T);
            }
        }

        /// <summary>
        /// Gönderilen pkolneu şuyla filtreler : pk=value
        /// </summary>
        /// <param name="values"></param>
        /// <returns></returns>
        public T fillByPKValues(params Object[] values)
        {
            // Rejects an empty or missing value list up front with a specific message, before any
            // builder or command is created.
            RaiseErrByCondition(!RCCoreLib.ValidArray(values),
                "No primary key values found. Can not use fillByPKValues method without primary key values.");

            using (var sqb = GetNewSelectQueryBuilder(false))
            using (var comm = PrepareSelectByPkValues(sqb, values))
            {
                // prepareCommand is false because PrepareSelectByPkValues has already written the
                // SQL into comm. This overload enables relation support, so XDALPFiller is used
                // when the builder may have relations.
                return FillBySelectQueryBuilder(sqb, false, comm);
            }
        }

        /// <summary>
        /// Bu değerlerin başına ve sonuna $ karakteri koyar ve virgülle birleştirir.
        /// </summary>
        /// <param name="dal"></param>
        /// <returns></returns>
        public string SerializePKValues(T dal)
        {
            // GetPKValues yields the DAL's value for each index column in IndexColumns order, and
            // DALUtils turns that sequence into a string.
            return DALUtils.SerializePKValuesAsString(GetPKValues(dal));
        }

        public String SerializePKValuesLast(T dal)
        {
            String ret;
            // The move to the last record happens inside the LockDALPosition scope, so the
            // serialized key is the one from the last row.
            using (new LockDALPosition(dal))
            {
                dal.MoveLast();
                ret = SerializePKValues(dal);
            }
            return ret;
        }

        /// <summary>
        /// Gelen serialize pkvalues ile geri PKValues arrayine dönüşür.
        /// </summary>
        /// <param name="serializedData"></param>
        /// <returns></returns>
        public Object[] DeSerializePKValues(String serializedData)
        {
            return DALUtils.DeSerializePKValuesAsArray(this, serializedData);
        }


        /// <summary>
        /// Belirtilen alan bazında DataSet üerinde yineleyen verileri siler.
        /// </summary>
        /// <param name="dataField">Hangi alanın tekrar etmesi durumunda işlem yapılacağını belirtir.</param>
        /// <returns>Belirtilen alan için Tekilleştirilmiş DataRow</returns>
        public DataRow[] GetDistinctValue(String dataField)
        {
            // Uses a builder with index ordering, but PrepareDistinctValueCommandSQL writes its
            // own SQL for the single field into comm.
            using (SelectQueryBuilder sqb = GetNewSelectQueryBuilder(true))
            using (IDbCommand comm = DBConnection.CreateCommand())
            {
                sqb.PrepareDistinctValueCommandSQL(dataField, comm);
                DataTable distTab = this.Fill(comm);
                // An empty filter string makes DataTable.Select return every row; the second
                // argument sorts the rows by the first result column.
                return distTab.Select("", distTab.Columns[0].ColumnName);
            }
        }

        /// <summary>
        /// DALMetaData üzerindeki member columnlara verilen isimle gider.
        /// </summary>
        /// <param name="propName"></param>
        /// <returns></returns>
        public DataColumn GetColumnByProp(String propName)
        {
            // Resolves the property name against the template DAL, so it works without loaded
            // data.
            return DALMetaData.GetColumnByProp(propName);
        }

        #endregion

        #region Refactored Code From NECOFilterMetaData4
        #region PropIndexColumn
        public int IndexColumnCount
        {
            get
            {
                // Follows IndexColumnsSort, so the count is the assigned sort list's length if one
                // is set, otherwise the template's primary key column count. For example, a
                // two-column key gives 2.
                return IndexColumnsSort.Length;
            }
        }   
        #endregion

        #region NECOMember

        /// <summary>
        /// When assigned, this filter is added to every builder produced by
        /// GetNewSelectQueryBuilder, including the builders used for key lookups and GetAll.
        /// </summary>
        SQLFilter fFilter;

        /// <summary>
        /// Database tarafına üretilecek Select sorgusunda kullanılan kolonlar
        /// </summary>
        public SQLFilter Filters
        {
            get { return fFilter; }
            set { fFilter = value; }
        }

        public DataTable GetMetaDataTable()
        {
            // DataTable.Clone copies the template's schema without its rows.
            return DALMetaData.GetInternalDataTable().Clone();
        }

        #endregion

        #region PropStrucMemberFields
      

        #region PropMemberFields

        /// <summary>
        /// Column names passed to NECODALHelper.ArrangeDataMembers by ClearUnusedDataMember.
        /// </summary>
        string[] fMembers;

        public string[] Members
        {
            get
            {
                return fMembers;
            }
            set
            {
                fMembers = value;
            }
        }

        #endregion
        #endregion
        #region PropIndexColumn

        /// <summary>
        /// Set only through the IndexColumnsSort setter; when present it takes precedence over the
        /// default sort built from the primary key.
        /// </summary>
        [NonSerialized]
        SQLColumnSort[] fIndexSQLColumnsSort;
        /// <summary>
        /// Cached default sort built from the template's primary key columns, all ascending; built
        /// once on first need.
        /// </summary>
        [NonSerialized]
        SQLColumnSort[] fDALIndexColumnsSort;

        public SQLColumnSort[] IndexColumnsSort
        {
            get
            {
                // An assigned sort list wins; otherwise the key-based default is built on the
                // first call and reused afterwards.
                if (fIndexSQLColumnsSort == null)
                {
                    if ((fDALIndexColumnsSort == null))
                    {
                        // For example, a template with key columns A and B yields two
                        // SQLColumnSort entries, A ascending and B ascending.
                        var dcArr = GetDALIndexCols();
                        this.fDALIndexColumnsSort = new SQLColumnSort[dcArr.Length];
                        for (int i = 0; i < dcArr.Length; i++)
                        {
                            this.fDALIndexColumnsSort[i] = new SQLColumnSort(dcArr[i]);
                            this.fDALIndexColumnsSort[i].SortType = SQLSortType.Ascending;
                        }
                    }
                    return fDALIndexColumnsSort;
                }
                else
                    return fIndexSQLColumnsSort;
            }
            set
            {
                this.fIndexSQLColumnsSort = value;
                // Binds each assigned sort column to a template DataColumn by name, so later code
                // can read p.DC; an unknown name raises an error here.
                this.SetSQLColumnDCPointer(this.fIndexSQLColumnsSort.Select(p => p.Column));
            }
        }

        public DataColumn[] IndexColumns
        {
            get
            {
                // Projects a new array on every access, so loops that index IndexColumns[i]
                // rebuild it on each iteration.
                return this.IndexColumnsSort.Select(p => p.DC).ToArray();
            }
        }

        /// <summary>
        /// Only columns that have no DataColumn yet are resolved; columns already bound are left as
        /// they are.
        /// </summary>
        private void SetSQLColumnDCPointer(IEnumerable<SQLColumn> cols)
        {
            foreach (var item in cols)
            {
                // Only unbound columns need the lookup; the error message names the column that
                // was not found.
                if (RCCoreLib.NotAssigned(item.DC))
                {
                    var dc = this.GetDataColumnByName(item.Name);
                    this.RaiseErrByCondition(RCCoreLib.NotAssigned(dc), TextResource.CouldNotFound(item.Name + " column"));
                    item.SetDC(dc);
                }
            }
        }

        #endregion
        #endregion

        #region Behaviours


        /// <summary>
        /// Order matters: the key count is checked first, then the equality filter is added to sqb
        /// before sqb renders SQL into the new command. The caller owns the returned command and
        /// disposes it.
        /// </summary>
        private IDbCommand PrepareSelectByPkValues(SelectQueryBuilder sqb, Object[] values)
        {
            this.CheckPKValues(values);
            var comm = DBConnection.CreateCommand();
            ApplyPKValuesFilter(sqb, values);
            sqb.PrepareCommandSQL(comm);
            return comm;
        }

        /// <summary>
        /// Values match IndexColumns by position. For example, key (Id, Line) with values (5, 2)
        /// becomes the AND group Id = 5 AND Line = 2.
        /// </summary>
        private void ApplyPKValuesFilter(SelectQueryBuilder sqb, object[] values)
        {
            var sr = new SQLAndGroup();
            for (int i = 0; i < IndexColumnCount; i++)
            {
                sr.Filters.Add(new SQLCondition(IndexColumns[i], SQLOperator.Equal, values[i]));
            }
            sqb.AddFilter(sr);
        }

        /// <summary>
        /// Copies the template's primary key columns in key index order; a template without a key
        /// gives an empty array.
        /// </summary>
        DataColumn[] GetDALIndexCols()
        {
            var indexcols = new DataColumn[DALMetaData.PKeyColumnCount];
            for (int i = 0; i < DALMetaData.PKeyColumnCount; i++)
            {
                indexcols[i] = DALMetaData.PKeyColumnByIndex(i);
            }
            return indexcols;
        }

        /// <summary>
        /// Lazy iterator; the DAL's values are read only when DALUtils enumerates the sequence.
        /// </summary>
        IEnumerable GetPKValues(T dal)
        {
            for (int i = 0; i < IndexColumnCount; i++)
            {
                yield return dal[IndexColumns[i]];
            }
        }
        #endregion

        #region Nested Methodss

        /// <summary>
        /// Finds columns that carry the RTMColumnExpressionAttribute marker and removes the marker,
        /// so a second call on the same DAL finds nothing. It calls DoBeginSetColumnRTMExpression
        /// once, and only when at least one column was found, then assigns each column's Expression
        /// from DoSetColumnRTMExpression.
        /// </summary>
        private void SetRTMExpression(T dal)
        {
            List<DataColumn> toSetRTMExpr = new List<DataColumn>();
            foreach (DataColumn dc in dal.Columns)
            {
                if (RCCoreLib.Assigned(dc.ExtendedProperties["RTMColumnExpressionAttribute"]))
                {
                    dc.ExtendedProperties.Remove("RTMColumnExpressionAttribute");
                    toSetRTMExpr.Add(dc);
                }
            }
            // Collecting first lets the begin hook run once before any expression is set.
            if (toSetRTMExpr.Count > 0)
            {
                this.DoBeginSetColumnRTMExpression();
                foreach (var item in toSetRTMExpr)
                {
                    item.Expression = this.DoSetColumnRTMExpression(item);
                }
            }
        }

        #endregion

        #region MembersOperation
        /// <summary>
        /// IDAL objesi içindeki kolonlardan, Members içinde TANIMLI OLMAYAN kolonları çıkartır
        /// </summary>
        /// <param name="resultTable"></param>
        protected void ClearUnusedDataMember(DataTable resultTable)
        {
            // Delegates to NECODALHelper with the current Members list.
            NECODALHelper.ArrangeDataMembers(this.fMembers, resultTable);
        } 
        #endregion
        #region Data Retrieval Stuff

        #region DataTable - Data Retrieval Extended

        #region DataColumn(s) - Transactional Epic (DAL)

        protected DataColumn GetDataColumnByName(string columnName)
        {
            // Looks the name up on the template's table; the DataColumnCollection indexer returns
            // null for an unknown name, and callers test for that.
            return DALMetaData.GetInternalDataTable().Columns[columnName];
        }
        #endregion

        #endregion
        #region DAL - (Data Access Layer)

        /// <summary>
        /// Created through NewDal, so DoAfterNewDAL, including the RTM expression setup, also runs
        /// on the template.
        /// </summary>
        protected T DALMetaData
        {
            get
            {
                if (RCCoreLib.NotAssigned(fTempDAL))
                {
                    fTempDAL = this.NewDal();
                }
                return fTempDAL;
            }
        }

        public T GetDALMetaData()
        {
            return DALMetaData;
        }

        /// <summary>
        /// Depth-first walk: a DAL rejected by DoAllowChildDAL is skipped together with its whole
        /// subtree. Each accepted DAL's table is added to ds, and the DAL is recorded in dalList
        /// when a list is given. A DAL with children is put into a new record before its children
        /// are visited.
        /// </summary>
        protected void TraverseChildDAL(DataSet ds, NECODALRoot dal, List<NECODALRoot> dalList)
        {
            if (!this.DoAllowChildDAL(dal)) return;

            if (RCCoreLib.Assigned(dalList))
            {
                dalList.Add(dal);
            }

            ds.Tables.Add(dal.GetInternalDataTable());
            if (!dal.HasChildDAL)
                return;

            if (!dal.InNewRecord)
                dal.StartNewRecord();
            foreach (var child in dal.ChildDALs)
            {
                TraverseChildDAL(ds, child, dalList);
            }
        }

        protected override void DoRCBeforeDispose()
        {
            // Disposes the template before the base class runs its own cleanup.
            RCCoreLib.DisposeObject(fTempDAL);
            base.DoRCBeforeDispose();
        }

        protected void CheckPKValues(object[] values)
        {
            // For example, a two-column key called with three values raises the mismatch message,
            // and a type with no key fails on the first check.
            this.RaiseErrByCondition(this.IndexColumnCount.Equals(0), "There is no primary key definition");
            this.RaiseErrByCondition(!this.IndexColumnCount.Equals(values.Length), "Parameter values does not match with primary key definition");
        }

        #endregion

        #region Fill Stuff

        /// <summary>
        /// Runs for every DAL created by NewDal, including the template. Overrides should call the
        /// base to keep the reading preparation and RTM expression setup.
        /// </summary>
        protected virtual void DoAfterNewDAL(T dal)
        {
            dal.PrepareForDataReading();
            SetRTMExpression(dal);
        }

        protected virtual T CreateDALInstance()
        {
            // Passing null arguments makes Activator use the parameterless constructor, so T needs
            // a public one.
            return (T)Activator.CreateInstance(typeof(T), null);
        }

        protected T NewDal()
        {
            T dal = this.CreateDALInstance();
            this.DoAfterNewDAL(dal);
            return dal;
        }

        /// <summary>
        /// With PKeySupported false, the returned DAL has its key information removed; the template
        /// itself is not affected.
        /// </summary>
        public T NewDal(bool PKeySupported)
        {
            T dal = this.NewDal();
            if (!PKeySupported)
                dal.RemovePKeyInformation();
            return dal;
        }

        /// <summary>
        /// Fills one DAL from the command; the cast requires the command to implement IRCDBCommand.
        /// Zero rows give an empty array, one row returns that DAL itself, and more rows are split
        /// into one-row DALs. For example, three rows yield three new DALs.
        /// </summary>
        protected T[] getsByCommand(IDbCommand Comm)
        {

            T dal = NewDal();
            using (var da = RCDBCoreLib.GetDefaultDataAdapter())
            {
                da.SelectCommand = ((IRCDBCommand)Comm).GetDbCommand();
                dal.FillDataTable(da);
            }

            List<T> lst = new List<T>();
            if (dal.RecordCount > 0)
            {
                if (dal.RecordCount == 1)
                {
                    lst.Add(dal);
                }
                else
                {
                    // Copies the current row's item array into a fresh DAL, then advances, once
                    // for each row in RecordCount.
                    for (int i = 0; i < dal.RecordCount; i++)
                    {
                        T musteri1 = NewDal();
                        musteri1.SetDataRow(dal.GetItemArray());
                        lst.Add(musteri1);
                        dal.MoveNext();
                    }
                }
            }
            return lst.ToArray();

        }

        /// <summary>
        /// The command is disposed after the DALs are filled; the returned DALs keep their data.
        /// </summary>
        protected T[] getsBySql(String sql)
        {
            using (var comm = DBConnection.CreateCommand())
            {
                comm.CommandText = sql;
                return getsByCommand(comm);
            }
        }

        protected override Type GetNECODMRootExceptionType()
        {
            // Raised errors from this manager use the RCException type parameterized with
            // NECODMRoot<T>.
            return typeof(RCException<NECODMRoot<T>>);
        }

        /// <summary>
        /// Unlike getsByCommand, this returns a single DAL holding every result row.
        /// </summary>
        protected T fillByCommand(IDbCommand Comm)
        {
            T dal = NewDal();
            using (var da = RCDBCoreLib.GetDefaultDataAdapter())
            {
                da.SelectCommand = ((IRCDBCommand)Comm).GetDbCommand();
                dal.FillDataTable(da);
            }
            return dal;
        }

        protected T FillBySql(String sql)
        {

            using (var comm = DBConnection.CreateCommand())
            {
                comm.CommandText = sql;
                return fillByCommand(comm);
            }
        }

        protected T FillBySelectQueryBuilder(SelectQueryBuilder sqb, bool prepareCommand, IDbCommand command)
        {
            return FillBySelectQueryBuilder(true, sqb, prepareCommand, command);
        }

        protected T FillBySelectQueryBuilder(bool withRelationSupport, SelectQueryBuilder sqb, bool prepareCommand, IDbCommand command)
        {
            // The direct path is used when the builder has no relations or relation support is
            // turned off. With prepareCommand false, the command must already carry its SQL.
            if (!sqb.MayHaveRelation || !withRelationSupport)
            {
                if (prepareCommand)
                {
                    sqb.PrepareCommandSQL(command);
                }
                return this.fillByCommand(command);
            }
            else
            {
                var dal = NewDal();
                // The relation-aware path gives XDALPFiller a fresh DAL to fill from the builder
                // and the command.
                XDALPFiller<T>.Fill(sqb, command, prepareCommand, dal);
                return dal;
            }
        }

        /// <summary>
        /// Creates its own command, lets the builder write the SQL, and disposes the command after
        /// the fill.
        /// </summary>
        protected T FillBySelectQueryBuilder(SelectQueryBuilder sqb)
        {
            using (IDbCommand command = DBConnection.CreateCommand())
            {
                return FillBySelectQueryBuilder(sqb, true, command);
            }
        }

        #endregion

        #region Where Conditions

        /// <summary>
        /// Builds an AND chain of equality conditions with parameters named W plus the column name.
        /// For example, fields Code and Year give " WHERE Code=&lt;W Code param&gt; AND Year=&lt;W
        /// Year param&gt;", with the values bound in the same order.
        /// </summary>
        protected string PrepareWhereSQL(NECODALRoot Dal, IDbCommand Comm, DataColumn[] fields, params Object[] values)
        {
            StringBuilder wehereSQL = new StringBuilder(" WHERE ");
            IRCDBCommand idbc = Comm as IRCDBCommand;

            // A field and value count mismatch raises the error before any SQL or parameter is
            // added.
            RaiseErrByCondition(!(fields.Length == values.Length), "Fields and values does not match");

            for (int i = 0; i < fields.Length; i++)
            {
                DataColumn dc = fields[i];
                wehereSQL.Append(dc.ColumnName + "=" + RCDBCoreLib.GetParam("W" + dc.ColumnName));
                if (i < fields.Length - 1)
                {
                    wehereSQL.Append(" AND ");
                }
                idbc.AddParameterByDataColumnAndName("W" + dc.ColumnName, dc, values[i]);
            }

            return wehereSQL.ToString();
        }

        protected Object[] getPkValues(NECODALRoot dal)
        {
            return getPkValues(dal, DataRowVersion.Current);
        }

        /// <summary>
        /// Reads each index column from the given DAL by column name, so another DAL type that
        /// shares the column names also works. A missing column raises an error naming it. drv
        /// picks the row version, for example Original to get key values from before an edit.
        /// </summary>
        protected Object[] getPkValues(NECODALRoot dal, DataRowVersion drv)
        {
            List<object> retVal = new List<object>();
            for (int i = 0; i < this.IndexColumnCount; i++)
            {
                this.RaiseErrByCondition(
                    RCCoreLib.NotAssigned(dal.GetInternalDataTable().Columns[IndexColumns[i].ColumnName]),
                    string.Format("{0} primary key column name not found in source DAL object",
                        IndexColumns[i].ColumnName));
                retVal.Add(dal[IndexColumns[i].ColumnName, drv]);
            }
            return retVal.ToArray();
        }

        #endregion
        #endregion
        #region DAL Object Specifications

        protected NECODALClassAttribute GetNECODALClassAttribute()
        {
            // Searches inherited attributes too and returns the first match, or null when T has
            // none.
            object[] attrs = RCCoreLib.GetAttributes(typeof(T), typeof(NECODALClassAttribute), true);
            if (RCCoreLib.ValidArray(attrs))
            {
                return attrs[0] as NECODALClassAttribute;
            }
            else
                return null;

        }

        /// <summary>
        /// Read from T's NECODALClassAttribute on every access; NONE when the attribute is absent.
        /// </summary>
        protected override PackageType PackageType
        {
            get
            {
                NECODALClassAttribute waitForWorkAttr = this.GetNECODALClassAttribute();
                return RCCoreLib.Assigned(waitForWorkAttr) ? waitForWorkAttr.PPackage : PackageType.NONE;
            }
        }

        protected PackageType DALPackageType
        {
            get
            {
                return this.PackageType;
            }
        }
        #endregion


        /// <summary>
        /// Varsayılan davranışı, ilk veri kolonu üzerine (ki bizim DAL larımız Dataxx ile başlıyor) bind ederek bir select query oluşturmuş olmak.
        /// herhangi bir sql db drayveri kadar, kenidi sql builderı da, bunun üzerine build eder.
        /// Bu varsayımdan farklı olan durumlar için, aşağıdaki metodlar doğru yerde override edilmelidir.
        /// </summary>
        /// <returns></returns>
        protected virtual SelectQueryBuilder GetNewSelectQueryBuilder(bool useIndexColsAsOrderBy, bool withRelationSupport)
        {
            // The builder is assembled in a fixed order: tables from the template tree, relations
            // when the builder may have them and support is requested, the Filters property, the
            // subclass filters, the index ordering, and then the subclass ordering. Column names
            // resolve through GetDataColumnByName.
            SelectQueryBuilder selectQueryBuilder = SelectQueryBuilder.GetSelectQueryBuilder(this.GetDataColumnByName);
            DoAddTableForSelectBuilder(selectQueryBuilder);
            if (selectQueryBuilder.MayHaveRelation)
            {
                if (withRelationSupport)
                {
                    AddRelationForSelectBuilder(selectQueryBuilder);
                    selectQueryBuilder.XDALPSupport = true;
                }
            }
            if (RCCoreLib.Assigned(this.Filters))
            {
                selectQueryBuilder.AddFilter(this.Filters);
            }
            DoApplyFilterForSelectBuilder(selectQueryBuilder);

            // For example, with key columns A and B, the query is ordered by A and then B
            // ascending, before any order added by DoAddOrderForSelectBuilder.
            if (useIndexColsAsOrderBy && this.IndexColumnCount > 0)
            {
                foreach (var sortitem in IndexColumnsSort)
                {
                    selectQueryBuilder.AddColumnSort(sortitem.DC, sortitem.SortType);
                }
            }
            this.DoAddOrderForSelectBuilder(selectQueryBuilder);

            return selectQueryBuilder;
        }

        protected SelectQueryBuilder GetNewSelectQueryBuilder(bool useIndexColsAsOrderBy)
        {
            return GetNewSelectQueryBuilder(useIndexColsAsOrderBy, true);
        }


        protected virtual void DoApplyFilterForSelectBuilder(SelectQueryBuilder sqb)
        { }

        protected virtual void DoAddOrderForSelectBuilder(SelectQueryBuilder sqb)
        { }

        protected void AddRelationForSelectBuilder(SelectQueryBuilder sqb)
        {
            // Called only when the builder may have relations and relation support was requested;
            // subclasses supply the list through DoGetRelationList.
            sqb.Relations.AddRange(this.DoGetRelationList());
        }

        protected virtual IEnumerable<RCDataRelation> DoGetRelationList()
        {
            return null;
        }

        /// <summary>
        /// ChildTableların dahil edildikleri select querynin dahil edilme haketlerini belirlemek üzere bu fonksiyon eğer false dönerse
        /// Query lere dahil edilmezler. Bunu bir filtre gibi düşünnüyorum. 
        /// Gelen arguman zaten bir DAL(Veriyi sınıflayan-niteliklerine bölen) nesnesidir, bu nedenle istenirse Schema üzerine islee daragıacek bir filitre olabilir.
        /// Örneğin -> ilgiliAlan(dalchildnnesnesi.dataXXYY.ColumnName).StartsWith("someColumnName")-artık sadece bu columanName ile başlayanlar alınır..
        /// </summary>
        /// <param name="childDAL">DAL Nesnesi. DAL nesnelerinin şemaları, DataSet, DataTable objelerinden kalıtım aldığı için, herhagni bir çocuk dataTable kriteri(şartı) o DAL ile düzenlenebilir.</param>
        /// <returns></returns>
        protected virtual Boolean DoAllowChildDAL(NECODALRoot childDAL)
        {
            return true;
        }

        protected virtual void DoAddTableForSelectBuilder(SelectQueryBuilder selectQueryBuilder)
        {
            List<NECODALRoot> resDals = new List<NECODALRoot>();
            // The traversal adds the allowed DAL tables to the builder's DataSet; each collected
            // DAL then becomes a builder table carrying its DoGetSelectCols columns.
            this.TraverseChildDAL(selectQueryBuilder.DataSet, DALMetaData, resDals);
            if (resDals.Count.Equals(0))
            {
                return;
            }
            foreach (var item in resDals)
            {
                var tbl = item.GetInternalDataTable();
                var stbl = selectQueryBuilder.AddTable(tbl);
                stbl.AddColumn(this.DoGetSelectCols(item));
            }
        }


        /// <summary>
        /// Returns every column of the DAL's table that NECODALRoot.IsVirtualColumn does not flag.
        /// </summary>
        protected virtual DataColumn[] DoGetSelectCols(NECODALRoot dal)
        {
            var lst = new List<DataColumn>();
            foreach (DataColumn item in dal.GetInternalDataTable().Columns)
            {
                if (!NECODALRoot.IsVirtualColumn(item))
                {
                    lst.Add(item);
                }
            }
            return lst.ToArray();
        }

        /// <summary>
        /// Çocuk modüller virtual datacolumn table neme üzerinde definalı hesaplanmış kolon setlemesi yapacaklarsa, işlem öncesisinde bu metodu kullanınız..
        /// Örneğin.....Analiz modulunde 3 tablo aliası AnalizSQLAlias:
        /// Analiz<- -----AnalizParcaGund<-------ParcaGundelikDurumlar
        ///Üstteki Hierarch de AnalizParcaGund tablosu ana tabledır. O nedenle bord,genel,toplam(birim) hepsi buna göre setlenmektedir.
        ///Ancak AnalizParcaGund ParcaGundelikDurumlar un master tablosu olduğu için onun alanları analiz parcadan alınamaz substring 13..yazmak yerine(parcekodu+tarih)
        ///Onun yerine bu iki alanso DoSetColumnRTMExpression ile set ediliyor
        /// </summary>
        protected virtual void DoBeginSetColumnRTMExpression() { }

        /// <summary>
        /// The base hook returns an empty string, which SetRTMExpression assigns as the column's
        /// Expression.
        /// </summary>
        protected virtual String DoSetColumnRTMExpression(DataColumn dc) { return string.Empty; }
        #region PreparingSQLString

        /// <summary>
        /// Query eventi oluşturur
        /// </summary>
        /// <param name="comm"></param>
        /// <param name="colNames"></param>
        /// <param name="tableAlias"></param>
        /// <param name="sqlFilter"></param>
        public void PrepareStringSQL(IDbCommand comm, String[] colNames, String tableAlias, SQLFilter sqlFilter)
        {
            // Starts from the default builder without index ordering and edits its first table. A
            // given alias replaces the table alias, and given column names replace the selected
            // columns; an unknown name raises an error. The extra filter is added, and SQL is
            // rendered with the second argument set to false.
            using (var sqb = GetNewSelectQueryBuilder(false))
            {
                SQLTable stb = sqb.Tables[0];

                if (RCCoreLib.Assigned(tableAlias))
                {
                    stb.fAlias = tableAlias;
                }
                if (RCCoreLib.Assigned(colNames))
                {
                    stb.fDc.Clear();
                    foreach (String s in colNames)
                    {
                        DataColumn dc = GetDataColumnByName(s);
                        if (RCCoreLib.NotAssigned(dc))
                        {
                            RCCoreLib.RaiseErr(typeof(RCException<NECODMReadOnly<T>>),
                            TextResource.CouldNotFound("PrepareStringSQL.ColNames." + s));
                        }
                        stb.fDc.Add(dc);
                    }
                }
                if (RCCoreLib.Assigned(sqlFilter))
                {
                    sqb.AddFilter(sqlFilter);
                }
                sqb.PrepareCommandSQL(comm, false);
            }
        }

        /// <summary>
        /// Query özü oluşturur
        /// </summary>
        /// <param name="colNames"></param>
        /// <param name="tableAlias"></param>
        public String PrepareStringSQL(String[] colNames, string tableAlias, SQLFilter sqlFilter)
        {
            using (var comm = DBConnection.CreateCommand())
            {
                PrepareStringSQL(comm, colNames, tableAlias, sqlFilter);
                // Only the generated command text is returned; the command is disposed when the
                // using block ends.
                return comm.CommandText;
            }
        }

        /// <summary>
        /// Builds an order list of alias.column followed by SQLUtils.AsSQL of the sort type for
        /// each entry, comma-joined with the trailing comma trimmed. A null sort list gives an
        /// empty string.
        /// </summary>
        public string PrepareStringSQL(string tableAlias, SQLColumnSortList sqlSort)
        {

            string ret = string.Empty;
            if (RCCoreLib.Assigned(sqlSort))
            {
                foreach (var clm in sqlSort.Columns)
                {
                    ret += tableAlias + "." + clm.Column.Name + " " + SQLUtils.AsSQL(clm.SortType) + ",";
                }
                return ret.TrimEnd(',');
            }
            return ret;
        }
        #endregion

        #region INECOPersistReadOnly Members

        /// <summary>
        /// Uses an index-ordered builder, so results follow the key columns; the optional filter is
        /// added on top of Filters and the subclass filters.
        /// </summary>
        public NECOBaseDAL GetAll(SQLFilter sqlFilter)
        {
            using (var query = GetNewSelectQueryBuilder(true))
            {
                if (RCCoreLib.Assigned(sqlFilter))
                {
                    query.AddFilter(sqlFilter);
                }
                using (IDbCommand command = DBConnection.CreateCommand())
                {
                    return this.FillBySelectQueryBuilder(query, true, command);
                }
            }
        }

        #region INECOPersistReadOnly Members

        NECOBaseDAL INECOPersistReadOnly.SelectOne(NECOBaseDAL persistObject)
        {
            // The object must be a T. Its current key values are read and used to fetch the record
            // again from the database.
            return this.fillByPKValues(this.getPkValues((T)persistObject));
        }

        NECOBaseDAL INECOPersistReadOnly.GetAll()
        {
            return this.GetAll(null);
        }

        #endregion


        bool IPrimaryKeyOperation.CheckPrimaryKeyRecord(params object[] pkValues)
        {
            // Returns true when the key lookup fills a non-empty DAL.
            return !this.fillByPKValues(pkValues).IsEmpty;
        }
        #endregion
    }
}
