/*
 * Sets up a change-password user control: on load it hides ChangePassPage's banner, binds language
 * resources to two DGPass properties, and returns a fixed list of four flow entries.
 */
using System;
using System.Collections.Generic;
using Dorlevel.Core;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.UI.Extentions;

public partial class NUserControls_NPTemelSet_ChangePasswordPageCtrl : Dorlevel.WEB.UI.RCBusinessUserControl
{
  protected override void DoFormLoad(object sender, EventArgs e)
  {
    base.DoFormLoad(sender, e);

    ChangePassPage.ShowRCBanner = false;
  }

  #region DoAddManualLanguageResource
  protected override void DoAddManualLanguageResource(object sender, EventArgs e)
  {
    base.DoAddManualLanguageResource(sender, e);
    // Base resources are added first, then these entries go to DGPass's Description and
    // GroupCaption properties.
    this.DGPass.AddControlPropRes(new LanguageResource(3909), "Description");
    this.DGPass.AddControlPropRes(new LanguageResource(236), "GroupCaption");
  }
  #endregion

  #region GetDPartFlowList

  public List<PFVData> GetDPartFlowList()
  {
    // Each call builds a new list, holding four PFVData entries in fixed order.
    List<PFVData> li = new List<PFVData>();

    li.Add(new PFVData(new LanguageResource(4063)));
    li.Add(new PFVData(new LanguageResource(4064)));
    li.Add(new PFVData(new LanguageResource(4065)));
    li.Add(new PFVData(new LanguageResource(4066)));

    return li;
  }
  #endregion
}
