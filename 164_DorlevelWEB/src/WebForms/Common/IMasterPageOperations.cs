namespace Dorlevel.WEB.WebForms.Common
{
    /// <summary>
    /// Marks a page that a master page drives (filter, report, simple list and wizard pages); each
    /// page kind's own interface adds the operations its master page calls.
    /// </summary>
    public interface IMasterPageOperations
    {
    }
}
