using Dorlevel.Core;
using Dorlevel.Packages;
using Dorlevel.Core.UI;
using Dorlevel.Database.DAL;
using Dorlevel.Database.Connection;
using Dorlevel.Database.Query;

using Dorlevel.DAL.Core.Util.UI;
using Dorlevel.DAL.Core.Common.UI;
using Dorlevel.DAL.Core.Caris.UI;

namespace Dorlevel.DAL.Core.CheckPromissoryNotes
{
    /// <summary>
    /// Values start at 1, while ModuleType starts at 0. CompanyPNote is therefore 4 here and 3
    /// there.
    /// </summary>
    public enum LogModuleType : byte
    {
        CustomerCheck = 1,
        CustomerPNote = 2,
        CompanyCheck = 3,
        CompanyPNote = 4
    } ;

    public class CompanyPNoteEDAL : UIBSenExtendedDAL
    {
        [NECOExtendedDALProperty(1,
            DataCardinality.One, DataCardinality.Many)]
        public UICekSenLogDAL Logs
        {
            get
            {
                // The field index is looked up from the id 1, so this number must match the id in
                // the attribute above.
                int px = NECOExtendedDALPropertyAttribute.GetId(1);
                return GetFieldObjectValue<UICekSenLogDAL>(px);
            }
        }
    }
}
