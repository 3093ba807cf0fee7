namespace Dorlevel.Security
{
    /// <summary>
    /// Module ids the licence items are keyed by. They are the ids the module pages carry in
    /// BWFModule: MUHASEBE 12 (nmMuhasebe in DorlevelModulesHelper), CRM 42 (nmCRM), B2B 44
    /// (nmEDorlevel) and RCBUTCE 47 (the RCBudget pages). PAZARLAMA is the marketing side of the
    /// CRM module (its marketing activities live under CRM), so it shares id 42.
    /// </summary>
    public enum RCModule
    {
        MUHASEBE = 12,
        CRM = 42,
        PAZARLAMA = CRM,
        B2B = 44,
        RCBUTCE = 47
    }
}
