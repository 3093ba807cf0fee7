// Language id table: no language table ships with the repo, so members the callers only name are numbered in order from 1.
namespace Dorlevel.Database.RC.NPTemelSet
{
    /// <summary>
    /// Language resource ids of the marketing activity screen (module 42).
    /// </summary>
    public enum CRMPazAktResX
    {
        KAYIT_EKLE = 1,
        KAYIT_SIL
    }
}
