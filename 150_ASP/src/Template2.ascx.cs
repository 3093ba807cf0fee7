/*
 * Base class for the four-zone template: holds the zone fields that the derived builders fill, and
 * returns a fixed name and description through TemplateUserControl overrides.
 */
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

using Dorlevel.WEB.UI;

[BWFCommonModule]
[BWFCommonProgram]
public class NPCommon_Personalization_Templates_Template2 : TemplateUserControl
{
	/// <summary>
	/// Protected, so the derived control can assign these fields while it builds its tree.
	/// </summary>
	protected RCWebPart.RCWebPartZone WebPartZone1;
	protected RCWebPart.RCWebPartZone WebPartZone2;
	protected RCWebPart.RCWebPartZone WebPartZone3;
	protected RCWebPart.RCWebPartZone WebPartZone4;

	public override string GetDescription()
	{
		return "Toplam dört alandan oluşur.";
	}

	public override string GetName()
	{
		return "Paylaşım";
	}
}
