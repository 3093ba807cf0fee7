namespace Dorlevel.Reporting.Style
{
    /// <summary>
    /// Border line style of a report cell, e.g. "Solid" or "None". Default is copied to the RDL
    /// text box style's BorderStyle.Default.
    /// </summary>
    public class BorderStyle
    {
        public string Default { get; set; }
    }
}
