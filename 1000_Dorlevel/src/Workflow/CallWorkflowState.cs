/*
 * States a called workflow can end up in, with None as the first value.
 */
namespace Dorlevel.Workflow
{
    public enum CallWorkflowState
    {
        None,
        Aborted,
        Completed,
        Suspended,
        Terminated,
        UnLoaded,
        WaitTimeOut
    }
}
