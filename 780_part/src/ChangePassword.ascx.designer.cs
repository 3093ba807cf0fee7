using System.Web;
using System.Linq;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Dorlevel.WEB.UI;
using Dorlevel.WEB;
using Dorlevel.Core;
using Dorlevel.DAL.Core.UserManagement;
using Infragistics.WebUI.WebDataInput;
using Dorlevel.UIService.Core.UserManagement;
using Dorlevel.DAL;
using Dorlevel.WEB.UI.Common;
using Dorlevel.DAL.Common;


public partial class ChangePasswordASCX {
    
    /// <summary>
    /// Control RcLangBagExt.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::Dorlevel.WEB.UI.LanguageBagExtender RcLangBagExt;
    
    /// <summary>
    /// Control imglogo.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.WebControls.Image imglogo;
    
    /// <summary>
    /// Control RCOldPassLbl.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::Dorlevel.WEB.UI.RCLabel RCOldPassLbl;
    
    /// <summary>
    /// Control RCOldPassTxt.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::Dorlevel.WEB.UI.Editors.RCTextEdit RCOldPassTxt;
    
    /// <summary>
    /// Control rfvOldPassword.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.WebControls.RequiredFieldValidator rfvOldPassword;
    
    /// <summary>
    /// Control RCNewPassLbl.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::Dorlevel.WEB.UI.RCLabel RCNewPassLbl;
    
    /// <summary>
    /// Control RCConfirmPass.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::Dorlevel.WEB.UI.Common.RCConfirmPassword RCConfirmPass;
    
    /// <summary>
    /// Control RCOkBtn.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::Dorlevel.WEB.UI.Common.RCImgButton RCOkBtn;
    
    /// <summary>
    /// Control PnlWarning.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.WebControls.Panel PnlWarning;
    
    /// <summary>
    /// Control MainTable.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.HtmlControls.HtmlTable MainTable;
}
