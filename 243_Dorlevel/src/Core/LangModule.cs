// Language id table: no language table ships with the repo, so the ids are the numbers the callers give
// (or that other callers use for the same field and module); members the callers only name are numbered
// in order from the first free number.
namespace Dorlevel.Core
{
    /// <summary>
    /// Module id of a language resource (first LanguageResource argument).
    /// </summary>
    public static class LangModule
    {
        public const int Core = ModuleID.Core;
        public const int BWF = 2;
        public const int CRM = 42;
    }
}
