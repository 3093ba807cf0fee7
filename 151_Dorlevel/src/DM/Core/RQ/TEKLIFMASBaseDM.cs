/*
 * Plugs TEKLIFMASValidation into the FatuBaseDM pipeline for TBLTEKLIFMASDAL record types.
 */
namespace Dorlevel.DM.Core.RQ
{
    using Dorlevel.Database.DAL;
    using Dorlevel.Database.SQLQuery;

    using Dorlevel.DAL.Core.RQ;
    using Dorlevel.DM.Core.Invoice;

    public class TEKLIFMASBaseDM<T> : FatuBaseDM<T> where T : TBLTEKLIFMASDAL
    {
        /// <summary>
        /// Returns a new validator on each call, carrying the same T through.
        /// </summary>
        protected override DALBaseValidation<T> GetDALValidationInstance()
        {
            return new TEKLIFMASValidation<T>();
        }
    }
}
