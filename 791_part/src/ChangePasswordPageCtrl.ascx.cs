/*
 * Hosts an embedded change-password page control, hiding its banner on form load. It binds
 * localized captions to the DGPass group by resource number, and through IDataFlow returns four
 * localized step captions. Two properties hide the inherited Profile and ApplicationInstance with
 * typed casts of the current context's objects.
 */
using System;
using System.Collections.Generic;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.WebControls;
using Dorlevel.Core;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Part;
using System.Web.Security;


[BWFModule(0), BWFProgram(5)]
/// <summary>
/// Parola Değiştirme Modülü
/// </summary>
public class NUserControls_NPTemelSet_ChangePasswordPageCtrl : RCBusinessUserControl, IDataFlow
{
    protected LanguageBagExtender RcLangBagExt;
    protected ASP.nusercontrols_nptemelset_changepassword_ascx ChangePassPage;
    protected DGroup DGPass;

    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);

        // Set after the base load so the embedded page renders without its banner.
        this.ChangePassPage.ShowRCBanner = false;
    }

    protected override void DoAddManualLanguageResource(object sender, EventArgs e)
    {
        base.DoAddManualLanguageResource(sender, e);

        //Burada Manual olarak dil kaynakları eklenir
        RcLangBagExt.AddControlPropRes(DGPass, new LanguageResource(3909) /*Açıklama*/, "Description");
        // Captions are bound by property name, so these strings must match DGPass property names.
        RcLangBagExt.AddControlPropRes(DGPass, new LanguageResource(236) /*Parola*/, "GroupCaption");
    }

    #region IDataFlow Members

    public List<PFVData> GetDPartFlowList()
    {
        // A new list is built on each call, and the order of adds sets the step order.
        List<PFVData> dataFlowActionList = new List<PFVData>();

        dataFlowActionList.Add(new PFVData(new LanguageResource(4063) /*Bilgiler*/));
        dataFlowActionList.Add(new PFVData(new LanguageResource(4064) /*Kontrol*/));
        dataFlowActionList.Add(new PFVData(new LanguageResource(4065) /*Onay*/));
        dataFlowActionList.Add(new PFVData(new LanguageResource(4066) /*Diğer*/));

        return dataFlowActionList;
    }

    #endregion


    #region PROPERTIES

    protected new System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            // A direct cast throws InvalidCastException if the context profile is not a
            // DefaultProfile.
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

    #endregion
}
