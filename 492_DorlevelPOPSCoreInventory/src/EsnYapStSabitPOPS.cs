using Dorlevel.DAL.Core.Inventory;

namespace Dorlevel.POPS.Core.Inventory
{
    /// <summary>
    /// The extended stock item fields of TblStSabitExtendedPOPS bound to EsnYapStSabitDAL (the
    /// configured variant items).
    /// </summary>
    public class EsnYapStSabitPOPS : TblStSabitExtendedPOPS
    {
        public EsnYapStSabitPOPS()
            : base(typeof(EsnYapStSabitDAL))
        {
        }
    }
}
