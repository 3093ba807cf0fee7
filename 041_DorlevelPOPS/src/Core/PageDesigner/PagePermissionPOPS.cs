/*
 * Binds a field set to PagePermissionDAL; its DoInit override registers no entries.
 */
namespace Dorlevel.POPS.Core.PageDesigner
{
    public class PagePermissionPOPS : Dorlevel.Core.UI.NECOPOPS
    {
        public PagePermissionPOPS() : base(typeof(Dorlevel.DAL.Core.PageDesigner.PagePermissionDAL))
        {

        }

        protected override void DoInit()
        {
        }

    }
}
