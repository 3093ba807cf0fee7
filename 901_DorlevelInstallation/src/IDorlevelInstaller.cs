/*
 * Contract for installers that report messages and steps through events over three install phases.
 */
using Dorlevel.Configuration.Install;

namespace Dorlevel.Installation
{
    public interface IDorlevelInstaller
    {
        event MessageHandler OnMessage;
        event MessageHandler OnInstallationStep;
        void DoBeforeInstall();
        void DoInstall();
        void DoAfterInstall();
    }

}
