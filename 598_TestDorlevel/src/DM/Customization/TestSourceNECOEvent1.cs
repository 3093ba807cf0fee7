/*
 * Subclasses TestSourceNECOEvent only to add the all-divisions CustomizationDivision attribute,
 * giving tests an attributed event source.
 */
using Dorlevel.DM.Customization;
using Dorlevel.DAL.Customization;
using NUnit;
using NUnit.Framework;
using Dorlevel.Customization;

namespace Test.Dorlevel.DM.Customization
{
  [CustomizationDivision(0, "aa", CustomizationDivisionType.LSISDAllDivisions)]
  public class TestSourceNECOEvent1 : TestSourceNECOEvent
  {

  }
}
