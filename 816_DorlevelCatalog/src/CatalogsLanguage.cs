namespace Dorlevel.Catalog
{
    public partial class Catalogs
    {
        /// <summary>
        /// Language module ids of the catalog captions (first LanguageResource argument). No language
        /// table ships with the repo: the ids are the module numbers the other callers use.
        /// </summary>
        public class Language
        {
            public class Core
            {
                /// <summary>
                /// Customer module captions.
                /// </summary>
                public enum Customer
                {
                    Customer = 5
                }
            }

            /// <summary>
            /// Captions shared by every module.
            /// </summary>
            public enum Catalog
            {
                Core = 22
            }
        }
    }
}
