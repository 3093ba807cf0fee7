/*
 * Maps the cash master table. TblKasaMasDAL binds each property to a TBLKASAMAS column by slot
 * index 0 to 13 and adds insert, update and branch columns in the 1000 range, and KasaMasDAL
 * reuses all of it unchanged under the KASAMAS name. Every property is a getter and setter pair
 * over a typed GetField…Value call and SetFieldValue with the slot from its attribute, so a
 * column's index, its attribute and both accessors must agree. The standard-column attributes
 * appear alongside the IInsertUpdateStdColumn, IDALSystemFields and IBranchStdColumn interfaces
 * that the class declares.
 */
using System;
using System.Runtime.InteropServices;
using Dorlevel.Packages;
using Dorlevel.Core;
using Dorlevel.Database.DAL;
using static Dorlevel.Database.DAL.DALIUStdColumn;
using Dorlevel.DAL.Core.Common;
using Dorlevel.DAL.Common;

namespace Dorlevel.DAL.Core.Cash
{
    /// <summary>
    /// Summary description for TblKasaMasDAL.
    /// </summary>
    [Serializable]
    [NECODALClass(PackageType.TEMELSET, 0, "TBLKASAMAS", "TBLKASAMAS", 0)]
    [Guid("7A077F25-EEB7-48d3-B39A-F30DCC45D85E")]
    [RCDesc(0, "TBLKASAMAS")]
    public class TblKasaMasDAL : NECODALRoot, IInsertUpdateStdColumn, IDALSystemFields, TSCommonDALFields.IBranchStdColumn
    {
        #region Public Properties
        /// <summary>
        /// KSMAS_KOD carries the size argument 8 and KSMAS_NAME carries 50, while the ledger,
        /// exchange-difference and reserved code columns carry 35.
        /// </summary>
        [NECODALStrProperty(0, "KSMAS_KOD", 8)]
        public String CashMasterCode
        {
            get { return GetFieldStringValue(0); }
            set { SetFieldValue(0, value); }
        }

        [NECODALStrProperty(1, "KSMAS_NAME", 50)]
        public String CashMasterName
        {
            get { return GetFieldStringValue(1); }
            set { SetFieldValue(1, value); }
        }

        /// <summary>
        /// WithFX, PrintReceiptForCash and CashBookPrintType are single characters, read with
        /// GetFieldCharValue and written as Char.
        /// </summary>
        [NECODALProperty(2, "DOVIZLI")]
        public Char WithFX
        {
            get { return GetFieldCharValue(2); }
            set { SetFieldValue(2, value); }
        }

        [NECODALStrProperty(3, "MUH_KOD", 35)]
        public String LedgerCode
        {
            get { return GetFieldStringValue(3); }
            set { SetFieldValue(3, value); }
        }

        /// <summary>
        /// The last-closed date is declared with DateTimeFormat.None, and the related amount
        /// columns are KSSONDEV_T at slot 5 and KSSONDEV_DOVIZ at slot 12.
        /// </summary>
        [NECODALDateProperty(4, "KSSONDEV_D", DateTimeFormat.None)]
        public DateTime CashLastClosedDate
        {
            get { return GetFieldDateValue(4); }
            set { SetFieldValue(4, value); }
        }

        [NECODALProperty(5, "KSSONDEV_T")]
        public Double CashLastClosedAmount
        {
            get { return GetFieldDoubleValue(5); }
            set { SetFieldValue(5, value); }
        }

        [NECODALProperty(6, "KSMAKBUZ_BAS")]
        public Char PrintReceiptForCash
        {
            get { return GetFieldCharValue(6); }
            set { SetFieldValue(6, value); }
        }

        [NECODALProperty(7, "KS_DEFBAS_TIP")]
        public Char CashBookPrintType
        {
            get { return GetFieldCharValue(7); }
            set { SetFieldValue(7, value); }
        }

        /// <summary>
        /// FXType and FXConvType are Byte columns, so an int above 255 cannot be assigned through
        /// these properties without a cast.
        /// </summary>
        [NECODALProperty(8, "DOVIZTIPI")]
        public Byte FXType
        {
            get { return GetFieldByteValue(8); }
            set { SetFieldValue(8, value); }
        }

        [NECODALProperty(9, "CEVRIMTIPI")]
        public Byte FXConvType
        {
            get { return GetFieldByteValue(9); }
            set { SetFieldValue(9, value); }
        }

        [NECODALStrProperty(10, "KURFARKIGELIRKODU", 35)]
        public String ExchDiffIncomeCode
        {
            get { return GetFieldStringValue(10); }
            set { SetFieldValue(10, value); }
        }

        [NECODALStrProperty(11, "KURFARKIGIDERKODU", 35)]
        public String ExchDiffExpenseCode
        {
            get { return GetFieldStringValue(11); }
            set { SetFieldValue(11, value); }
        }

        [NECODALProperty(12, "KSSONDEV_DOVIZ")]
        public Double CashLastClosedFXAmount
        {
            get { return GetFieldDoubleValue(12); }
            set { SetFieldValue(12, value); }
        }

        [NECODALStrProperty(13, "YEDEK", 35)]
        public String Reserved
        {
            get { return GetFieldStringValue(13); }
            set { SetFieldValue(13, value); }
        }

        /// <summary>
        /// The standard columns name no column in their attributes and use fixed slots: 1000 for
        /// the insert user, 1001 for the insert time, 1002 for the update user and 1003 for the
        /// update time, all clear of the table slots 0 to 13.
        /// </summary>
        [InsertDateTime]
        public DateTime InsertDateTime
        {
            get { return GetFieldDateValue(1001); }
            set { SetFieldValue(1001, value); }
        }

        [InsertUser]
        public String InsertOwner
        {
            get { return GetFieldStringValue(1000); }
            set { SetFieldValue(1000, value); }
        }

        [UpdateDateTime]
        public DateTime UpdateDateTime
        {
            get { return GetFieldDateValue(1003); }
            set { SetFieldValue(1003, value); }
        }

        [UpdateUser]
        public String UpdateOwner
        {
            get { return GetFieldStringValue(1002); }
            set { SetFieldValue(1002, value); }
        }

        /// <summary>
        /// BranchId lives at slot 1010 under the Branch attribute, matching the IBranchStdColumn
        /// interface in the class's list.
        /// </summary>
        [TSCommonDALFields.Branch]
        public Int32 BranchId
        {
            get { return GetFieldIntegerValue(1010); }
            set { SetFieldValue(1010, value); }
        }
        #endregion
    }

    /// <summary>
    /// Summary description for KasaMasDAL.
    /// </summary>
    [Serializable]
    [NECODALClass(PackageType.TEMELSET, 0, "KASAMAS", "KASAMAS", 0)]
    [Guid("53A37C99-6DE7-4668-938C-0EBE948ADBCC")]
    [RCDesc(0, "KASAMAS")]
    public class KasaMasDAL : TblKasaMasDAL
    {

    }
}
