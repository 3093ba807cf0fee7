using NUnit.Framework;
using Dorlevel.Core.UI;
using Dorlevel.POPS.Core.Design;

namespace Test.Dorlevel.POPS
{
  /// <summary>
  /// The buttons of the fixed design screens (662_DorlevelPOPS/src/Core/Design) as the design grid
  /// shows them.
  /// </summary>
  public class DesignPOPSTestClass : BaseTestClass
  {
    [Test]
    public void TestCopyAndDeleteButtonsHaveTheirOwnCaptions()
    {
      // Copy shows the copy caption (29, 103) and Delete the delete caption (29, 203).
      UIDizaynSabitPOPS pops = new UIDizaynSabitPOPS();
      Assert.AreEqual(103, pops["CopyDesign"].LanguageResource.ResourceId);
      Assert.AreEqual(203, pops["DeleteDesign"].LanguageResource.ResourceId);
    }
  }
}
