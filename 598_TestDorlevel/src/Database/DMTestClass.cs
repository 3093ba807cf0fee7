/*
 * NUnit tests that drive the data-manager and DAL classes against a live database. They read
 * DMTEST rows into DAL objects, change them and write them back by primary key, as a batch, as
 * inserts, or as a mix of edits, deletes and appends. Other tests create and drop a temporary
 * auto-increment table around inserts and count the rows. Some tests open and dispose many
 * managers or commands in a loop. One builds a composite DAL with a nested supplemental record.
 * Results go to trace output, and only some tests assert.
 */
using System;
using NUnit.Framework;
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Core.Inventory;
using Field = Dorlevel.Database.Field;
using RCScalar = Dorlevel.Database.RCScalar;
using RCCommand = Dorlevel.Database.RCCommand;
using RCDBConnection = Dorlevel.Database.RCDBConnection;

namespace Test.Dorlevel.Database
{
    public class DMTestClass : BaseTestClass
    {
        //test olarak tanýmlý olaný - iþaretledikten sonra UI dan test penceresini açýp çalýþtýr	

        [Test]
        public void UpdateCariByPKey()
        {
            Casabitdm hasanBitmez = new Casabitdm();
            // "top 1" yields at most one row, so if DMTEST is empty the array is empty and
            // result[0] throws.
            DMTESTDAL[] result = hasanBitmez.getBySql("select top 1 * FROM DMTEST ");
            DMTESTDAL selectedrecord0 = result[0];
            String kumtoduysan = "deneme";
            // The tick count is appended so each run writes a different B value, for example
            // 123456 gives "deneme123456", which makes the update observable.
            int i = Environment.TickCount;
            selectedrecord0.B = kumtoduysan + i.ToString();
            // result[0] and selectedrecord0 are the same object, so the changed B is what gets
            // written.
            hasanBitmez.UpdateByPKValues(result[0], '3');
        }

        //update b
        [Test]
        public void UpdateByDals()
        {
            Casabitdm hasanBitmez = new Casabitdm();
            // Every row comes back as its own DAL in the array, and all of them are changed and
            // then sent in one Update call.
            DMTESTDAL[] result = hasanBitmez.getBySql("select  * FROM DMTEST ");
            foreach (DMTESTDAL dal in result)
            {
                dal.B = "deneme" + Environment.TickCount.ToString() ;
            }
            //kaydet
            hasanBitmez.Update(result);
        }

        [Test]
        public void InsertCariByDal()
        {
            NECODMRoot<DMTESTDAL> cabitDM = new NECODMRoot<DMTESTDAL>();
            DMTESTDAL selectedrecord0 = new DMTESTDAL();
            // Field writes for a new row are bracketed by StartNewRecord and CommitNewRecord. The
            // finally block commits the record even if a setter throws, and the exception still
            // propagates afterwards.
            selectedrecord0.StartNewRecord();
            try
            {
                selectedrecord0.A = Environment.TickCount;
                selectedrecord0.B = "deneme" + selectedrecord0.A.ToString();
            }
            finally
            {
                selectedrecord0.CommitNewRecord();
            }
            //kaydet
            cabitDM.Insert(selectedrecord0);
        }

        #region DeleteBlock
        [Test]
        public void DeleteCari()
        {
        }

        [Test]
        public void DeleteCariByDal()
        {
        }

        [Test]
        public void DeleteCariByDals()
        {
        }
        #endregion DeleteBlock

        // datası olan tabloyla test

        [Test]
        public void FillDal()
        {
            Casabitdm hasanBitmez = new Casabitdm();
            // fillTop10 returns one DAL holding up to ten records behind a cursor. A and B read
            // the current record and MoveNext advances, and the loop is bounded by RecordCount so
            // it never reads past the end.
            DMTESTDAL selectedrecords = hasanBitmez.fillTop10();
            System.Diagnostics.Trace.WriteLine(" FillDal ");
            for (int i = 0; i < selectedrecords.RecordCount; i++)
            {
                System.Diagnostics.Trace.WriteLine(" A : " + selectedrecords.A + " -  B : " + selectedrecords.B);
                selectedrecords.MoveNext();
            }

        }

        [Test]
        public void FillDalByPkValues()
        {
            Casabitdm hasanBitmez = new Casabitdm();
            // The params array turns the single argument 4 into the primary key values.
            DMTESTDAL selectedrecords = hasanBitmez.fillbyPk(4);
            System.Diagnostics.Trace.WriteLine(" FillDalByPkValues ");
            for(int i=0;i<selectedrecords.RecordCount;i++)
            {
                System.Diagnostics.Trace.WriteLine(" A : " + selectedrecords.A + " -  B : " + selectedrecords.B);
                selectedrecords.MoveNext();
            }
        }

