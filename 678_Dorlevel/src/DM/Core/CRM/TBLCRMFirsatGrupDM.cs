/*
 * Two data modules with no members of their own, binding the workflow data module base to
 * TBLCRMFirsatGrupDAL and CRMFirsatGrupDAL rows.
 */
using Dorlevel.Database;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.Database.DAL;
using Dorlevel.Database.SQLQuery;

namespace Dorlevel.DM.Core.CRM
{
    public  class TBLCRMFirsatGrupDM : WFDM<TBLCRMFirsatGrupDAL>
    {
    }

    public class CRMFirsatGrupDM : Dorlevel.Database.DAL.WFDM<Dorlevel.DAL.Core.CRM.CRMFirsatGrupDAL>
    {
    }
    
}
