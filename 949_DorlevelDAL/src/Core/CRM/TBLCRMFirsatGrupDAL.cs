/*
 * Declares two empty subclasses of TBLCRMUrunGrupBaseDAL under table and view names, both with the
 * index list 0 and 1. The TBL class renames the base's KOD field to FIRSATKOD, and
 * CRMFirsatGrupDAL inherits from it and adds an RCDesc attribute.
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

    [Serializable, NECODALClass(PackageType.TEMELSET, 0, "TBLCRMFIRSATURUNGRUP", "TBLCRMFIRSATURUNGRUP", new int[] { 0, 1 })]
    [NECODALAlterFieldNameClass("KOD", "FIRSATKOD")]
    public class TBLCRMFirsatGrupDAL : TBLCRMUrunGrupBaseDAL
    { }

    [Serializable, NECODALClass(PackageType.TEMELSET, 0, "CRMFIRSATURUNGRUP", "CRMFIRSATURUNGRUP", new int[] { 0, 1 })]
    [RCDesc(0, "CRMFIRSATURUNGRUP")]
    public class CRMFirsatGrupDAL : TBLCRMFirsatGrupDAL
    {}
}