        #region AutoIncField
        [Test]
        public void MultipleInsert()
        {
            // The finally block drops the table even if the insert or the assertion fails, so the
            // next test again starts from CreateTestTable.
            DALTestClass.CreateTestTable();
            try
            {
                TestDALAutoInc _test = new TestDALAutoInc();
                NECODMRoot<TestDALAutoInc> datamanager = new NECODMRoot<TestDALAutoInc>();
                // Both records are staged in one DAL object and sent by a single Insert call, so
                // the freshly created table must count exactly 2 rows.
                _test.StartNewRecord();
                _test.NAME = "user01";
                _test.CommitNewRecord();
                _test.StartNewRecord();
                _test.NAME = "user02";
                _test.CommitNewRecord();
                datamanager.Insert(_test);
                Field.DBField aField = RCScalar.DBScalar.GetValue("select count(*) from " + _test.TableName);
                Assert.AreEqual(2, aField.AsInteger);
            }
            finally
            {
                DALTestClass.DropTestTable();
            }
        }

        [Test]
        public void SingleInsert()
        {
            DALTestClass.CreateTestTable();
            try
            {
                TestDALAutoInc _test = new TestDALAutoInc();
                NECODMRoot<TestDALAutoInc> datamanager = new NECODMRoot<TestDALAutoInc>();
                _test.StartNewRecord();
                _test.NAME = "XX";
                _test.CommitNewRecord();
                datamanager.Insert(_test);
                // The query has no filter, so it reads the only row in the table that was just
                // created.
                Assert.AreEqual(_test.NAME, RCScalar.DBScalar.GetValue("select NAME from " + _test.TableName).AsString);
            }
            finally
            {
                DALTestClass.DropTestTable();
            }
        } 
        #endregion AutoIncField

        [Test]
        public void TestDMConnectionPool()
        {
            int i = 0;
            // Each manager is disposed before the next one is created, so only one exists at a
            // time across the 250 loads.
            for (int j = 0; j < 250; j++)
            {
                using (Casabitdm hasanBitmez = new Casabitdm())
                {
                    hasanBitmez.fillTop1();
                }
                // i ends at 249, so the trace line reports one less than the number of managers
                // created.
                i = j;
            }
            System.Diagnostics.Trace.WriteLine("TestDMConnectionPool yönteminde " + i.ToString() + " kadar dm / connection nesnesi using ile yaratildi "); 
        }

        [Test]
        public void TestConnectionPool()
        {
            int i = 0;
            for (int j = 0; j < 10; j++)
            {
                // The as cast yields null if the default connection does not implement
                // IRCDBConnection, and CreateRCCommand would then throw NullReferenceException.
                using (RCCommand.IRCDBCommand rcCommand = (RCDBConnection.RCDBConnUtils.GetDefaultRCDBConnection() as RCDBConnection.IRCDBConnection).CreateRCCommand())
                {
                    rcCommand.AutoCloseDBConnection=true;
                }
                i = j;
            }
            System.Diagnostics.Trace.WriteLine("TestConnectionPool yönteminde " + i.ToString() + " kadar dm / connection nesnesi using ile yaratildi ");


        }

        [Test]
        public void TestCompositeDal()
        {
            StSabitEDAL result = new StSabitEDAL();
            // Supplemental has its own StartNewRecord and CommitNewRecord, nested inside the outer
            // record and committed before it.
            result.StartNewRecord();
            result.ADI = "deneme";
            result.KODU = "001";
            Assert.AreEqual(result.ADI, "deneme");
            result.Supplemental.StartNewRecord();
            result.Supplemental.Code = result.KODU;
            result.Supplemental.UseType = 'C';
            // 'C' is character code 67, so casting to int checks that the char survived
            // assignment. The check is repeated after both commits.
            Assert.AreEqual((int)(result.Supplemental.UseType), 67);
            result.Supplemental.CommitNewRecord();
            result.CommitNewRecord();
            Assert.AreEqual(result.ADI, "deneme");
            Assert.AreEqual((int)result.Supplemental.UseType, 67);
        }

        [Test]
        public void TestApplyChanges()
        {
            Casabitdm cabit = new Casabitdm();
            // Changes are made at several cursor positions in one DAL: the first record is edited,
            // the second deleted, one further record edited, and a new record appended after
            // MoveLast. ApplyChanges then receives all of them together.
            DMTESTDAL dals = cabit.fillTop10();

            //duzelt
            dals.B = "changedSon";
            dals.MoveNext();
            //sil
            dals.DeleteCurrentRecord();
            dals.MoveNext();
            //duzelt
            dals.B = "changedSon";
            //son
            dals.MoveNext();
            dals.MoveLast();
            //ekle
            dals.StartNewRecord();
            dals.A = Environment.TickCount;
            dals.B = "yeniSon";
            dals.CommitNewRecord();

            dals.MoveFirst();
            cabit.ApplyChanges(dals);
        }
    }
}
