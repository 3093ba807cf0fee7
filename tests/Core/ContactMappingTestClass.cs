using NUnit.Framework;
using Dorlevel.Core.CRM.ExchangeIntegration;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.EWS;

namespace Test.Dorlevel.Core
{
  /// <summary>
  /// A contact read from Exchange carries its address as the business address the sync writes
  /// (ObjectMapping.EWS); the CRM mapping reads it back into the contact record.
  /// </summary>
  public class ContactMappingTestClass : BaseTestClass
  {
    [Test]
    public void TestBusinessAddressMapsToContact()
    {
      ContactItemType contact = new ContactItemType();
      contact.PhysicalAddresses = new[]
      {
        new PhysicalAddressDictionaryEntryType { Key = PhysicalAddressKeyType.Business, City = "Ankara", PostalCode = "06100" }
      };
      MusteriIrtibatDAL record = new MusteriIrtibatDAL();
      record.StartNewRecord();

      new ObjectMapping.CRM().Map(contact, record);

      Assert.AreEqual("Ankara", record.Province);
      Assert.AreEqual("06100", record.ZipCode);
    }
  }
}
