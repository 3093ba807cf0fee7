/*
 * Ties RCObjectPersistencyDAL to the NECOPOPS base and registers no named entries, because DoInit
 * is left empty.
 */
using Dorlevel.Core.UI;
using Dorlevel.DAL.Common;
using Dorlevel.Data;

namespace Dorlevel.POPS.Common
{
    public class ObjectPersistencyPOPS : NECOPOPS
    {
        public ObjectPersistencyPOPS() :
            base(typeof(RCObjectPersistencyDAL))
        {
        }

        protected override void DoInit()
        {
        }
    }
}
