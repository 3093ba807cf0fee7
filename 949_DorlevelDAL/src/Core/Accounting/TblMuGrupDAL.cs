/*
 * Maps TBLMUGRUP rows to a group code, a name and an English name. Each is a string slot addressed
 * by index, with declared maximum lengths of 8, 50 and 50 characters. An entity id at index 1011
 * serves the entity standard-column interface. The class attribute lists only index 1, the group
 * code. MuGrupDAL reuses every property under the MUGRUP name with the same index list.
 */
using System;
using Dorlevel.Database.DAL;
using Dorlevel.Packages;
using Dorlevel.Core;
using Dorlevel.DAL.Core.Common;

namespace Dorlevel.DAL.Core.Accounting
{
    [Serializable]
    [NECODALClass(Dorlevel.Packages.PackageType.ptDorlevelCustom, 0, "TBLMUGRUP", "TBLMUGRUP", new int[] { 1 })]
    [RCDesc(0, "TBLMUGRUP")]
    public class TblMuGrupDAL :  NECODALRoot, TSCommonDALFields.IEntityStdColumn
    {
        #region Column Definitions
        [NECODALStrProperty(1, "GRUP_KOD", 8)]
        public string GroupCode
        {
            get
            {
                return GetFieldStringValue(1);
            }
            set
            {
                SetFieldValue(1, value);
            }
        }

        [NECODALStrProperty(2, "GRUP_ISIM", 50)]
        public string GroupName
        {
            get
            {
                return GetFieldStringValue(2);
            }
            set
            {
                SetFieldValue(2, value);
            }
        }

        [NECODALStrProperty(3, "INGILIZCE_ISIM", 50)]
        public string GroupNameinEnglish
        {
            get
            {
                return GetFieldStringValue(3);
            }
            set
            {
                SetFieldValue(3, value);
            }
        }


        // IEntityStdColumn Members

        [TSCommonDALFields.Entity]
        public int EntityId
        {
            get
            {
                return GetFieldIntegerValue(1011);
            }
            set
            {
                SetFieldValue(1011, value);
            }
        }

        #endregion
    }
    /// <summary>
    /// Adds no members and differs only in the names in its attributes, so any property added to
    /// TblMuGrupDAL appears here too.
    /// </summary>
    [Serializable]
    [RCDesc(0, "MUGRUP")]
    [NECODALClass(Dorlevel.Packages.PackageType.ptDorlevelCustom, 0, "MUGRUP", "MUGRUP", new int[] { 1 })]
    public class MuGrupDAL : TblMuGrupDAL
    {

    }

}
