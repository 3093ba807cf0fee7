/*
 * Supplies the version 5.0 key paths to the DorlevelRegistry readers by filling fixed key
 * templates with the software root for the current operating system.
 */
using Microsoft.Win32;

namespace Dorlevel.Configuration.Install
{
    /// <summary>
    /// Key paths for version 5.0. Each format takes the software root, e.g.
    /// SOFTWARE\WOW6432NODE\Dorlevel\5.0\Ticari on 64-bit Windows and SOFTWARE\Dorlevel\5.0\Ticari
    /// otherwise.
    /// </summary>
    public class DorlevelRegistry50 : DorlevelRegistry
    {
        /// <summary>
        /// Root key in which IsInstalled and GetRootDirectory look for KokDizin.
        /// </summary>
        private const string REG_KEY_ROOTDIR = "{0}\\Dorlevel\\5.0";
        private const string REG_KEY_PROG_CORE = "{0}\\Dorlevel\\5.0\\Ticari";
        private const string REG_KEY_PROG_HR = "{0}\\Dorlevel\\5.0\\Personel";
        private const string REG_KEY_PROG_INV = "{0}\\Dorlevel\\5.0\\Demirbas";
        private const string REG_KEY_PROG_NETFILE = "{0}\\Dorlevel\\5.0\\NetFile";

        protected override string GetRootDirectoryRegKey()
        {
            return string.Format(REG_KEY_ROOTDIR, DorlevelRegistry.GetSoftwareRegKeyRoot());
        }

        /// <summary>
        /// Maps each program type to its key template. For Inventory on a 32-bit system the result
        /// is SOFTWARE\Dorlevel\5.0\Demirbas.
        /// </summary>
        protected override string GetProgramDirectoryRegKey(DorlevelProgramTypes type)
        {
            switch (type)
            {
                case DorlevelProgramTypes.Core:
                    {
                        return string.Format(REG_KEY_PROG_CORE, DorlevelRegistry.GetSoftwareRegKeyRoot());
                    }
                case DorlevelProgramTypes.HR:
                    {
                        return string.Format(REG_KEY_PROG_HR, DorlevelRegistry.GetSoftwareRegKeyRoot());
                    }
                case DorlevelProgramTypes.Inventory:
                    {
                        return string.Format(REG_KEY_PROG_INV, DorlevelRegistry.GetSoftwareRegKeyRoot());
                    }
                case DorlevelProgramTypes.NetFile:
                    {
                        return string.Format(REG_KEY_PROG_NETFILE, DorlevelRegistry.GetSoftwareRegKeyRoot());
                    }
                // Any other type yields null. The base readers then pass that null to OpenSubKey,
                // which throws ArgumentNullException.
                default:
                    {
                        return null;
                    }
            }
        }
    }    
}
