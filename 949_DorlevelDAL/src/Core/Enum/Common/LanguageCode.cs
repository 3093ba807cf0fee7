// Language id table: no language table ships with the repo, so the ids are the numbers the callers give
// (or that other callers use for the same field and module); members the callers only name are numbered
// in order from 1.
namespace Dorlevel.DAL.Core.Enum.Common
{
    /// <summary>
    /// Module id of a language resource (first LanguageResource argument). The accounting report filters read their captions from module 12.
    /// </summary>
    public static class LanguageCode
    {
        public const int ENGLISH = 12;
    }
}
