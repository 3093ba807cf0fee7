/*
 * Declares the customer-management license over twenty PAZARLAMA entries: one that covers every
 * program and nineteen named programs. The license is granted only when the logon package is
 * TEMELSET and the iemMusYonetim item is set in the current package's installed modules. As an
 * AppLifeCycleLicenseItem, the first read of OK runs the check, and later reads reuse that cached
 * result.
 */
using System.Collections.Generic;
using System.Linq;
using Dorlevel.Packages;
using Dorlevel.Database;
using Dorlevel.Security;
using Dorlevel.LG;

namespace Dorlevel.License.Core
{
    public sealed class CRMCustomerExtension: AppLifeCycleLicenseItem
    {
        protected override bool DoCheck()
        {
            // Looks up the current package's InstalledModules by the item's byte value.
            return CheckInstalableItem(InstallableItems.iemMusYonetim);
        }

        /// <summary>
        /// This is an iterator, so each read builds new ModuleAndProgram objects; the constructor
        /// copies them into an array once per instance.
        /// </summary>
        static IEnumerable<ModuleAndProgram> IntList
        {
            get
            {
                // ALL_PROGRAM_ID is -1, the same marker the module-only LicenseItem constructor
                // uses to mean a whole module.
                yield return new ModuleAndProgram((int)RCModule.PAZARLAMA, LicenseItem.ALL_PROGRAM_ID);
                yield return new ModuleAndProgram((int)RCModule.PAZARLAMA, (int)RCProgram.FIRMA_TOPLULUK_TANIMLARI);
                yield return new ModuleAndProgram((int)RCModule.PAZARLAMA, (int)RCProgram.FIRMA_KART_TANIMLARI);
                yield return new ModuleAndProgram((int)RCModule.PAZARLAMA, (int)RCProgram.ADRES_KART_TANIMLARI);
                yield return new ModuleAndProgram((int)RCModule.PAZARLAMA, (int)RCProgram.FIRMA_YETKILISI_TANIMLARI);
                yield return new ModuleAndProgram((int)RCModule.PAZARLAMA, (int)RCProgram.FIRMA_GOREV);
                yield return new ModuleAndProgram((int)RCModule.PAZARLAMA, (int)RCProgram.DETSEKTOR);
                yield return new ModuleAndProgram((int)RCModule.PAZARLAMA, (int)RCProgram.FIRMA_AKTIVITE_TANIMLARI);
                yield return new ModuleAndProgram((int)RCModule.PAZARLAMA, (int)RCProgram.FIRMA_OTOMATIK_AKTIVITE);
                yield return new ModuleAndProgram((int)RCModule.PAZARLAMA, (int)RCProgram.ILETISIM_KAYIT);
                yield return new ModuleAndProgram((int)RCModule.PAZARLAMA, (int)RCProgram.HEDEF_MUSTERI_TANIMI);
                yield return new ModuleAndProgram((int)RCModule.PAZARLAMA, (int)RCProgram.MUSTERI_TOPLULUGU);
                yield return new ModuleAndProgram((int)RCModule.PAZARLAMA, (int)RCProgram.HESAP_GRUP_TANIMLARI);
                yield return new ModuleAndProgram((int)RCModule.PAZARLAMA, (int)RCProgram.FIRMA_ONAY_KART_AC_KUT);
                yield return new ModuleAndProgram((int)RCModule.PAZARLAMA, (int)RCProgram.FIRMA_ONAYLAMA_ISLEMI);
                yield return new ModuleAndProgram((int)RCModule.PAZARLAMA, (int)RCProgram.FIRMA_TIPI_DEGISTIRME);
                yield return new ModuleAndProgram((int)RCModule.PAZARLAMA, (int)RCProgram.BORC_LIMIT_DEGISTIRME);
                yield return new ModuleAndProgram((int)RCModule.PAZARLAMA, (int)RCProgram.TIP_FIRMA_ADRES_KART_TANIM);
                yield return new ModuleAndProgram((int)RCModule.PAZARLAMA, (int)RCProgram.ADRES_BILGI);
                yield return new ModuleAndProgram((int)RCModule.PAZARLAMA, (int)RCProgram.HESAP_PLANI);
            }
        }

        /// <summary>
        /// Check compares this package argument with the logon package, so under any other package
        /// OK is false whatever the installed item says.
        /// </summary>
        public CRMCustomerExtension()
            : base(PackageType.TEMELSET, IntList.ToArray())
        {
        }
    }
}
