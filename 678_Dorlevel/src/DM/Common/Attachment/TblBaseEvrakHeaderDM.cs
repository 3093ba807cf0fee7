/*
 * Data manager for evrak header rows. Its only change is to plug in the validation class above, so
 * inserts, updates and posts made through it get their date and user stamps.
 */
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Common;
using Dorlevel.Database.SQLQuery;
using Dorlevel.DAL.Common.Attachment;

namespace Dorlevel.DM.Common.Attachment
{
    public class TblBaseEvrakHeaderDM<gtEvrakDAL> : Dorlevel.Database.DAL.NECODMRoot<gtEvrakDAL>
        where gtEvrakDAL : Dorlevel.DAL.Common.Attachment.TblBaseEvrakHeaderDAL
    {
        protected override DALBaseValidation<gtEvrakDAL> GetDALValidationInstance()
        {
            return new TblBaseEvrakHeaderDALValidation<gtEvrakDAL>();
        }


    }
}
