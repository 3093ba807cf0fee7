/*
 * Tests the in-memory data access row set. It covers column mapping from the declaration, the
 * new-record cycle of start, commit and roll back, record navigation and removal, serialization,
 * cardinality checks against a supplemental row set, and identity columns. Most tests work on
 * sample DAL types and never touch the database. The identity test creates and drops a real table
 * through the default connection. Error cases expect the DAL exception type reported by the root
 * class, and several sample types are expected to fail already in their constructors.
 */
using System;
using System.Data;
using NUnit.Framework;
using Dorlevel.Core.Serialization;
using Dorlevel.DAL.Core.Inventory;
using Dorlevel.Database.DAL;
using Dorlevel.Database.RCDBConnection;

namespace Test.Dorlevel.Database
{

  /// <summary>
  /// Summary description for DAL.
  /// </summary>
  public class DALTestClass : BaseTestClass
  {
    #region Yardımcı Fonksiyonlar
    /// <summary>
    /// Builds a DAL with one open new record holding fixed values. The record is not committed, so
    /// each caller decides whether to commit it.
    /// </summary>
    private static TestDALOK CreateTestDAL()
    {
      TestDALOK dal = new TestDALOK();
      dal.StartNewRecord();
      dal.Adi = "adi";
      dal.Yasi = 10;
      dal.DogumTarihi = DateTime.Today;
      return dal;
    }

    /// <summary>
    /// Checks the values CreateTestDAL set on the current record. The date is compared with
    /// DateTime.Today at the moment of the check.
    /// </summary>
    private static void AssertTestDAL(TestDALOK dal)
    {
      Assert.AreEqual(dal.Adi, "adi");
      Assert.AreEqual(dal.Yasi, 10);
      Assert.AreEqual(dal.DogumTarihi, DateTime.Today);
    }

    /// <summary>
    /// Runs a statement on a fresh command from the default connection and discards any result.
    /// </summary>
    public static void Exec(string sql)
    {
      using (IDbCommand com = RCDBConnUtils.GetDefaultRCDBConnection().CreateCommand())
      {
        com.CommandText = sql;
        com.ExecuteNonQuery();
      }
    }
    /// <summary>
    /// Swallows every exception, so dropping a table that does not exist does no harm.
    /// </summary>
    public static void DropTestTable()
    {
      try
      {
        Exec("drop table TBLAUTOINCTESTTABLE");
      }
      catch (Exception)
      {
      }
    }

    public static void CreateTestTable()
    {
      // Dropping first means the table is rebuilt empty, with an identity that starts at 1 and
      // steps by 1.
      DropTestTable();
      Exec("CREATE TABLE TBLAUTOINCTESTTABLE (NAME VARCHAR(10), [ID] INT IDENTITY(1,1) )");
    }
    #endregion

    [Test]
    public void TestBasicNewRecordFieldTest()
    {
      TestDALOK dal;
      dal = CreateTestDAL();
      AssertTestDAL(dal);
      // The values must survive the commit unchanged.
      dal.CommitNewRecord(true);
      AssertTestDAL(dal);
    }

    [Test]
    public void TestDALSerialization()
    {
      TestDALOK dal;
      dal = CreateTestDAL();
      AssertTestDAL(dal);
      //Newrecord durumu
      Assert.AreEqual(dal.InNewRecord, true);
      // Serialized while a new record is still open, so the new-record state is part of what must
      // round-trip.
      String s = RCSerialization.SerializeObject(dal);
      TestDALOK dalNew;
      dalNew = RCSerialization.DeSerializeObject(this, s) as TestDALOK;
      AssertTestDAL(dalNew);
      Assert.AreEqual(dal.InNewRecord, true);
      // Clears the rows and ends the new-record state, so StartNewRecord can run again in the
      // loop.
      dalNew.ClearData();//Newrecord durumunu kapatır
      for (int i = 0; i < 10; i++)
      {
        dalNew.StartNewRecord();
        dalNew.Adi = "a";
        dalNew.CommitNewRecord();
      }
      s = RCSerialization.SerializeObject(dalNew);
      TestDALOK dalNew2 = RCSerialization.DeSerializeObject(this, s) as TestDALOK;
      // Ten committed records went in, so both copies should report the same count after the
      // second round-trip.
      Assert.AreEqual(dalNew.RecordCount, dalNew2.RecordCount);
    }

