/*
 * Licenses e-mail for the PAZARLAMA ILETISIM_KAYIT program under TEMELSET, based on the
 * EMailSupport flag. As a ParameterLifeCycleLicenseItem, OK never caches: each read runs Check
 * again and opens a new FrBridgeGlobal, which is disposed after the flag is read.
 */
using System.Linq;
using Dorlevel.Forerunner;
using Dorlevel.Packages;
using Dorlevel.Security;
using Dorlevel.LG;
using System.Collections.Generic;

namespace Dorlevel.License.Core
{
    public sealed class EMail: ParameterLifeCycleLicenseItem
    {
        protected override bool DoCheck()
        {
            using (FrBridgeGlobal frBridgeGlobal = new FrBridgeGlobal(false))
            {
                return frBridgeGlobal.RCBasisClass.EMailSupport;
            }
        }

        static IEnumerable<ModuleAndProgram> IntList
        {
            get
            {
                yield return new ModuleAndProgram((int)RCModule.PAZARLAMA, (int)RCProgram.ILETISIM_KAYIT);
            }
        }

        public EMail() : base(PackageType.TEMELSET, IntList.ToArray()) { }
       
    }
}
