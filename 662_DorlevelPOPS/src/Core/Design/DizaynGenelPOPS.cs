/*
 * Concrete general-design field set bound to DizaynGenelDAL; its DoInit runs the inherited
 * registration unchanged.
 */
using Dorlevel.DAL.Core.Design;

namespace Dorlevel.POPS.Core.Design
{   
    public class DizaynGenelPOPS : TblDizaynGenelPOPS
    {
        public DizaynGenelPOPS()
            : base(typeof(DizaynGenelDAL)) { }

        protected override void DoInit()
        {
            base.DoInit();
        }
    }
}
