/*
 * Applies the Netlite restriction to every program of four modules: MUHASEBE, PAZARLAMA, CRM and
 * RCBUTCE. The inherited check grants the license only when PackageLib.IsPrgNetLite is false and
 * the logon package is TEMELSET. The first result is cached.
 */
using System.Collections.Generic;
using System.Linq;
using Dorlevel.LG;
using Dorlevel.License.Common;
using Dorlevel.Packages;
using Dorlevel.Security;

namespace Dorlevel.License.Core
{
    public sealed class NetliteModuleConstraint : NetliteConstraint
    {
        private static IEnumerable<ModuleAndProgram> IntList
        {
            get
            {
                yield return new ModuleAndProgram((int)RCModule.MUHASEBE, LicenseItem.ALL_PROGRAM_ID);
                yield return new ModuleAndProgram((int)RCModule.PAZARLAMA, LicenseItem.ALL_PROGRAM_ID);
                yield return new ModuleAndProgram((int)RCModule.CRM, LicenseItem.ALL_PROGRAM_ID);
                yield return new ModuleAndProgram((int)RCModule.RCBUTCE, LicenseItem.ALL_PROGRAM_ID);
            }
        }

        public NetliteModuleConstraint()
            : base(PackageType.TEMELSET, IntList.ToArray())
        {
        }
    }
}
