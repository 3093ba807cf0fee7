// Stand-in for Katana, Microsoft's OWIN components (Microsoft.Owin, Microsoft.Owin.Security; no
// registry here serves a version that restores): its only caller (040_UI
// crmopportunitycustomfields) names these namespaces in usings and uses none of their types, so
// the stand-in holds no type.
namespace Microsoft.Owin
{
}

namespace Microsoft.Owin.Security
{
}
