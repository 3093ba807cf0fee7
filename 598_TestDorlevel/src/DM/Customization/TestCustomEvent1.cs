/*
 * Supplies an attributed custom target whose four public methods differ only in parameters and
 * return type, matching the OnTestEvent1 to OnTestEvent4 delegate shapes.
 */
using System;
using Dorlevel.DM.Customization;
using Dorlevel.DAL.Customization;
using NUnit;
using NUnit.Framework;
using Dorlevel.Customization;
namespace Test.Dorlevel.DM.Customization
{
  [CustomizationDivision(0, "aa", CustomizationDivisionType.LSISDAllDivisions)]
  public class TestCustomEvent1
  {
    public void MyMethod1()
    {

    }

    public void MyMethod2(string Adi)
    {

    }

    public void MyMethod3(string Adi, Int32 Yasi)
    {

    }

    public Int32 MyMethod4()
    {
      return 0;
    }
  }
}
