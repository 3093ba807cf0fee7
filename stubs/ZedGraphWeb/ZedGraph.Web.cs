// Stand-in for ZedGraph's web control library (ZedGraph.Web; the ZedGraph package holds only the
// core library, and no registry here serves the web one): its only caller (828_ASP
// CurrentAccountGraphic) names the namespace in a using and uses none of its types, so the
// stand-in holds no type.
namespace ZedGraph.Web
{
}
