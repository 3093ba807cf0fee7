/// <summary>Bileşen bilgisini görüntüler.</summary>
[Dorlevel.WEB.UI.BWFModule(47)]
[Dorlevel.WEB.UI.BWFProgram(2)]
public partial class NUserControls_NPTemelSet_Budget_ComponentInfo : Dorlevel.WEB.UI.RCBusinessUserControl
{
  /// <summary>
  /// Hides the inherited Profile with a typed view of the current request's profile; the cast
  /// throws if that profile is of another type.
  /// </summary>
  protected new System.Web.Profile.DefaultProfile Profile
  {
    get
    {
      return (System.Web.Profile.DefaultProfile)this.Context.Profile;
    }
  }

  protected new ASP.global_asax ApplicationInstance
  {
    get
    {
      return (ASP.global_asax)this.Context.ApplicationInstance;
    }
  }

  protected override void DoAddManualLanguageResource(object sender, System.EventArgs e)
  {
    base.DoAddManualLanguageResource(sender, e);
    // After the base registrations, binds a language resource to the caption label's Text
    // property.
    RCLangBagExt.AddControlPropRes(RCCompNamelbl, new Dorlevel.Core.LanguageResource(45, 438), "Text");
  }

  /// <summary>Bileşen tanımını verir/değiştirir.</summary>
  public string ComponentName
  {
    get { return RCCompNameTxt.Text; }
    set
    {
      RCCompNameTxt.Text = value;
      // Only an exact empty string hides the value: "" hides it, while any other text, and also
      // null, leaves it visible.
      RCCompNameTxt.Visible = (value != string.Empty);
      // The caption label copies the value's visibility, so both show or hide together.
      RCCompNamelbl.Visible = RCCompNameTxt.Visible;
    }
  }
}
