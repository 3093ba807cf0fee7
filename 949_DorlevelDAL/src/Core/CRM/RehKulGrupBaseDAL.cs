/*
 * Defines a user-to-group authorization row with three slots: a 16-bit user number at index 0, the
 * group code at 1 and its name at 2.
 */
using System;
using Dorlevel.Packages;
using Dorlevel.Database;
using Dorlevel.Database.DAL;

namespace Dorlevel.DAL.Core.CRM
{
    /// <summary>
    /// Has no NECODALClass table attribute of its own; RehKulGrupDAL adds that along with the
    /// branch column.
    /// </summary>
    [Serializable()]
    [Dorlevel.Core.RCDesc(0, "RehKulGrupBaseDAL")]
    public class RehKulGrupBaseDAL : NECODALRoot
    {
        /// <summary>
        /// Yetki verilen kullanıcının sistemdeki nosu
        /// </summary>
        [NECODALProperty(0, "KULLANICI_NO")]
        public short UserId
        {
            // Read with the small-integer getter, matching the short property type.
            get { return GetFieldSmallIntValue(0); }
            set { SetFieldValue(0, value); }
        }

        /// <summary>
        /// Yetki grubun kodu
        /// </summary>
        [NECODALProperty(1, "GRUP_KODU")]
        public String GroupCode
        {
            get { return GetFieldStringValue(1); }
            set { SetFieldValue(1, value); }
        }

        /// <summary>
        /// Yetki verilen grubun açıklaması
        /// </summary>
        [NECODALProperty(2, "GRUP_ISIM")]
        public String GroupName
        {
            get { return GetFieldStringValue(2); }
            set { SetFieldValue(2, value); }
        }
    }
}
