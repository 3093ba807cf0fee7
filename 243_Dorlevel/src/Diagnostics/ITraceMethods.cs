namespace Dorlevel.Diagnostics
{
    /// <summary>
    /// Chooses which trace items RCTrace writes; set with RCTrace.SetTraceMethods.
    /// </summary>
    public interface ITraceMethods
    {
        bool CheckItem(TraceItem traceItem);
    }
}
