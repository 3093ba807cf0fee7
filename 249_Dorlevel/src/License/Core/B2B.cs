using Dorlevel.Packages;
using Dorlevel.Database;
using Dorlevel.Security;
using Dorlevel.LG;

namespace Dorlevel.License.Core
{
    public sealed class B2B: AppLifeCycleLicenseItem
    {
        protected override bool DoCheck()
        {
            return CheckInstalableItem(InstallableItems.iemEDorlevelNet);
        }

        /// <summary>
        /// Covers every CRM program; licensed only when iemEDorlevelNet is installed.
        /// </summary>
        public B2B()
            : base(PackageType.TEMELSET, (int)RCModule.CRM)
        {
        }
    }
}
