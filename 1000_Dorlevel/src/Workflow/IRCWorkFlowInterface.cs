/*
 * Workflow contract holding the logon and NPS data for a thread, and adding an activity before or
 * after a named source activity.
 */
using Dorlevel.Database;
using Dorlevel.Packages;

namespace Dorlevel.Workflow
{
    public interface IRCWorkFlowInterface
    {
        LogonDetail ThreadLogonDetail { get; set; }
        NPSData ThreadNPSData { get; set; }

        void AddActivity(string sourceActivityName, System.Workflow.ComponentModel.Activity targetActivity, ActivityAddLocation location);
    }
}
