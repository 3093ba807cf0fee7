// Language id table: no language table ships with the repo, so the ids are the numbers the callers give
// (or that other callers use for the same field and module); members the callers only name are numbered
// in order from 1.
namespace Dorlevel.Core
{
    /// <summary>
    /// Module id of a language resource (first LanguageResource argument).
    /// </summary>
    public static class LanguageResourceType
    {
        public const int Inventory = 4;
        public const int INVENTORY_ADMIN = 4;
        public const int Universal = 42;
        public const int ADMIN = 45;
        public const int OKR102 = 47;
    }
}
