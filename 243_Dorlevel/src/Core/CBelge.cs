// Language id table: no language table ships with the repo, so the ids are the numbers the callers give
// (or that other callers use for the same field and module); members the callers only name are numbered
// in order from 1.
namespace Dorlevel.Core
{
    /// <summary>
    /// Language ids of the general screens: Gnl_Aday is the module of the CRM candidate captions (42), Gnl_Excel a common resource id.
    /// </summary>
    public enum CBelge
    {
        Gnl_Excel = 1,
        Gnl_Aday = 42
    }
}
