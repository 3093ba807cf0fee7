/*
 * Attaches to a UIMSenExtendedDAL row one optional UICekSenLogDAL record, exposed as Logs under
 * extended-property id 1.
 */
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Common;

namespace Dorlevel.DAL.Core.CheckPromissoryNotes
{
    public class CustomerPNoteEDAL : UIMSenExtendedDAL
    {
        [NECOExtendedDALProperty(1, DataCardinality.Zero, DataCardinality.Single)]
        public UICekSenLogDAL Logs { get { return GetFieldObjectValue<UICekSenLogDAL>(NECOExtendedDALPropertyAttribute.GetId(1)); } }
    }
}
