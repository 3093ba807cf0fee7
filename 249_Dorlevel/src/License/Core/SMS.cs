/*
 * Licenses SMS sending for the PAZARLAMA SMS_GONDERIM program under TEMELSET, based on the
 * SMSSystem flag. As a ParameterLifeCycleLicenseItem, each read of OK re-evaluates the license,
 * creating and disposing a FrBridgeGlobal every time, so nothing is cached between reads.
 */
using System.Linq;
using Dorlevel.Forerunner;
using Dorlevel.Packages;
using Dorlevel.Security;
using Dorlevel.LG;
using System.Collections.Generic;

namespace Dorlevel.License.Core
{
    public sealed class SMS: ParameterLifeCycleLicenseItem
    {
        protected override bool DoCheck()
        {
            using (FrBridgeGlobal frBridgeGlobal = new FrBridgeGlobal(false))
            {
                return frBridgeGlobal.RCBasisClass.SMSSystem;
            }
        }

        static IEnumerable<ModuleAndProgram> IntList
        {
            get
            {
                yield return new  ModuleAndProgram((int)RCModule.PAZARLAMA, (int)RCProgram.SMS_GONDERIM);
            }
        }

        public SMS()
            : base(PackageType.TEMELSET, IntList.ToArray())
        {
        }
    }

}
