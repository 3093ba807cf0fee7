/*
 * Reuses the survey group base DM for the UI DAL type, adding no members.
 */
using Dorlevel.DAL.Core.CRM;

namespace Dorlevel.DM.Core.CRM
{
    public class UICRMAnkGrupDM : TBLCRMAnkGrupBaseDM<UICRMAnkGrupDAL>
    {
    }
}
