/*
 * Binds TBLCRMKayipNedenDAL to the shared ReportingGroupDM behavior without adding members of its
 * own.
 */
using Dorlevel.DAL.Core.CRM;

namespace Dorlevel.DM.Core.CRM
{
    public class TBLCRMKayipNedenDM : DM.Common.ReportingGroupDM<TBLCRMKayipNedenDAL>
    {
    }
}
