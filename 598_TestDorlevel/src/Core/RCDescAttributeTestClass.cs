using Dorlevel.Core;
using NUnit.Framework;

namespace Test.Dorlevel.Core
{
    /// RCDescAttribute nitelik testleri
    public class RCDescAttributeTestClass : BaseTestClass
    {
        internal const int RES_ID = 100;
        internal const string DESC_OBJ = "DESC_OBJ";

        internal RCDescAttribute FRCDesc;

        /// <summary>
        /// Başlangıçta Gerekli olan bilgileri yükler
        /// </summary>
        [SetUp]
        public void Setup() {
            // A new attribute for every test.
            FRCDesc = new RCDescAttribute(RES_ID, DESC_OBJ);
        }

        /// <summary>
        /// Açıklama metin testi
        /// </summary>
        [Test, Description("test for description")]
        public void TestDescription()
        {
            // AreSame checks reference identity, so Description must return the exact string
            // instance passed in.
            Assert.AreSame(FRCDesc.Description, DESC_OBJ);
        }

        /// <summary>
        /// Açıklama resource testi
        /// </summary>
        [Test, Description("test for resourceId")]
        public void TestResourceId()
        {
            Assert.AreEqual(FRCDesc.ResourceId, RES_ID);
        }
    }
    
}
