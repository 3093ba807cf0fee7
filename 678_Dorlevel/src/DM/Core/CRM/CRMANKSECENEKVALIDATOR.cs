/*
 * Checks option records for any CRMANKSECENEKDAL type: the base record checks run first, then it
 * asserts on Weight below zero with a message built by TextResource.XCantBeY.
 */
using Dorlevel.DAL.Core.CRM;
using Dorlevel.Database.DAL;
using Dorlevel.Resource.Common;

namespace Dorlevel.DM.Core.CRM
{
    #region class /* CRMANKSECENEKVALIDATOR */

    public class CRMANKSECENEKVALIDATOR<gtNWPMasDAL> : DALBaseValidation<gtNWPMasDAL> where gtNWPMasDAL : CRMANKSECENEKDAL
    {
        protected override void DoCheckRecord(gtNWPMasDAL dalObject)
        {
            base.DoCheckRecord(dalObject);
            Assert(dalObject.Weight < 0, TextResource.XCantBeY("Ağırlık", "0'dan küçük"));
        }
    }

    #endregion
}
