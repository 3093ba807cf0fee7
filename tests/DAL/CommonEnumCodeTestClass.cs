using System;
using System.IO;
using System.Runtime.Serialization;
using NUnit.Framework;
using Dorlevel.DAL.Common;
using Dorlevel.DAL.Common.RCP;
using Dorlevel.DAL.Core.Budget;

namespace Test.Dorlevel.DAL
{
  /// <summary>
  /// Enums of the common and budget DALs: the codes their DBEnum classes store and read back, and
  /// the data contract of the yes/no and open/close enums that services carry.
  /// </summary>
  public class CommonEnumCodeTestClass : BaseTestClass
  {
    [Test]
    public void TestProviderDataTypeCodes()
    {
      // Each provider data type is the column it reads (FX price DOVIZFIYAT, FX amount DOVIZTUTAR ...).
      Assert.AreEqual("DOVIZFIYAT", new DBProviderDataType(ProviderDataType.FXPrice).ObjectValue);
      foreach (ProviderDataType t in Enum.GetValues(typeof(ProviderDataType)))
        Assert.AreEqual(t, (ProviderDataType)new DBProviderDataType(new DBProviderDataType(t).ObjectValue), t.ToString());
    }

    [Test]
    public void TestMasterTraceStatusAsBool()
    {
      Assert.IsTrue((bool)(DBMasterTraceStatus)true);
      Assert.IsFalse((bool)(DBMasterTraceStatus)false);
    }

    [Test]
    public void TestYesNoAndOpenCloseContract()
    {
      foreach (object value in new object[] { YesNo.Yes, OpenClose.Close })
      {
        DataContractSerializer serializer = new DataContractSerializer(value.GetType());
        using (MemoryStream stream = new MemoryStream())
        {
          serializer.WriteObject(stream, value);
          stream.Position = 0;
          Assert.AreEqual(value, serializer.ReadObject(stream));
        }
      }
    }
  }
}
