/*
 * An empty NECODALRoot subclass with no attributes and no fields.
 */
using Dorlevel.Database.DAL;
using Dorlevel.Packages;


namespace Dorlevel.DAL.Core.CRM
{
    public class CRMViewComplaintsDAL : NECODALRoot
    {
    }
}
