/*
 * Declares the TBLDIZAYNSABIT table for TEMELSET, with record id 1020. It adds the
 * IBranchStdColumn branch column under field id 1010.
 */
using System;
using Dorlevel.Database.DAL;
using Dorlevel.Packages;
using Dorlevel.DAL.Core.Common;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.DAL.Common.Design;

namespace Dorlevel.DAL.Core.Design
{
    [NECODALClass(PackageType.TEMELSET,
        0, "TBLDIZAYNSABIT", "TBLDIZAYNSABIT", 1020)]
    [Serializable()]
    public class TblDizaynSabitDAL : TblDizaynSabitBaseDAL, TSCommonDALFields.IBranchStdColumn, IDALSystemFields
    {
        #region BranchId
        /// <summary>
        /// The branch column uses the same field id, 1010, as TblDizaynModDAL.BranchId, and it is
        /// read and written as an integer.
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
