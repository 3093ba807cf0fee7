// Stand-in for ASP.NET Identity (Microsoft.AspNet.Identity, .EntityFramework, .Owin; not served by
// any registry here): its only caller (040_UI crmopportunitycustomfields) names these namespaces in
// usings and uses none of their types, so the stand-in holds no type.
namespace Microsoft.AspNet.Identity
{
}

namespace Microsoft.AspNet.Identity.EntityFramework
{
}

namespace Microsoft.AspNet.Identity.Owin
{
}
