/*
 * Declares the sales-automation license over eighteen PAZARLAMA entries: one for all programs and
 * seventeen for named programs. It is granted when the logon package is TEMELSET and the
 * iemSatOtomasyon installed-module flag is set. The result is worked out on the first read of OK
 * and cached for the life of the object.
 */
using System.Collections.Generic;
using System.Linq;
using Dorlevel.Packages;
using Dorlevel.Database;
using Dorlevel.Security;
using Dorlevel.LG;

namespace Dorlevel.License.Core
{
    public sealed class CRMSalesAutomation : AppLifeCycleLicenseItem
    {
        protected override bool DoCheck()
        {
            // Reads the flag at the byte index of iemSatOtomasyon in the current package's
            // InstalledModules.
            return CheckInstalableItem(InstallableItems.iemSatOtomasyon);            
        }

        /// <summary>
        /// The iterator runs again on every access; ToArray in the constructor fixes one array per
        /// instance, which ModuleProgram exposes.
        /// </summary>
        static IEnumerable<ModuleAndProgram> IntList
        {
            get
            {
                // The whole-module entry, marked by ALL_PROGRAM_ID (-1), comes first, followed by
                // the individual programs.
                yield return new ModuleAndProgram((int)RCModule.PAZARLAMA, LicenseItem.ALL_PROGRAM_ID);
                yield return new ModuleAndProgram((int)RCModule.PAZARLAMA, (int)RCProgram.ALT_TEKLIFLER);
                yield return new ModuleAndProgram((int)RCModule.PAZARLAMA, (int)RCProgram.GIRIS_TEKLIFLERI);
                yield return new ModuleAndProgram((int)RCModule.PAZARLAMA, (int)RCProgram.TUTULACAK_TEKLIFLER);
                yield return new ModuleAndProgram((int)RCModule.PAZARLAMA, (int)RCProgram.VERILEN_SIPARISLER);
                yield return new ModuleAndProgram((int)RCModule.PAZARLAMA, (int)RCProgram.BEKLEYEN_SIPARISLER);
                yield return new ModuleAndProgram((int)RCModule.PAZARLAMA, (int)RCProgram.SATIS_ANALIZ);
                yield return new ModuleAndProgram((int)RCModule.PAZARLAMA, (int)RCProgram.SATIS_SIPARISI_TIP_TANIMLARI);
                yield return new ModuleAndProgram((int)RCModule.PAZARLAMA, (int)RCProgram.SIPARIS_SUREC);
                yield return new ModuleAndProgram((int)RCModule.PAZARLAMA, (int)RCProgram.SURECTEKI_SIPARISLER);
                yield return new ModuleAndProgram((int)RCModule.PAZARLAMA, (int)RCProgram.KARGO_TANIMLARI);
                yield return new ModuleAndProgram((int)RCModule.PAZARLAMA, (int)RCProgram.SIPARIS_ICIN_FATURA_OLUSTURMA);
                yield return new ModuleAndProgram((int)RCModule.PAZARLAMA, (int)RCProgram.GELENBEKLEYEN_SIPARISLER);
                yield return new ModuleAndProgram((int)RCModule.PAZARLAMA, (int)RCProgram.TEKLIF_STRATEJILERI);
                yield return new ModuleAndProgram((int)RCModule.PAZARLAMA, (int)RCProgram.TEKLIF_DURUM);
                yield return new ModuleAndProgram((int)RCModule.PAZARLAMA, (int)RCProgram.TEKLIF_STRATEJI_DURUM_GRUPLARI);
                yield return new ModuleAndProgram((int)RCModule.PAZARLAMA, (int)RCProgram.RAPORLAR);
                yield return new ModuleAndProgram((int)RCModule.PAZARLAMA, (int)RCProgram.PORTALLAR);
            }
        }

        /// <summary>
        /// Uses the array constructor because the license covers more than one module and program
        /// pair.
        /// </summary>
        public CRMSalesAutomation()
            : base(PackageType.TEMELSET, IntList.ToArray())
        {
        }
    }
}
