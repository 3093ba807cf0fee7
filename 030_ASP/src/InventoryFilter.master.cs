/*
 * Declares the base master page whose protected fields hold the inventory filter controls, grouped
 * inside one frame, and four nested content placeholders. The derived ASP master class builds each
 * control when its content template is instantiated and stores it in the matching field, so these
 * fields stay null until then.
 */
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Dorlevel.WEB.UI;


public class NMasterPages_Core_Inventory_InventoryFiltering : System.Web.UI.MasterPage
{
    protected Dorlevel.WEB.UI.RCLabel rclItemCode;
    /// <summary>
    /// Editor linked by ID to rcluItemCode, which shows the description for the entered code.
    /// </summary>
    protected Dorlevel.WEB.UI.Editors.RCDBCodeEdit rcteItemCode;
    protected Dorlevel.WEB.UI.Common.RCLookUpDesc rcluItemCode;
    protected Dorlevel.WEB.UI.RCLabel rclGrpCode;
    protected Dorlevel.WEB.UI.Editors.RCTextEdit rcteGrpCode;
    protected Dorlevel.WEB.UI.RCLabel rclCode1;
    protected Dorlevel.WEB.UI.Editors.RCTextEdit rcteCode1;
    protected Dorlevel.WEB.UI.RCLabel rclCode2;
    protected Dorlevel.WEB.UI.Editors.RCTextEdit rcteCode2;
    protected Dorlevel.WEB.UI.RCLabel rclCode3;
    protected Dorlevel.WEB.UI.Editors.RCTextEdit rcteCode3;
    protected Dorlevel.WEB.UI.RCLabel rclCode4;
    protected Dorlevel.WEB.UI.Editors.RCTextEdit rcteCode4;
    protected Dorlevel.WEB.UI.RCLabel rclCode5;
    protected Dorlevel.WEB.UI.Editors.RCTextEdit rcteCode5;
    protected Dorlevel.WEB.UI.Common.DGroup dgInventoryFilter;
    /// <summary>
    /// Filled from the content template under the same ID if a child page supplies one; otherwise
    /// holds only whitespace.
    /// </summary>
    protected System.Web.UI.WebControls.ContentPlaceHolder cphCustom2_1;
    protected System.Web.UI.WebControls.ContentPlaceHolder cphCustom2_2;
    protected System.Web.UI.WebControls.ContentPlaceHolder cphCustom2_3;
    protected System.Web.UI.WebControls.ContentPlaceHolder cphCustom2_4;
}
