// Stand-in for Crystal Reports (CrystalDecisions.*; not served by any registry here): its only
// caller (813_part ItemSearchResultsGridInput) names these namespaces in usings and uses none of
// their types, so the stand-in holds no type.
namespace CrystalDecisions.CrystalReports.Engine
{
}

namespace CrystalDecisions.Shared
{
}

namespace CrystalDecisions.Web
{
}
