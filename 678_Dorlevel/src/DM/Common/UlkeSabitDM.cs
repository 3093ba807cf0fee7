using Dorlevel.Database.DAL;
using Dorlevel.DAL.Common;

namespace Dorlevel.DM.Common
{
    /// <summary>
    /// ulkesabit için DM sınıfıdır
    /// </summary>
    public class UlkeSabitDM:NECODMReadOnly<UlkeSabitDAL>
    {
    }
}
