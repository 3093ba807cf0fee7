namespace Dorlevel.DM.Workplace
{
    /// <summary>
    /// Work path data manager as NWPFactory hands it out.
    /// </summary>
    public interface IPathDM : IPathGenericDM<Dorlevel.DAL.Workplace.TblWorkPathBaseDAL>
    {
    }
}
