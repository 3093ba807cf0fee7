/*
 * Manages the working copy of an accounting voucher for the UI layer. GetNewVoucherUniqueId or
 * GetVoucherUniqueId creates a VoucherProcessor in ROPCache and returns its GUID. Callers pass
 * that GUID back as UniqueID to the other methods, which look up the cached processor and read or
 * change the DataTable behind its VoucherDetail. The detail methods keep line order in the SIRA
 * column and total amounts by the BA column, where '1' is debit and '2' is credit.
 * DeleteVoucherROP removes the cached object once the caller is done with it.
 */
using Dorlevel.DAL.Core.Accounting;
using Dorlevel.DM.Core.Accounting;
using Dorlevel.Catalog;
using Dorlevel.NECO;
using Dorlevel.Core;
using System;
using System.Data;
using System.Linq;
using Dorlevel.Database;
using Dorlevel.Database.DAL;

namespace Dorlevel.BLL.Core.Accounting
{
    public class VoucherBLL : DRAVEVIA
    {
        /// <summary>
        /// MODULE_ID and PROGRAM_ID are joined into every cache key built here, so both creation
        /// methods produce keys of the form businessKey_12_2.
        /// </summary>
        public const int MODULE_ID = 12;
        public const int PROGRAM_ID = 2;

        /// <summary>
        /// Yeni Fiş eklerken bu ROP olusturulur.
        /// </summary>
        public string GetNewVoucherUniqueId(string businessKey)
        {
            // For businessKey "X" this gives "X_12_2". The processor created for a new voucher is
            // given a one-minute lifetime.
            var generatedCacheKey = businessKey + "_" + MODULE_ID.ToString() + "_" + PROGRAM_ID.ToString();

            Guid id;
            var dummyLearnObject = ROPCache.CreateObject(Catalog.Catalogs.BLL.Core.Accounting.VOUCHER_PROCESSOR,
                TimeSpan.FromMinutes(1), generatedCacheKey, null, out id, null);

            // The GUID comes from the out parameter, not from the returned object; it is the
            // UniqueID every other method here expects.
            return id.ToString();
        }

        /// <summary>
        /// Mevcut kaydı düzeltmek için bu ROP olusturulur.
        /// </summary>
        public string GetVoucherUniqueId(string businessKey, params object[] pkValues)
        {
            // The key has the same form as for a new voucher, but the processor lives for ten
            // minutes and is filled with the stored record.
            var generatedCacheKey = businessKey + "_" + MODULE_ID.ToString() + "_" + PROGRAM_ID.ToString();

            Guid id;
            var _object = ROPCache.CreateObject(Catalog.Catalogs.BLL.Core.Accounting.VOUCHER_PROCESSOR,
                TimeSpan.FromMinutes(10), generatedCacheKey, null, out id, null) as VoucherProcessor;
            using (VoucherEDM dataManager = new VoucherEDM())
            {
                // The record is loaded by its primary-key values into fData, and the data manager
                // is disposed right after the load.
                _object.fData = dataManager.fillByPKValues(pkValues);
            }
            return id.ToString();
        }

        public void MoveItem(string UniqueID, Int16 from, Int16 to)
        {
            // Moves the detail line at order number from to position to and shifts the lines
            // between them by one. Int16.MaxValue for either argument means the last line.
            VoucherProcessor dObject = ROPCache.GetObject(new Guid(UniqueID)) as VoucherProcessor;
            DataTable dt = dObject.fData.VoucherDetail.GetInternalDataTable();
            if (from == Int16.MaxValue)
            {
                from = GetMaxOrderNo(dt);
            }
            if (to == Int16.MaxValue)
            {
                to = GetMaxOrderNo(dt);
            }

            if (dt.Assigned())
            {
                DataRow dr;
                // The moving row is found before any renumbering. In a forward move, the next row
                // is shifted down into the old number, so a lookup done afterwards would find the
                // wrong row.
                DataRow[] rows = dt.Select(String.Format("SIRA={0}", from));
                dr = rows.SingleOrDefault();
                // Example: from=2, to=5 turns SIRA 3, 4, 5 into 2, 3, 4 and the moved row into 5.
                // For from=5, to=2, SIRA 2, 3, 4 become 3, 4, 5 and the moved row becomes 2. When
                // from equals to, nothing is shifted.
                if (from < to)
                {
                    rows = dt.Select(String.Format("({0}<SIRA)AND(SIRA<={1})", from, to)
                                    , "SIRA");
                    if (rows.Assigned())
                        foreach (DataRow row in rows)
                        {
                            row["SIRA"] = (Int16)row["SIRA"] - 1;
                        }
                }
                else if (from > to)
                {
                    rows = dt.Select(String.Format("({0}>SIRA)AND(SIRA>={1})", from, to)
                                    , "SIRA");
                    if (rows.Assigned())
                        foreach (DataRow row in rows)
                        {
                            row["SIRA"] = (Int16)row["SIRA"] + 1;
                        }
                }

                if (dr.Assigned())
                    dr["SIRA"] = to;
            }
        }

