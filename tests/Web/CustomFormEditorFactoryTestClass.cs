using System.Web.UI.WebControls;
using NUnit.Framework;
using Dorlevel.Database.DAL.CustomForms;
using Dorlevel.WEB.UI.CustomForms;

namespace Test.Dorlevel.Web
{
  /// <summary>
  /// A custom form's editors follow the configuration of their fields (164_DorlevelWEB).
  /// </summary>
  public class CustomFormEditorFactoryTestClass : BaseTestClass
  {
    [Test]
    public void TestDisabledFieldGivesDisabledEditor()
    {
      InputTextBox field = new InputTextBox();
      field.DataField = "NOTE";
      field.Enabled = false;

      WebControl editor = CustomFormEditorFactory.CreateWebControl(null, null, field);

      Assert.IsFalse(editor.Enabled);
    }
  }
}
