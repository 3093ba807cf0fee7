namespace Dorlevel.DM.Workplace
{
    /// <summary>
    /// Work path step data manager as NWPFactory hands it out.
    /// </summary>
    public interface IPathTraDM : IPathGenericDM<Dorlevel.DAL.Workplace.TblWorkPathTraBaseDAL>
    {
    }
}
