// Language id table: no language table ships with the repo, so the ids are the numbers the callers give
// (or that other callers use for the same field and module); members the callers only name are numbered
// in order from 1.
namespace Dorlevel.Core.LanguageSupport.Enumerations
{
    /// <summary>
    /// Captions of the invoice module (module 1) as ready language resources. Each read returns a new
    /// instance, so a caller's changes to one never reach another.
    /// </summary>
    public static class LanguageResource
    {
        private const int MODULE_ID = 1;

        public static Dorlevel.Core.LanguageResource TMMASTERFILE { get { return new Dorlevel.Core.LanguageResource(MODULE_ID, 1); } }
        public static Dorlevel.Core.LanguageResource FATTYPE { get { return new Dorlevel.Core.LanguageResource(MODULE_ID, 2); } }
        public static Dorlevel.Core.LanguageResource PARENTRECORDNO { get { return new Dorlevel.Core.LanguageResource(MODULE_ID, 3); } }
        public static Dorlevel.Core.LanguageResource INVOICEDATE { get { return new Dorlevel.Core.LanguageResource(MODULE_ID, 4); } }
        public static Dorlevel.Core.LanguageResource CUSTOMERCODE { get { return new Dorlevel.Core.LanguageResource(MODULE_ID, 5); } }
        public static Dorlevel.Core.LanguageResource DELIVERYADRESSCARINAME { get { return new Dorlevel.Core.LanguageResource(MODULE_ID, 6); } }
        public static Dorlevel.Core.LanguageResource INVOICESERINO { get { return new Dorlevel.Core.LanguageResource(MODULE_ID, 7); } }
        public static Dorlevel.Core.LanguageResource TYPE { get { return new Dorlevel.Core.LanguageResource(MODULE_ID, 8); } }
        public static Dorlevel.Core.LanguageResource CONFIRMATIONTYPE { get { return new Dorlevel.Core.LanguageResource(MODULE_ID, 9); } }
        public static Dorlevel.Core.LanguageResource ORGLOGICALDOCNO { get { return new Dorlevel.Core.LanguageResource(MODULE_ID, 10); } }
        public static Dorlevel.Core.LanguageResource NEWACCOUNT { get { return new Dorlevel.Core.LanguageResource(MODULE_ID, 11); } }
        public static Dorlevel.Core.LanguageResource DOCUMENTNO { get { return new Dorlevel.Core.LanguageResource(MODULE_ID, 12); } }
        public static Dorlevel.Core.LanguageResource DATE { get { return new Dorlevel.Core.LanguageResource(MODULE_ID, 13); } }
        public static Dorlevel.Core.LanguageResource CASHCODE { get { return new Dorlevel.Core.LanguageResource(MODULE_ID, 14); } }
    }
}
