namespace Dorlevel.DM.Workplace
{
    /// <summary>
    /// Workplace transaction data manager as NWPFactory hands it out.
    /// </summary>
    public interface INWPTraDM : INWPGenericDM<Dorlevel.DAL.Workplace.TBLNWPTraBaseDAL>
    {
    }
}
