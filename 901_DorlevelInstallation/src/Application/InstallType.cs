/*
 * Integer codes that choose which install Win32Installer.Install runs.
 */
namespace Dorlevel.Installation.Application
{
    public static class InstallType
    {
        public const int SERVER = 1;
        public const int CLIENT = 2;
    }
}
