/*
 * Page that reports itself as designed for all packages and binds one extra language resource to
 * its ContainerCaption property.
 */
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

[Dorlevel.WEB.UI.BWFModule(22)]
[Dorlevel.WEB.UI.BWFProgram(27)]
public partial class NPCommon_AssistantPrograms_SpecialParameters : Dorlevel.WEB.UI.RCBusinessPage
{
    protected Dorlevel.WEB.UI.LanguageBagExtender langBagEx;

    protected override bool GetIsDesignedForAllPackages()
    {
        return true;
    }

    protected override void DoAddManualLanguageResource()
    {
        // Base resources are registered before the caption resource is added.
        base.DoAddManualLanguageResource();

        this.langBagEx.AddControlPropRes(this.Page as Dorlevel.WEB.UI.RCPage, new Dorlevel.Core.LanguageResource(0, 3387), "ContainerCaption");
    }
}
