/*
 * Checks that SubscribeNECOEventDM.RegisterNECOEvent rejects bad arguments one case at a time: a
 * missing source, empty or unknown names, a missing or unattributed custom object, the same object
 * on both sides, and custom methods that exist but are still refused. Each call sits in its own
 * try block. If the call returns, Assert.AreEqual(1, 2) throws NUnit's assertion exception, and
 * the catch then checks that exception against the expected type. The DM is created in a using
 * block, so it is disposed after all cases have run.
 */
using System;
using Dorlevel.DM.Customization;
using Dorlevel.DAL.Customization;
using NUnit;
using NUnit.Framework;
using Dorlevel.Customization;

namespace Test.Dorlevel.DM.Customization
{
  /// <summary>
  /// These delegate shapes mirror TestCustomEvent1's MyMethod1 to MyMethod4: no arguments, a
  /// string, a string and an int, and an Int32 result.
  /// </summary>
  public delegate void OnTestEvent1();
  public delegate void OnTestEvent2(string Adi);
  public delegate void OnTestEvent3(string Adi, int Yasi);
  public delegate Int32 OnTestEvent4();

  public class TestSubscribeNECOEvent:BaseTestClass
  {
    [Test]
    public void TestBasicControls()
    {
      using (SubscribeNECOEventDM s = new SubscribeNECOEventDM())
      {
        TestSourceNECOEvent t = new TestSourceNECOEvent();
        TestCustomEvent t1 = new TestCustomEvent();

        TestSourceNECOEvent1 t2 = new TestSourceNECOEvent1();
        TestCustomEvent1 t3 = new TestCustomEvent1();

        try
        {
          // A null source and a null custom object with empty names must fail with the DM's own
          // ExceptionType.
          s.RegisterNECOEvent(CustomizationDivisionType.Company, null, "", null, "");
          Assert.AreEqual(1, 2, "exception calismadi");
        } // try
        catch (Exception ex)
        {
          Assert.IsInstanceOf(s.ExceptionType, ex);
        }// catch

        try
        {
          s.RegisterNECOEvent(CustomizationDivisionType.Company, t, "", null, "");
          Assert.AreEqual(1, 2, "exception calismadi");
        } // try
        catch (Exception ex)
        {
          Assert.IsInstanceOf(s.ExceptionType, ex);
        }// catch

        try
        {
          s.RegisterNECOEvent(CustomizationDivisionType.Company, t, "MyEvent1", null, "");
          Assert.AreEqual(1, 2, "exception calismadi");
        } // try
        catch (Exception ex)
        {
          Assert.IsInstanceOf(s.ExceptionType, ex);
        }// catch

        try
        {
          s.RegisterNECOEvent(CustomizationDivisionType.Company, t, "MyEvent1", t1, "");
          Assert.AreEqual(1, 2, "exception calismadi");
        } // try
        catch (Exception ex)
        {
          Assert.IsInstanceOf(s.ExceptionType, ex);
        }// catch

        try
        {
          // The same object t is passed as both source and custom target, which must be refused.
          s.RegisterNECOEvent(CustomizationDivisionType.Company, t, "MyEvent1", t, "MyEvent1");
          Assert.AreEqual(1, 2, "source-custom aynı tip olamaz");
        } // try
        catch (Exception ex)
        {
          Assert.IsInstanceOf(s.ExceptionType, ex);
        }// catch

        try
        {
          // t1's class carries no CustomizationDivision attribute, and this case alone expects
          // CustomizationCoreLib.ExceptionType instead of the DM's type.
          s.RegisterNECOEvent(CustomizationDivisionType.Company, t, "MyEvent1", t1, "MyEvent1");
          Assert.AreEqual(1, 2, "source tip custom attribute ile tanıtılmalı");
        } // try
        catch (Exception ex)
        {
          Assert.IsInstanceOf(CustomizationCoreLib.ExceptionType, ex);
        }// catch

        try
        {
          // From here on, both objects are attributed, so only the names can cause the failures.
          s.RegisterNECOEvent(CustomizationDivisionType.Company, t2, "AMyEvent1", t3, "a");
          Assert.AreEqual(1, 2, "invalid event name");
        } // try
        catch (Exception ex)
        {
          Assert.IsInstanceOf(s.ExceptionType, ex);
        }// catch

        try
        {
          s.RegisterNECOEvent(CustomizationDivisionType.Company, t2, "MyEvent1", t3, "kk");
          Assert.AreEqual(1, 2, "invalid event name");
        } // try
        catch (Exception ex)
        {
          Assert.IsInstanceOf(s.ExceptionType, ex);
        }// catch

        try
        {
          // MyMethod4 and MyMethod2 both exist on t3, yet each must be refused for MyEvent1, so a
          // successful name lookup is not enough for a method to pass.
          s.RegisterNECOEvent(CustomizationDivisionType.Company, t2, "MyEvent1", t3, "MyMethod4");
          Assert.AreEqual(1, 2, "invalid event name");
        } // try
        catch (Exception ex)
        {
          Assert.IsInstanceOf(s.ExceptionType, ex);
        }// catch

        try
        {
          s.RegisterNECOEvent(CustomizationDivisionType.Company, t2, "MyEvent1", t3, "MyMethod2");
          Assert.AreEqual(1, 2, "invalid event name");
        } // try
        catch (Exception ex)
        {
          Assert.IsInstanceOf(s.ExceptionType, ex);
        }// catch  
      }// using
    }

    
  }
}
