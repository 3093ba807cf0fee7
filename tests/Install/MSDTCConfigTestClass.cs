using Dorlevel.Configuration.Install.ServiceConfiguration;
using NUnit.Framework;

namespace Test.Dorlevel.Install
{
  /// <summary>
  /// The application installer reads the DTC settings (MSDTC.GetDTCConfig) before it configures
  /// them. On a host without the MSDTC security key (as here) every setting reads as off.
  /// </summary>
  [TestFixture]
  public class MSDTCConfigTestClass
  {
    [Test]
    public void TestDTCConfigWithoutSecurityKey()
    {
      MSDTC dtc = MSDTC.GetDTCConfig();
      Assert.IsFalse(dtc.NetworkDTCAccess);
      Assert.IsFalse(dtc.AllowInbound);
      Assert.IsFalse(dtc.AllowOutbound);
    }
  }
}
