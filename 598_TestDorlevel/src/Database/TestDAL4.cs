/*
 * DAL class mapped to TBLCASABIT that exposes DB_ADI as a string and DB_YASI as a byte, each read
 * and written by position through base-class field slots.
 */
#region

using Dorlevel.Database.DAL;
using Dorlevel.Packages;

#endregion

namespace Test.Dorlevel.Database
{
    [NECODALClass(PackageType.RECONS, 0, "CASABIT", "TBLCASABIT")]
    internal class TestDAL4 : NECODALRoot
    {
        [NECODALProperty(0, "DB_ADI")]
        public string Adi
        {
            get { return GetFieldStringValue(0); }
            set { SetFieldValue(0, value); }
        }

        [NECODALProperty(0, "DB_YASI")]
        public byte Yasi
        {
            get { return GetFieldByteValue(1); }
            set { SetFieldValue(1, value); }
        }
    }
}
