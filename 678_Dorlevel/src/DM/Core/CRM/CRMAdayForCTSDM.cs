using Dorlevel.DAL.Core.CRM;
using Dorlevel.Core;
using Dorlevel.Database.SQLQuery;
using Dorlevel.Database.DAL;

namespace Dorlevel.DM.Core.CRM
{
    /// <summary>
    /// CRM Aday Kartı Üzerinden Cari Hesap Kartı Aktarma classı
    /// </summary>
    public class CRMAdayForCTSDM : NECODMRoot<CrmAdayDAL>
    {
        /// <summary>
        /// Uses the lead validator, so saves through here follow the same insert, delete and mail
        /// rules.
        /// </summary>
        protected override DALBaseValidation<CrmAdayDAL> GetDALValidationInstance()
        {
            return new CRMCandidateValidator();
        }
    }
}
