// Language id table: no language table ships with the repo, so the ids are the numbers the callers give
// (or that other callers use for the same field and module); members the callers only name are numbered
// in order from 1.
namespace Dorlevel.Core
{
    /// <summary>
    /// Module id of a language resource (first LanguageResource argument). The inventory screens are module 4.
    /// </summary>
    public static class ContentKey
    {
        public const int INVENTORY_REPORTS = 4;
        public const int ITEM_OPERATIONS = 4;
        public const int INVENTORY_CARD = 4;
        public const int INVENTORY_OPERATION_SETTING_FORM = 4;
    }
}
