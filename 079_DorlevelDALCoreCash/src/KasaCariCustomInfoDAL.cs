/*
 * Extends the cash custom-info record with current-account fields: two codes (CRepCode and
 * CRepCode2), two explanation strings and an effective date. All five are virtual properties in
 * slots 10 through 14, apart from the base's slots 0 and 1, and each getter and setter passes the
 * same index as its attribute.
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
	/// Summary description for KasaCariCustomInfoDAL.
	/// </summary>
	[Serializable]
    [NECODALClass(PackageType.TEMELSET, 0, "TEMP", "TEMP")]
    [Guid("4A20E38F-E827-4d45-AA07-D85F845A1A31")]
    [RCDesc(0, "KASACUSTOMINFODAL")]
    public class KasaCariCustomInfoDAL : KasaCustomInfoDAL
    {
        #region Public properties
        /// <summary>
        /// The 10 in the attribute must agree with GetFieldStringValue(10) and SetFieldValue(10); a
        /// mismatch would read or write another field's slot.
        /// </summary>
        [NECODALProperty(10, "CREPCODE", IsVirtual = true)]
        public string CRepCode
        {
            get { return GetFieldStringValue(10); }
            set { SetFieldValue(10, value); }
        }

        [NECODALProperty(11, "CREPCODE2", IsVirtual = true)]
        public string CRepCode2
        {
            get { return GetFieldStringValue(11); }
            set { SetFieldValue(11, value); }
        }

        [NECODALProperty(12, "INTEGEXPLANATION", IsVirtual = true)]
        public string IntegExplanation
        {
            get { return GetFieldStringValue(12); }
            set { SetFieldValue(12, value); }
        }

        [NECODALProperty(13, "CURACCEXPLANATION", IsVirtual = true)]
        public string CurAccExplanation
        {
            get { return GetFieldStringValue(13); }
            set { SetFieldValue(13, value); }
        }

        /// <summary>
        /// CurAccEffDate is the only date field here, so it reads through GetFieldDateValue rather
        /// than the string accessor.
        /// </summary>
        [NECODALProperty(14, "CURACCEFFDATE", IsVirtual = true)]
        public DateTime CurAccEffDate
        {
            get { return GetFieldDateValue(14); }
            set { SetFieldValue(14, value); }
        }
        #endregion
    }
}
