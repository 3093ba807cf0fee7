// Stand-in for the DevExpress ASP.NET controls (DevExpress.Web; not served by any registry here):
// its only caller (361_part Cari1GRID) names the namespace in a using and uses none of its types,
// so the stand-in holds no type.
namespace DevExpress.Web
{
}
