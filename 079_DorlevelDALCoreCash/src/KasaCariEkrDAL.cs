/*
 * Extends the shared cash grid row with five virtual fields for current-account lines: two
 * representative codes, two explanation texts and an effective date. Each property is a thin
 * pass-through to the inherited field store, keyed by its FieldNames id, so a read returns
 * whatever was last set or loaded under that id.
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
    [System.Runtime.InteropServices.Guid("8E8ED3D3-9701-4702-B211-CAC570C38F50")]
    [RCDesc(0, "KASAEKR")]
    public class KasaCariEkrDAL : KasaGridDAL
    {
        #region Virtual fields

        /// <summary>
        /// These attributes carry IsVirtual = true, which the physical column attributes in
        /// TblKasaDAL do not.
        /// </summary>
        [NECODALProperty((int)FieldNames.CRepCode, "CREPCODE",IsVirtual = true)]
        public string CRepCode
        {
            get { return GetFieldStringValue((int)FieldNames.CRepCode); }
            set { SetFieldValue((int)FieldNames.CRepCode, value); }
        }

        [NECODALProperty((int)FieldNames.CRepCode2, "CREPCODE2", IsVirtual = true)]
        public string CRepCode2
        {
            get { return GetFieldStringValue((int)FieldNames.CRepCode2); }
            set { SetFieldValue((int)FieldNames.CRepCode2, value); }
        }

        [NECODALProperty((int)FieldNames.IntegExplanation, "INTEGEXPLANATION", IsVirtual = true)]
        public string IntegExplanation
        {
            get { return GetFieldStringValue((int)FieldNames.IntegExplanation); }
            set { SetFieldValue((int)FieldNames.IntegExplanation, value); }
        }


        [NECODALProperty((int)FieldNames.CurAccExplanation, "CURACCEXPLANATION", IsVirtual = true)]
        public string CurAccExplanation
        {
            get { return GetFieldStringValue((int)FieldNames.CurAccExplanation); }
            set { SetFieldValue((int)FieldNames.CurAccExplanation, value); }
        }

        /// <summary>
        /// Read through GetFieldDateValue, so the property is a plain DateTime rather than a
        /// nullable date, and this class applies no default.
        /// </summary>
        [NECODALProperty((int)FieldNames.CurAccEffDate, "CURACCEFFDATE", IsVirtual = true)]
        public DateTime CurAccEffDate
        {
            get { return GetFieldDateValue((int)FieldNames.CurAccEffDate); }
            set { SetFieldValue((int)FieldNames.CurAccEffDate, value); }
        }
        #endregion
    }
}
