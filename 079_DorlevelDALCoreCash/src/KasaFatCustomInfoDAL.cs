/*
 * Extends the cash custom-info record with one virtual string field, VatAccountCode, at slot 10.
 * Slots 0 and 1 for Quantity and FxType come from KasaCustomInfoDAL, and the getter and setter use
 * the same index as the attribute.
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
	/// Summary description for KasaFatCustomInfoDAL.
	/// </summary>
	[Serializable]
    [NECODALClass(PackageType.TEMELSET, 0, "TEMP", "TEMP")]
    [Guid("7FC1663D-5B58-407b-AB0B-6980D4B888B4")]
    [RCDesc(0, "KASACUSTOMINFODAL")]
    public class KasaFatCustomInfoDAL : KasaCustomInfoDAL
    {
        #region Public properties
        [NECODALProperty(10, "VATACCOUNTCODE", IsVirtual = true)]
        public string VatAccountCode
        {
            get { return GetFieldStringValue(10); }
            set { SetFieldValue(10, value); }
        }
        #endregion

    }
}
