/*
 * Calls a method marked with DorlevelCanUse using SecurityAction.Demand from an NUnit test. The
 * test has no assertions, so it passes when the call returns without an exception.
 */
using System;
using Dorlevel.CodeSecurity;
using System.Security.Permissions;
using NUnit;
using NUnit.Framework;

namespace Test.Dorlevel.CodeSecurity
{
  public class CodeSecTestClass
  {
    [DorlevelCanUse(SecurityAction.Demand)]
    public void DoSomeThingForDorlevel()
    {
      System.Console.WriteLine("Test");
    }
  }

  public class CodeSecAttributeUsage : BaseTestClass
  {
    [Test]
    public void UseDorlevelCanUseAttribute()
    {
      CodeSecTestClass codeSecTestClass = new CodeSecTestClass();
      codeSecTestClass.DoSomeThingForDorlevel();
    }
  }
}
