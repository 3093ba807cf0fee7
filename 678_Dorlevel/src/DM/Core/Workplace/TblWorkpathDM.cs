/*
 * Declares two work path data managers, each closing the shared generic base over a different DAL
 * type.
 */
using Dorlevel.Core;
using Dorlevel.DAL.Core.Workplace;
using Dorlevel.DM.Workplace;

namespace Dorlevel.DM.Core.Workplace
{
    public class TblWorkPathDM : TblWorkPathBaseDM<TblWorkPathDAL>
    {
    }

    public class WorkPathDM : TblWorkPathBaseDM<WorkPathDAL>
    {
    }
}
