/*
 * Holds one installment row of a loan over the TEMP table: a payment number, a due date and an
 * amount in slots 0, 1 and 2. Each property hands its own slot to the typed getter and to
 * SetFieldValue, so the attribute index and both accessors must stay equal.
 */
using System;
using System.Runtime.InteropServices;
using Dorlevel.Packages;
using Dorlevel.Core;
using Dorlevel.Database.DAL;
using static Dorlevel.Database.DAL.DALIUStdColumn;
using Dorlevel.DAL.Common;

namespace Dorlevel.DAL.Core.Cash
{
    /// <summary>
    /// Loan Transaction Database Abbstraction Layer Class.
    /// </summary>
    /// <remarks>
    /// Alinan kredi kartinin taksit bilgilerini tutacak olan
    /// DAL sinifidir.
    /// </remarks>
    [Serializable]
    [NECODALClass(PackageType.TEMELSET, 0, "TEMP", "TEMP", 0)]
    [RCDesc(0, "LoanTransactionDAL")]
    [Guid("E01D7338-88CD-4952-8011-3A235C78BB5C")]
    public class LoanTransactionDAL : NECODALRoot
    {
        /****************** Public Properties *******************/
        #region PaymentNo
        [NECODALProperty(0, "PAYMENTNO")]
        public Int32 PaymentNo
        {
            get { return GetFieldIntegerValue(0); }
            set { SetFieldValue(0, value); }
        }
        #endregion

        #region DueDate
        /// <summary>
        /// DueDate is declared with DateTimeFormat.None, like the last-closed date in
        /// TblKasaMasDAL.
        /// </summary>
        [NECODALDateProperty(1, "DUEDATE", DateTimeFormat.None)]
        public DateTime DueDate
        {
            get { return GetFieldDateValue(1); }
            set { SetFieldValue(1, value); }
        }
        #endregion

        #region Amount
        [NECODALProperty(2, "AMOUNT")]
        public Double Amount
        {
            get { return GetFieldDoubleValue(2); }
            set { SetFieldValue(2, value); }
        }
        #endregion

    }
}
