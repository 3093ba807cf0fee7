/*
 * Adds a single virtual VAT account code to the shared cash grid row. Otherwise it matches the
 * other KASAEKR variants, differing only in this field and its Guid.
 */
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.Database.DAL;
using Dorlevel.Packages;
using System;

namespace Dorlevel.DAL.Core.Cash
{
    [Serializable]
    [NECODALClass(PackageType.TEMELSET, 0, "KASAEKR", "KASAEKR", (int)FieldNames.Sequence)]
    [System.Runtime.InteropServices.Guid("A9101B9E-1232-4267-A3DE-7C965B7DF61C")]
    [RCDesc(0, "KASAEKR")]
    public class KasaFatEkrDAL : KasaGridDAL
    {
        #region Virtual Fields

        [NECODALProperty((int)FieldNames.VatAccountCode, "VATACCOUNTCODE", IsVirtual = true)]
        public string VatAccountCode
        {
            get { return GetFieldStringValue((int)FieldNames.VatAccountCode); }
            set { SetFieldValue((int)FieldNames.VatAccountCode, value); }
        }

        #endregion//Virtual
    }
}
