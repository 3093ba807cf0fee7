/*
 * Maps the TBLKASANUM table: a cash master code, direction, type and voucher number per row. The
 * class attribute names three key ids: Primary, IOTipKasaMasterCode and IOTipVoucherID. Each
 * property forwards to the root field store under its FieldNames id with no extra logic.
 */
using System;

using Dorlevel.Core;
using Dorlevel.Database.DAL;
using Dorlevel.Packages;

namespace Dorlevel.DAL.Core.Cash
{
    [Serializable]
    [RCDesc(0, "TBLKASANUM")]
    [NECODALClass(PackageType.TEMELSET, 0, "TBLKASANUM", "TBLKASANUM", (int)KeyNames.Primary, (int)KeyNames.IOTipKasaMasterCode, (int)KeyNames.IOTipVoucherID)]
    [System.Runtime.InteropServices.Guid("B4ABC96A-91FF-4a73-82F1-1F726FEF8C9B")]
    public partial class TblKasaNumDAL : NECODALRoot
    {
        #region Physical fields

        /// <summary>
        /// An 8-character limit, the same as the master code in TblKasaDAL.
        /// </summary>
        [NECODALStrProperty((int)FieldNames.MasterCode, "KSMAS_KOD", 8)]
        public string CashMasterCode
        {
            get
            {
                return GetFieldStringValue((int)FieldNames.MasterCode);
            }
            set
            {
                SetFieldValue((int)FieldNames.MasterCode, value);
            }
        }

        /// <summary>
        /// IO and Type are raw chars, and neither is validated here.
        /// </summary>
        [NECODALProperty((int)FieldNames.IO, "IO")]
        public char IO
        {
            get
            {
                return GetFieldCharValue((int)FieldNames.IO);
            }
            set
            {
                SetFieldValue((int)FieldNames.IO, value);
            }
        }

        [NECODALProperty((int)FieldNames.Type, "TIP")]
        public char Type
        {
            get
            {
                return GetFieldCharValue((int)FieldNames.Type);
            }
            set
            {
                SetFieldValue((int)FieldNames.Type, value);
            }
        }

        /// <summary>
        /// Reads FISNO with a 15-character limit, matching VoucherNo in TblKasaDAL, so a voucher
        /// number fits both tables.
        /// </summary>
        [NECODALStrProperty((int)FieldNames.VoucherID, "FISNO", 15)]
        public string VoucherID
        {
            get
            {
                return GetFieldStringValue((int)FieldNames.VoucherID);
            }
            set
            {
                SetFieldValue((int)FieldNames.VoucherID, value);
            }
        }

        #endregion
    }
}
