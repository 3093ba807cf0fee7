using Dorlevel.DAL.Core.Inventory;

namespace Dorlevel.POPS.Core.Inventory
{
    /// <summary>
    /// The extended stock item fields of TblStSabitExtendedPOPS bound to StSabitExtendedDAL (item
    /// card and the item lookups).
    /// </summary>
    public class StSabitExtendedPOPS : TblStSabitExtendedPOPS
    {
        public StSabitExtendedPOPS()
            : base(typeof(StSabitExtendedDAL))
        {
        }
    }
}
