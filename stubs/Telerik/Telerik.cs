// Stand-in for the Telerik web controls (Telerik.Web.UI; not served by any registry here). The
// project's code names these namespaces in using directives only and calls none of their types,
// so the stand-in declares the namespaces alone.
namespace Telerik.Web.UI
{
}

namespace Telerik.Web.UI.GridExcelBuilder
{
}

namespace Telerik.Web.UI.Skins
{
}
