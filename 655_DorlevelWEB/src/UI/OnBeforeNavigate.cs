/*
 * Handler signature taking the data source and before-navigation arguments.
 */
using System.Web.UI;

namespace Dorlevel.WEB.UI
{
    public delegate void OnBeforeNavigate(RCDataSource dataSource, BeforeNavigationEventArgs eventArgs);
}
