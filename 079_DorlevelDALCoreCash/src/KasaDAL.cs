/*
 * Builds on the TBLKASA field set from TblKasaDAL and binds it to the KASA name. It adds one
 * virtual field that holds a whole KasaCustomInfoDAL object rather than a scalar.
 */
using System;

using Dorlevel.Core;
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Core.Common;
using Dorlevel.Packages;

namespace Dorlevel.DAL.Core.Cash
{
    [Serializable]
    [RCDesc(0, "KASA")]
    [NECODALClass(PackageType.TEMELSET, 0, "KASA", "KASA", (int)FieldNames.Sequence)]
    [System.Runtime.InteropServices.Guid("582A0601-72CA-443e-A634-74C16BEFB939")]
    public class KasaDAL : TblKasaDAL
    {
        /// <summary>
        /// Stored and fetched through the generic object accessors, so the value is kept as a typed
        /// object under the CustomInfo field id.
        /// </summary>
        [NECODALProperty((int)FieldNames.CustomInfo, "CUSTOMINFO", IsVirtual = true)]
        public KasaCustomInfoDAL CustomInfo
        {
            get { return GetFieldObjectValue<KasaCustomInfoDAL>((int)FieldNames.CustomInfo); }
            set { SetFieldValue<KasaCustomInfoDAL>((int)FieldNames.CustomInfo, value); }
        }
    }
}
