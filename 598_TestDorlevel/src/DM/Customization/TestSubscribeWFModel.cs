/*
 * Tests registering a workflow customization through a data module, which maps a source workflow
 * type to a target workflow type, and checks the data row that the module keeps. The small
 * workflow classes at the top supply each case. Valid types derive from the RC base activity, and
 * the invalid pair carries a division attribute but derives from the plain activity. One type is
 * marked to forbid customization. Each rejected case is expected to throw a specific exception
 * type exposed by the attribute, by the customization library or by the module itself.
 */
using System;
using NUnit.Framework;
using Dorlevel.Customization;
using Dorlevel.DAL.Customization;
using Dorlevel.DM.Customization;
using Dorlevel.Packages.Globals;
using Dorlevel.Workflow;
using System.Workflow.Activities;

namespace Test.Dorlevel.DM.Customization
{
    public class TestSourceWF : RCSequentialWorkflowActivity
    {

    }

    public class TestTargetWF : RCSequentialWorkflowActivity
    {

    }

    /// <summary>
    /// Carries the division attribute but is not an RC workflow, so using it as source or target is
    /// expected to be rejected.
    /// </summary>
    [CustomizationDivisionAttribute(0, "Test")]
    public class TestSourceInvalidWF : SequentialWorkflowActivity
    {

    }

    [CustomizationDivisionAttribute(0, "Test")]
    public class TestTargetInvalidWF : SequentialWorkflowActivity
    {

    }

    /// <summary>
    /// The DenyCustomization mark is expected to make registering this type as a source fail.
    /// </summary>
    [DenyCustomization]
    public class TestDenyWF : RCSequentialWorkflowActivity
    {

    }

    public class TestSubscribeWFModel : BaseTestClass
    {
        [Test]
        public void TestRegisterWF()
        {
            using (SubscribeWFModelDM dm = new SubscribeWFModelDM())
            {
                // Valid pair, expected to register without throwing.
                dm.RegisterWorkflow(CustomizationDivisionType.clsStdEvrakSekli, typeof(TestSourceWF), typeof(TestTargetWF));
            }
        }

        [Test]
        public void TestDenyWorkflowCustomization()
        {
            using (SubscribeWFModelDM dm = new SubscribeWFModelDM())
            {
                try
                {
                    dm.RegisterWorkflow(CustomizationDivisionType.clsStdEvrakSekli, typeof(TestDenyWF), typeof(TestTargetWF));
                    // Reached only when registration did not throw.
                    Assert.AreEqual(1, 2, "exception calismadi");
                }
                catch (System.Exception exc)
                {
                    Assert.IsInstanceOf(DenyCustomizationAttribute.ExceptionType, exc);
                }
            }
        }

        [Test]
        public void TestCustomizationParameter()
        {
            using (SubscribeWFModelDM dm = new SubscribeWFModelDM())
            {
                // The flag lives in shared global state, so the finally block restores it for
                // later tests. While it is off, even the valid pair is expected to be rejected.
                RCGlobals.Current.CurrentCustomization.RSLSupported = false;
                try
                {

                    dm.RegisterWorkflow(CustomizationDivisionType.clsStdEvrakSekli, typeof(TestSourceWF), typeof(TestTargetWF));
                    Assert.AreEqual(1, 2, "exception calismadi");

                }
                catch (System.Exception exc)
                {
                    Assert.IsInstanceOf(CustomizationCoreLib.ExceptionType, exc);
                }
                finally
                {
                    RCGlobals.Current.CurrentCustomization.RSLSupported = true;
                }

            }
        }

        [Test]
        public void TestWFModelDALFields()
        {
            using (SubscribeWFModelDM dm = new SubscribeWFModelDM())
            {
                // Setting one column twice and then the other checks that the two properties are
                // stored separately and do not overwrite each other.
                SubscribeWFModelDAL dal = dm.PrepareNewDAL();
                dal.TargetAssemblyName = "1";
                Assert.AreEqual("1", dal.TargetAssemblyName);
                dal.TargetAssemblyName = "2";
                Assert.AreEqual("2", dal.TargetAssemblyName);

                dal.TargetWorkflowName = "11";
                Assert.AreEqual("11", dal.TargetWorkflowName);
                dal.TargetWorkflowName = "22";
                Assert.AreEqual("22", dal.TargetWorkflowName);
                //Sorun olmaması gerektiğine dair bir test
                Assert.AreEqual("2", dal.TargetAssemblyName);
            }
        }

        [Test]
        public void TestInvalidWFType()
        {
            using (SubscribeWFModelDM dm = new SubscribeWFModelDM())
            {
                try
                {
                    dm.RegisterWorkflow(CustomizationDivisionType.clsStdEvrakSekli, typeof(TestSourceInvalidWF), typeof(TestTargetWF));
                    Assert.AreEqual(1, 2, "exception calismadi");
                }
                catch (Exception exc)
                {
                    Assert.IsInstanceOf(dm.ExceptionType, exc);
                }
                try
                {
                    dm.RegisterWorkflow(CustomizationDivisionType.clsStdEvrakSekli, typeof(TestSourceWF), typeof(TestTargetInvalidWF));
                    Assert.AreEqual(1, 2, "exception calismadi");
                }
                catch (Exception exc)
                {
                    Assert.IsInstanceOf(dm.ExceptionType, exc);
                }
                try
                {
                    // Using the same type as both source and target is also expected to be
                    // rejected.
                    dm.RegisterWorkflow(CustomizationDivisionType.clsStdEvrakSekli, typeof(TestSourceWF), typeof(TestSourceWF));
                    Assert.AreEqual(1, 2, "exception calismadi");
                }
                catch (Exception exc)
                {
                    Assert.IsInstanceOf(dm.ExceptionType, exc);
                }
            }
        }
    }
}
