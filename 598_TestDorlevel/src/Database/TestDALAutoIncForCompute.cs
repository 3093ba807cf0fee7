/*
 * Same table mapping as TestDALAutoInc, but the mapped NAME and ID properties are private. Outside
 * code reaches the ID value only through the public StudentID, which forwards to Id and so to
 * field slot 1.
 */
#region

using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.Packages;

#endregion

namespace Test.Dorlevel.Database
{
    [NECODALClass(PackageType.RECONS, 0, "AutoIncTable", "TBLAUTOINCTESTTABLE", new[] { 1 })]
    internal class TestDALAutoIncForCompute : NECODALRoot
    {
        [NECODALProperty(0, "NAME")]
        private string NAME
        {
            get { return GetFieldStringValue(0); }
            set { SetFieldValue(0, value); }
        }

        [NECODALProperty(1, "ID", true)]
        private int Id
        {
            get { return GetFieldIntegerValue(1); }
            set { SetFieldValue(1, value); }
        }

        public int StudentID
        {
            get { return Id; }
            set { Id = value; }
        }
    }
}
