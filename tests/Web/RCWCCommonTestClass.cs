using System;
using System.Text;
using NUnit.Framework;
using Dorlevel.Core.UI;
using Dorlevel.Data;
using Dorlevel.WEB.UI.Common;

namespace Test.Dorlevel.Web
{
  /// <summary>
  /// The client script pieces the web controls build: the lookup dialog call, the hyperlink
  /// targets and the keydown condition of the open-lookup shortcut.
  /// </summary>
  public class RCWCCommonTestClass : BaseTestClass
  {
    [Test]
    public void TestLookupCallScript()
    {
      string callerUI = Convert.ToBase64String(Encoding.Default.GetBytes("CustomerLookUpUI"));
      // Quotes in the page path would break the single-quoted script literal, so they go.
      string js = RCWCCommon.CallLookupExStr("/erp/", " NLookUp'.aspx ", "CustomerLookUpUI", "flt", "dlgArg", "done()", true, false);
      Assert.AreEqual("RCCallLookUp('/erp/','NLookUp.aspx','" + callerUI + "','flt',true,false,\"dlgArg\",\"done()\");", js);
    }

    [Test]
    public void TestHyperlinkTargets()
    {
      Assert.AreEqual("[_parent]", NECOPOPHyperlinkAction.ActionTarget.parent.ToHREFTargetString("x"));
      Assert.AreEqual("[_top]", NECOPOPHyperlinkAction.ActionTarget.top.ToHREFTargetString("x"));
      Assert.AreEqual("[report]", NECOPOPHyperlinkAction.ActionTarget.custom.ToHREFTargetString("report"));
      Assert.AreEqual("", NECOPOPHyperlinkAction.ActionTarget.blank.ToHREFTargetString("report"));
    }

    [Test]
    public void TestLookupShortcutCondition()
    {
      // Function keys are compared by code, letters by their character code.
      RCKeyStroke ctrlF3 = new RCKeyStroke(RCKeyStroke.RCKeyBoardKeyType.F3, true, false, false, true);
      Assert.AreEqual(" ( event.ctrlKey ) && ( event.keyCode == 114 ) ", RCWCCommon.PrepareStatement(ctrlF3));

      RCKeyStroke altShiftL = new RCKeyStroke(RCKeyStroke.RCKeyBoardKeyType.L, false, true, true, true);
      Assert.AreEqual(" ( event.altKey ) && ( event.shiftKey ) && ( event.keyCode == 76 ) ", RCWCCommon.PrepareStatement(altShiftL));

      Assert.AreEqual(string.Empty, RCWCCommon.PrepareStatement(new RCKeyStroke()));
      Assert.AreEqual(string.Empty, RCWCCommon.PrepareStatement(null));
    }
  }
}
