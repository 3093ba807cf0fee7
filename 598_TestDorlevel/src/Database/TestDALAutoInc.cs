/*
 * DAL class over TBLAUTOINCTESTTABLE with a NAME string in slot 0 and an integer ID in slot 1. The
 * class-level array { 1 } and ID's true flag both name index 1, the slot ID uses.
 */
#region

using Dorlevel.Database.DAL;
using Dorlevel.Packages;

#endregion

namespace Test.Dorlevel.Database
{
   [NECODALClass(PackageType.RECONS, 0, "AutoIncTable", "TBLAUTOINCTESTTABLE", new[] { 1 })]
    class TestDALAutoInc : NECODALRoot
    {
        [NECODALProperty(0, "NAME")]
        public string NAME
        {
            get { return GetFieldStringValue(0); }
            set { SetFieldValue(0, value); }
        }

        [NECODALProperty(1, "ID", true)]
        public int Id
        {
            get { return GetFieldIntegerValue(1); }
            set { SetFieldValue(1, value); }
        }

    }
}
