/*
 * DAL class carrying only an RCDesc attribute, without a NECODALClass mapping.
 */
#region

using Dorlevel.Core;
using Dorlevel.Database.DAL;
using Dorlevel.Packages;

#endregion

namespace Test.Dorlevel.Database
{
    [RCDesc(0, "test02")]
    internal class TestDAL2 : NECODALRoot
    {
    }
}
