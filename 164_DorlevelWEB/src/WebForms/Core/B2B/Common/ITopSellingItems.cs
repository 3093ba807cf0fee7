namespace Dorlevel.WEB.WebForms.Core.B2B.Common
{
    /// <summary>
    /// The top selling items list of the order page; choosing from it searches the items shown in
    /// the results grid.
    /// </summary>
    public interface ITopSellingItems
    {
        event OnSearchControlEvent OnSearchControl;
    }
}
