using System;
using Dorlevel.Packages;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.Database;
using Dorlevel.Database.DAL;

namespace Dorlevel.DAL.Core.Customer
{
    /// <summary>
    /// Data Access Layer for TBLCARIMEKTUP table
    /// This DAL class is designed to be abstract, for using its properties and methods use CariMektupDAL class instead.
    /// </summary>
    [Serializable]
    [NECODALClass(Packages.PackageType.TEMELSET, 0, "TBLCARIMEKTUP", "TBLCARIMEKTUP", new int[] { 0 })]
    [RCDesc(0, "TBLCARIMEKTUP")]
    public abstract class TblCariMektupDAL : NECODALRoot
    {
        #region Properties
        /// <summary>
        /// This property maps to field named 'CARI_KOD'
        /// Indexed
        /// </summary>
        [NECODALProperty(0, "CARI_KOD")]
        public string CustomerCode
        {
            // Index 0 is the indexed key column; the attribute index and both accessor calls must
            // match.
            get { return GetFieldStringValue(0); }
            set { SetFieldValue(0, value); }
        }

        /// <summary>
        /// This property maps to field named 'MEKTUP'
        /// </summary>
        [NECODALProperty(1, "MEKTUP")]
        public string CustomerInfo
        {
            // The property name differs from the column; index 1 is what ties it to MEKTUP.
            get { return GetFieldStringValue(1); }
            set { SetFieldValue(1, value); }
        }
        #endregion
    }
}
