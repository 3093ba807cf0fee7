/*
 * Binds the inherited TBLMUHAREF columns to the MUHAREF name in the TEMELSET package and adds no
 * members.
 */
using Dorlevel.Database.DAL;
using Dorlevel.Packages;
namespace Dorlevel.DAL.Core.Accounting
{
    [NECODALClassAttribute(PackageType.TEMELSET, 0, "MUHAREF", "MUHAREF")]
    [System.Serializable]
    public class MUHAREFDAL : TBLMUHAREFDAL
    {

    }
}
