namespace Dorlevel.Configuration.Install.ServiceConfiguration
{
    /// <summary>
    /// How an IIS 7 application pool runs ASP.NET (the metabase's ManagedPipelineMode values).
    /// </summary>
    public enum ApplicationPoolPipelineMode
    {
        Integrated = 0,
        Classic = 1
    }
}