        public void ReOrder(string UniqueID)
        {
            VoucherProcessor dObject = ROPCache.GetObject(new Guid(UniqueID)) as VoucherProcessor;
            DataTable dt = dObject.fData.VoucherDetail.GetInternalDataTable();
            if (dt.Assigned())
            {
                dt.DefaultView.Sort = "SIRA";
                // DataTable.Select returns current rows only, so deleted lines are neither
                // numbered nor counted.
                DataRow[] rows = dt.Select("", "SIRA");
                if (rows.Assigned())
                {
                    for (int i = 0; i < rows.Length; i++)
                    {
                        rows[i]["SIRA"] = i + 1;
                    }
                }
            }
        }

        /// <summary>
        /// Returns the highest SIRA among current rows, or 0 when there are none.
        /// </summary>
        private Int16 GetMaxOrderNo(DataTable dt)
        {
            dt.DefaultView.Sort = "SIRA";
            DataRow[] rows = dt.Select("", "SIRA");
            if(rows.Assigned() && rows.Count() > 0)
            {
                return (Int16)rows[rows.Count() - 1]["SIRA"];
            }
            return 0;
        }

        /// <summary>
        /// GUID'e gore bakıyı hesaplar.
        /// </summary>
        public DataTable GetBalanceValuesByGuid(string UniqueID)
        {
            VoucherProcessor dObject = ROPCache.GetObject(new Guid(UniqueID)) as VoucherProcessor;
            DataTable dt = dObject.fData.VoucherDetail.GetInternalDataTable();
            return GetBalanceValueDataTable(dt);
        }

        /// <summary>
        /// Works on a freshly loaded record and does not touch ROPCache.
        /// </summary>
        public DataTable GetBalanceValuesByPK(Byte monthCode, String voucherNo)
        {
            DataTable LocalDt;
            using (VoucherEDM dataManager = new VoucherEDM())
            {
                var dummyEntityObj = dataManager.fillByPKValues(new object[] { monthCode, voucherNo });
                LocalDt = GetBalanceValueDataTable(dummyEntityObj.VoucherDetail.GetInternalDataTable());
            }
            return LocalDt;
        }

        /// <summary>
        /// Builds a single-row VOUCHER_BALANCE table holding the debit and credit totals of
        /// quantity, amount and foreign-currency amount. An empty or missing source yields one row
        /// of zeros.
        /// </summary>
        private DataTable GetBalanceValueDataTable(DataTable source)
        {
            DataTable dt = new DataTable("VOUCHER_BALANCE");
            dt.Columns.Add("DEBIT_QUANTITY", typeof(Double));
            dt.Columns.Add("CREDIT_QUANTITY", typeof(Double));
            dt.Columns.Add("DEBIT_AMOUNT", typeof(Double));
            dt.Columns.Add("CREDIT_AMOUNT", typeof(Double));
            dt.Columns.Add("DEBIT_FXAMOUNT", typeof(Double));
            dt.Columns.Add("CREDIT_FXAMOUNT", typeof(Double));

            Double debitQuantity = 0, creditQuantity = 0,
                debitAmount = 0, creditAmount = 0,
                debitFXAmount = 0, creditFXAmount = 0;


            if (source.Assigned() && source.Rows.Count > 0)
                foreach (DataRow row in source.Rows)
                {
                    // Deleted rows are skipped, as are rows whose BA is neither '1' nor '2'. A
                    // DBNull value adds 0. Example: BA '1' with TUTAR 100 and BA '2' with TUTAR 60
                    // give DEBIT_AMOUNT 100 and CREDIT_AMOUNT 60.
                    if (row.RowState != DataRowState.Deleted)
                    {
                        debitQuantity += (char)row["BA"] == '1' && (!(row["MIKTAR"] is DBNull)) ? (Double)row["MIKTAR"] : 0;
                        creditQuantity += (char)row["BA"] == '2' && (!(row["MIKTAR"] is DBNull)) ? (Double)row["MIKTAR"] : 0;
                        debitAmount += (char)row["BA"] == '1' && (!(row["TUTAR"] is DBNull)) ? (Double)row["TUTAR"] : 0;
                        creditAmount += (char)row["BA"] == '2' && (!(row["TUTAR"] is DBNull)) ? (Double)row["TUTAR"] : 0;
                        debitFXAmount += (char)row["BA"] == '1' && (!(row["DOVIZTUT"] is DBNull)) ? (Double)row["DOVIZTUT"] : 0;
                        creditFXAmount += (char)row["BA"] == '2' && (!(row["DOVIZTUT"] is DBNull)) ? (Double)row["DOVIZTUT"] : 0;
                    }
                }

            dt.Rows.Add(debitQuantity, creditQuantity, debitAmount, creditAmount, debitFXAmount, creditFXAmount);
            return dt;
        }

