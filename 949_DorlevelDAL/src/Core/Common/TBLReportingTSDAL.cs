/*
 * Adds the same branch column as TBLReportingContentTSDAL, but on TBLReportingCommonDAL, so these
 * rows carry the serialized input and the standard columns without the report body at slot 9.
 */
#region using directives

using System;
using Dorlevel.Core;
using Dorlevel.Database.DAL;
using Dorlevel.Packages;
using Dorlevel.DAL;
using Dorlevel.DAL.Core.Common;
using Dorlevel.DAL.Common;


#endregion


namespace Dorlevel.DAL.Core.Common 
{
    /// <summary>
    /// TBLREPORTING RAPOR
    /// Son struct dosyasi kullanildigina dikkat ediniz
    /// </summary>
    [Serializable]
    [NECODALClassAttribute(PackageType.TEMELSET, 0, "TBLREPORTING", "TBLREPORTING", new int[] { 0 })]
    public class TBLReportingTSDAL : TBLReportingCommonDAL,
        TSCommonDALFields.IBranchStdColumn
    {
        #region Tanim
        /// <summary>
        /// Sube No
        /// </summary>
        [TSCommonDALFields.Branch()]
        public int BranchId
        {
            // Uses slot 1010 as TBLReportingContentTSDAL does, so both branch-aware TBLREPORTING
            // classes keep the branch in one slot.
            get { return GetFieldIntegerValue(1010); }
            set { SetFieldValue(1010, value); }
        }
        #endregion Tanim

    }
}
