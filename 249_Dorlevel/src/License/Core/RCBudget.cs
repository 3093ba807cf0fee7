/*
 * Licenses every RCBUTCE program under TEMELSET when iemRCButce is installed. The module-only
 * constructor supplies ALL_PROGRAM_ID, and the result is cached.
 */
using Dorlevel.Packages;
using Dorlevel.Database;
using Dorlevel.Security;
using Dorlevel.LG;

namespace Dorlevel.License.Core
{
    public sealed class RCBudget : AppLifeCycleLicenseItem
    {
        protected override bool DoCheck()
        {
            return CheckInstalableItem(InstallableItems.iemRCButce);
        }

        public RCBudget()
            : base(PackageType.TEMELSET, (int)RCModule.RCBUTCE)
        {
        }
    }
}
