/*
 * An NECODMRoot over CrmAdayDAL that adds nothing to its base.
 */
using Dorlevel.DAL.Core.CRM;
using Dorlevel.Database.DAL;
using Dorlevel.Core;
namespace Dorlevel.DM.Core.CRM
{
    public class CRMAdayForOrientationDM : NECODMRoot<CrmAdayDAL>
    {
    }
}
