/// <summary>
/// Customization_Lanrimex_B2B_LanrimexEkKosul
/// </summary>
public partial class Customization_Lanrimex_B2B_LanrimexEkKosul : global::Dorlevel.WEB.UI.RCDataSourceUserControl<global::Dorlevel.UIService.Core.Invoice.OrderUI, global::Dorlevel.POPS.Core.Invoice.OrderPOPS>, global::Dorlevel.WEB.WebForms.Core.B2B.Common.IB2BLoadControl, global::Dorlevel.WEB.WebForms.Core.B2B.Common.IB2BSaveControl, global::Dorlevel.WEB.WebForms.Core.B2B.Common.IB2BValidation {
	
	/// <summary>
	/// lblUrunAnaGrup control.
	/// </summary>
	/// <remarks>
	/// Auto-generated field.
	/// To modify move field declaration from designer file to code-behind file.
	/// </remarks>
	protected global::Dorlevel.WEB.UI.RCLabel lblUrunAnaGrup;
	
	/// <summary>
	/// rcCbUrunAnaGrup control.
	/// </summary>
	/// <remarks>
	/// Auto-generated field.
	/// To modify move field declaration from designer file to code-behind file.
	/// </remarks>
	protected global::Dorlevel.WEB.UI.Editors.RCComboBox rcCbUrunAnaGrup;
	
	/// <summary>
	/// RCLabel1 control.
	/// </summary>
	/// <remarks>
	/// Auto-generated field.
	/// To modify move field declaration from designer file to code-behind file.
	/// </remarks>
	protected global::Dorlevel.WEB.UI.RCLabel RCLabel1;
	
	/// <summary>
	/// RcRbOdemeTip control.
	/// </summary>
	/// <remarks>
	/// Auto-generated field.
	/// To modify move field declaration from designer file to code-behind file.
	/// </remarks>
	protected global::Dorlevel.WEB.UI.Editors.RCRadioButtonList RcRbOdemeTip;
	
	/// <summary>
	/// pnlkosul control.
	/// </summary>
	/// <remarks>
	/// Auto-generated field.
	/// To modify move field declaration from designer file to code-behind file.
	/// </remarks>
	protected global::System.Web.UI.WebControls.Panel pnlkosul;
	
	/// <summary>
	/// Profile property.
	/// </summary>
	protected global::System.Web.Profile.DefaultProfile Profile {
		get {
			return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
		}
	}
	
	/// <summary>
	/// ApplicationInstance property.
	/// </summary>
	protected ASP.global_asax ApplicationInstance {
		get {
			return ((ASP.global_asax)(this.Context.ApplicationInstance));
		}
	}
}
