/*
 * Maps the CARI1 record to four string properties. Each property reads and writes one field slot
 * of the NECODALRoot base, using the same index its NECODALProperty attribute gives, so KOD is
 * slot 0 and IL is slot 3. The class attributes register the record under the TEMELSET package.
 */
using System;
using Dorlevel.Core;
using Dorlevel.Database.DAL;
using Dorlevel.Packages;

namespace Dorlevel.DAL
{
    [RCDesc(0, "CARI1")]
    [NECODALClass(PackageType.TEMELSET, 0, "CARI1", "CARI1")]
    [Serializable()]
    public class CARI1DAL : NECODALRoot
    {
        #region PROPERTIES

        [NECODALProperty(0, "KOD")]
        public string KOD
        {
            get { return GetFieldStringValue(0); }
            set { SetFieldValue(0, value); }
        }

        [NECODALProperty(1, "ADRES")]
        public string ADRES
        {
            get { return GetFieldStringValue(1); }
            set { SetFieldValue(1, value); }
        }

        [NECODALProperty(2, "ILCE")]
        public string ILCE
        {
            get { return GetFieldStringValue(2); }
            set { SetFieldValue(2, value); }
        }

        [NECODALProperty(3, "IL")]
        public string IL
        {
            get { return GetFieldStringValue(3); }
            set { SetFieldValue(3, value); }
        }
        #endregion
    }
}
