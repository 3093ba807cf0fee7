/*
 * Makes the content reporting row branch-aware by adding BranchId at slot 1010, the slot the other
 * branch classes use, which fulfils IBranchStdColumn. Everything else, including the report body
 * at slot 9, comes from TBLReportingContentCommonDAL.
 */
using System;
using Dorlevel.Core;
using Dorlevel.Packages;
using Dorlevel.Database.DAL;
using Dorlevel.DAL;
using Dorlevel.DAL.Core.Common;
using Dorlevel.DAL.Common;


namespace Dorlevel.DAL.Core.Common
{
    /// <summary>
    /// TBLREPORTING
    /// Son struct dosyasi kullanildigina dikkat ediniz
    /// </summary>
    [NECODALClassAttribute(PackageType.TEMELSET, 0, "TBLREPORTING", "TBLREPORTING", new int[] { 0 })]
    [Serializable]
    public class TBLReportingContentTSDAL : TBLReportingContentCommonDAL,
        TSCommonDALFields.IBranchStdColumn
    {
         #region Tanım
        /// <summary>
        /// Sube No
        /// </summary>
        [TSCommonDALFields.Branch()]
        public int BranchId
        {
            // A plain integer read and write of slot 1010, with no range check on the branch
            // number.
            get { return GetFieldIntegerValue(1010); }
            set { SetFieldValue(1010, value); }
        }
        #endregion Tanım
    }
}
