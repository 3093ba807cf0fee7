/*
 * Round-trips input data objects through DataContractSerializer, XmlSerializer and RCSerialization
 * to check that each can write them and read them back. Test1InputData keeps every property in its
 * base class through GetValue and SetValue, under a key equal to the property name. Serializing it
 * therefore exercises that stored-value path rather than plain fields. CreateInstance builds the
 * same filled object for every test that needs one.
 */
using System;
using System.Text;
using Dorlevel.Database.DAL;
using NUnit;
using NUnit.Framework;
using Dorlevel.Core.Serialization;
using System.IO;
using System.Runtime.Serialization;
using Dorlevel.WCF;
using Dorlevel.DAL.Core.Inventory;
using Dorlevel.DAL.Core.Common;
using Dorlevel.Core.Date;

namespace Test.Dorlevel.Data
{
  [Serializable]
  public class Test1InputData : NECOInputData
  {
    #region Properties
    /// <summary>
    /// The getter and setter must use the same key string, which here is the property name.
    /// </summary>
    public Int32 int1
    {
      get
      {
        return GetValue<Int32>("int1");
      }
      set
      {
        SetValue<Int32>("int1", value);
      }
    }

    public string string1
    {
      get
      {
        return GetValue<String>("string1");
      }
      set
      {
        SetValue<String>("string1", value);
      }
    }

    public DateTime datetime1
    {
      get
      {
        return GetValue<DateTime>("datetime1");
      }
      set
      {
        SetValue<DateTime>("datetime1", value);
      }
    }

    public string string2
    {
      get
      {
        return GetValue<String>("string2");
      }
      set
      {
        SetValue<String>("string2", value);
      }
    }

    #endregion Properties
  }

  public class InputDataTestClass:BaseTestClass
  {
    #region Test Functions
    [Test]
    public void DataContractSerializeInputData()
    {
      Test1InputData dataInput = CreateInstance();

      MemoryStream ms = new MemoryStream();
      DataContractSerializer dcs = new DataContractSerializer(typeof(Test1InputData));
      dcs.WriteObject(ms, dataInput);

      ms.Position = 0;
      // GetBuffer returns the whole internal buffer, which can be longer than the written data, so
      // the string may end in zero characters. The test only checks that it is not empty.
      string s = Encoding.UTF8.GetString(ms.GetBuffer());
      Assert.AreNotEqual(s, "");

      ms.Position = 0;
      // ReadObject starts at the current position, so without the rewind after WriteObject it
      // would start at the end of the written data.
      Object obj = dcs.ReadObject(ms);
      Assert.IsNotNull(obj);
    }

    [Test]
    public void DataContractSerializeInventoryInputData()
    {
      IFDOfInvTransactionList inputValues = new IFDOfInvTransactionList();
      inputValues.TransactionList.BeginDate = DateCoreLib.BeginOfYear;
      inputValues.TransactionList.EndDate = DateCoreLib.EndOfYear;
      inputValues.TransactionList.IncludeBeginType = InventoryTransactionType.TransferFromOldYear;
      inputValues.TransactionList.IncludeEndType = InventoryTransactionType.DamageReturn;
      inputValues.TransactionList.MeasurementUnit = MeasurementUnit.Unit1;
      inputValues.TransactionList.CalculateWithCostPrice = true;

      MemoryStream ms = new MemoryStream();
      // Passes KnownTypeHelper.KnownTypeList as the serializer's known types, which it needs for
      // any object in the graph whose runtime type differs from the declared one.
      DataContractSerializer dcs = new DataContractSerializer(typeof(IFDOfInvTransactionList), KnownTypeHelper.KnownTypeList);
      dcs.WriteObject(ms, inputValues);

      ms.Position = 0;
      string s = Encoding.UTF8.GetString(ms.GetBuffer());
      Assert.AreNotEqual(s, "");

      ms.Position = 0;
      Object obj = dcs.ReadObject(ms);
      Assert.IsNotNull(obj);
    }

    private static Test1InputData CreateInstance()
    {
      Test1InputData result;
      result = new Test1InputData();
      result.int1 = 110;
      result.string1 = "ali";
      result.string2 = "ali2";
      // datetime1 takes the current time, so it differs between calls and no test compares it.
      result.datetime1 = DateTime.Now;
      return result;
    }

    /// <summary>
    /// Wraps the input data with a string member placed after it, so the XML test shows whether
    /// reading Data leaves the reader in the right place for After.
    /// </summary>
    public class InputDataHolder
    {
      public Test1InputData Data;
      public string After;
    }

    [Test]
    public void XmlSerializeInputDataAsMember()
    {
      // The member written after the input data must come back too.
      InputDataHolder holder = new InputDataHolder { Data = CreateInstance(), After = "next" };
      System.Xml.Serialization.XmlSerializer xs = new System.Xml.Serialization.XmlSerializer(typeof(InputDataHolder));
      MemoryStream ms = new MemoryStream();
      xs.Serialize(ms, holder);
      ms.Position = 0;
      InputDataHolder copy = (InputDataHolder)xs.Deserialize(ms);
      // 110 is the int1 value that CreateInstance sets.
      Assert.AreEqual(110, copy.Data.int1);
      Assert.AreEqual("next", copy.After);
    }

    [Test]
    public void SerializeInputData()
    {
      Test1InputData dataInput = CreateInstance();
      // No assertion follows, so the test passes when serializing, then deserializing with this
      // test object as the first argument, both complete without throwing.
      String s = RCSerialization.SerializeObject(dataInput);
      dataInput = RCSerialization.DeSerializeObject(this, s) as Test1InputData;
    }
    #endregion Test Functions
  }
}
