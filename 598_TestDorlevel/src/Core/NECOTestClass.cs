/*
 * Checks what IsRSLSupported reports for three NECORoot subclasses. The global
 * CurrentCustomization.RSLSupported flag is shared by all tests, so the test saves it, sets it to
 * true and restores it in finally. MyNECO02 carries only RCDesc and is expected to stay false.
 * MyNECO03 carries CustomizationDivision and is expected to turn true. MyNECO04 has the same
 * attribute but overrides DoIsRSLSupported to return false.
 */
using NUnit.Framework;
using Dorlevel.NECO;
using Dorlevel.Core;

using Dorlevel.Customization;

namespace Test.Dorlevel.Core
{
    /// <summary>
    /// NECORootTest
    /// </summary>
    public class NECOTestClass:BaseTestClass
    {
        /// <summary>
        /// NECORootTest
        /// </summary>
        [Test]
        public void TestDefaultRSLValue()
        {
            MyNECO02 neco02 = new MyNECO02();
            MyNECO03 neco03 = new MyNECO03();
            MyNECO04 neco04 = new MyNECO04();

            // This check runs before the flag is changed, so it sees whatever value the shared
            // customization currently holds.
            Assert.AreEqual(neco02.IsRSLSupported, false, "rsl değeri 1");

            bool bb = global::Dorlevel.Packages.Globals.RCGlobals.Current.CurrentCustomization.RSLSupported;
            try
            {
                global::Dorlevel.Packages.Globals.RCGlobals.Current.CurrentCustomization.RSLSupported = true;
                Assert.AreEqual(neco02.IsRSLSupported, false, "rsl değeri 2");
                Assert.AreEqual(neco03.IsRSLSupported, true, "rsl değeri 3");
                Assert.AreEqual(neco04.IsRSLSupported, false, "rsl değeri 4");
            }
            finally
            {
                // Without this restore, tests that run later would see RSLSupported left at true.
                global::Dorlevel.Packages.Globals.RCGlobals.Current.CurrentCustomization.RSLSupported = bb;
            }

        }

        [RCDesc(0, "deneme")]
        internal class MyNECO02 : NECORoot
        {
        }

        [CustomizationDivision(0, "deneme", CustomizationDivisionType.P_3)]
        internal class MyNECO03 : NECORoot
        {
        }

        [CustomizationDivision(0, "deneme", CustomizationDivisionType.P_3)]
        internal class MyNECO04 : NECORoot
        {
            /// <summary>
            /// This override is expected to win over both the attribute and the global flag.
            /// </summary>
            protected override bool DoIsRSLSupported()
            {
                return false;
            }
        }

    }
}
