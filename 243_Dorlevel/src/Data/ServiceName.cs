namespace Dorlevel.Data
{
    /// <summary>
    /// The RedCode services; ServiceData.GetConfig maps each to its WCF configuration.
    /// </summary>
    public enum ServiceName
    {
        DataCenter = 0,
        BLL = 1,
        Notification = 2,
        Report = 3,
        Trace = 4,
        AJM = 5
    }
}
