/*
 * Declares three empty DAL classes whose only content is their registration attributes. The TBL
 * and UI classes rename the base's KOD field to FIRSATKOD, and CRMFirsatUrunDAL reuses the TBL
 * class under the CRMFIRSATURUN name.
 */
namespace Dorlevel.DAL.Core.CRM
{
    using System;
    using Dorlevel.Packages;
    using Dorlevel.Core;
    using Dorlevel.Core.UI;
    using Dorlevel.Database.DAL;
    using Dorlevel.Database;
    using static Dorlevel.Database.DAL.DALIUStdColumn;

    [Serializable, NECODALClass(PackageType.TEMELSET, 0, "TBLCRMFIRSATURUN", "TBLCRMFIRSATURUN", new int[] { 0, 1, 22 })]
    [RCDesc(0, "TBLCRMFIRSATURUN")]
    [NECODALAlterFieldNameClass("KOD", "FIRSATKOD")]
    public class TBLCRMFirsatUrunDAL : AdayFirsatUrunBaseDAL
    { }

    [Serializable, NECODALClass(PackageType.TEMELSET, 0, "CRMFIRSATURUN", "CRMFIRSATURUN", new int[] { 0, 1, 22 })]
    [RCDesc(0, "CRMFIRSATURUN")]
    public class CRMFirsatUrunDAL : TBLCRMFirsatUrunDAL
    { }

    /// <summary>
    /// Derives from the UI base rather than from CRMFirsatUrunDAL, so it repeats the KOD to
    /// FIRSATKOD rename itself.
    /// </summary>
    [Serializable, NECODALClass(PackageType.TEMELSET, 0, "UICRMFIRSATURUN", "UICRMFIRSATURUN", new int[] { 0, 1, 22 })]
    [RCDesc(0, "UICRMFIRSATURUN")]
    [NECODALAlterFieldNameClass("KOD", "FIRSATKOD")]
    public class UICRMFirsatUrunDAL : UICRMAdayFirsatUrunBaseDAL
    { }
}
