/*
 * Binds the CARIEMAIL name to every column inherited from TblCariEmailDAL. It adds no members, so
 * its class attributes are its only difference.
 */
using System;
using Dorlevel.Packages;
using Dorlevel.Core;
using Dorlevel.Database.DAL;
using static Dorlevel.Database.DAL.DALIUStdColumn;
using Dorlevel.DAL.Core.Common;
using static Dorlevel.DAL.Core.Common.TSCommonDALFields;
using Dorlevel.DAL.Core.Workplace;

namespace Dorlevel.DAL.Core.Customer
{
    [Serializable()]
    [RCDesc(0, "CariEmailDAL")]
    [NECODALClass(PackageType.TEMELSET, 0, "CARIEMAIL", "CARIEMAIL", new Int32[] { 0, 7 })]
    public class CariEmailDAL : TblCariEmailDAL
    {

    }
}
