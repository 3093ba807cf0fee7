/*
 * Checks how CustomizationDivisionAttribute answers IsDivisionSupported for a single division and
 * for the all-divisions value. It also checks that Division keeps the value given to the
 * constructor.
 */
using Dorlevel.Customization;
using NUnit;
using NUnit.Framework;

namespace Test.Dorlevel.Core
{
  public class RSLAttributeTestClass:BaseTestClass
  {
    [Test]
    public void TestDivision()
    {
      // Built with Business alone, so the user, partner and company divisions must each be
      // reported as unsupported.
      CustomizationDivisionAttribute rsla = new CustomizationDivisionAttribute(0, "deneme", CustomizationDivisionType.Business);
      Assert.IsFalse(rsla.IsDivisionSupported(CustomizationDivisionType.LSISDTUser), "user not supported");
      Assert.IsFalse(rsla.IsDivisionSupported(CustomizationDivisionType.LSISDTPartner), "rsldtPartner not supported");
      Assert.IsFalse(rsla.IsDivisionSupported(CustomizationDivisionType.Company), "rsldtCompany not supported");

      // LSISDAllDivisions must cover every division type asked about, so all three checks now
      // expect true.
      rsla = new CustomizationDivisionAttribute(0, "deneme", CustomizationDivisionType.LSISDAllDivisions);
      Assert.IsTrue(rsla.IsDivisionSupported(CustomizationDivisionType.LSISDTUser), "user supported");
      Assert.IsTrue(rsla.IsDivisionSupported(CustomizationDivisionType.LSISDTPartner), "rsldtPartner supported");
      Assert.IsTrue(rsla.IsDivisionSupported(CustomizationDivisionType.Company), "rsldtCompany supported");

      // Division must return the type given to the constructor, not a per-division value.
      Assert.AreEqual(rsla.Division, CustomizationDivisionType.LSISDAllDivisions, "değer ALL_RSL_DIVISIONS olmalı");
    }
  }
}
