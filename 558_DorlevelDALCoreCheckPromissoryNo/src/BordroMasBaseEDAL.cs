/*
 * Adds to the slip record an Items property that returns one optional gtDAL record, looked up by
 * extended-property id 1.
 */
using System;
using Dorlevel.Database.DAL;

namespace Dorlevel.DAL.Core.CheckPromissoryNotes
{
    [Serializable]
    public class BordroMasBaseEDAL<gtDAL> : BordroMasDAL
        where gtDAL : CekSenBaseDAL
    {
        [NECOExtendedDALProperty(1, DataCardinality.Zero, DataCardinality.Single)]
        public gtDAL Items { get { return GetFieldObjectValue<gtDAL>(NECOExtendedDALPropertyAttribute.GetId(1)); } }
    }
}
