using System;
using NUnit.Framework;
using Dorlevel.Data;


namespace Test.Dorlevel.Data
{
    /// <summary>
    /// NDS tanımlı yeni numara oluşturma testi
    /// </summary>
    public class NDSTestClass : BaseTestClass
    {

        /// <summary>
        /// NDS tanımlı yeni numara oluşturma testi
        /// </summary>
        [Test]
        public void TestNDS()
        {
            NDS nds = new NDS();

            // A new instance must start with ZERO_NONE.
            Assert.AreEqual(nds.ZeroType, NDSZeroType.ZERO_NONE, "zero type");

            foreach (NDSType val in Enum.GetValues(typeof(NDSType)))
            {
                // Each member is stored as its own numeric value, so every index holds a distinct
                // byte. Convert.ToByte throws OverflowException for a member above 255.
                nds[val] = Convert.ToByte(val);
                Assert.AreEqual(nds[val], Convert.ToByte(val), "nds değerleri");
            }

        }
    }
}
