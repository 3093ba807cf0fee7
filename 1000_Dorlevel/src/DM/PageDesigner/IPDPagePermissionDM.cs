namespace Dorlevel.DM.PageDesigner
{
    /// <summary>
    /// Page permission data manager as PDFactory hands it out.
    /// </summary>
    public interface IPDPagePermissionDM : IPDGenericDMInterface<Dorlevel.DAL.PageDesigner.TblPagePermissionBASEDAL>
    {
    }
}
