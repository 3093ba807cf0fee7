namespace Dorlevel.ReportingService
{
    /// <summary>
    /// Marks a report that is only shown inside another report. RCBasicReport checks for it when it
    /// is built: such a report gets no page header or footer, asks the user for no parameters and
    /// takes the sub-report styles.
    /// </summary>
    public interface ISubReport
    {
    }
}
