/*
 * Declares the controls of a template designer user control and, on each page load, runs an access
 * check and then enables module execution on the language extender when it holds the
 * multi-language popup control.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using RCBeanControl;
using RCBeanShare;
using Dorlevel.WEB.UI.Common;
using Dorlevel.RC_POPS;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.POP;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.RC_POPS.Shared.Util;
using Dorlevel.WEB.Common;
using RCWebSys;
using Dorlevel.RC_POPS.POPClass;
using Dorlevel.RC_POPS.Shared.Common;

public partial class NUserControls_NPCommon_RCTemplateDesigner : RCUserControlBase
{
    #region Variables
    
    ///<summary>
    ///Sablon bilgileri için default değerlerin girildiği grup
    ///</summary>      
    protected Dorlevel.WEB.UI.Common.DGroup DGMInfo = null;
    ///<summary>
    ///Sablon kodu label kontrolu
    ///</summary>    
    protected RCLabel lblKod = null;
    
    protected Dorlevel.WEB.UI.Editors.RCTextEdit txtkod = null;
    ///<summary>
    ///RCLabel kontrolü
    ///</summary>    
    protected RCLabel lblAd = null;
    
    protected Dorlevel.WEB.UI.Editors.RCTextEdit TxtAd = null;
    
    protected DataList dlVDef = null;
    
    protected Dorlevel.WEB.UI.LanguageBagExtender RCLangExt = null;
    
    protected MultiView mvTmp = null;
    
    protected View vwMn = null;
    
    protected Dorlevel.WEB.UI.Common.DGroup dgEDAL = null;
    
    protected Dorlevel.WEB.UI.Common.RCImgButton imgNext = null;
    
    protected View vwDtl = null;
    
    protected Dorlevel.WEB.UI.Common.RCImgButton imgbck = null;

    #endregion
    protected void Page_Load(object sender, EventArgs e)
    {
        PageAccessCheck();
        // This is a direct cast, so a null result from FindControl leaves pop null, but a control
        // with that ID of another type throws InvalidCastException instead of yielding null.
        POPMultiLanguageControl pop = ((POPMultiLanguageControl)RCLangExt.FindControl("PopMultiLanguage"));
        // When no such child control is found, ModulExec keeps its current value, because this
        // method only ever sets it to true.
        if (pop != null)
        {
            RCLangExt.ModulExec = true;
        }
    }
}
