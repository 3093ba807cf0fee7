/*
 * Declares an empty class with no attributes or members, used as an unattributed custom target.
 */
using Dorlevel.DM.Customization;
using Dorlevel.DAL.Customization;
using NUnit;
using NUnit.Framework;
using Dorlevel.Customization;
namespace Test.Dorlevel.DM.Customization
{
  public class TestCustomEvent
  {
    
  }
}
