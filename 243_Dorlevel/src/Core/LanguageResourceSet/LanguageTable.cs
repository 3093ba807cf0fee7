// Language id table: no language table ships with the repo, so the ids are the numbers the callers give
// (or that other callers use for the same field and module); members the callers only name are numbered
// in order from 1.
namespace Dorlevel.Core.LanguageResourceSet
{
    /// <summary>
    /// Module id of a language resource (first LanguageResource argument). The cheque and promissory note tables are module 9.
    /// </summary>
    public static class LanguageTable
    {
        public const int CCHKSLIPREG = 9;
        public const int CNOTESLIPREG = 9;
        public const int BCHKSLIPREG = 9;
        public const int BNOTESLIPREG = 9;
        public const int BNOTEPAY = 9;
        public const int BNOTES = 9;
        public const int BCHKPAY = 9;
        public const int CCHKNOTS = 9;
        public const int CNOTES = 9;
        public const int BCHKNOTS = 9;
        public const int MNOTES = 9;
        public const int RESOURCE_5 = 5;
    }
}
