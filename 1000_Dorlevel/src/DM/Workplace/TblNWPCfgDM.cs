/*
 * Loads a workplace configuration record by id, serializes the given ConfigData with version info
 * into its ConfigData field, and writes the record back.
 */
using Dorlevel.DAL.Workplace;
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.Packages;
using Dorlevel.Packages.Globals;
using Dorlevel.Core.Serialization;

namespace Dorlevel.DM.Workplace
{
    public class TblNWPCfgDM : NECODMRoot<TBLNWPCfgDAL>
    {
        protected override PackageType PackageType
        {
            // Taken from the package currently active in RCGlobals, so it follows whatever package
            // is current at call time.
            get { return RCGlobals.Current.CurrentPack.PType; }
        }

        private TBLNWPCfgDAL GetConfiguration(int recordId)
        {
            return fillByPKValues(recordId);
        }

        public void SetConfiguration(int recordId, ConfigData configData)
        {
            TBLNWPCfgDAL configDAL = GetConfiguration(recordId);
            configDAL.ConfigData = RCSerialization.SerializeWithVersionInfo(this, configData).Data;
            Update(configDAL);
        }
    }
}
