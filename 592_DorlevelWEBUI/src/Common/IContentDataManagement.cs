namespace Dorlevel.WEB.UI.Common
{
    /// <summary>
    /// Marks a control whose content the page keeps across asynchronous navigation: it writes its
    /// value through ICollectContentData and reads it back through IAsyncNavigate.
    /// </summary>
    public interface IContentDataManagement
    {
    }
}
