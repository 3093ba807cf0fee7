/*
 * Gives data access to user parameter records. KulParamDM also serves them to the module parameter
 * cache, returning what GetParameterFirstOrNullRecord gives and keying the entry by the current
 * logon's PackageSegmentInformationKey.
 */
using System;
using RCDALKulPar = Dorlevel.DAL.Core.UserManagement.KulParamDAL;

namespace Dorlevel.DM.Core.UserManagement
{
    public class TBLKulParamDM : Dorlevel.Database.DAL.NECODMRoot<Dorlevel.DAL.Core.UserManagement.TBLKulParamDAL>
    {
    }

    public class KulParamDM : Dorlevel.Database.DAL.NECODMRoot<RCDALKulPar>, Dorlevel.Database.DAL.IModulParameterCache
    {
	    public Dorlevel.Database.DAL.NECODALRoot GetModuleParameter()
        {
            return GetParameterFirstOrNullRecord();
        }

	    public String GetModuleCacheKey()
        {
            return Dorlevel.Database.LogonDetail.currentLogonDetail.PackageSegmentInformationKey;
        }
    }
}
