/*
 * Binds the workplace record to two table names, TBLNWPMas and NWPMas, and adds a branch column,
 * field index 1010, to the fields inherited from the base layout.
 */
using System;
using Dorlevel.Core;
using Dorlevel.Database.DAL;
using Dorlevel.Packages;
using Dorlevel.DAL.Core.Common;
using Dorlevel.DAL.Workplace;

namespace Dorlevel.DAL.Core.Workplace
{
  /// <summary>
  /// The index list { 1010, 0 } names the branch field and the field at index 0.
  /// </summary>
  [Serializable]
  [NECODALClass(PackageType.TEMELSET, 0, "TBLNWPMas", "TBLNWPMas", new int[] { 1010, 0 })]
  public class TBLNWPMasDAL : TBLNWPMasBaseDAL, TSCommonDALFields.IBranchStdColumn, IDALSystemFields
  {
    [TSCommonDALFields.Branch]
    public Int32 BranchId
    {
      get { return GetFieldIntegerValue(1010); }
      set { SetFieldValue(1010, value); }
    }
  }

  /// <summary>
  /// Same fields and index list as the parent class; only the table name differs.
  /// </summary>
  [Serializable]
  [NECODALClass(PackageType.TEMELSET, 0, "NWPMas", "NWPMas", new int[] { 1010, 0 })]
  public class NWPMasDAL : TBLNWPMasDAL
  {
  }
}
