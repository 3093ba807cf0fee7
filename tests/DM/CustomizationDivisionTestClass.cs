using System;
using NUnit.Framework;
using Dorlevel.Customization;
using Dorlevel.DM.Customization;
using Dorlevel.Packages.Globals;
using Test.Dorlevel.DM.Customization;

namespace Test.Dorlevel.DM
{
  /// <summary>
  /// Registering a custom handler for a NECO event (SubscribeNECOEventDM.RegisterNECOEvent) is
  /// allowed only where customization is on, the types allow it and both are open at the division.
  /// </summary>
  public class CustomizationDivisionTestClass : BaseTestClass
  {
    /// <summary>
    /// The attribute opens this source to the Company division only, so registering under
    /// LSISDTUser falls outside it.
    /// </summary>
    [CustomizationDivision(0, "company only", CustomizationDivisionType.Company)]
    public class CompanySource : TestSourceNECOEvent
    {
    }

    [DenyCustomization]
    public class DeniedCustom : TestCustomEvent1
    {
    }

    /// <summary>
    /// Gives back the exception the registration throws, or null when it succeeds, so each test
    /// asserts on the outcome alone; the DM is disposed either way.
    /// </summary>
    private static Exception Register(CustomizationDivisionType division, object source, object custom)
    {
      using (SubscribeNECOEventDM dm = new SubscribeNECOEventDM())
      {
        try
        {
          dm.RegisterNECOEvent(division, (TestSourceNECOEvent)source, "MyEvent2", custom, "MyMethod2");
          return null;
        }
        catch (Exception e)
        {
          return e;
        }
      }
    }

    [Test]
    public void TestMatchingHandlerRegisters()
    {
      Assert.IsNull(Register(CustomizationDivisionType.Company, new CompanySource(), new TestCustomEvent1()));
    }

    [Test]
    public void TestDivisionOutsideAttributeRefused()
    {
      Assert.IsInstanceOf(CustomizationCoreLib.ExceptionType, Register(CustomizationDivisionType.LSISDTUser, new CompanySource(), new TestCustomEvent1()));
    }

    [Test]
    public void TestDeniedTypeRefused()
    {
      Assert.IsInstanceOf(DenyCustomizationAttribute.ExceptionType, Register(CustomizationDivisionType.Company, new CompanySource(), new DeniedCustom()));
    }

    [Test]
    public void TestCustomizationOffRefused()
    {
      // With everything else as in the succeeding test, switching customization off must alone be
      // enough to refuse the registration.
      RCGlobals.Current.CurrentCustomization.RSLSupported = false;
      Assert.IsInstanceOf(CustomizationCoreLib.ExceptionType, Register(CustomizationDivisionType.Company, new CompanySource(), new TestCustomEvent1()));
    }
  }
}
