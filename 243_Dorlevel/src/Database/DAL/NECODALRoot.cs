/*
 * Maps the attributed properties of a DAL subclass onto an in-memory DataTable and gives a record
 * cursor, row editing, child DAL handling and serialization on top of it. Construction walks the
 * class chain from the class nearest NECODALRoot down to the most derived class, and binds each
 * attributed property to a column, cached in FFields by the attribute's index. Typed getters and
 * setters in subclasses go through GetFieldValue and SetFieldValue, which resolve that index to a
 * column and read or write the current row. The current row is a pending new record if one exists;
 * otherwise it is the row at FRecordPosition. Binary and XML serialization carry the table, the
 * position and any pending new record in a Hashtable, and rebuild a fresh table before those
 * contents are applied.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Dorlevel.Core;
using Dorlevel.Database.DAL;
using Dorlevel.Resource.Common;
using Dorlevel.Database.Field;

namespace Dorlevel.Database.DAL
{
    [Serializable]
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("23FF7918-3759-46b2-B5E1-6C3C3E7750DF")]
    [RCDesc(0, "Dorlevel Data Access Layer")]
    public class NECODALRoot : NECOBaseDAL, IDisposable, System.Xml.Serialization.IXmlSerializable
    {
        /// <summary>
        /// A position of -1 means no current row: BOF is true, Found is false, and GetCurrentRecord
        /// raises an error or returns a detached row.
        /// </summary>
        private const int INIT_RECORD_POSITION = -1;
        /// <summary>
        /// Key in FTable.ExtendedProperties. While it is present, Dispose does nothing; see
        /// IsNowDisposable.
        /// </summary>
        private const string DO_NOT_DISPOSE_FLAG="DoNotDispose";
		/// <summary>
		/// DeclaredOnly makes each class level in DoBuildDataTable bind only the properties it
		/// declares itself, so an inherited property is not bound twice and does not trip the
		/// duplicate-index check.
		/// </summary>
		private const System.Reflection.BindingFlags DAL_PROP_FLAGS = System.Reflection.BindingFlags.DeclaredOnly |
        System.Reflection.BindingFlags.Instance |
        System.Reflection.BindingFlags.Public|
        System.Reflection.BindingFlags.NonPublic|
        System.Reflection.BindingFlags.FlattenHierarchy;
		
        /// <summary>
        /// Maps the boxed int Index of each property attribute to an InternalFieldCache that pairs
        /// the PropertyInfo with its DataColumn. Every index-based accessor resolves columns
        /// through this map.
        /// </summary>
        [NonSerialized()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        protected System.Collections.Hashtable FFields;
        /// <summary>
        /// Holds index -&gt; true for each property that holds a child DAL. It stays null when
        /// there are none, and HasChildDAL relies on that.
        /// </summary>
        [NonSerialized()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        private System.Collections.Hashtable FCDALs;
        /// <summary>
        /// The table that holds all records. DoInit replaces it, and so do deserialization and
        /// InvertTable.
        /// </summary>
        [NonSerialized()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        protected System.Data.DataTable FTable;
        /// <summary>
        /// A row made by FTable.NewRow but not yet added to Rows. While it is set, GetCurrentRecord
        /// returns it instead of the row at the cursor.
        /// </summary>
        [NonSerialized()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        private System.Data.DataRow FNewRecord;
        [System.Runtime.Serialization.DataMemberAttribute()]
        private DataCardinality fMinCardinal;
        /// <summary>
        /// A parent DAL copies the cardinality limits from the child property's attribute into
        /// these fields when it creates the child; CheckCurrentRecordCardinality enforces them.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        private DataCardinality fMaxCardinal = DataCardinality.Multiple;
        /// <summary>
        /// Holds the Hashtable snapshot only between DoOnSerializing and DoOnSerialized, and
        /// between deserialization and DoOnDeserialized. The NonSerialized table and field caches
        /// travel through it.
        /// </summary>
        private System.Collections.Hashtable fSerializeInfo;
        [System.Runtime.Serialization.DataMemberAttribute()]
        private int FRecordPosition;
        /// <summary>
        /// Set by the parent DAL when it creates this object as a child, and set again after
        /// deserialization by SetParentDalProperty.
        /// </summary>
        [NonSerialized()]
        private NECODALRoot fParentDal;
		

        public NECODALRoot()
            : base()
        {
            // Builds the column map and table schema from the attributes, then runs the
            // after-build hook and event.
            InternalConstruction();
        }

        #region Static Methods

        /// <summary>
        /// Returns the first NECOBaseDALPropertyAttribute on the property, with inherited
        /// attributes included. Returns null when the property has none, so callers use null to
        /// skip properties that are not bound.
        /// </summary>
        public static NECOBaseDALPropertyAttribute GetPIAttribute(System.Reflection.PropertyInfo pi)
        {

            object[] alPropAttribs = pi.GetCustomAttributes(typeof(NECOBaseDALPropertyAttribute), true);
            RCCoreLib.CheckAttributes(alPropAttribs);

            if (RCCoreLib.ValidArray(alPropAttribs))
            {
                return ((NECOBaseDALPropertyAttribute)alPropAttribs[0]);
            }
            else
            {
                return null;
            }
        }

        #endregion
        #region Intrface

        /// <summary>
        /// True only when BindColumnList found at least one child DAL property, because only that
        /// case allocates FCDALs.
        /// </summary>
        public bool HasChildDAL { get { return RCCoreLib.Assigned(FCDALs); } }

        public bool IsExtended { get { return HasChildDAL; } }

        /// <summary>
        /// Derives the assembly-qualified name of the DM type that pairs with a DAL type. For a
        /// type Dorlevel.DAL.A.B.XDAL it tries "Dorlevel.DM.A.B.XDM,RCBusiness" first, then
        /// "Dorlevel.DM.A.B.XDM,Dorlevel.A.B.DM". The second name is built from namespace parts 0,
        /// 2 and 3. Both lookups ignore case and do not throw. The method returns string.Empty when
        /// neither type loads.
        /// </summary>
        public static string GetDMTypeFromDALType(Type dalType)
        {
            RCCoreLib.RaiseErrByCondition( !IsChildDALType(dalType), TextResource.XCantBeY("DAL type", "different from NECODALRoot"));
            string nameOfT = dalType.Name;
            RCCoreLib.RaiseErrByCondition(!nameOfT.EndsWith("DAL"),TextResource.XCantBeY("End of DAL type name","different from 'DAL'"));

            // Tried first; the namespace-derived assembly name below is only the fallback.
            string assemlyForDMT = ",RCBusiness";
            string asmForDMT_SV = "";
            string[] pieces = dalType.Namespace.Split(new char[] { '.' });
            // The fallback assembly name is only built when the namespace has at least four parts;
            // otherwise the fallback lookup uses an empty assembly suffix.
            if (RCCoreLib.Assigned(pieces) && pieces.Length >= 4)
            {
                asmForDMT_SV = "," + pieces[0] + "." + pieces[2] + "." + pieces[3] + ".DM";
            }

            // Removes the last "DAL" in the type name, so "OrderDAL" becomes "OrderDM". The
            // namespace prefix "Dorlevel.DAL." becomes "Dorlevel.DM.".
            string txt = string.Concat(dalType.Namespace.Replace("Dorlevel.DAL.",
                "Dorlevel.DM."), '.', 
                nameOfT.Remove(nameOfT.LastIndexOf("DAL")) + "DM");

            Type dmTyp = System.Type.GetType(txt + assemlyForDMT,false,true);

            if (RCCoreLib.NotAssigned(dmTyp))
            {
                dmTyp = System.Type.GetType(txt + asmForDMT_SV,false,true);
            }

            if (RCCoreLib.Assigned(dmTyp))
            {
                return dmTyp.AssemblyQualifiedName;
            }
            else
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// IsSubclassOf excludes NECODALRoot itself. Because of this, the class-chain walk in
        /// DoBuildDataTable stops before this base class.
        /// </summary>
        public static bool IsChildDALType(System.Type t)
        {
            return t.IsSubclassOf(typeof(NECODALRoot));
        }

        /// <summary>
        /// Reads the "virtual" entry that the column's attribute may have put into
        /// ExtendedProperties. A missing entry is null, and Convert.ToBoolean turns null into
        /// false.
        /// </summary>
        public static bool IsVirtualColumn(System.Data.DataColumn dc)
        {
            return System.Convert.ToBoolean(dc.ExtendedProperties["virtual"]);
        }


        /// <summary>
        /// Pairs with RestoreRecordPosition. The restore goes through SetRecPosWithControl, so a
        /// saved position past the last row becomes -1 if rows were removed meanwhile.
        /// </summary>
        public int BackUpRecordPosition()
        {
            return FRecordPosition;
        }

        public void RestoreRecordPosition(int recordPosition)
        {
            SetRecPosWithControl(recordPosition);
        }
       
        /// <summary>
        /// The exception type passed to RCCoreLib for every error this class raises.
        /// </summary>
        public static Type GetNECODALExcType()
        {
            return (typeof(RCException<NECODALRoot>));
        }

        /// <summary>
        /// When the DoNotDispose flag is on the table, this returns at once. In that case neither
        /// the before-disposing hook and event nor base disposal runs.
        /// </summary>
        public override void Dispose()
        {
            if (!IsNowDisposable)
            {
                return;
            }
            BeforeDisposingTable();
            base.Dispose();
        }

        public NECODALClassAttribute GetNECODALClassAttribute()
        {
            
            // Raises an error when the class has no NECODALClassAttribute. The table name and
            // primary key indexes both come from this attribute.
            object[] objects = RCCoreLib.GetAttributes(this, typeof(NECODALClassAttribute), true);
            if (!RCCoreLib.ValidArray(objects))
            {
                RaiseErr("Class definition must have a NECODALClassAttribute");
            }
            return ((NECODALClassAttribute)objects[0]);
        }

        /// <summary>
        /// Builds a map from OriginalFieldName to NewFieldName from every rename attribute on the
        /// type, inherited ones included. It returns null when there are none. If two attributes
        /// share an OriginalFieldName, Hashtable.Add throws.
        /// </summary>
        public static Hashtable GetNECODALAlterFieldNameClassAttribute(Type type)
        {

            object[] objects = RCCoreLib.GetAttributes(type, typeof(NECODALAlterFieldNameClassAttribute), true);
            Hashtable result = null;
            if (RCCoreLib.ValidArray(objects))
            {
                result = new Hashtable(objects.Length);
                foreach (NECODALAlterFieldNameClassAttribute item in objects)
                {
                    result.Add(item.OriginalFieldName, item.NewFieldName);
                }
            }
            return result;

        }

        #endregion

        /// <summary>
        /// Datatable hazır...
        /// </summary>
        public event NECODALEventType OnRCAfterBuildingTable;

        /// <summary>
        /// Datatable serbest bırakılacak...
        /// </summary>
        public event NECODALEventType OnRCBeforeDisposingTable;


       
        

        #region IDisposable Members

        

        /// <summary>
        /// The virtual hook runs before subscribers, so a subclass can finish setting up the table
        /// before handlers see it.
        /// </summary>
        private void AfterBuildingTable()
        {
            DoAfterBuildingTable();
            if (RCCoreLib.Assigned(OnRCAfterBuildingTable))
            {
                OnRCAfterBuildingTable(this);
            }
        }

        /// <summary>
        /// Called only from Dispose, before base disposal, and only when IsNowDisposable is true.
        /// </summary>
        private void BeforeDisposingTable()
        {
            DoBeforeDisposingTable();
            if (RCCoreLib.Assigned(OnRCBeforeDisposingTable))
            {
                OnRCBeforeDisposingTable(this);
            }
        }

        /// <summary>
        /// With no table, disposal is always allowed and setting the value has no effect. Setting
        /// false stores the flag on the table itself; setting true removes it.
        /// </summary>
        public bool IsNowDisposable
        {
            get
            {
                if (RCCoreLib.NotAssigned(FTable))
                {
                    return true;
                }
                object flag = FTable.ExtendedProperties[DO_NOT_DISPOSE_FLAG];
                if (RCCoreLib.NotAssigned(flag))
                {
                    return true;
                }
                return false;
            }
            set
            {
                if (RCCoreLib.NotAssigned(FTable))
                {
                    return;
                }
                if (!value)
                {
                    FTable.ExtendedProperties[DO_NOT_DISPOSE_FLAG] = true;
                    return;
                }
                FTable.ExtendedProperties.Remove(DO_NOT_DISPOSE_FLAG);
            }
        }


        #endregion
        #region Common Property

        /// <summary>
        /// Also drops any pending new record, so a following GetCurrentRecord no longer returns it.
        /// </summary>
        public void ClearData()
        {
            FTable.Rows.Clear();
            FRecordPosition = INIT_RECORD_POSITION;
            FNewRecord = null;
        }

        public int RecordCount { get { return FTable.Rows.Count; } }

        public int RecordPosition { get { return FRecordPosition; } }

        /// <summary>
        /// With an empty table the position is -1, so EOF is false and BOF is true; callers test
        /// Found to decide whether a current row exists.
        /// </summary>
        public bool EOF { get { return FRecordPosition >= RecordCount; } }

        public bool BOF { get { return FRecordPosition < 0; } }

        public string TableName { get { return FTable.TableName; } }

        public int ColumnCount { get { return FFields.Count; } }

        /// <summary>
        /// Example: with 3 rows, positions 0 to 2 are Found, while -1 and 3 are not.
        /// </summary>
        public bool Found { get { return ((!this.IsEmpty) && FRecordPosition >= 0 && FRecordPosition < RecordCount); } }

        public bool IsEmpty { get { return RecordCount.Equals(0); } }

        public System.Data.DataRow CurrentRow { get { return GetCurrentRecord(); } }

        public NECODALRoot ParentDal { get { return fParentDal; } }

        public DataCardinality MinCardinal { get { return fMinCardinal; } }

        public DataCardinality MaxCardinal { get { return fMaxCardinal; } }

        /// <summary>
        /// Reads the sequence name from TableSequenceNameAttribute on the class, or returns "" when
        /// there is none.
        /// </summary>
        public string SequenceName
        {
            get
            {
                object[] objects = RCCoreLib.GetAttributes(this, typeof(TableSequenceNameAttribute), true);
                if (RCCoreLib.ValidArray(objects))
                {
                    return (objects[0] as TableSequenceNameAttribute).SequenceName;
                }
                return "";
            }
        }

        #endregion
        #region Navigation

        /// <summary>
        /// On an empty table, MoveFirst still sets position 0 but returns false.
        /// </summary>
        public bool MoveFirst()
        {
            FRecordPosition = 0;
            return Found;
        }


        /// <summary>
        /// On an empty table, MoveLast sets the position to -1.
        /// </summary>
        public bool MoveLast()
        {
            FRecordPosition = RecordCount - 1;
            return Found;
        }

        /// <summary>
        /// From the last row the position moves one past the end. Example: with 3 rows, position 2
        /// becomes 3, EOF turns true and the method returns false. The do/while loop in
        /// DeleteAllRecords stops on this false.
        /// </summary>
        public bool MoveNext()
        {
            if (!EOF) FRecordPosition += 1;
            return Found;
        }

        /// <summary>
        /// Indexes at or beyond the row count leave the position unchanged. A negative index is
        /// accepted, and then Found is false.
        /// </summary>
        public bool MoveTo(int index)
        {
            if (FTable.Rows.Count > index)
            {
                FRecordPosition = index;
            }
            return Found;
        }

        /// <summary>
        /// Runs the callback once per row, from first to last, with the cursor on that row. It does
        /// nothing for a null callback or an empty table. The cursor moves inside a LockDALPosition
        /// scope.
        /// </summary>
        public void WhileNotEOF(NECODALEventType whileEvent)
        {
            if (RCCoreLib.NotAssigned(whileEvent)) return;
            if (this.IsEmpty) return;

            using (new LockDALPosition(this))
            {
                this.MoveFirst();
                while (!EOF)
                {
                    whileEvent(this);
                    this.MoveNext();
                }
            }
        }

        /// <summary>
        /// From position 0 this moves to -1, so BOF turns true and the method returns false.
        /// </summary>
        public bool MovePrior()
        {
            if (!BOF) FRecordPosition -= 1;
            return Found;
        }

        #endregion

        #region Primary Key columns

        /// <summary>
        /// Primary key columns come from the class attribute's PPKeyIndexes, mapped to columns by
        /// SetPrimaryKeyDefinition.
        /// </summary>
        public int PKeyColumnCount { get { return FTable.PrimaryKey.Length; } }

        public System.Data.DataColumn[] PrimaryKeyColumns { get { return FTable.PrimaryKey; } }

        public System.Data.DataColumn PKeyColumnByIndex(int Index)
        {
            return FTable.PrimaryKey[Index];
        }

        #endregion

        #region ColumnReference

        /// <summary>
        /// Index is a property attribute index resolved through FFields, not a DataTable column
        /// ordinal.
        /// </summary>
        public System.Data.DataColumn ColumnByIndex(int Index)
        {
            return GetDC(Index);
        }

        #endregion

        #region Current record(Delete/Remove)

        /// <summary>
        /// An empty table reports Unchanged instead of raising the error that GetCurrentRecord
        /// would raise. With a pending new record this returns that row's state.
        /// </summary>
        public System.Data.DataRowState RowState
        {
            get
            {
                if (this.IsEmpty) return System.Data.DataRowState.Unchanged;

                return GetCurrentRecord().RowState;
            }
        }

        /// <summary>
        /// With two or more rows, this returns true if any row is in the given state. With one row
        /// or none, it moves the cursor to the first row and compares RowState. For an empty table
        /// that compares Unchanged.
        /// </summary>
        public bool IsInState(System.Data.DataRowState drState)
        {
            bool result = false;
            if (RecordCount > 1)
            {
                foreach (System.Data.DataRow dr in FTable.Rows)
                {
                    result = dr.RowState == drState;
                    if (result)
                    {
                        break;
                    }
                }
            }
            else
            {
                MoveFirst();
                result = this.RowState == drState;
            }
            return result;
        }

        public void RemoveCurrentRecord()
        {
            if (this.IsEmpty)
            {
                RaiseErr("There is no record to remove");
            }
            // DataRowCollection.Remove takes the row out of the table, so no Deleted row is left
            // to send to the database.
            FTable.Rows.Remove(GetCurrentRecord());
            // Keeps the cursor on a valid row when the last row was removed. Example: 3 rows at
            // position 2; after removal the count is 2, so the position becomes 1.
            if (FRecordPosition == RecordCount)
            {
                FRecordPosition -= 1;
            }
        }

        public void DeleteAllRecords()
        {
            int c = RecordCount;
            if (c.Equals(0)) return;

            using (LockDALPosition lc = new LockDALPosition(this))
            {
                // Added rows are collected first and removed afterwards, because removing rows
                // from a collection while a foreach runs over it throws.
                List<System.Data.DataRow> lstAdded = new List<System.Data.DataRow>();

                #region Remove New Rows
                foreach (System.Data.DataRow dr in this.FTable.Rows)
                {
                    if (dr.RowState.Equals(System.Data.DataRowState.Added))
                    {
                        lstAdded.Add(dr);
                    }
                }

                // When every row is new, ClearData empties the table and resets the cursor in one
                // step.
                if (lstAdded.Count.Equals(RecordCount))
                {
                    ClearData();
                    return;
                }

                if (lstAdded.Count > 0)
                {
                    foreach (System.Data.DataRow dr in lstAdded)
                    {
                        FTable.Rows.Remove(dr);
                    }
                }
                #endregion

                // The rows left are ones the table already held before. Each one is marked Deleted
                // and stays in Rows, so MoveNext can step past it until EOF.
                if (this.IsEmpty) return;
                this.MoveFirst();
                do
                {
                    DeleteCurrentRecord();
                } while (MoveNext());
            }
        }

        /// <summary>
        /// Raises an error while a new record is pending or when no row is current. An Added row is
        /// removed from the table; any other row is marked Deleted.
        /// </summary>
        public void DeleteCurrentRecord()
        {
            if (InNewRecord || (!this.Found))
            {
                RaiseErr("Invalid record position or state.");
            }

            if (this.RowState.Equals(System.Data.DataRowState.Added))
            {
                this.RemoveCurrentRecord();
            }
            else
            {
                GetCurrentRecord().Delete();
            }
        }

        /// <summary>
        /// If the index is out of range, MoveTo leaves the cursor where it was, so the row deleted
        /// is the current one. If no row is current, DeleteCurrentRecord raises an error.
        /// </summary>
        public void DeleteByIndex(int index)
        {
            MoveTo(index);
            DeleteCurrentRecord();
        }

        #endregion

        #region NewRecord

        public bool InNewRecord { get { return RCCoreLib.Assigned(FNewRecord); } }

        /// <summary>
        /// Only one new record may be pending. Values written through the indexers or SetFieldValue
        /// go to it until it is committed or rolled back.
        /// </summary>
        public void StartNewRecord()
        {
            DoStartNewRecord();
        }

        public void RollBackNewRecord()
        {
            DoRollBackNewRecord();
        }

        /// <summary>
        /// When ActivateNewRecord is true, the cursor moves to the added row, which is the last
        /// one.
        /// </summary>
        public void CommitNewRecord(bool ActivateNewRecord)
        {
            DoCommitNewRecord(ActivateNewRecord);
        }

        public void CommitNewRecord()
        {
            CommitNewRecord(true);
        }

        #endregion

        #region SetData

        /// <summary>
        /// Replaces all rows with one row built from the array. AcceptChanges leaves that row
        /// Unchanged, and the cursor moves onto it.
        /// </summary>
        public void SetDataRow(object[] itemArray)
        {
            ClearData();
            System.Data.DataRow dr = FTable.NewRow();
            dr.ItemArray = itemArray;
            FTable.Rows.Add(dr);
            FTable.AcceptChanges();
            MoveFirst();
        }

        /// <summary>
        /// Finds the property by name, ignoring case. It reads the property's DAL attribute index
        /// and returns the column cached for that index. It raises an error when the property or
        /// the attribute is not found.
        /// </summary>
        public System.Data.DataColumn GetColumnByProp(string propName)
        {
            System.Reflection.PropertyInfo pi = GetType().GetProperty(propName, 
                System.Reflection.BindingFlags.IgnoreCase |
                System.Reflection.BindingFlags.Instance |
                System.Reflection.BindingFlags.Static |
                System.Reflection.BindingFlags.Public);
            if (RCCoreLib.NotAssigned(pi))
            {
                pi = GetType().GetProperty(propName, DAL_PROP_FLAGS);
                RaiseErr(TextResource.CouldNotFound(propName + " property"));
            }
            
            NECOBaseDALPropertyAttribute AOP = GetPIAttribute(pi);
            if (RCCoreLib.NotAssigned(AOP))
            {
                RaiseErr(TextResource.CouldNotFound("Column attribute"));
            }

            return GetIFC(AOP.Index).DC;
        }

        #endregion

        #region DAL->Array
        /// <summary>
        /// Returns the values of the pending new record if one exists, otherwise the values of the
        /// row at the cursor. It raises an error when no row is current.
        /// </summary>
        public object[] GetItemArray()
        {
            return GetCurrentRecord().ItemArray;
        }

        #endregion

        #region DataColumn

        /// <summary>
        /// The order follows Hashtable enumeration of FFields, not the attribute index or the
        /// column order in the table.
        /// </summary>
        public System.Data.DataColumn[] Columns
        {
            get
            {
                List<System.Data.DataColumn> dclist = new List<System.Data.DataColumn>();
                foreach (DictionaryEntry me in FFields)
                {
                    dclist.Add(((InternalFieldCache)me.Value).DC);
                }
                return (dclist.ToArray());
            }
        }

        #endregion

        #region DataRowItems

        /// <summary>
        /// This indexer and the overloads below read the pending new record when one exists.
        /// Otherwise they read the row at the cursor, and raise an error when no row is current.
        /// </summary>
        public object this[int columnIndex, System.Data.DataRowVersion dv]
        {
            get
            {
                return GetCurrentRecord()[columnIndex, dv];
            }

        }

        public object this[string columnName, System.Data.DataRowVersion dv]
        {
            get
            {
                return GetCurrentRecord()[columnName, dv];
            }
        }

        public object this[System.Data.DataColumn dataColumn, System.Data.DataRowVersion dv]
        {
            get
            {
                return this[dataColumn.ColumnName, dv];
            }
        }

        /// <summary>
        /// The getter reads the Original version of Deleted rows through BestRowVersion. The setter
        /// always writes the current version.
        /// </summary>
        public object this[string columnName]
        {
            get
            {
                return this[columnName, BestRowVersion];
            }
            set
            {
                GetCurrentRecord()[columnName] = value;
            }
        }

        public object this[System.Data.DataColumn dataColumn]
        {
            get
            {
                return this[dataColumn, BestRowVersion];
            }
        }

        public object this[int columnIndex]
        {
            get
            {
                return this[columnIndex, BestRowVersion];
            }
        }

        #endregion

        #region Rows

        public void RejectChanges()
        {
            DoRejectChanges();
        }

        #endregion

        #region Deep Methods

        /// <summary>
        /// Clears the rows and cursor first, so the table holds only what the adapter returns. The
        /// cursor then moves to the first row.
        /// </summary>
        public void FillDataTable(System.Data.Common.DbDataAdapter DA)
        {
            ClearData();
            DALUtils.RCFill(DA,FTable);
            MoveFirst();
        }


		/// <summary>
		/// Returns the live table, not a copy, so changes made through it bypass the cursor and the
		/// pending new record.
		/// </summary>
		[CodeSecurity.DorlevelCanUse(System.Security.Permissions.SecurityAction.Demand)]
        public System.Data.DataTable GetInternalDataTable()
        {
            return FTable;
        }


        /// <summary>
        /// Drops the primary key and allows DBNull in every column, so rows that repeat key values
        /// or leave them empty can be added.
        /// </summary>
        public void RemovePKeyInformation()
        {
            this.FTable.PrimaryKey = null;
            foreach (System.Data.DataColumn col in FTable.Columns)
            {
                col.AllowDBNull = true;
            }
        }

        /// <summary>
        /// FTable becomes the table that DALUtils.GetInvertedDataTable returns.
        /// </summary>
        public void InvertTable()
        {
            FTable = DALUtils.GetInvertedDataTable(FTable);
        }

        public void PrepareForDataReading()
        {
            DoPrepareForDataReading();
        }

        #endregion

        #region Extend Methods

        /// <summary>
        /// Handles TableNewRow, so every FTable.NewRow call fills each child DAL column with a new
        /// child object. This includes StartNewRecord and the detached row that
        /// GetCurrentRecord(false) returns. When a DM type name is found, the child comes from that
        /// DM's NewDal(false), called through reflection, and the DM object is disposed afterwards;
        /// otherwise the property type's default constructor builds it.
        /// </summary>
        private void OnCreateChildDALs(System.Object sender, System.Data.DataTableNewRowEventArgs e)
        {
            foreach (System.Collections.DictionaryEntry de in FCDALs)
            {
                int index = ((int)de.Key);
                System.Reflection.PropertyInfo pi = GetIFC(index).PI;
                NECOExtendedDALPropertyAttribute AOP = ((NECOExtendedDALPropertyAttribute)GetPIAttribute(pi));
                object objDAL = null;
                string dmType=GetDMTypeFromDALType(pi.PropertyType);
                if(RCCoreLib.Assigned(dmType))
                {
                    using( IDisposable dmObj = TypeCaching.CreateDisposable(dmType))
                    {
                        object[] pms={false};
                        Type t=dmObj.GetType();
                        System.Reflection.MethodInfo mi=t.GetMethod("NewDal");
                        objDAL= mi.Invoke(dmObj,pms);   
                    }
                }
                else
                {
                    objDAL = Activator.CreateInstance(pi.PropertyType);
                }
                if (RCCoreLib.NotAssigned(objDAL))
                {
                    RaiseErr(string.Format("Child {0} DAL object could not created",pi.PropertyType.Name));
                }

                #region Set some child object parameters
                ((NECODALRoot)objDAL).fMinCardinal = AOP.MinCardinal;
                ((NECODALRoot)objDAL).fMaxCardinal = AOP.MaxCardinal;
                ((NECODALRoot)objDAL).fParentDal = this;
                #endregion

                e.Row[GetDC(index)] = objDAL;
            }
        }

        /// <summary>
        /// The attribute indexes of the child DAL properties, in Hashtable enumeration order. The
        /// array is empty when there are none.
        /// </summary>
        private int[] ChildDALIndexs
        {
            get
            {
                List<Int32> intList = new List<int>();
                if (HasChildDAL)
                {
                    foreach (DictionaryEntry de in FCDALs)
                    {
                        intList.Add((int)de.Key);
                    }

                }
                return intList.ToArray();
            }
        }

        /// <summary>
        /// Deleted rows are read through their Original version, because reading the Current
        /// version of a deleted DataRow throws.
        /// </summary>
        public NECODALRoot[] ChildDALs
        {
            get
            {
                if (this.RowState.Equals(System.Data.DataRowState.Deleted))
                {
                    return ChildDALIndexs.Select(p => GetChildDALfromDeletedRow(p)).ToArray();
                }
                return ChildDALIndexs.Select(p => GetChildDAL(p)).ToArray();
            }
        }

        private NECODALRoot GetChildDAL(int index)
        {
            return this.GetFieldObjectValue<NECODALRoot>(index);
        }

        private NECODALRoot GetChildDALfromDeletedRow(int index)
        {
            return ((NECODALRoot)this[GetDC(index), System.Data.DataRowVersion.Original]);
        }

        /// <summary>
        /// Checks the record count against this DAL's cardinality limits. For each child property
        /// marked Single, the child must be present and not null. Then the check runs on each
        /// present child in turn, so it walks the whole child tree from the current row down.
        /// </summary>
        public void CheckCurrentRecordCardinality()
        {
            if (InNewRecord)
            {
                RaiseErr("Cardinality checking is not valid in NEW record state");
            }

            // A Single minimum needs at least one row; a Multiple minimum is never allowed.
            switch (fMinCardinal)
            {
                case DataCardinality.Single:
                    if (RecordCount < 1)
                    {
                        RaiseErr("There must be at least one record in active DAL object");
                    }
                    break;
                case DataCardinality.Multiple:
                    RaiseErr(TextResource.XCantBeY("Min cardinal value", "multiple"));
                    break;
            }

            // A Zero maximum is never allowed; a Single maximum allows at most one row.
            switch (fMaxCardinal)
            {
                case DataCardinality.Zero:
                    RaiseErr(TextResource.XCantBeY("Max cardinal value", "zero"));
                    break;
                case DataCardinality.Single:
                    if (RecordCount > 1)
                    {
                        RaiseErr("There must be at most one record in active DAL object");
                    }
                    break;
            }

            foreach (int index in ChildDALIndexs)
            {
                System.Reflection.PropertyInfo pi = GetIFC(index).PI;
                NECOExtendedDALPropertyAttribute AOP = GetPIAttribute(pi) as NECOExtendedDALPropertyAttribute;
                NECODALRoot childDal = GetChildDAL(index);
                if (AOP.MinCardinal.Equals(DataCardinality.Single))
                {
                    if (RCCoreLib.NotAssigned(childDal) || DALUtils.IsNull(childDal))
                    {
                        RaiseErr(string.Format("There must be at least one row in child {0} DAL", pi.PropertyType.Name));
                    }
                }
                if (!RCCoreLib.NotAssigned(childDal) && !DALUtils.IsNull(childDal))
                {
                    childDal.CheckCurrentRecordCardinality();
                }
            }
        }

        #endregion

        #region Serialization

        /// <summary>
        /// Must run after DoInit has made FTable, because binding adds columns to it.
        /// </summary>
        private void InternalConstruction()
        {
            BuildDataTable();
            AfterBuildingTable();
        }

        #region Guts

        /// <summary>
        /// Checks each attributed property: its index must be unique, it must have a getter, and a
        /// child DAL property must be of a NECODALRoot subclass type with no setter. The property
        /// is then bound to a new column. A property whose attribute is neither a DB kind nor an
        /// extended kind is still cached in FFields, but without a column.
        /// </summary>
        private void BindColumnList(System.Reflection.PropertyInfo[] AOPI)
        {
            System.Collections.Hashtable dalFieldRename = GetNECODALAlterFieldNameClassAttribute(GetType());
            foreach (System.Reflection.PropertyInfo p in AOPI)
            {
                NECOBaseDALPropertyAttribute AOP = GetPIAttribute(p);
                if (RCCoreLib.Assigned(AOP))
                {
                    object attribIndex = AOP.Index;
                    if (RCCoreLib.Assigned(FFields[attribIndex]))
                    {
                        RaiseErr("Property index value cannot be duplicated on class definition");
                    }

                    if (!p.CanRead)
                    {
                        RaiseErr("Property must have a getter method");
                    }

                    if (AOP is NECOExtendedDALPropertyAttribute)
                    {
                        if (!IsChildDALType(p.PropertyType))
                        {
                            RaiseErr("Invalid property type for NECODAL");
                        }

                        if (p.CanWrite)
                        {
                            RaiseErr("Property should not have a setter method");
                        }
                    }

                    InternalFieldCache ifc = new InternalFieldCache();
                    ifc.PI = p;

                    if (AOP is NECODBDALPropertyAttribute)
                    {
                        NECODBDALPropertyAttribute ndmpa = (AOP as NECODBDALPropertyAttribute);
                        string originalName = string.Empty;
                        // If the class rename table has an entry keyed by DBFieldName, the column
                        // takes the mapped name; otherwise it takes DBFieldName itself.
                        if (RCCoreLib.Assigned(dalFieldRename) && RCCoreLib.Assigned(dalFieldRename[ndmpa.DBFieldName]))
                        {
                            originalName = dalFieldRename[ndmpa.DBFieldName].ToString();
                        }
                        else
                        {
                            originalName = ndmpa.DBFieldName;
                        }

                        Type type = p.PropertyType;
                        // Expression columns take the declared ExpressionType instead of the
                        // property's type.
                        if (AOP is ColumnExpressionAttribute)
                        {
                            type = ((ColumnExpressionAttribute)AOP).ExpressionType;
                        }

                        ifc.DC = AddColumnToTable(originalName, type, ndmpa);
                        // Caption keeps the property name, while the column name comes from the
                        // database field.
                        ifc.DC.Caption = p.Name;


                        if (AOP is NECODALPropertyAttribute)
                        {
                            ifc.DC.AutoIncrement = ((NECODALPropertyAttribute)AOP).AutoIncremental;
                        }

                        ifc.DC.ReadOnly = ndmpa.ReadOnly;

                        if (AOP is NECODALStrPropertyAttribute)
                        {
                            ifc.DC.MaxLength = ((NECODALStrPropertyAttribute)AOP).MaxLength;

                        }

                        if (AOP is ColumnExpressionAttribute)
                        {
                            // An invalid expression is reported through RCCoreLib with this DAL's
                            // exception type, and the throw after it rethrows the original
                            // exception.
                            try
                            {
                                ifc.DC.Expression = ((ColumnExpressionAttribute)AOP).Expression;
                            }
                            catch (System.Exception r)
                            {
                                RCCoreLib.RaiseErr(this,GetNECODALExcType(),"Datacolumn expression error",r);
                                throw;
                            }
                        }
                    }

                    if (AOP is NECOExtendedDALPropertyAttribute)
                    {
                        // Child DAL columns are named after the property and typed as the child
                        // DAL class, so each row stores its own child object.
                        ifc.DC = AddColumnToTable(p.Name, p.PropertyType,AOP);
                        ifc.DC.Caption = p.Name;
                        if (RCCoreLib.NotAssigned(FCDALs))
                        {
                            FCDALs = new Hashtable();
                        }
                        FCDALs[attribIndex] = true;
                    }

                    FFields.Add(attribIndex, ifc);
                }
            }
        }

        /// <summary>
        /// The attribute may add extra entries to the column's ExtendedProperties, such as the
        /// "virtual" flag read by IsVirtualColumn.
        /// </summary>
        private System.Data.DataColumn AddColumnToTable(string fieldName, Type colType, NECOBaseDALPropertyAttribute nbdpa)
        {
            System.Data.DataColumn result = FTable.Columns.Add(fieldName, colType);

            if (RCCoreLib.Assigned(nbdpa))
            {
                nbdpa.SetColumnExtraInformation(result.ExtendedProperties);

            }

            return result;
        }


        #endregion

        #region IXmlSerialization Members

        /// <summary>
        /// Raises an error that names the index and the DAL type when no field was bound at that
        /// index.
        /// </summary>
        private InternalFieldCache GetIFC(int index)
        {
            object os = FFields[index];
            RCCoreLib.RaiseErrByCondition(RCCoreLib.NotAssigned(os), this, GetNECODALExcType(), string.Format("Invalid internal field cache index ({0}) value for ({1}) DAL object",
                index.ToString(), GetType().Name));
            return (InternalFieldCache)os;
        }

        /// <summary>
        /// Returns null, the usual result for IXmlSerializable implementations that supply no
        /// schema.
        /// </summary>
        public System.Xml.Schema.XmlSchema GetSchema()
        {
            return (null);
        }

        /// <summary>
        /// The element's text is the Hashtable written by WriteXml. The DAL is rebuilt from scratch
        /// before the data is applied, and reader.Read moves past the element afterwards.
        /// </summary>
        public void ReadXml(System.Xml.XmlReader reader)
        {
            string hText = reader.ReadString();
            CreateAndDeSerializeDAL(Dorlevel.Core.Serialization.RCSerialization.DeSerializeHashTable(this, hText));
            reader.Read();
        }

        /// <summary>
        /// Type information is included here. Binary serialization in DoOnSerializing leaves it
        /// out.
        /// </summary>
        public void WriteXml(System.Xml.XmlWriter writer)
        {
            writer.WriteString(Dorlevel.Core.Serialization.RCSerialization.SerializeHashTable(SerializeDALInToHashTable(true)));
        }

        #endregion

        /// <summary>
        /// A null Hashtable leaves the freshly built, empty DAL as it is. Calling OnDeserialization
        /// lets the Hashtable finish its own deserialization before it is read.
        /// </summary>
        private void DeSerializeHashTableToDAL(System.Collections.Hashtable info)
        {
            if (!RCCoreLib.Assigned(info))
            {
                return;
            }
            
            info.OnDeserialization(this);
            System.Data.DataTable dt = info["Table"] as System.Data.DataTable;
            if (RCCoreLib.Assigned(dt))
            {
                // The cached columns still point at the table built during construction. Each one
                // is switched to the column of the same name in the deserialized table, so GetDC
                // resolves against the table that is now used.
                foreach (DictionaryEntry de in FFields)
                {
                    InternalFieldCache ifc = (InternalFieldCache)de.Value;
                    ifc.DC = dt.Columns[ifc.DC.ColumnName];
                }
                FTable = dt;
                // The deserialized table has no handler attached, so child DAL creation for new
                // rows is hooked up again.
                SetTableNewRowEvent();
                // A position beyond the restored rows becomes -1.
                SetRecPosWithControl(Convert.ToInt32(info["RecordPosition"]));
            }

            object o = info["newrec"];
            if (RCCoreLib.Assigned(o))
            {
                // A pending new record is recreated with NewRow, so its child DALs are fresh, and
                // then overwritten with the saved values.
                this.StartNewRecord();
                FNewRecord.ItemArray = o as object[];
            }
            
            if (this.ChildDALIndexs.Length > 0)
            {
                SetParentDalProperty();
            }
        }

        /// <summary>
        /// Visits every row and points each child DAL's parent link at this object, because
        /// fParentDal is not serialized.
        /// </summary>
        private void SetParentDalProperty()
        {
            this.WhileNotEOF(delegate(NECODALRoot dal)
            {
                foreach (NECODALRoot chDal in this.ChildDALs)
                {
                    chDal.fParentDal = this;
                }
            });
        }

        /// <summary>
        /// Rebuilds a new table and field map, then loads the data; the order matters because
        /// loading rebinds columns into that map.
        /// </summary>
        internal void CreateAndDeSerializeDAL(System.Collections.Hashtable info)
        {
            DoInit();
            InternalConstruction();
            DeSerializeHashTableToDAL(info);
        }
	  
        /// <summary>
        /// The table and position are stored only when there are rows. A pending new record is
        /// stored as its values array, and "daltype" holds the assembly-qualified type name when
        /// asked for.
        /// </summary>
        internal System.Collections.Hashtable SerializeDALInToHashTable(bool withTypeInformation)
        {

            System.Collections.Hashtable h = new System.Collections.Hashtable();
            if (!IsEmpty)
            {

                h["Table"] = FTable;
                h["RecordPosition"] = RecordPosition;
            }

            if (InNewRecord)
            {
                h["newrec"] = FNewRecord.ItemArray;
            }
            
            if (withTypeInformation)
            {

                h["daltype"] = GetType().AssemblyQualifiedName;
            }
            
            return h;

        }

        #endregion
        #region Db Field Actions/Functions Serialized as DAL

        /// <summary>
        /// Uses GetCurrentRecord(false), so with no current row it reads a new detached row that
        /// holds the column defaults instead of raising an error. Deleted rows are read through
        /// their Original version.
        /// </summary>
        internal DBField GetFieldValue(int Index)
        {
            System.Data.DataRow current = GetCurrentRecord(false);
            if (current.RowState != System.Data.DataRowState.Deleted)
                return (new DBField(current[GetDC(Index)]));
            else
                return (new DBField(current[GetDC(Index), System.Data.DataRowVersion.Original]));
        }

        #endregion
        #region Guts

        /// <summary>
        /// A pending new record wins over the cursor. When the cursor is off the rows, the method
        /// either raises an error or returns a new detached row. That row is never added, but it
        /// does fire TableNewRow.
        /// </summary>
        private System.Data.DataRow GetCurrentRecord(bool throwExceptionOnEmptyTable)
        {
            if (InNewRecord)
            {
                return FNewRecord;
            }

            if (EOF || BOF)
            {
                if (throwExceptionOnEmptyTable)
                {
                    RaiseErr("Current row is not active");
                }
                else
                {
                    return FTable.NewRow();
                }
            }
            return FTable.Rows[FRecordPosition];
        }

        private System.Data.DataRow GetCurrentRecord()
        {
            return GetCurrentRecord(true);
        }

        private void DoRejectChanges()
        {
            FTable.RejectChanges();
        }


        /// <summary>
        /// Raises an error when no new record is pending. If adding the row throws, FNewRecord is
        /// not cleared, so the record stays pending.
        /// </summary>
        private void DoCommitNewRecord(bool ActivateNewRecord)
        {
            if (!InNewRecord)
            {
                RaiseErr("There is no new record to commit");
            }
            try
            {
                FTable.Rows.Add(FNewRecord);
            }
            catch (System.Exception e)
            {
                RaiseErr("New record could not inserted.", e);
                throw;
            }
            if (ActivateNewRecord)
            {
                MoveLast();
            }
            FNewRecord = null;
        }

        /// <summary>
        /// Discards the pending row; it was never added, so the table is unchanged.
        /// </summary>
        private void DoRollBackNewRecord()
        {
            if (!InNewRecord)
            {
                RaiseErr("There is no new record to rollback");
            }
            FNewRecord = null;
        }

        private void DoStartNewRecord()
        {
            if (InNewRecord)
            {
                RaiseErr("StartNewRecord cannot be run for multiple new records");
            }
            FNewRecord = FTable.NewRow();
        }

        /// <summary>
        /// Sets the position, except that a value at or past the row count becomes -1. Example:
        /// with 2 rows, 5 becomes -1 and 1 stays 1. Negative values are kept as they are.
        /// </summary>
        private void SetRecPosWithControl(int recPos)
        {
            if (recPos >= RecordCount)
            {
                FRecordPosition = INIT_RECORD_POSITION;
                return;
            }

            FRecordPosition = recPos;
        }

        #endregion
        #region Utility

        /// <summary>
        /// Resets both field maps before binding, so a rebuild during deserialization starts empty
        /// and does not hit the duplicate-index error.
        /// </summary>
        private void BuildDataTable()
        {
            FFields = new Hashtable();
            FCDALs = null;

            #region BindColumns

            DoBuildDataTable();

            #endregion
        }

        /// <summary>
        /// Attached only when child DAL properties exist, so tables without children skip the
        /// handler.
        /// </summary>
        private void SetTableNewRowEvent()
        {
            if (HasChildDAL)
            {
                FTable.TableNewRow += new System.Data.DataTableNewRowEventHandler(OnCreateChildDALs);
            }
        }

        /// <summary>
        /// Deleted rows only have an Original version to read. This applies to the pending new
        /// record when one exists, otherwise to the row at the cursor.
        /// </summary>
        private System.Data.DataRowVersion BestRowVersion
        {
            get
            {
                if (GetCurrentRecord().RowState == System.Data.DataRowState .Deleted)
                {
                    return System.Data.DataRowVersion.Original;
                }
                return System.Data.DataRowVersion.Current;
            }
        }

        #endregion

        #region Virtual Members

        /// <summary>
        /// FTable and the field caches are NonSerialized, so their contents are carried in
        /// fSerializeInfo. The snapshot has no type information.
        /// </summary>
        protected override void DoOnSerializing(System.Runtime.Serialization.StreamingContext context)
        {
            base.DoOnSerializing(context);

            fSerializeInfo = SerializeDALInToHashTable(false);
        }

        /// <summary>
        /// Drops the snapshot once serialization is done, so the table reference is not held
        /// longer.
        /// </summary>
        protected override void DoOnSerialized(System.Runtime.Serialization.StreamingContext context)
        {
            base.DoOnSerialized(context);
            fSerializeInfo = null;
        }

        /// <summary>
        /// Builds an empty table and schema before fields are filled in. DoOnDeserialized then
        /// applies the restored fSerializeInfo to it.
        /// </summary>
        protected override void DoOnDeserializing(System.Runtime.Serialization.StreamingContext context)
        {
            base.DoOnDeserializing(context);
            DoInit();
            InternalConstruction();
        }

        protected override void DoOnDeserialized(System.Runtime.Serialization.StreamingContext context)
        {
            base.DoOnDeserialized(context);
            DeSerializeHashTableToDAL(fSerializeInfo);
            fSerializeInfo = null;
        }

        /// <summary>
        /// PPKeyIndexes holds property attribute indexes, which are mapped to columns through
        /// GetDC. Nothing is set when the array is null or empty.
        /// </summary>
        protected virtual void SetPrimaryKeyDefinition()
        {
            int[] pKeys = GetNECODALClassAttribute().PPKeyIndexes;
            if (RCCoreLib.Assigned(pKeys) && pKeys.Length > 0)
            {
                System.Data.DataColumn[] columns = new System.Data.DataColumn[pKeys.Length];
                int pKIndex = 0;

                foreach (int item in pKeys)
                {
                    columns[pKIndex] = GetDC(item);
                    pKIndex += 1;
                }
                FTable.PrimaryKey = columns;
            }
        }

        #endregion

        #region Protected Members

        protected void RaiseErr(string ErrMes)
        {
            RaiseErr(ErrMes, null);
        }

        protected void RaiseErr(string ErrMes, System.Exception innerExc)
        {
            RCCoreLib.RaiseErr(this, GetNECODALExcType(), ErrMes, innerExc);
        }

        protected System.Data.DataColumn GetDC(int index)
        {
            return GetIFC(index).DC;
        }

        protected virtual void DoAfterBuildingTable()
        {
        }

        protected virtual void DoBeforeDisposingTable()
        {
        }

        /// <summary>
        /// The table uses case-insensitive comparison and the invariant culture, so sorting and
        /// filtering do not depend on the machine's locale.
        /// </summary>
        protected override void DoInit()
        {
            FTable = new System.Data.DataTable(GetDALTableName());
            FTable.CaseSensitive = false;
            FTable.Locale = System.Globalization.CultureInfo.InvariantCulture;
            ClearData();
        }

        /// <summary>
        /// Overrideable function to be able to customize the DAL sql table definitions dynamically
        /// Source attribute <see cref="NECODALClassAttribute"/>
        /// </summary>
        /// <returns></returns>
        protected virtual string GetDALTableName()
        {
            return GetNECODALClassAttribute().PTableName;
        }



        /// <summary>
        /// Drops the field map along with the table.
        /// </summary>
        protected override void DoDone()
        {
            RCCoreLib.DisposeObject(FTable);
            FFields = null;
            
        }

        /// <summary>
        /// It can be overridable to use correct optimization occassionaly;.
        /// </summary>
        protected virtual void DoPrepareForDataReading()
        {

        }

        /// <summary>
        /// Collects the class chain from the most derived class up to, but not including,
        /// NECODALRoot, then binds it from the base end down. Example: for OrderDAL : BaseDAL :
        /// NECODALRoot the list is [OrderDAL, BaseDAL], and BaseDAL's columns are added first.
        /// Binding raises an error if no column came out. The primary key and the new-row handler
        /// are set only after all columns exist.
        /// </summary>
        protected virtual void DoBuildDataTable()
        {
            System.Collections.Generic.List<Type> extendedTypes = new System.Collections.Generic.List<Type>();
            Type tp = this.GetType();
            while (IsChildDALType(tp))
            {
                extendedTypes.Add(tp);
                tp = tp.BaseType;
            }

            if (extendedTypes.Count > 0)
            {
                for (int i = extendedTypes.Count - 1; i >= 0; i--)
                {
                    tp = extendedTypes[i];
                    System.Reflection.PropertyInfo[] pInfos = tp.GetProperties(DAL_PROP_FLAGS);
                    if (RCCoreLib.ValidArray(pInfos))
                    BindColumnList(pInfos);
                }
            }
            
            #region  Set Specific Column Definition

            if (FTable.Columns.Count == 0)
            {
                RaiseErr("NECO-DAL instance must have column(s) definition with attribute");
            }
           
           

            SetPrimaryKeyDefinition();
            SetTableNewRowEvent();

            #endregion
        }

        #endregion

        #region DalLike Members

        /// <summary>
        /// A DBNull value gives default(T). Any other value is unboxed with a direct cast, so T
        /// must match the column's stored type exactly.
        /// </summary>
        protected T GetValue<T>(int Index)
        {
            DBField f = GetFieldValue(Index);
            return f.IsNull ? default(T) : (T)f.AsObject;
        }

        protected string GetFieldStringValue(int Index)
        {
            return (GetFieldValue(Index).AsString);
        }

        protected int GetFieldIntegerValue(int Index)
        {
            return (GetFieldValue(Index).AsInteger);
        }

        protected double GetFieldDoubleValue(int Index)
        {
            return (GetFieldValue(Index).AsDouble);
        }

        protected DateTime GetFieldDateValue(int Index)
        {
            return (GetFieldValue(Index).AsDateTime);
        }

        protected char GetFieldCharValue(int Index)
        {
            return (GetFieldValue(Index).AsChar);
        }

        protected byte GetFieldByteValue(int Index)
        {
            return (GetFieldValue(Index).AsByte);
        }

        protected Int16 GetFieldSmallIntValue(int Index)
        {
            return (GetFieldValue(Index).AsInt16);
        }

        protected bool GetFieldBooleanValue(int Index)
        {
            return (GetFieldValue(Index).AsBit);
        }

        protected byte[] GetFieldImageValue(int Index)
        {
            return (GetFieldValue(Index).AsImage);
        }

        /// <summary>
        /// Reads a child DAL stored in a column; the value is cast to X without any conversion.
        /// </summary>
        protected X GetFieldObjectValue<X>(int Index) where X : NECODALRoot
        {
            return (X)(GetFieldValue(Index).AsObject);
        }

        /// <summary>
        /// Writes to the pending new record when one exists, otherwise to the row at the cursor. It
        /// raises an error when no row is current.
        /// </summary>
        protected void SetFieldValue(int Index, object Val)
        {
            GetCurrentRecord()[GetDC(Index)] = Val;
        }

        protected void SetFieldValue(int Index, byte[] Val)
        {
            GetCurrentRecord()[GetDC(Index)] = Val;
        }

        protected void SetFieldValue(int Index, bool Val)
        {
            GetCurrentRecord()[GetDC(Index)] = Val;
        }

        /// <summary>
        /// The typed overloads below box the value and pass it to the object overload.
        /// </summary>
        protected void SetFieldValue(int Index, string Val)
        {
            SetFieldValue(Index, (object)Val);
        }

        protected void SetFieldValue(int Index, short Val)
        {
            SetFieldValue(Index, (object)Val);
        }

        protected void SetFieldValue(int Index, int Val)
        {
            SetFieldValue(Index, (object)Val);
        }

        protected void SetFieldValue(int Index, double Val)
        {
            SetFieldValue(Index, (object)Val);
        }

        protected void SetFieldValue(int Index, byte Val)
        {
            SetFieldValue(Index, (object)Val);
        }

        protected void SetFieldValue(int Index, char Val)
        {
            SetFieldValue(Index, (object)Val);
        }

        protected void SetFieldValue(int Index, DateTime Val)
        {
            SetFieldValue(Index, (object)Val);
        }


        protected void SetFieldValue<T>(int Index, T value)
        {
            SetFieldValue(Index, (object)value);
        }

        #endregion
    }
}
