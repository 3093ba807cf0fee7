/*
 * Contract for handling navigation asynchronously, taking NavigateDataEventArgs in event-handler
 * form.
 */
namespace Dorlevel.Core.UI
{
    public interface IAsyncNavigate
    {
        void AsyncNavigate(object sender, NavigateDataEventArgs e);
    }
}
