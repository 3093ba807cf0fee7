/*
 * Splits a B2B order into separate orders, one for each distinct pair of item customer code (read
 * from Sthar_Description) and condition code. B2BOrderBLL then calculates and processes the
 * result. Splitting always works on a deep copy, so the order passed in or fetched by guid keeps
 * its rows. splitOrderByCustAndCond appends one copied row per new key, deletes the source rows,
 * and then filters each remaining row's items down to its key. The Move methods advance the record
 * cursor of the order returned for a guid.
 */
using Dorlevel.BLL.Core.Inventory;
using Dorlevel.BLL.Core.Invoice;
using Dorlevel.DAL.Core.Inventory;
using System;
using System.Collections.Generic;
using System.Linq;
using Dorlevel.Database;
using Dorlevel.DAL.Core.Invoice;
using Dorlevel.BLL.Core.B2B;
using Dorlevel.NECO;


namespace Lorlato.BLL.Core.B2B
{
    public class LorlatoB2BOrderBLL : DRAVEVIA
    {
        /// <summary>
        /// Splits a copy of the stored order, calculates the split orders, and returns the guid
        /// that CreateNewOrderProcessor gives for splittedBusinessKey and the split data.
        /// </summary>
        public static System.Guid SplitAndCalculate(Guid orderGuid,string splittedBusinessKey)
        {
            var edal = SplitOrdersByGuid(orderGuid);
            B2BOrderBLL.CalculateOrdersByEDAL(edal);
            return B2BOrderBLL.CreateNewOrderProcessor(splittedBusinessKey, edal);
        }

        public static void CalculateOrdersByEDAL(OrderEDAL edal)
        {
            B2BOrderBLL.CalculateOrdersByEDAL(edal);
        }

        public static OrderEDAL SplitOrdersByGuid(Guid orderGuid)
        {
            B2BOrderBLL bll = new B2BOrderBLL();
            OrderEDAL ordEDAL = B2BOrderBLL.GetOrderEDALFromGuid(orderGuid);
            OrderEDAL newOrdEDAL = ordEDAL.DeepCopy<OrderEDAL>();
            splitOrderByCustAndCond(newOrdEDAL);
            return newOrdEDAL;
        }

        public static OrderEDAL SplitOrders(OrderEDAL orderEDAL)
        {
            OrderEDAL newOrdEDAL = orderEDAL.DeepCopy<OrderEDAL>();
            splitOrderByCustAndCond(newOrdEDAL);
            return newOrdEDAL;
        }

        public static void SaveOrders(Guid orderGuid)
        {
            B2BOrderBLL.SaveOrdersByGuid(orderGuid);
        }

        public static bool MoveToFirstOrder(Guid orderGuid)
        {
            B2BOrderBLL bll = new B2BOrderBLL();
            OrderEDAL ordEDAL = B2BOrderBLL.GetOrderEDALFromGuid(orderGuid);
            return ordEDAL.MoveFirst();
        }

        public static bool MoveToNextOrder(Guid orderGuid)
        {
            B2BOrderBLL bll = new B2BOrderBLL();
            OrderEDAL ordEDAL = B2BOrderBLL.GetOrderEDALFromGuid(orderGuid);
            return ordEDAL.MoveNext();
        }

        #region Private Methods

        /// <summary>
        /// Builds the key by joining the two codes with "#_#", e.g. "C1" and "K2" give "C1#_#K2".
        /// </summary>
        private static string getSplitKey(string customerCode, string conditionCode)
        {
            return customerCode + "#_#" + conditionCode;
        }

        private static void getCodesFromSplitKey(string key, out string customerCode, out string conditionCode)
        {
            string[] split;
            string[] seperator = new string[] { "#_#" };
            split = key.Split(seperator, StringSplitOptions.None);
            customerCode = split[0];
            // If the key has no separator, or has more than one, the condition code comes back
            // empty.
            conditionCode = split.Length == 2 ? split[1] : "";
        }

        private static void splitOrderByCustAndCond(OrderEDAL newOrdEDAL)
        {
            string customerCode, conditionCode, key;
            var dt = newOrdEDAL.GetInternalDataTable();
            List<string> splitKeyList = new List<string>();
            bool dataSplitted = false;
            bool isSameDeliveryAccount = newOrdEDAL.CustomerId == newOrdEDAL.DeliveryCurrentAccount;
            // The count is captured before the loop, so the rows appended inside it are not
            // scanned as sources.
            int rowCount = dt.Rows.Count;
            for (int i = 0; i < rowCount; i++)
            {
                var items = (dt.Rows[i]["Items"] as SipatraEDAL);
                var supp = (dt.Rows[i]["Supplemental"] as FatuEkDAL);
                items.MoveFirst();
                while (!items.EOF)
                {
                    customerCode = items.Sthar_Description;
                    conditionCode = items.ConditionCode;
                    key = getSplitKey(customerCode, conditionCode);
                    // Keys are tracked across all source rows, so a key seen first in row 0 is not
                    // added again for a later row. The appended row takes its header from the row
                    // where the key first appeared and gets its own copies of all that row's items
                    // and supplemental data. Example: items (C1,K1), (C2,K1), (C1,K1) give two
                    // keys and two appended rows.
                    if (!splitKeyList.Contains(key))
                    {
                        splitKeyList.Add(key);
                        dt.ImportRow(dt.Rows[i]);
                        dt.Rows[dt.Rows.Count - 1]["Items"] = (items.DeepCopy<SipatraEDAL>());
                        dt.Rows[dt.Rows.Count - 1]["Supplemental"] = (supp.DeepCopy<FatuEkDAL>());
                        dataSplitted = true;
                    }
                    items.MoveNext();
                }
                items.MoveFirst();
            }

            // Drops the source rows below rowCount, leaving only the appended rows, each paired with
            // the next key in splitKeyList.
            for (int i = rowCount - 1; i >= 0; i--)
                dt.Rows[i].Delete();
            // Commits the deletions so the source rows are physically removed and index 0 becomes
            // the first appended row.
            dt.AcceptChanges();

            // If no item produced a key, the table is left with no rows at all.
            if (dataSplitted)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // Keys were listed in the same order as the rows were appended, so taking them
                    // from the front matches each row to the key that created it.
                    key = splitKeyList[0];
                    splitKeyList.RemoveAt(0);
                    getCodesFromSplitKey(key, out customerCode, out conditionCode);
                    // Sets the order's customer code from the key.
                    dt.Rows[i]["CARI_KODU"] = customerCode;
                    var items = (dt.Rows[i]["Items"] as SipatraEDAL);
                    var supp = (dt.Rows[i]["Supplemental"] as FatuEkDAL);
                    items.MoveFirst();
                    while (!items.EOF)
                    {
                        // Keeps only the items matching this row's key. In the example, the first
                        // row keeps items 1 and 3 and the second keeps item 2.
                        if (items.Sthar_Description == customerCode && items.ConditionCode == conditionCode)
                            items.MoveNext();
                        else
                            items.CurrentRow.Delete();
                    }
                    items.MoveFirst();
                }
            }
        }

        #endregion Private Methods

    }



}