    [Test]
    public void TestDalRootAttribute()
    {
      try
      {
        // Construction alone is expected to throw for this sample type.
        new TestDAL1();
        Assert.Fail("bu satır çalışmamalıydı");
      }
      catch (Exception exc)
      {
        Assert.IsInstanceOf(NECODALRoot.GetNECODALExcType(), exc);
      }
    }


    [Test]
    public void TestDalRootNoColumn()
    {
      try
      {
        new TestDAL2();
        Assert.Fail("bu satır çalışmamalıydı");
      }
      catch (Exception exc)
      {
        Assert.IsInstanceOf(NECODALRoot.GetNECODALExcType(), exc);
      }
    }


    [Test]
    public void TestDalRootNoTableName()
    {
      try
      {
        new TestDAL3();
        Assert.Fail("bu satır çalışmamalıydı");
      }
      catch (Exception exc)
      {
        Assert.IsInstanceOf(NECODALRoot.GetNECODALExcType(), exc);
      }
    }

    [Test]
    public void TestDalRootDuplicatedColIndexValue()
    {
      try
      {
        new TestDAL4();
        Assert.Fail("bu satır çalışmamalıydı");
      }
      catch (Exception exc)
      {
        Assert.IsInstanceOf(NECODALRoot.GetNECODALExcType(), exc);
      }
    }

    [Test]
    public void TestAutoIncrementalCol()
    {
      TestDALAutoInc dal = new TestDALAutoInc();
      // The test expects index 1 of this sample type to be mapped as an auto-increment column.
      DataColumn dc = dal.ColumnByIndex(1);
      Assert.AreEqual(true, dc.AutoIncrement, "autoinc değerinde sorun var");
      dal.StartNewRecord();
      dal.NAME = "gonul";
      dal.CommitNewRecord();
    }

    [Test]
    public void TestDALOKWhenEmpty()
    {
      TestDALOK dal = new TestDALOK();
      Assert.AreEqual(dal.ColumnCount, 3, "column count");
      Assert.AreEqual(dal.ColumnByIndex(0).ColumnName, "DB_ADI", "kolon 0");
      Assert.AreEqual(dal.ColumnByIndex(1).ColumnName, "DB_YASI", "kolon 1");
      Assert.AreEqual(dal.ColumnByIndex(2).ColumnName, "DB_DOGTAR", "kolon 2");
      Assert.AreEqual(dal.ColumnCount, 3, "kolon sayısı");
      Assert.AreEqual(dal.PKeyColumnCount, 0, "pkey count");
      Assert.AreEqual(dal.RecordCount, 0, "record count");
      // With no records the position is -1, and reading a field is expected to throw rather than
      // return a value.
      Assert.AreEqual(dal.RecordPosition, -1, "record position");
      try
      {
        string s = dal.Adi;
      }
      catch (Exception exc)
      {
        Assert.IsInstanceOf(NECODALRoot.GetNECODALExcType(), exc);
      }
      Assert.AreEqual(dal.TableName, "TBLCASABIT", "table name");
      // Starting a second new record while one is still open is expected to throw.
      try
      {
        dal.StartNewRecord();
        dal.StartNewRecord();
      }
      catch (Exception exc)
      {
        Assert.IsInstanceOf(NECODALRoot.GetNECODALExcType(), exc);
      }
      // Fresh instances check that roll back and commit are rejected when no new record is open.
      dal = new TestDALOK();
      try
      {
        dal.RollBackNewRecord();
      }
      catch (Exception exc)
      {
        Assert.IsInstanceOf(NECODALRoot.GetNECODALExcType(), exc);
      }
      dal = new TestDALOK();
      try
      {
        dal.CommitNewRecord();
      }
      catch (Exception exc)
      {
        Assert.IsInstanceOf(NECODALRoot.GetNECODALExcType(), exc);
      }
    }




