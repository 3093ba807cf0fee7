/*
 * Declares the stock master data access class, a display variant with a basket button, and a
 * detail variant with an extra text column. All of them inherit their columns from STOKANABASEDAL.
 */
namespace Dorlevel.DAL.Core.Inventory
{
    using System;
    using Dorlevel.Core;
    using Dorlevel.Core.UI;
    using Dorlevel.Database;
    using Dorlevel.Database.DAL;
    using Dorlevel.DAL.Core.Common;
    using Dorlevel.Packages;

    #region STOKANADAL
    [Serializable()]
    [NECODALClass(PackageType.TEMELSET, 0, "STOKANA", "STOKANA", 0, 47)]
    public class STOKANADAL : STOKANABASEDAL
    {
    }
    #endregion

    #region UISTOKANADAL
    [Serializable()]
    [NECODALClass(PackageType.TEMELSET, 0, "STOKANA", "STOKANA", 0, 47)]
    public class UISTOKANADAL : STOKANADAL
    {
        /// <summary>
        /// The property value is always empty. The attribute carries the image, the ADDITEM
        /// command, and STOK_KODU as the column passed with it.
        /// </summary>
        [ImgButtonExpression(300, "ADDITEM", "'NImages/B2B/sepet.gif'", "'ADDITEM'", "STOK_KODU")]
        public string AddItem
        {
            get { return string.Empty; }
        }
    }
    #endregion

    #region STTUMDETAY

    /// <summary>
    /// This class provides a Data Access Layer specific to STTUMDETAY.
    /// </summary>
    [Serializable()]
    [NECODALClass(PackageType.TEMELSET, 0, "STTUMDETAY", "STTUMDETAY", 0)]
    public class STTUMDETAYDAL : STOKANADAL
    {
        #region DAL Specific Attributes

        /// <summary>
        /// Reuses ordinal 300 without conflict, because this class derives from STOKANADAL and not
        /// from UISTOKANADAL.
        /// </summary>
        [NECODALProperty(300, "BILGI")]
        public string ItemInfo
        {
            get { return GetValue<string>(300); }
            set { SetFieldValue<string>(300, value); }
        }

        #endregion
    }

    #endregion
}
