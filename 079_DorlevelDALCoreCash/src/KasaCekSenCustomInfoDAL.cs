/*
 * Adds one virtual double field, FxRatioDiff, to the shared cash custom-info record. It sits at
 * slot 10, beyond the base's Quantity and FxType at slots 0 and 1, and sibling records such as
 * KasaFatCustomInfoDAL use slot 10 for their own fields.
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
	/// Summary description for KasaCekSenCustomInfoDAL.
	/// </summary>
	[Serializable]
    [NECODALClass(PackageType.TEMELSET, 0, "TEMP", "TEMP")]
    [Guid("76DD5CAC-E145-4624-9134-D025910E94D6")]
    [RCDesc(0, "KASACUSTOMINFODAL")]
    public class KasaCekSenCustomInfoDAL : KasaCustomInfoDAL
    {
        #region Public properties
        [NECODALProperty(10, "FXRATIODIFF", IsVirtual = true)]
        public double FxRatioDiff
        {
            get { return GetFieldDoubleValue(10); }
            set { SetFieldValue(10, value); }
        }
        #endregion

    }
}
