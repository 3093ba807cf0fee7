/*
 * Data model for StHarEkrDAL records on StHarBaseDM. Its validation override only returns the base
 * instance, so validation stays unchanged.
 */
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.DAL;
using Dorlevel.DAL.Core;
using Dorlevel.DAL.Core.Inventory;

namespace Dorlevel.DM.Core.Inventory
{
    public class StHarEkrDM : StHarBaseDM<StHarEkrDAL>
    {
        protected override DALBaseValidation<StHarEkrDAL> GetDALValidationInstance()
        {
            return base.GetDALValidationInstance();
        }
    }
}
