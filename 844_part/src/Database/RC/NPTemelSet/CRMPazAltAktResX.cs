// Language id table: no language table ships with the repo, so members the callers only name are numbered in order from 1.
namespace Dorlevel.Database.RC.NPTemelSet
{
    /// <summary>
    /// Language resource ids of the marketing sub-activity (notes) screen (module 42).
    /// </summary>
    public enum CRMPazAltAktResX
    {
        NOT = 1,
        ILGAC
    }
}
