/*
 * Handler signature taking the data source and navigation event arguments.
 */
namespace Dorlevel.WEB.UI
{
    public delegate void OnAfterNavigate(RCDataSource dataSource, NavigationEventArgs eventArgs);
}
