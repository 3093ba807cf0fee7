namespace Dorlevel.DAL.Core.Inventory
{
    using System;

    /// <summary>
    /// Item transaction lines (STHAR) as the child set of an extended DAL, such as the items of
    /// InvoiceEDAL. Table and key come from StHarDAL.
    /// </summary>
    [Serializable]
    public class StHarEDAL : StHarDAL
    {
    }
}