    [Test]
    public void TestDALOKWhenNotEmpty()
    {
      TestDALOK dal = new TestDALOK();
      //kayıt 1
      dal.StartNewRecord();
      dal.Adi = "gönül";
      dal.Yasi = 30;
      dal.CommitNewRecord();
      Assert.AreEqual(dal.RecordCount, 1, "recordcount");
      CheckRecord1(dal);
      //kayıt 1 ile aynı kaybı rollback ile silip kayıt 2yi ekleyelim
      dal.StartNewRecord();
      // Rolling back discards the new record, so the count stays 1 and the next committed record
      // becomes the second one.
      dal.RollBackNewRecord();
      dal.StartNewRecord();
      dal.Adi = "ünsal";
      dal.Yasi = 29;
      dal.CommitNewRecord();
      Assert.AreEqual(dal.RecordCount, 2, "recordcount");
      CheckRecord2(dal);

      Assert.AreEqual(dal.MoveFirst(), true, "movefirst");
      CheckRecord1(dal);
      Assert.AreEqual(dal.MoveLast(), true, "movelast");
      CheckRecord2(dal);
      Assert.AreEqual(dal.MovePrior(), true, "moveprior");
      CheckRecord1(dal);
      Assert.AreEqual(dal.MoveNext(), true, "movenext");
      CheckRecord2(dal);
      // At the last record MoveNext returns false and sets EOF. Likewise, MovePrior at the first
      // record returns false and sets BOF.
      Assert.AreEqual(dal.MoveNext(), false, "movenext");
      Assert.AreEqual(dal.EOF, true, "eof");
      dal.MoveFirst();
      Assert.AreEqual(dal.MovePrior(), false, "moveprior");
      Assert.AreEqual(dal.BOF, true, "Bof");
      // Kayıt silme testi
      //2. kayıt
      dal.MoveLast();
      // Removing the last of two records leaves one and moves the position back to 0. Removing
      // that one leaves the position at -1, and a further removal is expected to throw.
      dal.RemoveCurrentRecord();
      Assert.AreEqual(dal.RecordCount, 1, "recordcount");
      //pozisyon ayarı yapıldı mı
      Assert.AreEqual(dal.RecordPosition, 0, "record position");
      dal.RemoveCurrentRecord();
      Assert.AreEqual(dal.RecordCount, 0, "recordcount");
      Assert.AreEqual(dal.RecordPosition, -1, "record position");
      try
      {
        dal.RemoveCurrentRecord();
      }
      catch (Exception exc)
      {
        Assert.IsInstanceOf(NECODALRoot.GetNECODALExcType(), exc);
      }
    }

    private static void CheckRecord2(TestDALOK dal)
    {
      Assert.AreEqual(dal.Adi, "ünsal", "adi");
      Assert.AreEqual(dal.Yasi, 29, "yasi");
    }

    private static void CheckRecord1(TestDALOK dal)
    {
      Assert.AreEqual(dal.Adi, "gönül", "adi");
      Assert.AreEqual(dal.Yasi, 30, "yasi");
    }

    [Test]
    public void TestPrivateFieldDAL()
    {
      // Checks that a value written to this sample type's field reads back unchanged inside an
      // open new record.
      TestDALAutoIncForCompute dal = new TestDALAutoIncForCompute();
      dal.StartNewRecord();
      dal.StudentID = 100;
      Assert.AreEqual(dal.StudentID, 100);

    }

    [Test]
    public void TestAutoSelectIdentityValue()
    {
      using (IDbCommand com = RCDBConnUtils.GetDefaultRCDBConnection().CreateCommand())
      {
        CreateTestTable();
        try
        {
          TestDALAutoInc dal = new TestDALAutoInc();
          NECODMRoot<TestDALAutoInc> autoIncremenentTest = new NECODMRoot<TestDALAutoInc>();
          dal.StartNewRecord();
          dal.NAME = "gonul";
          dal.CommitNewRecord();
          // First insert without identity retrieval: the table assigns ID 1, but the DAL keeps 0.
          autoIncremenentTest.Insert(dal);
          Assert.AreEqual(dal.Id, 0, "dal identity ");
          autoIncremenentTest.AutoSelectIdentityValue = true;
          // Second insert with retrieval on: the freshly created table hands out 2, which is
          // copied back into the DAL.
          autoIncremenentTest.Insert(dal);
          //Tablo izole olduğu için 2 sonucu alınmıştır
          Assert.AreEqual(dal.Id, 2, "dal identity ");
        }
        finally
        {
          //En son temizliği unutma
          DropTestTable();
        }
      }
    }

