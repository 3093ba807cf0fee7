/*
 * Adds read-only display values to CRMSkyAktDAL at slots 100 to 107. These lie above the table's 0
 * to 22 and below the standard 1000 range, so none overlaps an inherited slot. None of them has a
 * setter, so code can only read what the base field store holds for them.
 */
using System;

using Dorlevel.Database.DAL;
using Dorlevel.Packages;
using Dorlevel.Core;
using Dorlevel.Core.UI;

namespace Dorlevel.DAL.Core.CRM
{
    /// <summary>
    /// CRMSKYAKTEKR tablosuna ait DAL sınıfı.
    /// </summary>
    [Serializable]
    [RCDesc(0, "CRMSKYAKTEKR")]
    [NECODALClassAttribute(PackageType.TEMELSET, 0, "CRMSKYAKTEKR", "CRMSKYAKTEKR", 0)]
    public class UICRMSkyAktDAL
        : CRMSkyAktDAL
    {
        #region Properties

        [RTMColumnExpression(100, "STATUSASSTRING")]
        public string STATUSASSTRING
        {
            get { return GetValue<string>(100); }
        }

        [RTMColumnExpression(101, "DURATIONASSTRING")]
        public string DURATIONASSTRING
        {
            get { return GetValue<string>(101); }
        }

        /// <summary>
        /// The CLC_ properties pass false and true as extra attribute arguments, unlike the
        /// writable table columns.
        /// </summary>
        [NECODALProperty(102, "CLC_AKTIVITEACIKLAMA", false, true)]
        public string ActivityDescription
        {
            get { return GetFieldStringValue(102); }
        }

        [NECODALProperty(103, "CLC_MUSTERITEMSILCISIISIM", false, true)]
        public string UserName
        {
            get { return GetFieldStringValue(103); }
        }

        [NECODALProperty(104, "CLC_MUSTERITEMSILCISIACIKISIM", false, true)]
        public string DecryptedUserName
        {
            get { return GetFieldStringValue(104); }
        }

        /// <summary>
        /// Returns an empty string. The attribute carries an image path, the SELECTACTIVITY command
        /// text and AKTIVITE_KODU, the column behind ActivityCode.
        /// </summary>
        [ImgButtonExpression(107, "'NImages/go.png'", "'SELECTACTIVITY'", "AKTIVITE_KODU")]
        public string SelectActivity
        {
            get { return String.Empty; }
        }
        #endregion Properties

        #region Constructors

        public UICRMSkyAktDAL()
            : base()
        {
        }
        #endregion Constructors
    }
}
