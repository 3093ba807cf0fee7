// Stand-in for the Enterprise Library security block (Microsoft.Practices.EnterpriseLibrary.Security;
// not served by any registry here): its only caller (033_part AlrizaB2BQuo2Order designer) names
// the namespace in a using and uses none of its types, so the stand-in holds no type.
namespace Microsoft.Practices.EnterpriseLibrary.Security
{
}
