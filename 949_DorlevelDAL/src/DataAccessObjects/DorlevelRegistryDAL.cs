/*
 * Maps a record of the name given in the class attribute to four typed properties, each reading
 * and writing through NECODALRoot's accessors by a numeric field index. The index in each property
 * attribute must match the one passed to Get and Set, and the class attribute's int array lists
 * indexes 0 and 1.
 */
using System;
using Dorlevel.Database.DAL;
using Dorlevel.Packages;

namespace Dorlevel.DAL.DataAccessObjects
{
    [NECODALClass(PackageType.TEMELSET, 0, "DAL class for NECO event subscription", "NETSISREGISTRY", new int[] { 0, 1 })]
    public class DorlevelRegistryDAL : NECODALRoot
    {
        [NECODALProperty(0, "REGKEY")]
        public string RegKey
        {
            get { return GetFieldStringValue(0); }
            set { SetFieldValue(0, value); }
        }

        [NECODALProperty(1, "REGNAME")]
        public string RegName
        {
            get { return GetFieldStringValue(1); }
            set { SetFieldValue(1, value); }
        }

        // Numbers are held as double through GetFieldDoubleValue, and RegBlobVal below goes
        // through the image accessor as a byte array.
        [NECODALProperty(2, "REGNUMBERVAL")]
        public double RegNumberVal
        {
            get { return GetFieldDoubleValue(2); }
            set { SetFieldValue(2, value); }
        }

        [NECODALProperty(3, "REGBLOBVAL")]
        public Byte[] RegBlobVal
        {
            get { return GetFieldImageValue(3); }
            set { SetFieldValue(3, value); }
        }
    }
}
