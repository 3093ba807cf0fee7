using System;
using System.Data;
using System.Data.SqlClient;
using NUnit.Framework;
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.Database.RCCommand;
using Dorlevel.DAL.DataAccessObjects;
using Dorlevel.DM.Common;

namespace Test.Dorlevel.Database
{
  /// <summary>
  /// The INSERT and UPDATE text and parameters that NECODMRoot writes for a DAL, after its
  /// validation. The command has no connection, so it fails only when it is run.
  /// </summary>
  public class DMLCommandTestClass : BaseTestClass
  {
    private DorlevelRegistryDM fDM;

    protected override void DoAfterSetUp()
    {
      fDM = new DorlevelRegistryDM();
    }

    protected override void DoBeforeTearDown()
    {
      fDM.Dispose();
    }

    private DorlevelRegistryDAL NewRecord()
    {
      DorlevelRegistryDAL dal = fDM.PrepareNewDAL();
      dal.RegKey = "K";
      dal.RegName = "N";
      dal.CommitNewRecord();
      return dal;
    }

    private static IDbCommand NewCommand()
    {
      return new RCDBCommand(new SqlCommand(), DataBaseType.MSSQL);
    }

    [Test]
    public void TestInsertWritesAssignedColumns()
    {
      // Columns left null are not written, so the database defaults apply to them.
      IDbCommand cmd = NewCommand();
      Assert.Throws<InvalidOperationException>(() => fDM.InsertWithoutTransaction(NewRecord(), cmd));
      Assert.AreEqual(" INSERT INTO NETSISREGISTRY ( REGKEY, REGNAME )  VALUES( @REGKEY, @REGNAME ) ", cmd.CommandText);
      Assert.AreEqual(2, cmd.Parameters.Count);
      Assert.AreEqual("N", ((IDataParameter)cmd.Parameters["@REGNAME"]).Value);
    }

    [Test]
    public void TestUpdateWritesChangesByOriginalKey()
    {
      // Only changed columns are set, and the row is found by its key as it was read, so a key
      // column can itself be changed.
      DorlevelRegistryDAL dal = NewRecord();
      dal.GetInternalDataTable().AcceptChanges();
      dal.RegName = "N2";
      dal.RegNumberVal = 3;
      IDbCommand cmd = NewCommand();
      Assert.Throws<InvalidOperationException>(() => fDM.UpdateWithoutTransaction(dal, cmd));
      Assert.AreEqual("UPDATE NETSISREGISTRY SET REGNAME=@REGNAME, REGNUMBERVAL=@REGNUMBERVAL  WHERE REGKEY=@WREGKEY AND REGNAME=@WREGNAME", cmd.CommandText);
      Assert.AreEqual("N2", ((IDataParameter)cmd.Parameters["@REGNAME"]).Value);
      Assert.AreEqual("N", ((IDataParameter)cmd.Parameters["@WREGNAME"]).Value);
    }

    [Test]
    public void TestNullUnicodeColumnIsSentAsNull()
    {
      DataColumn dc = new DataColumn("ACIKLAMA", typeof(string));
      dc.ExtendedProperties.Add(NECODALStrPropertyAttribute.IS_UNICODE_KEY, true);
      RCDBCommand cmd = new RCDBCommand(new SqlCommand(), DataBaseType.MSSQL);
      Assert.AreEqual(DBNull.Value, cmd.AddParameterByDataColumn(dc, DBNull.Value).Value);
    }

    [Test]
    public void TestRecordWithoutKeyIsRefused()
    {
      DorlevelRegistryDAL dal = fDM.PrepareNewDAL();
      dal.RegKey = "K";
      Assert.IsInstanceOf(NECODALRoot.GetNECODALExcType(), Assert.Catch(() => dal.CommitNewRecord()));
    }
  }
}
