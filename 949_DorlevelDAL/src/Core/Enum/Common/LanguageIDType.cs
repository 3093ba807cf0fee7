// Language id table: no language table ships with the repo, so the ids are the numbers the callers give
// (or that other callers use for the same field and module); members the callers only name are numbered
// in order from 1.
namespace Dorlevel.DAL.Core.Enum.Common
{
    /// <summary>
    /// Resource ids of language resources (second LanguageResource argument).
    /// </summary>
    public static class LanguageIDType
    {
        public const int POPIdentifier_For_TheLowerLimitCode = 1;
        public const int POPIdentifier_For_TheUpperLimitCode = 2;
        public const int POPIdentifier_For_CodeMask = 3;
        public const int POPIdentifier_For_ExceptAccountCodesStartingWith = 4;
        public const int POPIdentifier_For_TheLowerLimitGroup = 5;
        public const int POPIdentifier_For_TheUpperLimitGroup = 6;
        public const int POPIdentifier_For_CategoryType = 7;
    }
}
