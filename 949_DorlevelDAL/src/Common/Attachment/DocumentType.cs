namespace Dorlevel.DAL.Common.Attachment
{
    /// <summary>
    /// DocumentType
    /// </summary>
    public enum DocumentType
    {
        /// <summary>
        /// Picture
        /// </summary>
        Picture = 0,

        /// <summary>
        /// Other
        /// </summary>
        Other = 1
    }
}
