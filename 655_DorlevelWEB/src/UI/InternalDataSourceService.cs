/*
 * Builds the one-row DataTable that carries a form's values to the business service, and declares
 * the navigation step that subclasses implement. Values come from an explicit parameter
 * dictionary, or else from a walk of the active page's control tree, after which the data source
 * may add or override entries. Each value becomes a column typed by its runtime type. The table is
 * tagged with the key text and the data source's current state.
 */
using System;
using System.Collections.Generic;
using System.Web.UI;
using Dorlevel.Database;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using System.Data;
using System.Collections;
using System.Collections.Specialized;
using Dorlevel.Core.Serialization;
using Dorlevel.Database.SQLQuery;
using Dorlevel.DAL;

namespace Dorlevel.WEB.UI
{
    public abstract class InternalDataSourceService
    {
        protected LogonDetail fLogonDetail;
        protected RCPage fActivePage;
        protected BaseRCDataSource fBaseRCDataSource;

        /// <summary>
        /// Depth-first walk that collects each control implementing IDataAware that is writable,
        /// names this data source's ID and has a DataField. It descends into every control's
        /// children whether or not the control matched, so bound controls inside nested containers
        /// are found.
        /// </summary>
        private void GetDataAwareControls(List<IDataAware> list, ControlCollection controls)
        {
            IDataAware awr;
            foreach (Control item in controls)
            {
                awr = item as IDataAware;
                if (RCCoreLib.Assigned(awr))
                {
                    if (!awr.DBReadOnly)
                    {
                        if(awr.DataSourceID.Equals(fBaseRCDataSource.ID))
                            if(RCCoreLib.Assigned(awr.DataField))
                                list.Add((IDataAware)item);                       
                    }
                }

                GetDataAwareControls(list, item.Controls);
            }
        }

        /// <summary>
        /// Adds one column per entry, typed by the value's runtime type, or a default string column
        /// for a null value, then fills a new row. The row is returned detached, so the caller must
        /// add it. The table must not already hold a column of the same name, or Columns.Add
        /// throws.
        /// </summary>
        private static DataRow SetDataRowValuesByType(DataTable sourceTable, Hashtable colValues)
        {           
            foreach (DictionaryEntry de in colValues)
            {
                if (RCCoreLib.Assigned(de.Value))
                    sourceTable.Columns.Add(de.Key.ToString(), de.Value.GetType());
                else
                    sourceTable.Columns.Add(de.Key.ToString());
            }

            DataRow newRow = sourceTable.NewRow();

            foreach (DictionaryEntry de in colValues)
            {
                newRow[de.Key.ToString()] = de.Value;
            }

            return newRow;
        }

        /// <summary>
        /// With inputParams null and forDelete false, control values are gathered first, then
        /// entries from SetPostDataTableValues overwrite any key they share. So a value from the
        /// data source wins over a control's value.
        /// </summary>
        protected DataTable GetPostDataTable(IOrderedDictionary inputParams, String pkValues, bool forDelete)
        {
            DataTable postTable = DALUtils.NewWCFCompatibleDataTable("PostTable");
            DataRow newRow = null;
            Hashtable colValues = new Hashtable();

            if (RCCoreLib.Assigned(inputParams))
            {
                foreach (DictionaryEntry item in inputParams)
                {
                    colValues[item.Key.ToString()] = item.Value;
                }

                newRow = SetDataRowValuesByType(postTable, colValues);
            }
            else
            {
                if (forDelete)
                {
                    // A delete needs no field values: the table gets one placeholder column and no
                    // row, and only the extended properties carry the key.
                    postTable.Columns.Add("dummy");
                }
                else
                {
                    List<IDataAware> list = new List<IDataAware>();
                    GetDataAwareControls(list, fActivePage.Controls);

                    foreach (IDataAware item in list)
                    {
                        colValues[item.DataField] = item.GetValue();
                    }
                    
                    Hashtable allPostParams = new Hashtable();
                        
                    fBaseRCDataSource.SetPostDataTableValues(allPostParams);

                    foreach (Object key in allPostParams.Keys)
                        colValues[key.ToString()] = allPostParams[key];

                    newRow = SetDataRowValuesByType(postTable, colValues);
                }

                // The key text is stored only when values come from the page or for a delete; a
                // table built from explicit inputParams carries no key property.
                postTable.ExtendedProperties["__$RCDMPKVALUES__"] = pkValues;
            }
            

            if (RCCoreLib.Assigned(newRow))
                postTable.Rows.Add(newRow);

            // Stamped on every table, including an empty delete table, so the service receives the
            // form's state.
            postTable.ExtendedProperties["__$RCDATASTATE__"] = fBaseRCDataSource.DataState;
            return postTable;
        }

        protected abstract Object InternalNavigate(IOrderedDictionary inputParams, DBNavigation dnt, String pkValues, String filters, String orders);
        
        public InternalDataSourceService(LogonDetail logonDetail, RCPage activePage, BaseRCDataSource baseRCDataSource)
        {
            fLogonDetail = logonDetail;
            fActivePage = activePage;
            fBaseRCDataSource = baseRCDataSource;
        }

        public DataTable Navigate(IOrderedDictionary inputParams, DBNavigation dnt, String pkValues, int WebRequestUniqueId, String filters, String orders)
        {
            // The cast throws InvalidCastException if the subclass returns something other than a
            // DataTable; a null result comes back as null.
            return (DataTable)InternalNavigate(inputParams, dnt, pkValues, filters, orders);
        }

        public DataTable GetDataTableFromUI(String pkValues)
        {
            // Reads the form itself: no explicit parameters and not a delete, so values come from
            // the page's bound controls.
            return GetPostDataTable(null, pkValues, false);
        }
    }
}
