/*
 * Works on slips held in ROPCache and addressed by a GUID string. It counts a cached slip's item
 * rows, copies a customer name into items, and fills a slip with items fetched through a business
 * object named at run time. Members are reached by reflection (Items, GetItems,
 * SetSlipItemDataTable), so the cached processor's data class and the business object need only
 * expose members with those names. AddSelectedItemsToNewSlip creates the cache entry and returns
 * its key, which the other methods take as input.
 */
using System;
using System.Data;
using System.Reflection;


using Dorlevel.Data;

using Dorlevel.Core;

using Dorlevel.DAL.Core.CheckPromissoryNotes;

using Dorlevel.DM.Core.Customer;

using Dorlevel.Database.DAL;
using Dorlevel.Database.SQLQuery;

namespace Dorlevel.BLL.Core.CheckPromissoryNotes
{
	public class SlipBLL
	{
        /// <summary>
        /// Evraka toplanan kalemlerin sayısını döndürür
        /// </summary>
        public int GetSlipItemCount(string guid)
        {
            // new Guid throws FormatException when the string is not a GUID; if no object comes
            // back for the key, the count is 0.
            object businessProcess = ROPCache.GetObject(new Guid(guid));
            if (RCCoreLib.Assigned(businessProcess))
            {
                NECODALRoot businessData = (businessProcess as Dorlevel.NECO.IDALProcessor).GetData();
                // Items is read by name through reflection, so this works for any data class that
                // exposes a public Items property holding a NECODALRoot.
                PropertyInfo itemsProperty = businessData.GetType().GetProperty("Items");
                Object items = itemsProperty.GetValue(businessData, null);
                if (RCCoreLib.Assigned(items))
                {
                    // The count is the number of rows in the internal DataTable of Items, e.g.
                    // three collected items give 3; an unassigned Items falls through to 0.
                    return (items as NECODALRoot).GetInternalDataTable().Rows.Count;
                }
            }
            return 0;
        }

        /// <summary>
        /// Asıl ödeyen olarak müşteri adını set eder
        /// </summary>
        public void SetActualDebName(string guid, string customerCode)
        {
            object businessProcess = ROPCache.GetObject(new Guid(guid));
            if (RCCoreLib.Assigned(businessProcess))
            {
                NECODALRoot businessData = (businessProcess as Dorlevel.NECO.IDALProcessor).GetData();
                PropertyInfo itemsProperty = businessData.GetType().GetProperty("Items");
                NECODALRoot items = itemsProperty.GetValue(businessData, null) as NECODALRoot;
                if (RCCoreLib.Assigned(items))
                {
                    string customerName = "";
                    // The name is looked up once, before the loop, and the DM is disposed when the
                    // using block ends.
                    using (TblCaSabitDM dm = new TblCaSabitDM())
                    {
                        customerName = dm.GetCustomerName(customerCode);
                    }
                    // Every row is visited from the first; only rows whose ActualEndorser is 'A'
                    // get the name, others keep their ActualDeb.
                    items.MoveFirst();
                    while (!items.EOF)
                    {
                        if ((items as CekSenBaseDAL).ActualEndorser == 'A')
                        {
                            (items as CekSenBaseDAL).ActualDeb = customerName;
                        }
                        items.MoveNext();
                    }
                    // Rewinds the cursor so that code reading Items afterwards starts at the first
                    // row rather than past the end.
                    items.MoveFirst();
                }
            }
        }
        #region Evraka Kalem Ekleme

        /// <summary>
        /// Seçili kalemleri yeni bir evraka ekler
        /// </summary>
        public string AddSelectedItemsToNewSlip(string processorType,
                                              string businessObjectName,
                                              string businessKey,
                                              SQLFilter filter)
        {
            // Creates the named business object, disposed when the method ends, and calls its
            // GetItems with the filter to fetch the selected rows.
            using (IDisposable businessObjectInstance = TypeCaching.CreateDisposable(businessObjectName))
            {
                MethodInfo itemsForMethod = businessObjectInstance.GetType().GetMethod("GetItems");
                NECODALRoot bankItemsDataObj = itemsForMethod.Invoke(businessObjectInstance, new object[] { filter }) as NECODALRoot;

                Guid guid;
                // Creates a new cached processor of processorType under businessKey for
                // CACHEDURATION; its GUID comes back through the out parameter and is the key
                // later calls use.
                object businessProcess = ROPCache.CreateObject(processorType, ROPCache.CACHEDURATION, businessKey, "", out guid);
                NECOBaseDAL businessData = (businessProcess as Dorlevel.NECO.IDALProcessor).GetData();
                // Rows are copied in only when the fetch found any; otherwise the new slip is
                // still created and its key returned.
                if (bankItemsDataObj.Found)
                {
                    MethodInfo setSlipItemDataTableForMethod = businessData.GetType().GetMethod("SetSlipItemDataTable");
                    DataTable bankItemsDataTable = bankItemsDataObj.GetInternalDataTable();
                    setSlipItemDataTableForMethod.Invoke(businessData, new object[] { bankItemsDataTable });
                }
                return guid.ToString();
            }
        }

        /// <summary>
        /// Yeni kalemleri var olan evraka ekler
        /// </summary>
        public void AddSelectedItemsToSlip(string guid, string businessObjectName, SQLFilter filter)
        {
            using (IDisposable businessInstance = TypeCaching.CreateDisposable(businessObjectName))
            {
                MethodInfo itemsForMethod = businessInstance.GetType().GetMethod("GetItems");
                // Here the GetItems result is taken as CekSenBaseDAL; its rows are then handed to
                // SetSlipItemDataTable the same way as for a new slip.
                CekSenBaseDAL bankItemsDataObj = itemsForMethod.Invoke(businessInstance, new object[] { filter }) as CekSenBaseDAL;

                // The slip must already be cached under guid, as returned by
                // AddSelectedItemsToNewSlip.
                object businessProcess = ROPCache.GetObject(new Guid(guid));
                NECOBaseDAL businessData = (businessProcess as Dorlevel.NECO.IDALProcessor).GetData();
                if (bankItemsDataObj.Found)
                {
                    MethodInfo setSlipItemDataTableForMethod = businessData.GetType().GetMethod("SetSlipItemDataTable");
                    DataTable bankItemsDataTable = bankItemsDataObj.GetInternalDataTable();
                    setSlipItemDataTableForMethod.Invoke(businessData, new object[] { bankItemsDataTable });
                }
            }
        }
        #endregion
    }
}
