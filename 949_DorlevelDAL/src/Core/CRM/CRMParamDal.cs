/*
 * Registers the fields of TblCrmParamDal under the CRMParam name, with index list 1011 and no
 * fields of its own.
 */
using System;
using Dorlevel.Database.DAL;
using Dorlevel.Packages;


namespace Dorlevel.DAL.Core.CRM
{
    [Serializable]
    [NECODALClass(PackageType.TEMELSET, 0, "CRMParam", "CRMParam", new int[] { 1011 })]
    public class CRMParamDal : TblCRMParamDal
    {
    }
}
