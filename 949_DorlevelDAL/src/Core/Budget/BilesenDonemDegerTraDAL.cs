/*
 * Exposes the BILESENDONEMDEGERTRA mapping with every field of TblBilesenDonemDegerTraDAL. Its
 * index list holds 1020, which is the IncKeyNo field.
 */
using Dorlevel.Core;
using Dorlevel.Database.DAL;
using Dorlevel.Packages;
using System;

namespace Dorlevel.DAL.Core.Budget
{
    [Serializable]
    [RCDesc(0, "BILESENDONEMDEGERTRA")]
    [NECODALClass((PackageType)1, 0, "BILESENDONEMDEGERTRA", "BILESENDONEMDEGERTRA", new int[] {1020})]
    public class BilesenDonemDegerTraDAL : TblBilesenDonemDegerTraDAL
    {
        
    }
}
