/*
 * Extends UIDekoMasDAL with one child collection, StatementItem. It holds UIDekoTraDAL rows, is
 * declared with zero-to-multiple cardinality and is read through extended property id 1.
 */
using Dorlevel.DAL.Common;
using Dorlevel.Database.DAL;
using System.Runtime.InteropServices;

namespace Dorlevel.DAL.Core.Statement
{
    [System.Serializable]
    [Guid("B125DE17-AC96-4dc9-87A0-879034672692")]
    public class StatementEDAL : UIDekoMasDAL
    {
        [NECOExtendedDALProperty(1, DataCardinality.Zero, DataCardinality.Multiple)]
        public UIDekoTraDAL StatementItem
        {
            get { return GetFieldObjectValue<UIDekoTraDAL>(NECOExtendedDALPropertyAttribute.GetId(1)); }
        }
    }
}
