/*
 * Records an orientation of a lead or opportunity as a new sales activity, sending the previous
 * owner, the new owner and the activity details to the business layer. The host passes the
 * customer code, record code and previous owner through SetData. The new owner and the record kind
 * are read on demand through the OnLeadOppOwner and OnSalesActivityMadeToType events.
 * ActivateControl checks the CRM parameters and PrepareActivityScreen fills the form, while
 * SetActDefaultName and SetActDefaultDesc fill the name and description. The OK button only
 * validates and opens a confirmation; its Yes button clicks btnOkNavigate on the client, and that
 * postback performs the orientation. Localized texts are resolved when the language bag is ready
 * and kept in ViewState, so they survive postbacks.
 */
using System;
using System.Collections;
using System.Data;
using Dorlevel.Core;
using Dorlevel.Catalog;
using Dorlevel.UIService.Core.CRM;
using Dorlevel.POPS.Core.CRM;
using Dorlevel.WEB;
using Dorlevel.Database.DAL;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Part;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.DAL.Common;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.Resource.Common;

/// <summary>
/// Same signature as EventHandler; used for OnCancelButton, raised before the form is cleared, and
/// OnOkButton, raised after an orientation has been sent and the form cleared.
/// </summary>
public delegate void ButtonClickHandler(object sender, EventArgs e);

/// <summary>
/// SetData and GetData are the members the host uses to exchange data with this control.
/// </summary>
[BWFProgram(-1), BWFModule(42)]
public class NUserControls_NPTemelSet_CRM_CRMCandidateOpportunityOrientation : RCUIBusinessUserControl<CRMBaseOrientationUI<CRMBaseOrientationPOPS, IDOfCRMLeadOppOrientation>, CRMBaseOrientationPOPS>, IDataProcess, IDualDataProcess
{
	#region Controls
	protected LanguageBagExtender langBagExtender;
	protected RCLabel lblActivityCode;
	protected RCTextEdit txtActivityCode;
	protected NUserControls_NPTemelSet_CRMNextIncrementalValue ucSaleActivityNextIncValue;
	protected RCLabel lblActivityName;
	protected RCTextEdit txtActivityName;
	protected RCLabel lblInsertDate;
	protected RCDateChooser dtcInsertDate;
	protected RCLabel lblActivityDate;
	protected RCDateChooser dtcActivityDate;
	protected RCLabel lblActivityType;
	protected RCComboBox cbActivityType;
	protected RCLabel lblDescription;
	protected RCMultiLineEdit mleDescription;
	protected RCLabel lblAllOpenActivitiesToNewOwner;
	protected RCCheckBox cbAllOpenActivitiesToNewOwner;
	protected DGroup dgActivity;
	protected System.Web.UI.WebControls.Button btnCancel;
	protected System.Web.UI.WebControls.Button btnOk;
	protected System.Web.UI.WebControls.Button btnOkNavigate;
	protected System.Web.UI.WebControls.PlaceHolder phActivity;
	#endregion

	#region Private Members
	/// <summary>
	/// These resource identifiers are registered in DoAddManualLanguageResource and only turned
	/// into text in DoAfterLanguageBagReady.
	/// </summary>
	private readonly LanguageResource warning = new LanguageResource(187);
	private readonly LanguageResource information = new LanguageResource(189);
	private readonly LanguageResource confirmation = new LanguageResource(190);
	private readonly LanguageResource successfull = new LanguageResource(438);
	private readonly LanguageResource failed = new LanguageResource(439);
	private readonly LanguageResource confirmMsg = new LanguageResource(42, 1638);
	private readonly LanguageResource recPrivateConfirmMsg = new LanguageResource(42, 2397);
	private readonly LanguageResource recReadOnlyConfirmMsg = new LanguageResource(42, 2398);
	private readonly LanguageResource warningMsg = new LanguageResource(42, 1640);
	private readonly LanguageResource yes = new LanguageResource(1558);
	private readonly LanguageResource no = new LanguageResource(1559);
	private readonly LanguageResource leadOrientation = new LanguageResource(42, 1607);
	private readonly LanguageResource leadNewOwner = new LanguageResource(42, 1234);
	private readonly LanguageResource leadPreviousOwner = new LanguageResource(42, 1614);
	private readonly LanguageResource oppOrientation = new LanguageResource(42, 1608);
	private readonly LanguageResource oppNewOwner = new LanguageResource(42, 1230);
	private readonly LanguageResource oppPreviousOwner = new LanguageResource(42, 1613);
	#endregion

