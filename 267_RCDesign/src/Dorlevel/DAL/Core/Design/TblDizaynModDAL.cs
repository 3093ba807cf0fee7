/*
 * Declares the TBLDIZAYNMOD table for TEMELSET. It adds the branch column that IBranchStdColumn
 * expects, stored under field id 1010.
 */
using System;
using Dorlevel.Database.DAL;
using Dorlevel.Packages;
using Dorlevel.DAL.Core.Common;
using Dorlevel.Core;
using Dorlevel.DAL.Common.Design;

namespace Dorlevel.DAL.Core.Design
{
    [NECODALClass(PackageType.TEMELSET,
        0, "TBLDIZAYNMOD", "TBLDIZAYNMOD", 1)]
    [Serializable()]
    public class TblDizaynModDAL : TblDizaynModBaseDAL, TSCommonDALFields.IBranchStdColumn, IDALSystemFields
    {
        #region BranchId
        /// <summary>
        /// The Branch attribute marks this as the standard branch column. Its field id 1010 sits
        /// outside the small column ordinals.
        /// </summary>
        [TSCommonDALFields.Branch()]
        public int BranchId
        {
            get
            {
                return GetFieldIntegerValue(1010);
            }
            set
            {
                SetFieldValue(1010, value);
            }
        }
        #endregion
    }
}
