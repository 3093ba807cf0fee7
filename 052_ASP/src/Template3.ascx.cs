/// <summary>
/// Code-behind base for the generated template control: it declares the seven zone fields the
/// generated builders fill, and supplies a Turkish display name and description, the latter stating
/// the template has seven areas.
/// </summary>
[Dorlevel.WEB.UI.BWFCommonProgramAttribute]
[Dorlevel.WEB.UI.BWFCommonModuleAttribute]
public class NPCommon_Personalization_Templates_Template3 : Dorlevel.WEB.UI.TemplateUserControl
{
    protected RCWebPart.RCWebPartZone WebPartZone1;
    protected RCWebPart.RCWebPartZone WebPartZone2;
    protected RCWebPart.RCWebPartZone WebPartZone5;
    protected RCWebPart.RCWebPartZone WebPartZone7;
    protected RCWebPart.RCWebPartZone WebPartZone3;
    protected RCWebPart.RCWebPartZone WebPartZone6;
    protected RCWebPart.RCWebPartZone WebPartZone4;

    public override string GetDescription()
    {
        return "Toplam yedi alandan oluşur.";
    }

    public override string GetName()
    {
        return "Üst Menü";
    }
}
