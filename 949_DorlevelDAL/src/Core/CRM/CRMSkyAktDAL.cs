/*
 * Binds the CRMSKYAKT name to the columns and conversions inherited from TBLCRMSkyAktDAL. It adds
 * no properties of its own, and its constructor only chains to the base one.
 */
using System;

using Dorlevel.Database.DAL;
using Dorlevel.Packages;
using Dorlevel.Core;

namespace Dorlevel.DAL.Core.CRM
{
    /// <summary>
    /// CRMSKYAKT tablosuna ait DAL sınıfı.
    /// </summary>
    [Serializable]
    [RCDesc(0, "CRMSKYAKT")]
    [NECODALClassAttribute(PackageType.TEMELSET, 0, "CRMSKYAKT", "CRMSKYAKT", 0)]
    public class CRMSkyAktDAL
        : TBLCRMSkyAktDAL
    {
        #region Constructors

        public CRMSkyAktDAL()
            : base()
        {
        }
        #endregion Constructors
    }
}
