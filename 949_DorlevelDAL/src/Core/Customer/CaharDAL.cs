/*
 * CaharDAL binds the inherited TblCaharDAL fields to the CAHAR name without adding members.
 * CaharExtendedDAL adds two read-only values, declared through RTMColumnExpression at indices 39
 * and 40.
 */
using System;
using Dorlevel.Database.DAL;
using static Dorlevel.DAL.Core.Common.TSCommonDALFields;
using Dorlevel.Packages;
using Dorlevel.DAL.Common;
using Dorlevel.DAL.Core.Common;
using static Dorlevel.Database.DAL.DALIUStdColumn;

namespace Dorlevel.DAL.Core.Customer
{
    /// <summary>
    /// CAHAR normal DAL extended calss for Customer
    /// </summary>
    [Serializable]
	[NECODALClass(PackageType.TEMELSET, 0, "DAL class for CAHAR", "CAHAR", new int[]{ 23 })]
	public class CaharDAL : TblCaharDAL
	{
       
	}

    /// <summary>
    /// CAHAR extended DAL extended calss for Customer
    /// </summary>
    [Serializable]
    [NECODALClass(PackageType.TEMELSET, 0, "Extended DAL class for CAHAR", "CAHAR", new int[] { 23 })]
    public class CaharExtendedDAL : CaharDAL
    {
        #region Properties
        // Index 39 comes right after IsOpen's expression index 38 in TblCaharDAL. There is no
        // setter, so the value is only read from the store.
        [RTMColumnExpression(39, "UPDATEDTRANSACTIONTYPE")]
        public string UPDATEDTRANSACTIONTYPE
        {
            get
            {
                return base.GetValue<string>(39);
            }
        }
        // Also get-only, and read through the generic GetValue instead of a typed field getter.
        [RTMColumnExpression(40,"HKAASSTRING")]
        public string HKAASSTRING
        {
            get { return base.GetValue<string>(40); }
        }
        #endregion
    }
}
