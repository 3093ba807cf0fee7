/*
 * Base record for the cash custom-info variants, bound to the TEMP table name. It holds two
 * virtual fields that every variant inherits, Quantity at slot 0 and FxType at slot 1, and
 * subclasses that add fields start at slot 10.
 */
using System;
using System.Runtime.InteropServices;
using Dorlevel.Packages;
using Dorlevel.Core;
using Dorlevel.Database.DAL;
using static Dorlevel.Database.DAL.DALIUStdColumn;
using Dorlevel.DAL.Common;
using Dorlevel.DAL.Core.Common;

namespace Dorlevel.DAL.Core.Cash
{
	/// <summary>
	/// Summary description for KasaCustomInfoDAL.
	/// </summary>
	[Serializable]
    [NECODALClass(PackageType.TEMELSET, 0, "TEMP", "TEMP")]
    [Guid("872ACD8F-25FB-4F35-A0A3-ABD794B00E27")]
    [RCDesc(0, "KASACUSTOMINFODAL")]
    public class KasaCustomInfoDAL : NECODALRoot
    {
        #region Public properties
        [NECODALProperty(0, "QUANTITY", IsVirtual = true)]
        public double Quantity
        {
            get { return GetFieldDoubleValue(0); }
            set { SetFieldValue(0, value); }
        }

        /// <summary>
        /// FxType is read and written as an integer, unlike the Byte-typed FXType column of
        /// TblKasaMasDAL.
        /// </summary>
        [NECODALProperty(1, "FXTYPE", IsVirtual = true)]
        public int FxType
        {
            get { return GetFieldIntegerValue(1); }
            set { SetFieldValue(1, value); }
        }
        #endregion

    }
}
