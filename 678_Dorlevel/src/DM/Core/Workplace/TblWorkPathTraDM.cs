/*
 * Binds TblWorkPathTraBaseDM to TblWorkPathTraDAL and adds no members of its own.
 */
namespace Dorlevel.DM.Core.Workplace
{
    using Dorlevel.DAL.Core.Workplace;
    using Dorlevel.DM.Workplace;

    public class TblWorkPathTraDM : TblWorkPathTraBaseDM<TblWorkPathTraDAL>
    {
    }
}