	#region Events
	/// <summary>
	/// Backing delegates for the public events; each is null while nobody subscribes, which the
	/// properties and click handlers check before invoking.
	/// </summary>
	private event ButtonClickHandler fOnCancelButton;
	private event ButtonClickHandler fOnOkButton;
	private event LeadOppOwnerEvent fOnLeadOppOwner;
	private event SalesActivityMadeToTypeEvent fOnSalesActivityMadeToType;

	public event LeadOppOwnerEvent OnLeadOppOwner
	{
		add { fOnLeadOppOwner += value; }
		remove { fOnLeadOppOwner -= value; }
	}
	public event SalesActivityMadeToTypeEvent OnSalesActivityMadeToType
	{
		add { fOnSalesActivityMadeToType += value; }
		remove { fOnSalesActivityMadeToType -= value; }
	}
	public event ButtonClickHandler OnCancelButton
	{
		add { fOnCancelButton += value; }
		remove { fOnCancelButton -= value; }
	}
	public event ButtonClickHandler OnOkButton
	{
		add { fOnOkButton += value; }
		remove { fOnOkButton -= value; }
	}
	#endregion

	#region Public Properties
	/// <summary>
	/// Not stored: every read invokes the host's OnLeadOppOwner handler, so it reflects whatever
	/// the host reports at that moment. It is empty when there is no subscriber, and with several
	/// subscribers the last one's return value is used.
	/// </summary>
	public String LeadOppNewOwner
	{
		get{ return fOnLeadOppOwner == null ? string.Empty : fOnLeadOppOwner(); }
	}
	/// <summary>
	/// Falls back to value 0 of ActivityMadeTo when no handler is attached. DoOrientation,
	/// GetPrivacyInfoByCode, SetActDefaultDesc and SetActDefaultName all switch on this, so the
	/// handler runs again on each read.
	/// </summary>
	public ActivityMadeTo SalesActivityMadeToType
	{
		get{ return fOnSalesActivityMadeToType == null ? 0 : fOnSalesActivityMadeToType(); }
	}
	/// <summary>
	/// Kept in ViewState so the value set by SetData survives postbacks; a missing key reads as an
	/// empty string.
	/// </summary>
	public String LeadOppCode
	{
		get { return RCWEBCoreLib.GetValue<string>(ViewState, "LeadOppCode", string.Empty); }
		set { ViewState["LeadOppCode"] = value; }
	}
	public String CustomerCode
	{
		get { return RCWEBCoreLib.GetValue<string>(ViewState, "CustomerCode", string.Empty); }
		set { ViewState["CustomerCode"] = value; }
	}
	/// <summary>
	/// Set only by OrientActDefaultValAssigned and used by SetSalesActivityTypes as the value and
	/// text of the activity type item.
	/// </summary>
	public String DefaultOrientActType
	{
		get { return RCWEBCoreLib.GetValue<string>(ViewState, "DefaultOrientActType", string.Empty); }
		set { ViewState["DefaultOrientActType"] = value; }
	}
	public String DefaultOrientActDesc
	{
		get { return RCWEBCoreLib.GetValue<string>(ViewState, "DefaultOrientActDesc", string.Empty); }
		set { ViewState["DefaultOrientActDesc"] = value; }
	}
	public String LeadOppPreOwner
	{
		get { return RCWEBCoreLib.GetValue<string>(ViewState, "LeadOppPreOwner", string.Empty); }
		set { ViewState["LeadOppPreOwner"] = value; }
	}
	/// <summary>
	/// These captions and messages stay empty until DoAfterLanguageBagReady fills them.
	/// </summary>
	public String WarningCaption
	{
		get { return RCWEBCoreLib.GetValue<string>(ViewState, "WarningCaption", string.Empty); }
		set { ViewState["WarningCaption"] = value; }
	}
	public String InfoCaption
	{
		get { return RCWEBCoreLib.GetValue<string>(ViewState, "InfoCaption", string.Empty); }
		set { ViewState["InfoCaption"] = value; }
	}
	public String ConfirmCaption
	{
		get { return RCWEBCoreLib.GetValue<string>(ViewState, "ConfirmCaption", string.Empty); }
		set { ViewState["ConfirmCaption"] = value; }
	}
    public String SuccessMessage
	{
		get { return RCWEBCoreLib.GetValue<string>(ViewState, "SuccessMessage", string.Empty); }
		set { ViewState["SuccessMessage"] = value; }
	}
	public String FailMessage
	{
		get { return RCWEBCoreLib.GetValue<string>(ViewState, "FailMessage", string.Empty); }
		set { ViewState["FailMessage"] = value; }
	}
	public String ConfirmationMessage
	{
		get { return RCWEBCoreLib.GetValue<string>(ViewState, "ConfirmationMessage", string.Empty); }
		set { ViewState["ConfirmationMessage"] = value; }
	}
	public String RecPrivateConfirmMessage
	{
		get { return RCWEBCoreLib.GetValue<string>(ViewState, "RecPrivateConfirmMessage", string.Empty); }
		set { ViewState["RecPrivateConfirmMessage"] = value; }
	}
	public String RecReadOnlyConfirmMessage
	{
		get { return RCWEBCoreLib.GetValue<string>(ViewState, "RecReadOnlyConfirmMessage", string.Empty); }
		set { ViewState["RecReadOnlyConfirmMessage"] = value; }
	}
	public String WarningMessage
	{
		get { return RCWEBCoreLib.GetValue<string>(ViewState, "WarningMessage", string.Empty); }
		set { ViewState["WarningMessage"] = value; }
	}
	/// <summary>
	/// The ViewState key is "YesTxt", not the property name; NoText likewise uses "NoTxt".
	/// </summary>
	public String YesText
	{
		get { return RCWEBCoreLib.GetValue<string>(ViewState, "YesTxt", string.Empty); }
		set { ViewState["YesTxt"] = value; }
	}
	public String NoText
	{
		get { return RCWEBCoreLib.GetValue<string>(ViewState, "NoTxt", string.Empty); }
		set { ViewState["NoTxt"] = value; }
	}
	public String LeadActivityName
	{
		get { return RCWEBCoreLib.GetValue<string>(ViewState, "LeadActivityName", string.Empty); }
		set { ViewState["LeadActivityName"] = value; }
	}
	/// <summary>
	/// The owner descriptions are used as label prefixes in the text that SetActDefaultDesc
	/// formats.
	/// </summary>
	private String LeadNewOwnerDesc
	{
		get { return RCWEBCoreLib.GetValue<string>(ViewState, "LeadNewOwnerDesc", string.Empty); }
		set { ViewState["LeadNewOwnerDesc"] = value; }
	}
	private String LeadPreviousOwnerDesc
	{
		get { return RCWEBCoreLib.GetValue<string>(ViewState, "LeadPreviousOwnerDesc", string.Empty); }
		set { ViewState["LeadPreviousOwnerDesc"] = value; }
	}
	public String OppActivityName
	{
		get { return RCWEBCoreLib.GetValue<string>(ViewState, "OppActivityName", string.Empty); }
		set { ViewState["OppActivityName"] = value; }
	}
	private String OppNewOwnerDesc
	{
		get { return RCWEBCoreLib.GetValue<string>(ViewState, "OppNewOwnerDesc", string.Empty); }
		set { ViewState["OppNewOwnerDesc"] = value; }
	}
	private String OppPreviousOwnerDesc
	{
		get { return RCWEBCoreLib.GetValue<string>(ViewState, "OppPreviousOwnerDesc", string.Empty); }
		set { ViewState["OppPreviousOwnerDesc"] = value; }
	}
	#endregion
	
