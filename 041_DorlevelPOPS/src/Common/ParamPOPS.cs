/*
 * Lets a subclass supply its NECODALRoot type as a generic argument; the constructor passes
 * typeof(T) on to NECOPOPS.
 */
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.Database.DAL;

namespace Dorlevel.POPS.Common
{
    public abstract class ParamPOPS<T> : NECOPOPS where T : NECODALRoot
    {
        public ParamPOPS()
            : base(typeof(T))
        {

        }
    }
}
