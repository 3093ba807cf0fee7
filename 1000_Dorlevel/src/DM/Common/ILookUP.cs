/*
 * Navigation contract that adds a lookup taking a value, lookup settings and a filter, and
 * returning a DAL.
 */
using Dorlevel.Core.UI;
using Dorlevel.Database.DAL;
using Dorlevel.Database.SQLQuery;

namespace Dorlevel.DM.Common
{
    public interface ILookUP : INavigation
    {
        NECODALRoot GetLookUpDescription(string value, POPForLookUp popLookUp, SQLFilter dynamicFilter);
    }
}
