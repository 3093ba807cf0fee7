/*
 * Concrete data manager that binds the CRM group base to CRMAdayGrupDAL records and adds no
 * behavior.
 */
using Dorlevel.Core;
using Dorlevel.Core.CRM;
using Dorlevel.DAL.Core.CRM;

namespace Dorlevel.DM.Core.CRM
{
    public class CRMAdayGrupDM : CRMUrunGrupBaseDM<CRMAdayGrupDAL>
    {
    }

}
