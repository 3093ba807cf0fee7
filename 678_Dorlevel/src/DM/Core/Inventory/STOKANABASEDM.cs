namespace Dorlevel.DM.Core.Inventory
{
    using Dorlevel.DAL;
    using Dorlevel.DAL.Core.Inventory;
    using Dorlevel.DAL.Core.SFIRMASharedDB.FirmParameters;
    using Dorlevel.Database.DAL;
    using Dorlevel.Database.DAL.RuleMessages;
    using Dorlevel.Database.SQLQuery;
    using Dorlevel.Database.SQLQuery.StorageTypes;

    /// <summary>
    /// Adds no members. Only a DAL derived from STOKANABASEDAL can be bound.
    /// </summary>
    public class STOKANABASEDM<gtDAL> : Dorlevel.Database.DAL.WFDM<gtDAL>
     where gtDAL : STOKANABASEDAL
    {
    }
}
