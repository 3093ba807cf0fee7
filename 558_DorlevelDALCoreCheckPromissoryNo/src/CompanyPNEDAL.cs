/*
 * Defines a byte-backed log module enum and a company note class that adds a read-only log
 * collection to UIBSenExtendedDAL.
 */
using Dorlevel.Core;
using Dorlevel.Packages;
using Dorlevel.Core.UI;
using Dorlevel.Database.DAL;


namespace Dorlevel.DAL.Core.CheckPromissoryNotes
{
    /// <summary>
    /// Starts at 1, one above ModuleType for the same names.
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
            DataCardinality.Single, DataCardinality.Multiple)]
        public UICekSenLogDAL Logs
        {
            get
            {
                // GetId turns attribute id 1 into the field position used to fetch the stored log
                // object.
                int px = NECOExtendedDALPropertyAttribute.GetId(1);
                return GetFieldObjectValue<UICekSenLogDAL>(px);
            }
        }
    }
}
