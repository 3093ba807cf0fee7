using Dorlevel.Packages;

namespace Dorlevel.License.Common
{
    /// <summary>
    /// Netlite kontrolu icin, kullanilmasi onerilir, farkli paketlerde farkli kodlamalar yapilacaginda burasi degistirilmeli
    /// </summary>
    public class NetliteConstraint : AppLifeCycleLicenseItem
    {
        /// <summary>
        /// True only when the package is not NetLite. The result is cached once per instance.
        /// </summary>
        protected override bool DoCheck()
        {
            return !PackageLib.IsPrgNetLite;
        }

        public NetliteConstraint(PackageType pack, int moduleId, int programId) : base(pack, moduleId, programId) { }
        public NetliteConstraint(PackageType pack, ModuleAndProgram[] moduleAndProgs) : base(pack, moduleAndProgs) { }
    }
}
