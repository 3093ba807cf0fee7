/*
 * A user control for page-view settings that holds two checkboxes and two animation preview
 * controls. Two boolean properties read and write the checkbox states directly. A selector method
 * returns one of the previews by help image type. Two overridden hooks run the base behaviour
 * first, then register localized text and set the preview widths.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Web.Profile;

using static Dorlevel.DAL.Common.PageViewSettings;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Common;
using Dorlevel.Core;

[BWFCommonProgram]
[BWFCommonModule]
public partial class NUserControls_PageViewUserSettings : RCUserControl
{
    /// <summary>
    /// Holds no value of its own: getting or setting it reads or changes the checkbox state.
    /// </summary>
    public bool ShowDGroupDesc
    {
        get { return rcChbDGroupDesc.Checked; }
        set { rcChbDGroupDesc.Checked = value; }
    }

    public bool ShowHeaderInThemes
    {
        get { return rcChbHeaderPart.Checked; }
        set { rcChbHeaderPart.Checked = value; }
    }

    public NUserControls_NPCommon_RCAnimationControl RCAnimationControl(HelpImages imgType)
    {
        // Any value other than imgDGroup returns the header control, so a new HelpImages
        // member would get the header preview.
        return imgType.Equals(HelpImages.imgDGroup) ? RCAnimationControlDGroup : RCAnimationControlHeader;
    }

    /// <summary>
    /// Binds each caption, label and tooltip to a numbered language resource. Both previews share
    /// resource 4103 for their tooltip.
    /// </summary>
    protected override void DoAddManualLanguageResource(object sender, EventArgs e)
    {
        base.DoAddManualLanguageResource(sender, e);

        LanguageBagExtender langBag = LanguageBagExtender.PrepareNewBag(this);
        langBag.AddControlPropRes(rcDGrpPageViewSet, new LanguageResource(4049), "GroupCaption");
        langBag.AddControlPropRes(rcDGrpPageViewSet, new LanguageResource(4050), "Description");
        langBag.AddControlPropRes(rcLblDGroupDesc, new LanguageResource(4051), "Text");
        langBag.AddControlPropRes(rcLblHeaderPart, new LanguageResource(4052), "Text");
        langBag.AddControlPropRes(RCAnimationControlDGroup, new LanguageResource(4103), "BtnAnimationToolTip");
        langBag.AddControlPropRes(RCAnimationControlHeader, new LanguageResource(4103), "BtnAnimationToolTip");
    }

    /// <summary>
    /// Gives the two previews different display widths: 345px for the header preview and 465px for
    /// the group preview.
    /// </summary>
    protected override void DoFormCreate(object sender, EventArgs e)
    {
        base.DoFormCreate(sender, e);

        RCAnimationControlHeader.DisplayImageWidth = "345px";
        RCAnimationControlDGroup.DisplayImageWidth = "465px";
    }
}
