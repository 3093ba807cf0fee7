using System.IO;
using System.Runtime.Serialization;
using NUnit.Framework;
using Dorlevel.DAL.DataAccessObjects;

namespace Test.Dorlevel.Database
{
  /// <summary>
  /// A DAL crosses the services as XML (NECODALRoot is IXmlSerializable).
  /// </summary>
  public class DALXmlSerializationTestClass : BaseTestClass
  {
    [Test]
    public void TestDataContractRoundTrip()
    {
      DorlevelRegistryDAL dal = new DorlevelRegistryDAL();
      for (int i = 1; i <= 2; i++)
      {
        dal.StartNewRecord();
        dal.RegKey = "K";
        dal.RegName = "N" + i;
        dal.RegNumberVal = i;
        dal.CommitNewRecord();
      }
      dal.MoveFirst();
      // A record still being edited travels too.
      dal.StartNewRecord();
      dal.RegName = "open";

      // Writing leaves the stream at its end, so it is rewound before the same serializer reads
      // the copy back.
      DataContractSerializer serializer = new DataContractSerializer(typeof(DorlevelRegistryDAL));
      DorlevelRegistryDAL copy;
      using (MemoryStream stream = new MemoryStream())
      {
        serializer.WriteObject(stream, dal);
        stream.Position = 0;
        copy = (DorlevelRegistryDAL)serializer.ReadObject(stream);
      }

      Assert.IsTrue(copy.InNewRecord);
      Assert.AreEqual("open", copy.RegName);
      // Rolling back the open record must leave just the two committed ones, still positioned on
      // the first as MoveFirst left them.
      copy.RollBackNewRecord();
      Assert.AreEqual(2, copy.RecordCount);
      Assert.AreEqual(0, copy.RecordPosition);
      Assert.AreEqual("N1", copy.RegName);
      copy.MoveNext();
      // The second record was given 2; it comes back as the double 2.0.
      Assert.AreEqual(2.0, copy.RegNumberVal);
    }
  }
}