        /// <summary>
        /// UniqueID ile gelen ROP'u siler.
        /// </summary>
        public void DeleteVoucherROP(string UniqueID)
        {
            ROPCache.RemoveObject(new Guid(UniqueID));
        }

        /// <summary>
        /// Returns true when the debit and credit TUTAR totals differ by any amount. The sums are
        /// taken in decimal, so 100.00 against 99.99 reports true.
        /// </summary>
        public bool CheckRoundingDifference(string UniqueID)
        {
            VoucherProcessor dObject = ROPCache.GetObject(new Guid(UniqueID)) as VoucherProcessor;
            DataTable dt = dObject.fData.VoucherDetail.GetInternalDataTable();
            decimal debitTotal = 0;
            decimal creditTotal = 0;
            if (dt.Assigned() && dt.Rows.Count > 0)
                foreach (DataRow row in dt.Rows)
                {
                    if (row.RowState != DataRowState.Deleted)
                    {
                        var value = (row["TUTAR"] is DBNull) ? 0 : Convert.ToDecimal(row["TUTAR"]);
                        debitTotal += (char)row["BA"] == '1' ? value : 0;
                        creditTotal += (char)row["BA"] == '2' ? value : 0;
                    }
                }
            return debitTotal - creditTotal != 0;
        }

        /// <summary>
        /// Returns debit minus credit of TUTAR, summed in decimal and then converted to Double. For
        /// example, 100 debit and 60 credit give 40.
        /// </summary>
        public Double GetBalanceAmount(string UniqueID)
        {
            VoucherProcessor dObject = ROPCache.GetObject(new Guid(UniqueID)) as VoucherProcessor;
            DataTable dt = dObject.fData.VoucherDetail.GetInternalDataTable();
            decimal debitTotal = 0;
            decimal creditTotal = 0;
            if (dt.Assigned() && dt.Rows.Count > 0)
                foreach (DataRow row in dt.Rows)
                {
                    if (row.RowState != DataRowState.Deleted)
                    {
                        var value = (row["TUTAR"] is DBNull) ? 0 : Convert.ToDecimal(row["TUTAR"]);
                        debitTotal += (char)row["BA"] == '1' ? value : 0;
                        creditTotal += (char)row["BA"] == '2' ? value : 0;
                    }
                }
            return (Double)(debitTotal - creditTotal);
        }

        /// <summary>
        /// İlgili fiş nesnesindeki satırlardan sondaki satırın bir clone'ını geri döner. Bu clone ileride
        /// kullanılarak sondaki satır kopyalanır.
        /// </summary>
        public DataTable CopyLastItemRow(string UniqueID)
        {
            VoucherProcessor dObject = ROPCache.GetObject(new Guid(UniqueID)) as VoucherProcessor;
            DataTable dt = dObject.fData.VoucherDetail.GetInternalDataTable();
            if(dt.Assigned() && dt.Rows.Count > 0)
            {
                // The clone has the schema only. The current row with the highest SIRA is copied
                // into it by value, so editing the clone leaves the voucher untouched.
                dt.DefaultView.Sort = "SIRA DESC";
                var row0 = dt.Select("", "SIRA DESC").ElementAtOrDefault(0);
                DataTable dtClone = dt.Clone();
                if(row0.Assigned())
                {
                    dtClone.Rows.Add(row0.ItemArray);
                }
                return dtClone;
            }
            // Null is returned when the table has no rows. A table whose rows are all deleted
            // returns an empty clone instead, because Select skips deleted rows.
            return null;
        }

        public bool DocumentHasItem(string UniqueID)
        {
            VoucherProcessor dObject = ROPCache.GetObject(new Guid(UniqueID)) as VoucherProcessor;
            DataTable dt = dObject.fData.VoucherDetail.GetInternalDataTable();
            // Rows.Count includes rows in every state, deleted ones among them.
            return dt.Assigned() && dt.Rows.Count > 0;
        }
    }
}
