using System.Reflection;
using System.Runtime.Serialization;
using System.Web.UI.WebControls;
using AjaxControlToolkit;
using NUnit.Framework;
using Dorlevel.WEB.UI.Editors;

namespace Test.Dorlevel.Web
{
  /// <summary>
  /// The user selection control as a data-bound field: in its default mode (check box lists) a
  /// stored user id set through SetValue must come back from GetValue, which the save writes. The
  /// control is made without its constructor (no HTTP context here) and given its lists.
  /// </summary>
  public class UserSelectionTestClass : BaseTestClass
  {
    [Test]
    public void TestStoredUserIdReadBackInMultiSelectMode()
    {
      object ctrl = FormatterServices.GetUninitializedObject(typeof(ASP.nusercontrols_npcommon_userselection_ascx));
      SetField(ctrl, "RCCBEveryone", new RCCheckBox());
      SetField(ctrl, "RCCBListGroups", new RCCheckBoxList());
      SetField(ctrl, "RCRBListGroups", new RCRadioButtonList());
      SetField(ctrl, "RCRBTNListUsers", new RCRadioButtonList());
      SetField(ctrl, "SelectionAccordion", new Accordion());
      RCCheckBoxList users = new RCCheckBoxList();
      users.Items.Add(new ListItem("ADMIN", "1"));
      users.Items.Add(new ListItem("USER", "5"));
      SetField(ctrl, "RCCBListUsers", users);

      UserSelection selection = (UserSelection)ctrl;
      selection.SetValue((short)5);
      Assert.AreEqual((short)5, selection.GetValue());
    }

    private static void SetField(object ctrl, string name, object value)
    {
      typeof(UserSelection).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(ctrl, value);
    }
  }
}
