/*
 * Adds read-only display values to the CRM record at slots 100 to 113, clear of the inherited 0 to
 * 28 and 1000 to 1010 ranges. Slots 100 to 102 have names ending in ASSTRING for the three
 * enum-backed columns and are read with GetValue<string>. Slots 103 to 113 are CLC_ columns read
 * with GetFieldStringValue. No property here has a setter, so these values can be read but not
 * assigned through this class.
 */
using System;
using Dorlevel.Packages;
using Dorlevel.DAL.Common;
using Dorlevel.Database.DAL;

namespace Dorlevel.DAL.Core.CRM
{
    /// <summary>
    /// Dorlevel süper sınıfının DAL sınıfı.
    /// </summary>
    [Serializable]
    [NECODALClass(PackageType.TEMELSET, 0, "CrmAdayFirsatExtBaseDAL", "CrmAdayFirsatExtBaseDAL", 0)]
    public class UICrmAdayFirsatBaseDAL
        : CrmAdayFirsatBaseDAL
    {
        #region Properties

        [RTMColumnExpression(100, "PRIVATEASSTRING")]
        public string PRIVATEASSTRING
        {
            get { return GetValue<string>(100); }
        }

        [RTMColumnExpression(101, "RECORDVALUETYPEASSTRING")]
        public string RECORDVALUETYPEASSTRING
        {
            get { return GetValue<string>(101); }
        }

        [RTMColumnExpression(102, "STATUSASSTRING")]
        public string STATUSASSTRING
        {
            get { return GetValue<string>(102); }
        }

        /// <summary>
        /// The CLC_ columns pass false and true as the two extra attribute arguments, like the CLC_
        /// properties in UICRMSkyAktDAL.
        /// </summary>
        [NECODALProperty(103, "CLC_CARIISIM", false, true)]
        public string CustomerName
        {
            get { return GetFieldStringValue(103); }
        }

        [NECODALProperty(104, "CLC_CARIADRES", false, true)]
        public string CustomerAddress
        {
            get { return GetFieldStringValue(104); }
        }

        [NECODALProperty(105, "CLC_CARIILCE", false, true)]
        public string CustomerDistrict
        {
            get { return GetFieldStringValue(105); }
        }

        [NECODALProperty(106, "CLC_CARIIL", false, true)]
        public string CustomerProvince
        {
            get { return GetFieldStringValue(106); }
        }

        [NECODALProperty(107, "CLC_CARITEL", false, true)]
        public string CustomerPhone
        {
            get { return GetFieldStringValue(107); }
        }

        [NECODALProperty(108, "CLC_CARIFAX", false, true)]
        public string CustomerFax
        {
            get { return GetFieldStringValue(108); }
        }

        /// <summary>
        /// UserName here uses slot 109, while UICRMSkyAktDAL uses slot 103 for its own UserName;
        /// slot numbers are assigned per class.
        /// </summary>
        [NECODALProperty(109, "CLC_KULLANICI_ISIM", false, true)]
        public string UserName
        {
            get { return GetFieldStringValue(109); }
        }

        [NECODALProperty(110, "CLC_PAZAKTISIM", false, true)]
        public string MarketingActivityName
        {
            get { return GetFieldStringValue(110); }
        }

        [NECODALProperty(111, "CLC_SATASAMA_ISIM", false, true)]
        public string SalesLevelDescription
        {
            get { return GetFieldStringValue(111); }
        }

        [NECODALProperty(112, "CLC_KAYIPNEDEN_ACIKLAMA", false, true)]
        public string LossCauseDescription
        {
            get { return GetFieldStringValue(112); }
        }

        /// <summary>
        /// FXName sits at slot 113 and sits alongside the FXType byte of the base record.
        /// </summary>
        [NECODALProperty(113, "CLC_DOVIZ_ISIM", false, true)]
        public string FXName
        {
            get { return GetFieldStringValue(113); }
        }
        #endregion Properties
    }
}