    [Test]
    public void TestCardinalityBasicExceptions()
    {
      try
      {
        StSabitEDAL pk = new StSabitEDAL();
        // An empty DAL has no current record, so the check throws. The second block expects the
        // same for a record that was started but not committed.
        pk.CheckCurrentRecordCardinality();
        Assert.Fail();//Bu satır çalışmamalı
      }
      catch (Exception exc)
      {
        Assert.IsInstanceOf(NECODALRoot.GetNECODALExcType(), exc);
      }
      try
      {
        StSabitEDAL pk = new StSabitEDAL();
        pk.StartNewRecord();
        //Commit edilmemiş - Commit edilmiş olsaydı exception fırlatacaktı
        pk.CheckCurrentRecordCardinality();
        Assert.Fail();//Bu satır çalışmamalı
      }
      catch (Exception exc)
      {
        Assert.IsInstanceOf(NECODALRoot.GetNECODALExcType(), exc);
      }
    }

    [Test]
    public void TestMinMaxCardinality()
    {
      // The tests expect the check to fail for a committed record with no supplemental rows, to
      // pass with exactly one, and to fail again after a second is added.
      StSabitEDAL pk = new StSabitEDAL();
      try
      {
        pk.StartNewRecord();
        pk.KODU = "0";
        pk.CommitNewRecord();
        pk.CheckCurrentRecordCardinality();
        Assert.Fail();//Bu satır çalışmamalı
      }
      catch (Exception exc)
      {
        Assert.IsInstanceOf(NECODALRoot.GetNECODALExcType(), exc);
      }
      pk = new StSabitEDAL();
      pk.StartNewRecord();
      pk.KODU = "0";
      pk.Supplemental.StartNewRecord();
      pk.Supplemental.Code = pk.KODU;
      pk.Supplemental.CommitNewRecord();
      pk.CommitNewRecord();
      pk.CheckCurrentRecordCardinality();
      pk.Supplemental.StartNewRecord();
      pk.Supplemental.Code = pk.KODU + "2";
      pk.Supplemental.CommitNewRecord();

      try
      {
        pk.CheckCurrentRecordCardinality();
        Assert.Fail();//Bu satır çalışmamalı
      }
      catch (Exception exc)
      {
        Assert.IsInstanceOf(NECODALRoot.GetNECODALExcType(), exc);
      }
    }

    [Test]
    public void TestDeleteDal()
    {
      TestDALOK dal = new TestDALOK();
      try
      {
        // Deleting the open, uncommitted new record is expected to throw.
        dal.StartNewRecord();
        dal.DeleteCurrentRecord();

        Assert.Fail("Start new record sonrası silme işleminda hata alınmalıydı");
        dal.Adi = "deneme";
        dal.CommitNewRecord();
        dal.DeleteCurrentRecord();

      }
      catch (Exception exc)
      {
        Assert.IsInstanceOf(NECODALRoot.GetNECODALExcType(), exc);
      }
    }

    [Test]
    public void DeleteAllRecords()
    {
      TestDALOK dal = new TestDALOK();
      for (int i = 0; i < 10; i++)
      {
        dal.StartNewRecord();
        dal.DogumTarihi = DateTime.Now;
        dal.Yasi = (byte)i;
        dal.Adi = "adi" + i;
        dal.CommitNewRecord();
      }
      // AcceptChanges marks the first ten rows unchanged while the next ten stay added, so
      // DeleteAllRecords runs over rows in both states.
      dal.GetInternalDataTable().AcceptChanges();
      for (int i = 10; i < 20; i++)
      {
        dal.StartNewRecord();
        dal.DogumTarihi = DateTime.Now;
        dal.Yasi = (byte)i;
        dal.Adi = "adi" + i;
        dal.CommitNewRecord();
      }
      dal.DeleteAllRecords();
    }
  }
} //namespace
