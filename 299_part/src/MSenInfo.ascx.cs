/*
 * An ASP.NET user control code-behind that specializes the generic check and promissory note info
 * base control with MSenExtendedEkrUI and UIMSenExtendedPOPS. It declares the label, text, date
 * and panel fields and overrides only the code id, so any other behavior comes from the base
 * class.
 */
using System.Web.UI.WebControls;
using System.Web.UI;

using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.WEB.WebForms.Core.Cash;
using Dorlevel.POPS.Core.CheckPromissoryNotes;
using Dorlevel.UIService.Core.CheckPromissoryNotes;
using static Dorlevel.Catalog.Catalogs;

[BWFProgram(2)]
[BWFModule(6)]
public class NUserControls_NPTemelSet_Cash_ReceiptTypeControls_MSenInfo : CekSenInfoBaseUserControl<MSenExtendedEkrUI, UIMSenExtendedPOPS>
{
    /// <summary>
    /// ASP.NET fills protected fields from markup controls with matching IDs, so renaming a field
    /// without its markup ID leaves it null.
    /// </summary>
    protected LanguageBagExtender LangBag;
    protected RCLabel rclbCode;
    protected RCTextEdit rcteCode;
    protected RCLabel rclbVerenKod;
    protected RCTextEdit rcteVerenKod;
    protected RCTextEdit rcteVerenKodDesc;
    protected RCLabel rclbAsilBorclu;
    protected RCTextEdit rcteAsilBorclu;
    protected RCLabel rclbGirisTar;
    protected RCDateChooser rcdcGirisTar;
    protected RCLabel rclbVadeTar;
    protected RCDateChooser rcdcVadeTar;
    protected RCLabel rclbCNo;
    protected RCTextEdit rcteCNo;
    protected RCLabel rclbYeriBankasi;
    protected RCTextEdit rcteYeriBankasi;
    protected RCLabel rclbYerKod;
    protected RCTextEdit rcteYerKod;
    protected RCLabel rclbDurKod;
    protected RCTextEdit rcteDurKod;
    protected RCLabel rclbRKod;
    protected RCTextEdit rcteRKod;
    protected RCLabel rclbCRap;
    protected RCTextEdit rcteCRap;
    protected Panel pnlKod;
    protected Literal lMoreInfo;

    /// <summary>
    /// Returns a fixed catalog constant, so every instance of this control reports the same code
    /// id.
    /// </summary>
    public override string GetCodeId
    {
        get { return Code.Core.CheckPromissoryNotes.CUSTOMER_PNOTE_NO; }
    }
}
