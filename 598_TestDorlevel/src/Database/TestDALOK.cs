/*
 * Serializable DAL class over TBLCASABIT with three mapped fields. Their attribute indexes 0, 1
 * and 2 match the slots their accessors use: DB_ADI as a string, DB_YASI as a byte and DB_DOGTAR
 * as a date.
 */
#region

using System;
using Dorlevel.Database.DAL;
using Dorlevel.Packages;

#endregion

namespace Test.Dorlevel.Database
{
    [Serializable]
    [NECODALClass(PackageType.RECONS, 0, "CASABIT", "TBLCASABIT")]
    internal class TestDALOK : NECODALRoot
    {
        [NECODALProperty(0, "DB_ADI")]
        public string Adi
        {
            get { return GetFieldStringValue(0); }
            set { SetFieldValue(0, value); }
        }

        [NECODALProperty(1, "DB_YASI")]
        public byte Yasi
        {
            get { return GetFieldByteValue(1); }
            set { SetFieldValue(1, value); }
        }

        [NECODALProperty(2, "DB_DOGTAR")]
        public DateTime DogumTarihi
        {
            get { return GetFieldDateValue(2); }
            set { SetFieldValue(2, value); }
        }
    }
}
