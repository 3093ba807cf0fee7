using Dorlevel.Database;

namespace Dorlevel.WEB.UI
{
    /// <summary>
    /// Raised by a navigator before it runs the navigation of the pressed button.
    /// </summary>
    public delegate void BeforeNavigationHandler(DBNavigation navigationType);
}
