namespace Dorlevel.Core
{
    /// <summary>
    /// Language resource module numbers of the cheque and promissory note screens and reports: each
    /// kind of paper keeps its captions under its own number (the same caption id, e.g. 169 for the
    /// issued-to list, names the matching text in each of them).
    /// </summary>
    public static class RESOURCE_CHECK
    {
        /// <summary>Customer promissory notes.</summary>
        public const int CUSTPNLOCNO = 7;

        /// <summary>Company promissory notes.</summary>
        public const int COMPPNLOCNO = 8;

        /// <summary>Customer cheques.</summary>
        public const int LOCNO = 9;
    }
}
