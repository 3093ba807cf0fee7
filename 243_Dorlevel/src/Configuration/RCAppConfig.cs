using System.Configuration;
using System.IO;

using Dorlevel.Core;
using Dorlevel.Data;
using Dorlevel.Diagnostics;

namespace Dorlevel.Configuration
{
    /// <summary>
    /// Redcode programýna has konfigurasyon dosyasýnda belirtilen ayarlarýn okunmasý iþlevlerini yerine getirir.
    /// Exe konfigurasyon dosyasýnýn, exe dosyasý ile ayný dizinde olduðu varsayýlýr.
    /// Configuration dosyasýnýn ismi, exe dosyasýnýn ismi ile ayný (islem.exe + .config)
    /// </summary>
    public static class RCAppConfig
    {

        private static System.Configuration.Configuration fConfig = null;

        private static string MAIN_KEY = "Dorlevel.Redcode.1.0";

        /// <summary>
        /// Runs once, on first use of the class. When the named file is absent, the process's own
        /// exe config is opened instead.
        /// </summary>
        static RCAppConfig()
        {
            #region Config file'ýnýn atýlmasý
            ExeConfigurationFileMap map = new ExeConfigurationFileMap();
            map.ExeConfigFilename = RedCodeProcessInformation.AppConfigFileName;
            RCTrace.TraceCustomInfo("RCAppConfig.FileName = " + map.ExeConfigFilename);
            if (System.IO.File.Exists(map.ExeConfigFilename))
            {
                fConfig = ConfigurationManager.OpenMappedExeConfiguration(map, ConfigurationUserLevel.None);
            }
            else
            {
                fConfig = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            }
            #endregion

            // A missing group is added in memory so RedCodeGrupSection has a group to return.
            // ForceDeclaration makes a later save write its declaration.
            if (fConfig.SectionGroups[MAIN_KEY] == null)
            {
                RedCodeGrup rcGrup = new RedCodeGrup();
                fConfig.SectionGroups.Add(MAIN_KEY, rcGrup);
                rcGrup.ForceDeclaration();
            }
        }

        /// <summary>
        /// Exe'nin bulunduðu dizinde yer alan ismi exe'nin ismi ile ayný olan xml config dosyasýný kullanýr.
        /// </summary>
        public static RedCodeGrup RedCodeGrupSection
        {
            // Because of the "as" cast, this is null if a group of another type already uses
            // MAIN_KEY.
            get { return fConfig.SectionGroups[MAIN_KEY] as RedCodeGrup; }
        }

    }//class
}//ns
