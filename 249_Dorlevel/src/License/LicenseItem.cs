using Dorlevel.Packages.Globals;
using Dorlevel.Packages;
using Dorlevel.Database;

namespace Dorlevel.License
{
    #region LicenseItem
    /// <summary>
    /// PAKET ,corint, dorlevel, rc30, muhasebe, perakende, Uretim, IK gibi temel programlarda lisans kontrolü yapmak icin kullanilan ve tum lisans siniflarinin türediði temel sinif. Extension olan lisanslar icin AppLifeCycleLicenseItem ve ParameterLifeCycleLicenseItem kullanilmalidir
    /// Ilgili Module’un / Proje’nin Licence Constraint Class’ý LicenseItem base class’þndan türetilecek.
    /// *Sýnýf 3 adet constructor ile initialize edilir
    /// Package bilgisi, ModuleId, ProgramId,
    /// eger lisans constract’þ birden fazla Modul – Program icin yapýlacaksa CRM vb gibi
    /// public LicenseItem(PackageType pack, ModuleAndProgram[] moduleAndProgs) 
    /// *Gerekli kontrolü Core/Business sýnýfý yapilir
    /// *ModuleProgram[] property’si ile Module – Program bilgileri alinir. Eðer birden fazla Modül varsa Modul Listesi yollanmýþ olmasý lazým. Tüm yol ve tüm yolun adým adým alternatif dönüþleri gelen Module & Program bilgileri ile connstructor üretilerek yapýlacak.
    /// *Property OK ile lisans kontrolleri return edilir
    /// </summary>
    public abstract class LicenseItem
    {
        /// <summary>
        /// Same value as SecurityCaching.ANY_PROG; marks an entry covering every program of a
        /// module.
        /// </summary>
        public const int ALL_PROGRAM_ID = -1;

        #region Fileds
        private PackageType fPack;
        private ModuleAndProgram[] fModProgList;
        private bool? fOK;
        #endregion

        #region Abstract Methods
        protected abstract bool DoCheck();
        protected abstract bool DoCacheAlways();
        /// <summary>
        /// Indexes InstalledModules by the enum's byte value.
        /// </summary>
        protected bool CheckInstalableItem(InstallableItems insItem)
        {
            return RCGlobals.Current.CurrentPack.InstalledModules[(byte)insItem];
        }

        /// <summary>
        /// Returns false for any other package without running DoCheck, because a module can belong
        /// to more than one package.
        /// </summary>
        protected bool Check()
        {
            // modeller birden cok pakette bulundugu icin paket bilgisine gore control edip lisanslý olup olmadýgý kontrol ediliyor
            if (LogonDetail.currentLogonDetail.Package != Package)
                return false;

            return DoCheck();
        }
        #endregion

        #region Constructors
        public ModuleAndProgram[] ModuleProgram
        {
            get { return fModProgList; }
        }

        public PackageType Package
        {
            get { return fPack; }
        }

        public LicenseItem(PackageType pack, int moduleId, int programId)
        {
            fPack = pack;
            // A single pair is wrapped in a one-element array so ModuleProgram always has the same
            // shape.
            fModProgList = new ModuleAndProgram[1] { new ModuleAndProgram(moduleId, programId) };
        }
        public LicenseItem(PackageType pack, ModuleAndProgram[] moduleAndProgs)
        {
            fPack = pack;
            // The caller's array is stored as given, so later changes to it show through
            // ModuleProgram.
            fModProgList = moduleAndProgs;
        }
        /// <summary>
        /// A module-only item covers every program of that module.
        /// </summary>
        public LicenseItem(PackageType pack, int moduleId)
            : this(pack, moduleId, ALL_PROGRAM_ID)
        {
        }
        #endregion

        #region Properties

        /// <summary>
        /// When DoCacheAlways is true, the first result is kept for the instance's lifetime.
        /// Otherwise every read checks again.
        /// </summary>
        public bool OK
        {
            get 
            {
                if (DoCacheAlways())
                {
                    if (!fOK.HasValue)
                        fOK = Check();
                    return fOK.Value;
                }
                else
                   return Check();
            }
        }
        #endregion 
    }
    #endregion

    #region AppLifeCycleLicenseItem
    /// <summary>
    /// lisansý veritabanýna bakarak ogrenen siniflar icin ContructDirect ya da once CheckCache clearlanip construct edilen LicenseItem'lar icin DataTranport.Construct edilen yerde AppLifeCycleLicenseItem kullanýlmalý
    /// Burada sadece bu implementasyon yapýlacak.
    /// protected override bool DoCacheAlways()
    /// </summary>
    public abstract class AppLifeCycleLicenseItem : LicenseItem
    {
        #region overrides
        /// <summary>
        /// The license is checked once per instance and the result is reused after that.
        /// </summary>
        protected override bool DoCacheAlways()
        {
            return true;
        }
        #endregion
        #region Constructors
        public AppLifeCycleLicenseItem(PackageType pack, int moduleId, int programId) : base(pack, moduleId, programId) { }
        public AppLifeCycleLicenseItem(PackageType pack, ModuleAndProgram[] moduleAndProgs) : base(pack, moduleAndProgs) { }
        public AppLifeCycleLicenseItem(PackageType pack, int moduleId) : base(pack, moduleId) { }
        #endregion
    }
    #endregion

    #region ParameterLifeCycleLicenseItem
    /// <summary>
    /// lisansý parametreden alýnabilen siniflar icin Kullanýlmalý.
    /// protected override bool DoCacheAlways()
    /// </summary>
    public abstract class ParameterLifeCycleLicenseItem : LicenseItem 
    {
        #region overrides
        /// <summary>
        /// The license is checked again on every read of OK, so parameter changes are seen.
        /// </summary>
        protected override bool DoCacheAlways()
        {
            return false;
        }
        #endregion
        #region Constructors
        public ParameterLifeCycleLicenseItem(PackageType pack, int moduleId, int programId) : base(pack, moduleId, programId) { }
        public ParameterLifeCycleLicenseItem(PackageType pack, ModuleAndProgram[] moduleAndProgs) : base(pack, moduleAndProgs) { }
        public ParameterLifeCycleLicenseItem(PackageType pack, int moduleId) : base(pack, moduleId) { }
        #endregion
    }
    #endregion

}
