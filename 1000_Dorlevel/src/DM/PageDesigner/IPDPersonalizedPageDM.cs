namespace Dorlevel.DM.PageDesigner
{
    /// <summary>
    /// Personalized page data manager as PDFactory hands it out.
    /// </summary>
    public interface IPDPersonalizedPageDM : IPDGenericDMInterface<Dorlevel.DAL.PageDesigner.TblPersonalizedPageBASEDAL>
    {
    }
}
