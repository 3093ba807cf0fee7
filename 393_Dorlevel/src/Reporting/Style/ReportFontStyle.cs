namespace Dorlevel.Reporting.Style
{
    #region Enums
    /// <summary>
    /// Normal ise normal yazı
    /// Italic ise İtalik yazı
    /// </summary>
    public enum ReportFontStyle : int
    {
        /// <summary>
        /// Zero is Normal, so an unset value reads as Normal.
        /// </summary>
        Normal = 0,
        Italic = 1
    }
    #endregion
}
