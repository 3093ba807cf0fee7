/// <summary>
/// Lets a host page supply a parameterless callback that this user control's image button runs on
/// click; with none assigned, the click does nothing.
/// </summary>
public delegate void GetNextIncrementalValue();

[Dorlevel.WEB.UI.BWFCommonModuleAttribute]
[Dorlevel.WEB.UI.BWFCommonProgramAttribute]
public class NUserControls_NPTemelSet_CRMNextIncrementalValue : Dorlevel.WEB.UI.RCBusinessUserControl {
	protected System.Web.UI.WebControls.ImageButton ImgNextValue;

	private GetNextIncrementalValue FOnGetNextIncrementalValue;

	protected System.Web.Profile.DefaultProfile Profile { get { return (System.Web.Profile.DefaultProfile)this.Context.Profile; } }

	protected ASP.global_asax ApplicationInstance { get { return (ASP.global_asax)this.Context.ApplicationInstance; } }

	public GetNextIncrementalValue OnGetNextIncrementalValue { get { return FOnGetNextIncrementalValue; } set { FOnGetNextIncrementalValue = value; } }

	protected void ImgNextValue_Click(object sender, System.Web.UI.ImageClickEventArgs e) {
		// The delegate lives only in a field of this control instance, so the host must assign it
		// on every request, before click events are raised.
		if (Dorlevel.Core.RCCoreLib.Assigned(FOnGetNextIncrementalValue))
			FOnGetNextIncrementalValue();
	}
}