	#region Private Methods
	private CRMSATAKTTIPDAL GetSalesActivityType(string salesActivityType)
	{
		return UIObject.GetSalesActivityType(salesActivityType);
	}
	private void SetSalesActivityTypes()
	{
		// Appends only the default orientation type, so that type is what DoOrientation sends.
		// Each call adds another item, and the item holds empty strings if
		// OrientActDefaultValAssigned has not succeeded first.
		cbActivityType.Items.Add(new System.Web.UI.WebControls.ListItem(DefaultOrientActDesc, DefaultOrientActType));
	}
	private Hashtable GetSubUsers(CRMRightControlType rightControlType)
	{
		return UIObject.GetCrmUsers(rightControlType);
	}
	/// <summary>
	/// Setting SelectedIndex to 0 assumes PrepareActivityScreen has already put an item in the
	/// activity type combo.
	/// </summary>
	private void ClearScreen()
	{
		txtActivityCode.Text = string.Empty;
		txtActivityName.Text = string.Empty;
		dtcInsertDate.SetValue(DateTime.Today);
		dtcActivityDate.SetValue(DateTime.Today);
		cbActivityType.SelectedIndex = 0;
		mleDescription.Text = string.Empty;
		cbAllOpenActivitiesToNewOwner.Checked = false;
	}
	/// <summary>
	/// Builds localized Yes and No buttons for the modal question. The Yes script clicks
	/// btnOkNavigate in the browser, which posts back to btnOkNavigate_Click, where the orientation
	/// actually happens. onCancel stays empty.
	/// </summary>
	private void ShowConfirmMessage(string caption, string description)
	{
		var onOk = string.Empty;
		var onCancel = string.Empty;
		var okButton = new System.Web.UI.WebControls.Button();
		var cancelButton = new System.Web.UI.WebControls.Button();
		okButton.ID = "okBtn";
		cancelButton.ID = "cancelBtn";
		okButton.Text = YesText;
		cancelButton.Text = NoText;
		okButton.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Pixel);
		cancelButton.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Pixel);

		// If btnOkNavigate is not assigned, onOk stays empty and answering Yes starts no
		// orientation.
		if (btnOkNavigate.Assigned()) 
			onOk = "var btn=document.getElementById('" + this.btnOkNavigate.ClientID + "'); if(btn!=null) btn.click();";
		WebModal.ShowQuestion(this.Parent, caption, description, okButton, cancelButton, onOk, onCancel);
	}
	private void GetNextValue()
	{
		txtActivityCode.Text = GetNextActivityCode();
	}
	/// <summary>
	/// Asks UIObject for the next incremental activity code for the current CustomerCode; returns
	/// an empty string when nothing is returned.
	/// </summary>
	private String GetNextActivityCode()
	{
		object activityCode = UIObject.GetNextIncrementalField(CustomerCode);
		if (Dorlevel.Core.RCCoreLib.Assigned(activityCode))
			return activityCode.ToString();
		return string.Empty;
	}
	/// <summary>
	/// Returns false both when the lookup returns nothing and when it returns a record marked as
	/// not found.
	/// </summary>
	private bool IsActivityCodeExists(string activityCode)
	{
		var deal = UIObject.FindByActivityCodeKey(activityCode);            
        return Dorlevel.Core.RCCoreLib.Assigned(deal) ? deal.Found : false;
	}
	private String GetCRMUserName(string crmUserCode)
	{
		return UIObject.GetCrmUserNameByCrmUserCode(crmUserCode);
	}
	/// <summary>
	/// Reads the CRM module parameters through the WCF channel; returns false when the parameter
	/// record is missing or the sequential codes flag is not Yes.
	/// </summary>
	private bool SequentialSalesActCodes()
	{
		var crpParamDal = ChannelFactoryCache.WebFormWCFManager.Channel.GetModuleParameter(LogonDetail, Catalogs.DM.Core.CRM.CRM_PARAM) as CRMParamDal;
        return Dorlevel.Core.RCCoreLib.Assigned(crpParamDal) ? crpParamDal.SequentialSalesActCodes.EnumValue == YesNo.Yes : false;
	}
	/// <summary>
	/// Succeeds only if the parameter record exists, its default orientation type code is set, and
	/// that code resolves to a found sales activity type. As a side effect it stores the type's
	/// code and description for SetSalesActivityTypes.
	/// </summary>
	private bool OrientActDefaultValAssigned()
	{
		var crpParamDal = ChannelFactoryCache.WebFormWCFManager.Channel.GetModuleParameter(LogonDetail, Catalogs.DM.Core.CRM.CRM_PARAM) as CRMParamDal;
		var kod = Dorlevel.Core.RCCoreLib.Assigned(crpParamDal) ? crpParamDal.DefaultOrientationActivityType : string.Empty;
		var assigned = Dorlevel.Core.RCCoreLib.Assigned(kod);
		CRMSATAKTTIPDAL orientasyonAktKod;
		if (assigned)
		{
			orientasyonAktKod = GetSalesActivityType(kod);
			assigned = Dorlevel.Core.RCCoreLib.Assigned(orientasyonAktKod) && orientasyonAktKod.Found;
			if (assigned)
			{
				DefaultOrientActType = orientasyonAktKod.SATAKTTIPKOD;
				DefaultOrientActDesc = orientasyonAktKod.ACIKLAMA;
				return true;
			}
		}
		return false;
	}
	/// <summary>
	/// Collects one message for each missing setting (the default orientation activity and the
	/// sequential sales activity codes) and raises them together. The Assert condition is true only
	/// when at least one message was collected; SetData likewise passes its failing case as the
	/// condition. This must run before PrepareActivityScreen, which relies on the defaults stored
	/// here.
	/// </summary>
	private void AssertionsForOrientation()
	{
		string warningMessage = "";
		
		bool assigned = OrientActDefaultValAssigned();
		if (!assigned)
			warningMessage += "Yönlendirme aktivite öndeğeri tanımlanmadığı için yönlendirme işlemi yapılamaz.<br>CRM --> Kayıt --> Parametre Kayıtları --> Öndeğer Tanımlamaları ekranında 'Yönlendirme Aktivite Öndeğeri' tanımlaması yapmanız gerekmektedir.<br><br>";

		assigned = SequentialSalesActCodes();
		if (!assigned)
			warningMessage += "Yönlendirme işlemi sonucunda yeni satış aktivite kaydı yapılmaktadır. Satış aktivite kodları ardışık gitsin parametresi açık olmadığı için satış aktivite kaydı yapılamamaktadır. Satış aktivite kaydı yapılamadığından dolayı yönlendirme işlemi de yapılamaz.<br>CRM --> Kayıt --> Parametre Kayıtları --> Genel Parametreler ekranında 'Sat.Akt. Kodları Ardışık Gitsin' parametresini işaretlemeniz gerekmektedir.";

		RCCoreLib.Assert(RCCoreLib.Assigned(warningMessage), warningMessage);
	}
	/// <summary>
	/// Copies the form values and the host-supplied values into one orientation object and sends it
	/// to the lead or opportunity business service according to the record kind. Any other kind
	/// sends nothing.
	/// </summary>
	private void DoOrientation()
	{
		IDOfCRMLeadOppOrientation crmSatAkt = new IDOfCRMLeadOppOrientation();
		
		crmSatAkt.ActivityCode = txtActivityCode.Text;
		crmSatAkt.ActivityName = txtActivityName.Text;
		// Convert.ToDateTime turns a null chooser value into DateTime.MinValue instead of failing.
		crmSatAkt.InsertDate = Convert.ToDateTime(dtcInsertDate.GetValue());
		crmSatAkt.ActivityDate = Convert.ToDateTime(dtcActivityDate.GetValue());
		crmSatAkt.ActivityType = cbActivityType.SelectedValue;
		crmSatAkt.Description = mleDescription.Text;
		crmSatAkt.LeadOppNewOwner = LeadOppNewOwner;
		crmSatAkt.LeadOppPreOwner = LeadOppPreOwner;
		crmSatAkt.SalesActivityMadeToCode = LeadOppCode;
		crmSatAkt.SalesActivityMadeToType = SalesActivityMadeToType;
		crmSatAkt.CustomerCode = CustomerCode;
		crmSatAkt.AllOpenActivitiesToNewOwner = cbAllOpenActivitiesToNewOwner.Checked;
		
		switch (SalesActivityMadeToType)
		{
			case ActivityMadeTo.Lead:
				InvokeBll(Catalogs.BLL.Core.CRM.CRM_LEADORIENTATION, "DoLeadOrientation", crmSatAkt);
				break;
			case ActivityMadeTo.Opportunity:
				InvokeBll(Catalogs.BLL.Core.CRM.CRM_OPPORTUNITYORIENTATION, "DoOpportunityOrientation", crmSatAkt);
				break;
		}
	}
	/// <summary>
	/// For a record kind other than lead or opportunity, returns info that is neither private nor
	/// read-only, so btnOk_Click shows the ordinary confirmation text.
	/// </summary>
	private PrivacyInfo GetPrivacyInfoByCode()
	{
		switch (SalesActivityMadeToType)
		{
			case ActivityMadeTo.Lead:
				return (PrivacyInfo)InvokeBll(Catalogs.DM.Core.CRM.CRM_CRMCANDIDATE, "GetPrivacyInfoByLeadCode", LeadOppCode);
			case ActivityMadeTo.Opportunity:
				return (PrivacyInfo)InvokeBll(Catalogs.DM.Core.CRM.CRM_CRMOPPORTUNITY, "GetPrivacyInfoByOppCode", LeadOppCode);
			default:
				PrivacyInfo privacyInfo = new PrivacyInfo();
				privacyInfo.Private = false;
				privacyInfo.ReadOnly = false;
				return privacyInfo;					
		}
	}
	#endregion
	
	#region Main Event Overrides
	/// <summary>
	/// Does not save anything. An already used activity code shows a warning; otherwise a
	/// confirmation is chosen by privacy. Private is checked first, so a record that is both
	/// private and read-only gets the private text.
	/// </summary>
	protected void btnOk_Click(object sender, EventArgs e)
	{
		bool activityCodeExists = IsActivityCodeExists(txtActivityCode.Text);
		if (!activityCodeExists)
		{
			PrivacyInfo privacyInfo = GetPrivacyInfoByCode();
			if (privacyInfo.Private)
				ShowConfirmMessage(ConfirmCaption, RecPrivateConfirmMessage);
			else if (privacyInfo.ReadOnly)
				ShowConfirmMessage(ConfirmCaption, RecReadOnlyConfirmMessage);
			else
				ShowConfirmMessage(ConfirmCaption, ConfirmationMessage);
		}
		else
			WebModal.ShowWarning(this.Parent, WarningCaption, WarningMessage);

	}
	/// <summary>
	/// Notifies the host before clearing, so handlers still see the entered values.
	/// </summary>
	protected void btnCancel_Click(object sender, EventArgs e){
		if (fOnCancelButton.Assigned())  
			fOnCancelButton(this, e);
		this.ClearScreen();
	}
	/// <summary>
	/// Controls are rebuilt on every request, so the next-value button's handler is attached on
	/// each load to refill the activity code through GetNextValue.
	/// </summary>
	protected override void DoFormLoad(object sender, EventArgs e)
	{
		base.DoFormLoad(sender, e);
		this.ucSaleActivityNextIncValue.OnGetNextIncrementalValue += new GetNextIncrementalValue(this.GetNextValue);
	}
	protected override void DoAddManualLanguageResource(object sender, EventArgs e)
	{
		base.DoAddManualLanguageResource(sender, e);
		langBagExtender.AddControlPropRes(btnOk, new LanguageResource(36), "Text");
		langBagExtender.AddControlPropRes(btnOk, new LanguageResource(36), "ToolTip");
		langBagExtender.AddControlPropRes(btnCancel, new LanguageResource(1279), "Text");
		langBagExtender.AddControlPropRes(btnCancel, new LanguageResource(1279), "ToolTip");
		langBagExtender.AddControlPropRes(this.dgActivity, new LanguageResource(42, 1606), "GroupCaption");
		langBagExtender.AddControlPropRes(this.dgActivity, new LanguageResource(42, 1484), "Description");
		// The image button is found by ID inside the next-value control; the as cast yields null
		// if that control is not an ImageButton.
		langBagExtender.AddControlPropRes((ucSaleActivityNextIncValue.FastFindControl("ImgNextValue") as System.Web.UI.WebControls.ImageButton), new LanguageResource(42, 1730), "ToolTip");

		// Group and code names registered here pair each resource with a key for the language bag.
		LangGrp messages = langBagExtender.AddGroup("Messages");
		{
			messages.AddCodeRes("warning", warning);
			messages.AddCodeRes("information", information);
			messages.AddCodeRes("confirmation", confirmation);
			messages.AddCodeRes("successfull", successfull);
			messages.AddCodeRes("failed", failed);
			messages.AddCodeRes("confirmMsg", confirmMsg);
			messages.AddCodeRes("recPrivateConfirmMsg", recPrivateConfirmMsg);
			messages.AddCodeRes("recReadOnlyConfirmMsg", recReadOnlyConfirmMsg);
			messages.AddCodeRes("warningMsg", warningMsg);
			messages.AddCodeRes("yes", yes);
			messages.AddCodeRes("no", no);
		}
		LangGrp oppGroup = langBagExtender.AddGroup("oppGroup");
		{
			oppGroup.AddCodeRes("oppOrientation", oppOrientation);
			oppGroup.AddCodeRes("oppNewOwner", oppNewOwner);
			oppGroup.AddCodeRes("oppPreviousOwner", oppPreviousOwner);
		}
		LangGrp leadGroup = langBagExtender.AddGroup("leadGroup");
		{
			leadGroup.AddCodeRes("leadOrientation", leadOrientation);
			leadGroup.AddCodeRes("leadNewOwner", leadNewOwner);
			leadGroup.AddCodeRes("leadPreviousOwner", leadPreviousOwner);
		}
	}
	/// <summary>
	/// Resolves each registered resource into text once and caches it in ViewState-backed
	/// properties used by the dialogs and the default name and description.
	/// </summary>
	protected override void DoAfterLanguageBagReady(object sender, EventArgs e)
	{
		base.DoAfterLanguageBagReady(sender, e);
		WarningCaption = LanguageBagExtender.GetCaption(warning);
		InfoCaption = LanguageBagExtender.GetCaption(information);
		ConfirmCaption = LanguageBagExtender.GetCaption(confirmation);
		SuccessMessage = LanguageBagExtender.GetCaption(successfull);
		FailMessage = LanguageBagExtender.GetCaption(failed);
		ConfirmationMessage = LanguageBagExtender.GetCaption(confirmMsg);
		RecPrivateConfirmMessage = LanguageBagExtender.GetCaption(recPrivateConfirmMsg);
		RecReadOnlyConfirmMessage = LanguageBagExtender.GetCaption(recReadOnlyConfirmMsg);
		WarningMessage = LanguageBagExtender.GetCaption(warningMsg);
		YesText = LanguageBagExtender.GetCaption(yes);
		NoText = LanguageBagExtender.GetCaption(no);
		LeadActivityName = LanguageBagExtender.GetCaption(leadOrientation);
		LeadNewOwnerDesc = LanguageBagExtender.GetCaption(leadNewOwner);
		LeadPreviousOwnerDesc = LanguageBagExtender.GetCaption(leadPreviousOwner);
		OppActivityName = LanguageBagExtender.GetCaption(oppOrientation);
		OppNewOwnerDesc = LanguageBagExtender.GetCaption(oppNewOwner);
		OppPreviousOwnerDesc = LanguageBagExtender.GetCaption(oppPreviousOwner);
	}
	#endregion

    /// <summary>
    /// Reached from the confirmation's Yes script. It sends the orientation, clears the form, and
    /// only then raises OnOkButton, so the host sees an empty form.
    /// </summary>
    protected void btnOkNavigate_Click(object sender, EventArgs e)
    {
        DoOrientation();
		ClearScreen();
		if (fOnOkButton.Assigned()) 
			fOnOkButton(this, e);
    }

	#region Public Methods
	/// <summary>
	/// Returns the CRM users allowed for the given right type, keyed by user code, leaving out the
	/// previous owner. For example, users A, B and C with previous owner B give two items, A and C,
	/// in the hashtable's order. Returns null when no table comes back.
	/// </summary>
	public System.Web.UI.WebControls.ListItem[] GetSubUsersList(string leadOppPreOwner, CRMRightControlType rightControlType)
	{
		Hashtable subUsers = GetSubUsers(rightControlType);
		System.Web.UI.WebControls.ListItem[] usersList = null;
		if (subUsers.Assigned())
		{
			if (subUsers.ContainsKey(leadOppPreOwner))
				subUsers.Remove(leadOppPreOwner);
			// The array is sized after the previous owner was removed, so every slot is filled by
			// the loop.
			usersList = new System.Web.UI.WebControls.ListItem[subUsers.Keys.Count];
			int count = 0;
			foreach (DictionaryEntry item in subUsers)
				if (!item.Key.ToString().Equals(leadOppPreOwner))
					usersList[count++] = new System.Web.UI.WebControls.ListItem(item.Value.ToString(), item.Key.ToString());
		}			
		return usersList;
	}
	/// <summary>
	/// Sets both dates to today, adds the default activity type and fetches the next activity code;
	/// call this after ActivateControl so the default type is known.
	/// </summary>
	public void PrepareActivityScreen()
	{
		dtcActivityDate.SetValue(DateTime.Today);
		dtcInsertDate.SetValue(DateTime.Today);
		SetSalesActivityTypes();
		GetNextValue();
	}
	/// <summary>
	/// Raises the collected configuration messages when orientation cannot be performed.
	/// </summary>
	public void ActivateControl()
	{
		AssertionsForOrientation();
	}
	/// <summary>
	/// Builds a two-line description from the localized labels and the user names. For example,
	/// with labels "Previous" and "New" and users X and Y, it gives "Previous:X \nNew:Y". For any
	/// other record kind the format string is empty, so the description is cleared.
	/// </summary>
	public void SetActDefaultDesc()
	{
		var s = "";
		switch (SalesActivityMadeToType)
		{
			case ActivityMadeTo.Lead:
				s = LeadPreviousOwnerDesc + ":{0} \n" + LeadNewOwnerDesc + ":{1}";
				break;
			case ActivityMadeTo.Opportunity:
				s = OppPreviousOwnerDesc + ":{0} \n" + OppNewOwnerDesc + ":{1}";
				break;
		}
		mleDescription.Text = string.Format(s, GetCRMUserName(LeadOppPreOwner), GetCRMUserName(LeadOppNewOwner));
	}
	/// <summary>
	/// Uses the localized activity name for leads or opportunities; any other record kind leaves
	/// the name empty.
	/// </summary>
	public void SetActDefaultName()
	{
		var s = "";
		switch (SalesActivityMadeToType)
		{
			case ActivityMadeTo.Lead:
				s = LeadActivityName;
				break;
			case ActivityMadeTo.Opportunity:
				s = OppActivityName;
				break;
		}
		this.txtActivityName.Text = s;
	}
	#endregion

	#region Data Assignment
	/// <summary>
	/// Expects at least three items in order: customer code, lead or opportunity code, and previous
	/// owner. An unassigned item keeps the earlier value instead of clearing it.
	/// </summary>
	public void SetData(params object[] partData)
	{
		RCCoreLib.Assert(!RCCoreLib.ValidArray(partData), TextResource.CantBeEmpty("Part Data"));

		if (partData[0].Assigned())
			CustomerCode = partData[0].ToString();
		
		if (partData[1].Assigned())
			LeadOppCode = partData[1].ToString();

		if (partData[2].Assigned())
			LeadOppPreOwner = partData[2].ToString();
	}
	/// <summary>
	/// Only CustomerCode is exposed, matched ignoring case; any other key returns null.
	/// </summary>
	public object GetData(string dataKey)
	{
		if (dataKey.Equals("CustomerCode", StringComparison.InvariantCultureIgnoreCase))
			return CustomerCode;
		return null;
	}
	#endregion
}
