namespace Dorlevel.DAL.Common.RCP
{
    /// <summary>
    /// What a TBLRCPCONSTRA row's CONSID says its CONSVALUE holds: a service flag, a trace item
    /// flag or a machine name.
    /// </summary>
    public enum TraceConstraintType : byte
    {
        Service = 0,
        TraceItem = 1,
        Machine = 2
    }
}
