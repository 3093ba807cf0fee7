/*
 * Adds a branch id at field 1010 to the page permission base record, plus a second class that
 * reuses the same record under another name.
 */
using System;
using Dorlevel.Database.DAL;
using static Dorlevel.DAL.Core.Common.TSCommonDALFields;

namespace Dorlevel.DAL.Core.PageDesigner
{
    using Dorlevel.DAL.PageDesigner;
    [Serializable]
    [NECODALClass(Dorlevel.Packages.PackageType.TEMELSET, 0, "TblPagePermission", "TblPagePermission", 0, 1, 1010)]
    public class TblPagePermissionDAL : TblPagePermissionBASEDAL, IBranchStdColumn, IDALSystemFields
    {
        /// <summary>
        /// Field 1010 also appears last in the class attribute's number list.
        /// </summary>
        [Branch]
        public int BranchId
        {
            get { return GetFieldIntegerValue(1010); }
            set { SetFieldValue(1010, value); }
        }
    }

    [Serializable]
    [NECODALClass(Dorlevel.Packages.PackageType.TEMELSET, 0, "PagePermission", "PagePermission", 0, 1, 1010)]
    public class PagePermissionDAL : TblPagePermissionDAL
    {
    }
}
