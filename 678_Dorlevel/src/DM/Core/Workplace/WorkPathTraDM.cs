/*
 * Binds TblWorkPathTraBaseDM to WorkPathTraDAL and adds no members of its own.
 */
namespace Dorlevel.DM.Core.Workplace
{
    using Dorlevel.DAL.Core.Workplace;
    using Dorlevel.DM.Workplace;

    public class WorkPathTraDM : TblWorkPathTraBaseDM<WorkPathTraDAL>
    {
    }
}
