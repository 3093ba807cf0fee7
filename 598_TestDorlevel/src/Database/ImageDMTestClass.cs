/*
 * Writes a byte array into an IMAGE column through an attribute-mapped NECODALRoot subclass and
 * its NECODMRoot manager. DoAfterSetUp creates the scratch table and the NUnit TearDown drops it
 * after each test, so the test always works on a table it has just created. The table is reached
 * through the default connection from RCDBConnUtils.
 */
using System.Text;
using NUnit.Framework;
using System.Data.SqlClient;
using System.Data;
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.Database.RCDBConnection;


namespace Test.Dorlevel.Database
{
    /// Basic Test Class for classes like that DMClass
    /// Test if pickup rows can return at least one row
    public class ImageDMTestClass : BaseTestClass
    {
        private const string TABLE_NAME = "__resimtest__";

        [NECODALClass(global::Dorlevel.Packages.PackageType.Test, 0, TABLE_NAME, TABLE_NAME, 0)]
        class RESIMDAL : NECODALRoot
        {
            /// <summary>
            /// Index 0 in the attribute and in the get and set calls must stay in step with the
            /// NUMARA column; index 1 does the same for RESIM.
            /// </summary>
            [NECODALProperty(0, "NUMARA")]
            public int Numara
            {
                get
                {
                    return GetFieldIntegerValue(0);
                }
                set
                {
                    SetFieldValue(0, value);
                }
            }
            [NECODALProperty(1, "RESIM")]
            public byte[] Resim
            {
                get
                {
                    return GetFieldImageValue(1);
                }
                set
                {
                    SetFieldValue(1, value);
                }
            }
        }

        /// <summary>
        /// This class adds no members; Insert comes from NECODMRoot&lt;RESIMDAL&gt;.
        /// </summary>
        class RESIMDM:NECODMRoot<RESIMDAL>
        {
        }

        protected override void DoAfterSetUp()
        {
            // The base setup runs first, and then the table is created on the default connection.
            base.DoAfterSetUp();
            using (IDbCommand cm = RCDBConnUtils.GetDefaultRCDBConnection().CreateCommand())
            {
                // The column names and order here must match the NECODALProperty attributes on
                // RESIMDAL.
                cm.CommandText = "CREATE TABLE " + TABLE_NAME + "(NUMARA INT, RESIM IMAGE)";
                cm.ExecuteNonQuery();
            }
        }

        [TearDown]
        public void TearDown()
        {
            using (IDbCommand cm = RCDBConnUtils.GetDefaultRCDBConnection().CreateCommand())
            {
                // If the create step failed, this drop fails too, because the table does not
                // exist.
                cm.CommandText = "DROP TABLE " + TABLE_NAME;
                cm.ExecuteNonQuery();
            }
        }


        [Test]
        public void SaveImage()
        {
            using (RESIMDM dm = new RESIMDM())
            {
                RESIMDAL dal = new RESIMDAL();

                dal.StartNewRecord();
                dal.Numara = 1;
                // The bytes are simply encoded text, not a real image; the column stores them as
                // they are.
                dal.Resim = Encoding.Default.GetBytes("imagedmtest");
                dal.CommitNewRecord();

                // The test passes if Insert throws nothing, because the row is not read back.
                dm.Insert(dal);
            }

        }
    }
}
