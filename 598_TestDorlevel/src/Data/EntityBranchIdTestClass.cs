/*
 * Checks how EntityBranchId converts from strings of the form "entity" or "entity:branch", and
 * checks that its equality, ToString and hash code depend on both parts.
 */
using Dorlevel.Core;
using NUnit.Framework;
using Dorlevel.DAL.Core.Common;

namespace Test.Dorlevel.Data
{
    /// <summary>
    /// EntityBranchId structure test case
    /// </summary>
    public class EntityBranchIdTestClass : BaseTestClass
    {
        /// <summary>
        /// EntityBranchId structure test case
        /// </summary>
        [Test]
        public void TestStringConvertion()
        {
            // An empty string gives EntityId 0 and BranchId 0.
            EntityBranchId entity = "";
            Assert.AreEqual(entity.EntityId, 0);
            Assert.AreEqual(entity.BranchId, 0);

            // A value with no colon sets only EntityId, and BranchId stays 0.
            entity = "1";
            Assert.AreEqual(entity.EntityId, 1);
            Assert.AreEqual(entity.BranchId, 0);

            entity = "2:3";
            Assert.AreEqual(entity.EntityId, 2);
            Assert.AreEqual(entity.BranchId, 3);
        }

        /// <summary>
        /// EntityBranchId structure test case
        /// </summary>
        [Test]
        public void TestObjectMethods()
        {
            EntityBranchId entity = new EntityBranchId(1, 2);
            EntityBranchId entity2 = new EntityBranchId(2, 3);

            Assert.AreNotEqual(entity, entity2);
            Assert.AreNotEqual(entity.ToString(), entity2.ToString());
            // These two values are expected to get different hash codes, not merely different
            // equality results.
            Assert.AreNotEqual(entity.GetHashCode(), entity2.GetHashCode());

            // The cast from "1:2" must equal new EntityBranchId(1, 2), so equality is by value.
            Assert.AreEqual(entity, (EntityBranchId)"1:2");
        }
    }
}
