/*
 * Code-behind for a page that shows one part control, dpBankPP, inside an update panel under a
 * part manager. The generated ASP subclass builds those controls and stores them in the protected
 * fields below. The page reports that part as its active input control and binds one language
 * resource, (11, 109), to both the page's container caption and the part's caption.
 */
#region Using Directives
using System;
using System.Web.SessionState;
using System.Web.UI;

using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Part;
using Dorlevel.WEB.WebForms.Core;
using Dorlevel.WEB.WebForms.Core.Statement;

using Dorlevel.Core;
#endregion Using Directives
[ BWFProgram( 5 ), BWFModule( 11 ) ]
public class NPTemelSet_CPN_CustomerPNote_BankProtestedPNote : BouncedProtestedCPNBusinessPage, IReadOnlySessionState, IRequiresSessionState
{
    #region Initializers
    protected LanguageBagExtender LangBag;
    protected RCDPartASCX dpBankPP;
    protected RCDPartManager PM;
    protected UpdatePanel up;
    #endregion Initializers

    #region Ctors
#pragma warning disable 1812
    public NPTemelSet_CPN_CustomerPNote_BankProtestedPNote()
    {
    }
    #endregion Ctors
#pragma warning restore 1812

    #region Properties
    public override RCDPartControl ActiveInputControl
    {
        get
        {
            // dpBankPP is the only part placed in PM's list, and its DPartID "BPP" matches PM's
            // ActiveDPartID.
            return dpBankPP;
        }
    }
    #endregion Properties

    #region Event Handlers

    #region EventHandler => Manuel Dil Kaynak Ekleme
    protected override void DoAddManualLanguageResource()
    {
        base.DoAddManualLanguageResource();
        LangBag.AddControlPropRes( Page as RCPage, new LanguageResource( 11, 109 ), "ContainerCaption" );
        LangBag.AddControlPropRes( dpBankPP, new LanguageResource( 11, 109 ), "Caption" );
    }
    #endregion EventHandler => Manuel Dil Kaynak Ekleme

    #endregion Event Handlers
}
