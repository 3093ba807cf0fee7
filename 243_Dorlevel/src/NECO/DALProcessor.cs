/*
 * Copies the rows of a transferred DataTable onto business objects by reflection, using
 * PropertyMappingAttribute declarations found on the processor. Construction collects the mappings
 * into a table keyed "member.field", caches PropertyInfo for mappings that target the processor
 * itself, and strips key information from the whole DAL tree. SetData reads the table, row state,
 * member name, parent key and members from its parameter hashtable. It resolves each target object
 * through GetMemberObject and, for list members, IBLLListOperations, then copies the mapped
 * columns in InternalSetData. For New rows it returns the new row wrapped in a chain of nested
 * DataTables.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Linq;
using Dorlevel.Core;
using Dorlevel.Core.Database;
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.Database.SQLQuery;
using Dorlevel.Data;
using Dorlevel.Resource.Common;
using System.Reflection;
using System.Collections;

namespace Dorlevel.NECO
{
    [Serializable]
    [RCDesc(0, "DAL processor class for business logic")]
    public abstract class DALProcessor<T> : DRAVEVIA, IDALProcessor, IDALBLLDeleteOperation
        where T : NECODALRoot
    {
        /// <summary>
        /// Hashtable storing of mapping information between business logic properties and dataset fields
        /// </summary>
        private Hashtable fPropMapping = new Hashtable();

        /// <summary>
        /// propery.TableName 's PropertyInfo list
        /// </summary>
        private Hashtable fPropInfoCache = new Hashtable();

        /// <summary>
        /// carrier of data of BLL
        /// </summary>
        public T fData = default(T);

        /// <summary>
        /// Called only from PrepareNewEDAL, which the parameterless constructor runs; each call has
        /// to return a fresh DAL instance.
        /// </summary>
        protected abstract T GetNewEDAL();

        /// <summary>
        /// Builds lookup keys for both fPropMapping and fPropInfoCache, e.g. ("Lines", "QTY") gives
        /// "Lines.QTY" and ("", "NAME") gives ".NAME".
        /// </summary>
        private string GetPropDataFieldKey(string memberName, string dalFieldName)
        {
            return memberName + "." + dalFieldName;
        }

        /// <summary>
        /// Returns the object that a row's values should be written to. A result that is not an
        /// IBLLListOperations is returned unchanged. For a list, the row state chooses the list
        /// operation, and activeRowIndex goes to the update and delete calls.
        /// </summary>
        private object ArrangeMemberObject(string memberName,
                                           DataTable table, 
                                           Int32 activeRowIndex, 
                                           RowState rs,
                                           object[] parentKey,
                                           System.Collections.Hashtable membersInfo)
        {
            object retval = GetMemberObject(memberName, parentKey, membersInfo);
            if (retval is IBLLListOperations)
            {
                switch (rs)
                {
                    case RowState.Inserted:
                        retval = (retval as IBLLListOperations).GetInsertItem();
                        break;
                    case RowState.Modified :
                        retval = (retval as IBLLListOperations).GetUpdateItem(activeRowIndex);
                        break;
                    // The list removes the row itself and null is returned, so InternalSetData
                    // does nothing more for that row.
                    case RowState.Deleted :
                        (retval as IBLLListOperations).DeleteItem(activeRowIndex);
                        return null;
                    case RowState.New :
                        retval = (retval as IBLLListOperations).GetNewItem();
                        break;
                    // Any other row state has no list operation and stops the call.
                    default :
                        throw new NotImplementedException();
                }
            }
            return retval;
        }

        /// <summary>
        /// Collects the primary-key values of activeRow in table.PrimaryKey order, giving an empty
        /// array when the table has no primary key.
        /// </summary>
        private object[] GetKeyValues(DataTable table, DataRow activeRow)
        {
            List<object> retval = new List<object>();
            foreach (DataColumn column in table.PrimaryKey)
                retval.Add(activeRow[column]);

            return retval.ToArray();
        }

        /// <summary>
        /// Filling of hashtable
        /// Key : MemberName.DALFieldName
        /// Value : PropertyMappingAttribute instance
        /// </summary>
        /// <param name="obj">Which object the method will use for attribute inspection </param>
        private void FillPropMappings(object obj)
        {
            // Reads the PropertyMappingAttribute instances declared on obj; the constructors pass
            // the processor itself.
            object[] attrs = RCCoreLib.GetAttributes(obj, typeof(PropertyMappingAttribute), true);
            if (RCCoreLib.ValidArray(attrs))
            {
                Type objType = GetType();
                foreach (PropertyMappingAttribute prop in attrs)
                {
                    RCCoreLib.RaiseErrByCondition(fPropMapping.ContainsKey(prop.PropertyName),
                               this,
                               typeof(RCException<DALProcessor<T>>),
                               "Duplicate mapping attribute on same property");

                    // PropertyName and DALFieldName must be non-empty; MemberName may be empty,
                    // which marks a mapping onto the processor's own property.
                    RCCoreLib.RaiseErrByCondition(prop.PropertyName.Equals(String.Empty) || prop.DALFieldName.Equals(String.Empty), 
                        this, typeof(RCException<DALProcessor<T>>), 
                        TextResource.CantBeEmpty("PropertyName/DataFieldName"));

                    // A later attribute with the same member and field replaces the earlier one.
                    fPropMapping[GetPropDataFieldKey(prop.MemberName, prop.DALFieldName)] = prop;

                    // Only processor-level mappings are resolved here, since their target type is
                    // the processor's own. Member mappings are looked up later in InternalSetData
                    // against the runtime type of the member object.
                    if (prop.MemberName.Equals(String.Empty))
                    {
                        PropertyInfo propInfo = objType.GetProperty(prop.PropertyName);
                        RCCoreLib.RaiseErrByCondition(RCCoreLib.Assigned(propInfo) && !propInfo.Name.Equals(prop.PropertyName),
                            this, typeof(RCException<DALProcessor<T>>), TextResource.CantBeNull("property " + prop.PropertyName));

                        // Stored under ".PropertyName"; if GetProperty found nothing, a null is
                        // stored and InternalSetData reflects again and raises if still not found.
                        fPropInfoCache[GetPropDataFieldKey(prop.MemberName, prop.PropertyName)] = propInfo;
                    }

                }
            }
        }

        /// <summary>
        /// Adds a DataTable-typed column named after the member and a single row whose cell holds a
        /// new empty table, and returns that table, so repeated calls build a chain one level
        /// deeper each time.
        /// </summary>
        DataTable AddNestedTable(String memberName,  DataTable mainTable)
        {
            mainTable.Columns.Add(memberName, typeof(DataTable));
            DataTable retval = new DataTable(memberName);
            mainTable.Rows.Add(new object[] { retval });
            return retval;
        }

        /// <summary>
        /// Walks the DAL tree depth first, removing key information from this DAL and every
        /// descendant.
        /// </summary>
        protected void RemoveDALConstraints(NECODALRoot dal)
        {
            dal.RemovePKeyInformation();
            foreach (NECODALRoot subDAL in dal.ChildDALs)
            {
                RemoveDALConstraints(subDAL);
            }
        }

        /// <summary>
        /// Virtual instance gathering functions for dataset fields
        /// </summary>
        /// <param name="memberName"></param>
        /// <returns></returns>
        protected virtual object GetMemberObject(string memberName, object[] parentKey, System.Collections.Hashtable membersInfo)
        {
            // An empty member name means the processor itself is the target. Overrides supply
            // objects for named members. A null return makes InternalSetData skip the row.
            if (memberName.Equals(String.Empty))
                return this;

            return null;
        }

        /// <summary>
        /// Row index handed to list update and delete operations on the single-row path; overrides
        /// supply real positions, the base gives -1.
        /// </summary>
        protected virtual int GetMemberRowIndex(string memberName, System.Collections.Hashtable membersInfo)
        {
            return -1;
        }

        /// <summary>
        /// Without a constraint the stored position is returned unchanged. Otherwise the constraint
        /// selects matching rows, and the position must be below their count; -1 picks the first
        /// match. Example: 3 matches and position 1 give the parent index of the second match,
        /// while position 3 raises an error.
        /// </summary>
        public int GetMemberIndex(DataTable parentDataTable, EDALMemberConstraint memberInfo)
        {
            if (memberInfo.Constraint.Equals(String.Empty))
                return memberInfo.MemberPosition;


            DataRow[] rows = parentDataTable.Select(memberInfo.Constraint);

            if (RCCoreLib.Assigned(rows) && rows.Count() > 0)
            {
                RCCoreLib.RaiseErrByCondition(memberInfo.MemberPosition == rows.Count() || memberInfo.MemberPosition > rows.Count(),
                    TextResource.XCantBeY(memberInfo.MemberName + " member position ", "greater than or equal member count"));

                if (memberInfo.MemberPosition == -1)
                {
                    return parentDataTable.Rows.IndexOf(rows[0]);
                }
                else
                {
                    return parentDataTable.Rows.IndexOf(rows[memberInfo.MemberPosition]);
                }

            }

            // No row satisfied the constraint.
            return -1;
        }

        /// <summary>
        /// fData must be assigned before RemoveDALConstraints, which walks it.
        /// </summary>
        public DALProcessor(T dalObject)
        {
            fData = dalObject;
            FillPropMappings(this);
            RemoveDALConstraints(fData);
        }

        public DALProcessor()
        {
            // This runs the abstract GetNewEDAL from a constructor, so a derived override executes
            // before the derived class's own constructor body and must not depend on fields set
            // there.
            fData = PrepareNewEDAL();
            FillPropMappings(this);
            RemoveDALConstraints(fData);
        }
        #region IBLLData Members

        protected T PrepareNewEDAL()
        {
            T retval = GetNewEDAL();
            retval.IsNowDisposable = false;

            return retval;
        }

        /// <summary>
        /// Overridable source for IDALProcessor.GetData; the base returns the DAL held in fData.
        /// </summary>
        protected virtual NECODALRoot DoGetData()
        {
            return fData;
        }

        NECODALRoot IDALProcessor.GetData()
        {
            return DoGetData();
        }

        /// <summary>
        /// Validates the table against the row state and whether multiple rows are allowed. It then
        /// writes either one object from row 0 or one object per row. Only the New state produces a
        /// return value.
        /// </summary>
        object IDALProcessor.SetData(Hashtable allParams)
        {
            DataTable table = DataTransferHelper.GetDataTable(allParams);
            RowState rs = DataTransferHelper.GetRowState(allParams);
            bool multipleRowAllowed = DataTransferHelper.MultipleRowAllowed(typeof(T), fData);
            bool dataTableRequired = DataTransferHelper.DataTableRequired(rs, multipleRowAllowed);

            //Setting of properties begin
            RCCoreLib.RaiseErrByCondition(dataTableRequired && RCCoreLib.NotAssigned(table), TextResource.CantBeNull("datatable"));
            // A member that allows a single row rejects a table with more than one row whenever a
            // table is required.
            RCCoreLib.RaiseErrByCondition(dataTableRequired && multipleRowAllowed==false && table.Rows.Count > 1, 
                TextResource.XCantBeY("transfered datatable record count", "greater than 1"));

            string memberName = DataTransferHelper.GetMemberName(allParams);

        

            object[] parentKey = DataTransferHelper.GetParentKey(allParams);


            
            object obj = null;
            
            //INSERT, UPDATE, DELETE or NEW process
      
            Hashtable membersInfo = DataTransferHelper.GetMembers(allParams);
            
            // Single-object path: the list position comes from GetMemberRowIndex and values are
            // read from row 0. InternalSetData skips the copy when the table is null.
            if (multipleRowAllowed == false || dataTableRequired == false)
            {
                obj = ArrangeMemberObject(memberName, 
                                          table, 
                                          GetMemberRowIndex(memberName, membersInfo), 
                                          rs,
                                          parentKey,
                                          membersInfo);
                InternalSetData(table, memberName, obj, 0, rs);
            }
            else
            {
                // For each row, the position in the original list comes from the row itself, while
                // values are read from row i of the transferred table. obj keeps the last row's
                // object.
                for (int i = 0; i < table.Rows.Count; i++)
                {
                    int index = DataTransferHelper.GetOriginalTableRowIndex(table.Rows[i]); 

                    obj = ArrangeMemberObject(memberName,
                                              table,
                                              index,
                                              rs,
                                              parentKey,
                                              membersInfo);

                    InternalSetData(table, memberName, obj, i, rs);
                }
            }

            // Here obj is treated as the DataRow that the list's GetNewItem returned.
            if (rs == RowState.New && RCCoreLib.Assigned(obj))
            {
                DataTable extendedOutputTable = new DataTable("ExtendedDataTable");
                DataTable extendedOutputCurrentTable = null;
                // Each key of membersInfo adds one nesting level, in the Hashtable's enumeration
                // order, which is not defined.
                if (RCCoreLib.Assigned(membersInfo))
                {
                    extendedOutputCurrentTable = extendedOutputTable;
                    foreach (object member in membersInfo.Keys)
                        extendedOutputCurrentTable = AddNestedTable(member.ToString(), extendedOutputCurrentTable);

                }

                // Clone copies the schema only, and the values are copied into a new array, so the
                // returned table gets its own row rather than the original DataRow.
                DataTable returnTable = (obj as DataRow).Table.Clone();
                object[] newrow = new object[(obj as DataRow).ItemArray.Length];
                (obj as DataRow).ItemArray.CopyTo(newrow, 0);

                returnTable.Rows.Add(newrow);

                // Example: members {"Order"} and memberName "Lines" give ExtendedDataTable, then
                // column Order holding table Order, then column Lines holding the one-row copy.
                if (RCCoreLib.Assigned(extendedOutputCurrentTable))
                {
                    extendedOutputCurrentTable.Columns.Add(memberName, typeof(DataTable));
                    extendedOutputCurrentTable.Rows.Add(new object[] { returnTable });
                }
                else
                {
                    // Without membersInfo, the member's table hangs directly under
                    // ExtendedDataTable.
                    extendedOutputTable.Columns.Add(memberName, typeof(DataTable));
                    extendedOutputTable.Rows.Add(new object[] { returnTable });
                }
                return extendedOutputTable;
            }
            return null;
        }

        /// <summary>
        /// Matches value against the names of the enum's members by comparing ToString results, so
        /// "Great" yields member Great; the first match is returned. A null value or a value with
        /// no match raises an error.
        /// </summary>
        private object GetEnumValue(Type type, object value)
        {
            RCCoreLib.RaiseErrByCondition(RCCoreLib.NotAssigned(value),
                this,
                typeof(RCException<NECOInputData>),
                TextResource.CantBeNull(String.Format("Value for {0} on {1}",
                type.Name,
                GetType().Name
                )));

            Array enumValues = Enum.GetValues(type);

            object[] matchedValues = enumValues.Cast<object>().
                Where(p => p.ToString().Equals(value.ToString())).ToArray();

            RCCoreLib.RaiseErrByCondition(RCCoreLib.ValidArray(matchedValues) == false,
                this,
                typeof(RCException<NECOInputData>),
                String.Format("{0} value is not compatible with {1} on {2}",
                value.ToString(),
                type.Name,
                GetType().Name
                ));

            return matchedValues[0];

        }

        /// <summary>
        /// For Deleted, dal must implement IDALBLLDeleteOperation. Otherwise each column of row i
        /// whose "member.field" key has a mapping is written to the mapped property; unmapped
        /// columns are ignored.
        /// </summary>
        private void InternalSetData(DataTable table, string memberName, object dal, int i, RowState rs)
        {
            if (dal != null)
            {
                if (rs.Equals(RowState.Deleted))
                {
                    ((IDALBLLDeleteOperation)dal).DeleteItem();
                }
                else
                {
                    Type objType = dal.GetType();

                    if (RCCoreLib.Assigned(table))
                    {
                        for (int j = 0; j < table.Columns.Count; j++)
                        {
                            string usedMemberName = memberName;
                            string dataTableField = table.Columns[j].ColumnName;

                            // A dotted column name overrides the member: the second-to-last part
                            // is the member and the last part is the field, so "Order.Lines.QTY"
                            // looks up "Lines.QTY".
                            string[] fieldnameParts = dataTableField.Split('.');
                            if (fieldnameParts.Length > 1)
                            {
                                usedMemberName = fieldnameParts[fieldnameParts.Length - 2];
                                dataTableField = fieldnameParts.Last();
                            }

                            PropertyMappingAttribute dsFieldMapping = fPropMapping[GetPropDataFieldKey(usedMemberName, dataTableField)] as PropertyMappingAttribute; 

                            if (RCCoreLib.Assigned(dsFieldMapping))
                            {
                                // Only processor-level mappings hit the cache. Otherwise the
                                // property is looked up on the runtime type of dal each time, and
                                // a missing property raises an error.
                                PropertyInfo pi = fPropInfoCache[GetPropDataFieldKey(usedMemberName, dsFieldMapping.PropertyName)] as PropertyInfo;
                                if (RCCoreLib.NotAssigned(pi))
                                {
                                    pi = objType.GetProperty(dsFieldMapping.PropertyName);

                                    RCCoreLib.RaiseErrByCondition(RCCoreLib.NotAssigned(pi),
                                        this,
                                        typeof(RCException<DALProcessor<T>>),
                                        TextResource.CouldNotFound("property " + dsFieldMapping.PropertyName));
                                }

                                SetValue(dal, pi, GetValue(pi, table.Rows[i][j]));
                           }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Enum properties get their value through ObjectPropertyHelper.GetEnumValue, and types
        /// whose name contains "EntityBranchId" go through RCCoreLib.ImplicitCast; all other values
        /// pass through unchanged.
        /// </summary>
        private object GetValue(PropertyInfo pi, object val)
        {
            object retval = val;
            if (pi.PropertyType.IsEnum)
            {
                retval = ObjectPropertyHelper.GetEnumValue(this, pi.PropertyType, retval);
            }

            if (pi.PropertyType.Name.Contains("EntityBranchId"))
                retval = RCCoreLib.ImplicitCast(retval, pi.PropertyType);

            return retval;
        }


        /// <summary>
        /// A non-null value is converted to the property type, unwrapping Nullable&lt;&gt;, so an
        /// int? property given 5L receives 5. A null value resets only string and char properties,
        /// to null and '\0'. Other properties keep their previous value.
        /// </summary>
        private void SetValue(object o, PropertyInfo pi, object val)
        {
            if (!DALUtils.IsNull(val))
            {
                    pi.SetValue(o, Convert.ChangeType(val, Nullable.GetUnderlyingType(pi.PropertyType) ?? pi.PropertyType), null);
            }
            else
            {
                if (RCCoreLib.isInList(pi.PropertyType, new object[] { typeof(string), typeof(char) }))
                    pi.SetValue(o, GetDefaultValue(pi.PropertyType), null);
            }
        }

        /// <summary>
        /// Gives the zero value for the listed types and null for any other type; here it is only
        /// reached for string and char.
        /// </summary>
        private object GetDefaultValue(Type t)
        {
            if (t.Equals(typeof(int)))
                return 0;
            else if (t.Equals(typeof(double)))
                return 0.0;
            else if (t.Equals(typeof(string)))
                return null;
            else if (t.Equals(typeof(char)))
                return '\0';
            else if (t.Equals(typeof(byte)))
                return (byte)0;
            else if (t.Equals(typeof(bool)))
                return false;
            else if (t.Equals(typeof(DateTime)))
                return default(DateTime);

            return null;
        }
        #endregion

        #region IDALBLLDeleteOperation Members

        /// <summary>
        /// Reached when this processor is itself the target of a Deleted row, which GetMemberObject
        /// gives for an empty member name, and removes fData's current record.
        /// </summary>
        public void DeleteItem()
        {
            fData.DeleteCurrentRecord();
        }

        #endregion
    }
}
