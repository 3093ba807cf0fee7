/*
 * Customer check received-slip page that plugs its own values into the slip base page's override
 * hooks: a caption resource, a localized caption for the slip part, the part manager and part
 * control to activate, and the code key for slip numbers. Its marker interface gives it read-only
 * session state access.
 */
using static Dorlevel.Catalog.Catalogs.Code.Core;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Part;
using Dorlevel.WEB.WebForms.Core.CheckPromissoryNotes;
using System.Web.Profile;
using System.Web.SessionState;
using Core = Dorlevel.Core;

[BWFProgram(3)]
[BWFModule(9)]
public partial class NPTemelSet_CPN_CustomerCheck_ReceivedSlip : TSSlipBusinessPage, IReadOnlySessionState
{
    #region Control Accesors
    /// <summary>
    /// Casts the request's profile to the typed profile; an invalid cast exception follows if
    /// another profile type is configured.
    /// </summary>
    protected DefaultProfile Profile
    {
        get { return (DefaultProfile)this.Context.Profile; }
    }

    protected ASP.global_asax ApplicationInstance
    {
        get
        {
            return ((ASP.global_asax)(this.Context.ApplicationInstance));
        }
    }
    #endregion

    /// <summary>
    /// Sayfa baslik bilgisi
    /// </summary>
    protected override Core.LanguageResource ContainerCaption
    {
        //Topluca alinan cekler
        get { return new Core.LanguageResource((int)Core.Enums.Modules.CPN, 1347); }
    }

    protected override void DoAddManualLanguageResource()
    {
        // The base resources are registered first, and then the part's caption is added.
        base.DoAddManualLanguageResource();

        // Cari Cek Alim Fisi
        this.LangBag.AddControlPropRes(this.dpCusCheckRecSlip,
                                       new Core.LanguageResource((int)Core.Enums.Modules.CPN, 107),
                                       "Caption");
    }
    /// <summary>
    /// Hands the base page this page's single part manager, PM.
    /// </summary>
    protected override RCDPartManager DoGetActiveDPM()
    {
        return this.PM;
    }
    protected override void DoDataBind()
    {
        base.DoDataBind();
    }
    protected override RCDPartControl DoGetDPCToActivate()
    {
        return this.dpCusCheckRecSlip;
    }
    /// <summary>
    /// The returned key selects which code series the base page uses for slip numbers.
    /// </summary>
    protected override string DoGetCodeIDKeyOfSlipNo()
    {
        //Topluca alinan cekler
        return CheckPromissoryNotes.CUSCHECK_RECEIVEDSLIP_CODE;
    }

}
