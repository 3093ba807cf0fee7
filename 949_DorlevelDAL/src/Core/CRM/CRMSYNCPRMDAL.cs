/*
 * Exposes the TBLCRMSYNCPRMDAL columns under the CRMEXCHANGEPRM name in TEMELSET and adds no
 * members.
 */
using Dorlevel.Database.DAL;
using Dorlevel.Core;
using Dorlevel.Packages;

namespace Dorlevel.DAL.Core.CRM
{
    [NECODALClassAttribute(PackageType.TEMELSET, 0, "CRMEXCHANGEPRM", "CRMEXCHANGEPRM")]
    [RCDescAttribute(0, "CRMEXCHANGEPRM")]
    [System.Serializable]
    public class CRMSYNCPRMDAL : TBLCRMSYNCPRMDAL
    {
    }
}
