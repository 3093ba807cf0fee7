using Dorlevel.Database;

namespace Dorlevel.WEB.UI
{
    /// <summary>
    /// Raised by a navigator after it ran the navigation of the pressed button.
    /// </summary>
    public delegate void AfterNavigationHandler(DBNavigation navigationType);
}
