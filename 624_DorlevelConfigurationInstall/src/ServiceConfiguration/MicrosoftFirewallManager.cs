using System;
using System.Diagnostics;

namespace Dorlevel.Configuration.Install.ServiceConfiguration
{
    /// <summary>
    /// Adds programs to the Windows firewall's allowed list through netsh.
    /// </summary>
    public class MicrosoftFirewallManager
    {
        /// <summary>
        /// Adds an inbound allow rule named after the program; throws when netsh fails.
        /// </summary>
        public void AddItem(FirewallItem item)
        {
            string arguments = string.Format("advfirewall firewall add rule name=\"{0}\" dir=in action=allow program=\"{1}\" enable={2} description=\"{3}\"",
                item.ApplicationName, item.ApplicationPath, item.Active ? "yes" : "no", item.ApplicationDescription ?? string.Empty);

            ProcessStartInfo info = new ProcessStartInfo("netsh", arguments)
            {
                UseShellExecute = false,
                CreateNoWindow = true,
                RedirectStandardOutput = true
            };

            using (Process process = Process.Start(info))
            {
                string output = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                if (process.ExitCode != 0)
                    throw new InvalidOperationException(output.Trim());
            }
        }
    }
}
