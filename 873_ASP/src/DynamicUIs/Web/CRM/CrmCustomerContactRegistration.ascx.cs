/*
 * Edits one contact record of one customer, through a data source that is filtered to that
 * customer's code. A host calls SetData with the customer code and an optional record id. On
 * activation the screen then either finds that record or opens a blank new one. Handlers on the
 * data source clear the editors and mark the row active when a record is inserted, and keep the
 * record id in view state on update. On posting, they add the customer code and a fixed marker
 * column to each saved row.
 */
#region Using Directives
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;	
using System.ComponentModel;

using Dorlevel.Core;
using Dorlevel.Data;
using Dorlevel.WEB;
using Dorlevel.Core.UI;
using Dorlevel.Database;
using Dorlevel.Core.UI.Actions;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.UI.Part;
using Dorlevel.Database.SQLQuery;
using Dorlevel.UIService.Core;
using Dorlevel.UIService.Core.CRM;
using Dorlevel.POPS.Core.CRM;

using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Web;
using System.Web.Profile;
using System.Web.UI;

using Infragistics.WebUI.WebDataInput;

using Dorlevel.WEB.UI.Editors;
#endregion

namespace DynamicUIs.Web.CRM
{
	[BWFProgram(33)]
	[BWFModule(42)]
	public partial class CrmCustomerContactRegistration : 
		RCDataUserControl<MusteriIrtibatUI, MusteriIrtibatPOPS>, 
		IDataProcess, IDualDataProcess, IDataFlow
	{
		#region Event Handlers
		private void ActiveDataSource_OnStateChange(RCDataState currentState)
		{
			// Moves the cursor to the email editor as soon as a new record starts; OnPreRender
			// repeats this on later postbacks while the state is still Insert.
			if (currentState == RCDataState.Insert)
				teEmail.Focus();
		}

		private void ActiveDataSource_OnDataChange(RCDataState currentState, System.Data.DataTable dataTable)
		{
			// Runs when the data source loads or resets its row. Insert begins a blank record,
			// while Update records which row is being edited.
			if (currentState == RCDataState.Insert)
			{
				clearScreen();
				// The fresh insert row starts as active. This assumes the source has already put
				// one row into the table.
				dataTable.Rows[0]["AKTIF"]= 1;
			}
			else if (
				(currentState == RCDataState.Update) && RCCoreLib.Assigned(dataTable) && (dataTable.Rows.Count > 0))
				ActiveRecordId = int.Parse(dataTable.Rows[0][0].ToString());
		}

		private void ActiveDataSource_OnGetPostDataTable(Hashtable AdditionalColumnsAndValues)
		{
			// These values are added to the posted row next to the editor values. They tie every
			// saved contact to the customer code held in inputCode.
			AdditionalColumnsAndValues.Add("CARI_KOD", ActiveCustomerCode);
			AdditionalColumnsAndValues.Add("CRMDEN", 'E');
		}
		#endregion

		#region Private Procedures

		private void registerScripts()
		{
			string jSScript = 
				"<script language=\"javascript\" type=\"text/javascript\">" +
				"function SendEMail(obj1)\r\n" +
				"            {\r\n" +
				"                addressObj = obj1;\r\n" +
				"                if(addressObj) {\r\n" +
				"                    var addresses = addressObj.getValue();\r\n" +
				"                    window.location = 'mailto:' + addresses + '?subject=';\r\n" +
				"                }\r\n" +
				"            }" +
				"</script>";
			// Registering under a fixed key means the script goes onto the page only once, even if
			// the control is loaded more than once.
			if (!Page.ClientScript.IsClientScriptBlockRegistered("SendContactEMailJS"))
				Page.ClientScript.RegisterClientScriptBlock(typeof(Page), "SendContactEMailJS", jSScript);

			// igedit_getById gets the client-side Infragistics editor, so the script reads its
			// current value. Returning false stops the button from posting back, and only the
			// mailto navigation happens.
			btnSendEMail.Attributes.Add("onclick", "javascript:SendEMail(igedit_getById('" + teEmail.ClientID + "')); return false;");
			btnSendEMailToPrivate.Attributes.Add("onclick", "javascript:SendEMail(igedit_getById('" + edtPrivateEmail.ClientID + "')); return false;");
		}

		/// <summary>
		/// Empties every editor of the contact, phone and address groups, so a new contact starts blank.
		/// </summary>
		private void clearScreen()
		{
			IValueManagement[] editors = { teEmail, edtPrivateEmail, teAuthPerson, teTitle, teTask, mleExtraInfo, cbActive,
				teCountryTelCode, teCityTelCode, tePhoneExtension, teCountryTel2Code, teTel2, tePhoneExtension2,
				teCountryDirectTelNo, teDirectTel, teGSMNo, teGSMNo2, mleAddress, teDistrict, teProvince, teZipCode };
			// Any editor added to the form but not listed above keeps its old value when a new
			// contact begins.
			foreach (IValueManagement editor in editors)
				editor.SetValue(null);
		}


		private int GSMTelAreaLength
		{
			get
			{
				return 3;
			}
		}

		private int GSMTelMainLength
		{
			get
			{
				return 7;
			}
		}

		private int CityTelAreaLength
		{
			get
			{
				return 3;
			}
		}

		private int CityTelMainLength
		{
			get
			{
				return 7;
			}
		}	
		#endregion

		#region Interface Procedures
		public void SetData(params object[] partData)
		{
			// A null or empty argument array leaves the customer code, record id and filter
			// unchanged.
			if (RCCoreLib.ValidArray(partData))
			{
				ActiveCustomerCode = (string)partData[0];
				// Resetting to -1 means a call with only a customer code opens a new record.
				// Otherwise a record id from an earlier call would still be found.
				ActiveRecordId = -1;
				if (partData.Length == 2)
					ActiveRecordId = Convert.ToInt32(partData[1]);
				ActiveDataSource.Filters = new SQLCondition(
					"CARI_KOD", SQLOperator.Equal, ActiveCustomerCode);
			}
		}

		public object GetData(string dataKey)
		{
			// The key match ignores case, so "customercode" also returns the code. Any other key
			// returns null.
			if(dataKey.Equals(
				"CustomerCode", StringComparison.InvariantCultureIgnoreCase))
				return ActiveCustomerCode;
			return null;
		}

		//Bu procedure Part te değer döndürmek için.
		/// <summary>
		/// The following procedure is defined to return a value in a selected DPart.
		/// </summary>
		public List<PFVData> GetDPartFlowList()
		{
			#region Grid

			// The returned list holds one root node with seven children. Four of those children
			// have children of their own: one, one, one and three nodes.
			List<PFVData> dpartList = new List<PFVData>();

			PFVData flowData = new PFVData(new LanguageResource(42 /* CRM */, 1753) /* Müşteri Bilgi Girişi Ekranı */, true);

			PFVData flowChildData = new PFVData(new LanguageResource(42 /* CRM */, 1754) /* Müşteri Irtibat */, true);
			flowChildData.Childs.Add(new PFVData(new LanguageResource(42 /* CRM */, 1755) /* Irtibat Bilgi Ekranı */));
			flowData.Childs.Add(flowChildData);

			flowData.Childs.Add(new PFVData(new LanguageResource(42 /* CRM */, 1756) /* Müşteri Temel Bilgileri */, true));
			flowData.Childs.Add(new PFVData(new LanguageResource(42 /* CRM */, 1757) /* Müşteri Detay Bilgileri */));
			flowData.Childs.Add(new PFVData(new LanguageResource(42 /* CRM */, 1758) /* Müşteri Fırsatları */));

			// The variable is reused, but each assignment makes a new node, so the groups already
			// added are not changed.
			flowChildData = new PFVData(new LanguageResource(42 /* CRM */, 1759) /* Müşteri Görüşmeleri */);
			flowChildData.Childs.Add(new PFVData(new LanguageResource(42 /* CRM */, 1760) /* Irtibat Bilgi Ekranı */));
			flowData.Childs.Add(flowChildData);

			flowChildData = new PFVData(new LanguageResource(42 /* CRM */, 1761) /* Müşteri Ziyaretleri */);
			flowChildData.Childs.Add(new PFVData(new LanguageResource(42 /* CRM */, 1762) /* Irtibat Bilgi Ekranı */));
			flowData.Childs.Add(flowChildData);

			flowChildData = new PFVData(new LanguageResource(42 /* CRM */, 1763) /* Müşteri Mali Bilgileri */);
			flowChildData.Childs.Add(new PFVData(new LanguageResource(42 /* CRM */, 1739) /* Cari Bilgileri */));
			flowChildData.Childs.Add(new PFVData(new LanguageResource(42 /* CRM */, 642) /* Ödeme Bilgileri */));
			flowChildData.Childs.Add(new PFVData(new LanguageResource(42 /* CRM */, 131) /* Riskli Çek Senet */));
			flowData.Childs.Add(flowChildData);

			dpartList.Add(flowData);

			return dpartList;

			#endregion
		}
		#endregion

		#region Protected Procedures
		protected override void OnPreRender(EventArgs e)
		{
			// In temporary mode the email editor posts nothing back when it changes. Otherwise
			// both navigators check only the "ContactEmail" validation group before they act.
			if (TemporaryContactMode)
				teEmail.AutoPostBack = false;
			else
			{
				Navigator.ValidationGroup = "ContactEmail";
				FooterNavigator.ValidationGroup = "ContactEmail";
			}
			if (ActiveDataSource.DataState == RCDataState.Insert)
				teEmail.Focus();
			base.OnPreRender(e);
		}

		protected override void DoFormCreate(object sender, EventArgs e)
		{
			base.DoFormCreate(sender, e);
		}

		protected override void DoFormLoad(object sender, EventArgs e)
		{
			base.DoFormLoad(sender, e);
			registerScripts();
			// The filter is rebuilt from the code in inputCode on each load, so the source lists
			// only this customer's contacts even after a postback.
			ActiveDataSource.Filters = new SQLCondition(
				"CARI_KOD", SQLOperator.Equal, ActiveCustomerCode);
			// Handlers on the data source are not kept between requests, so they are attached
			// again here, before any navigation that raises them.
			ActiveDataSource.OnGetPostDataTable +=new OnGetPostDataTable(ActiveDataSource_OnGetPostDataTable);
			ActiveDataSource.OnDataChange += new OnDataChange(ActiveDataSource_OnDataChange);
			ActiveDataSource.OnStateChange += new OnStateChange(ActiveDataSource_OnStateChange);
			// After a delete or an insert, the source reads nothing back (the data source offers no
			// return to insert state). After an update, it stays on the same record.
			ActiveDataSource.AfterDeleteOperation = AfterDeleteOpr.DoNothing;
			ActiveDataSource.AfterInsertOperation = AfterInsertOpr.DoNothing;
			ActiveDataSource.AfterUpdateOperation = AfterUpdateOpr.RefreshCurrent;
		}

		protected override void DoActivationDataBind()
		{
			base.DoActivationDataBind();
			// The editors are emptied before navigating, so no values from an earlier record stay
			// visible if FindKey or New fills nothing.
			clearScreen();
			// A value of -1 means no record id was given; any id of zero or more is looked up by
			// key.
			if (ActiveRecordId > -1)
				ActiveDataSource.Navigate(DBNavigation.FindKey, new object[] { ActiveRecordId });
			else
				ActiveDataSource.Navigate(DBNavigation.New);
		}

		protected override void DoAddManualLanguageResource(object sender, EventArgs e)
		{
			base.DoAddManualLanguageResource(sender, e);
			// Each call links a property of a group or control, named by its string, to a language
			// resource id. The text then appears in the user's language.
			RcLangBagExt.AddObjectPropRes(dgrpBasicContactInfo,
				new LanguageResource(42 /* CRM */, 353 /* Temel İletişim Bilgileri */), "GroupCaption");
			RcLangBagExt.AddObjectPropRes(dgrpBasicContactInfo,
				new LanguageResource(42 /* CRM */, 1731 /* E-posta, Pozisyon, Aktif Durumu gibi iletişim bilgileri sayfasıdır. */), "Description");
			RcLangBagExt.AddObjectPropRes(dgrpPhoneNumbers,
				new LanguageResource(42 /* CRM */, 2368 /* Irtibat Telefonları */), "GroupCaption");
			RcLangBagExt.AddObjectPropRes(dgrpPhoneNumbers,
				new LanguageResource(42 /* CRM */, 2369 /* Iletişim Sağlanırken Gerekli Telefon Bilgileri */), "Description");

			RcLangBagExt.AddObjectPropRes(dgrpAddress,
				new LanguageResource(42 /* CRM */, 2370 /* Adres Bilgileri */), "GroupCaption");
			RcLangBagExt.AddObjectPropRes(dgrpAddress,
				new LanguageResource(42 /* CRM */, 2371 /* Irtibatın adres bilgileri */), "Description");

			RcLangBagExt.AddControlPropRes(btnSendEMail,
				new LanguageResource(3996 /* E-posta Gönder */), "ToolTip");
			RcLangBagExt.AddControlPropRes(btnSendEMailToPrivate,
				new LanguageResource(3996 /* E-posta Gönder */), "ToolTip");

			RcLangBagExt.AddControlPropRes(teCityTelCode,
				new LanguageResource(42 /* CRM */, 633 /* Ev Telefonu Negatif Değer Olmamalıdır! */), "ToolTip");
			RcLangBagExt.AddControlPropRes(teGSMNo,
				new LanguageResource(42 /* CRM */, 1237 /* Cep Telefonu Negatif Değer Olmamalıdır! */), "ToolTip");
		}
		#endregion

		#region Constants

		protected int NDS_Tel
		{
			get
			{
				// Returns the entry of NDS stored under NDSType.None.
				return NDS[NDSType.None];
			}
		}

		#endregion

		#region Public Methods

		[Browsable(true)]
		[DefaultValue(false)]
		public bool TemporaryContactMode
		{
			// Kept in view state, so the mode set by the host survives postbacks and OnPreRender
			// reads the same value each time.
			get{return RCWEBCoreLib.GetValue<bool>(ViewState, "TemporaryContactMode");}
			set{ViewState["TemporaryContactMode"] = value;}
		}
		public string ActiveCustomerCode
		{
			get
			{
				// The customer code is stored in inputCode rather than view state, and its value
				// is what DoFormLoad uses to filter the data source.
				return inputCode.Value;
			}
			set
			{
				inputCode.Value = value;
			}
		}

		public int ActiveRecordId
		{
			// Returns -1 when view state holds no id, which DoActivationDataBind treats as a
			// request for a new record.
			get { return RCWEBCoreLib.GetValue<int>(ViewState, "fActiveRecordId", -1); }
			set { ViewState["fActiveRecordId"] = value; }
		}

		public void PostCurrentContact()
		{
			// Saves the pending editor values through the data source. OnGetPostDataTable then
			// adds the customer code and marker columns.
			ActiveDataSource.Navigate(DBNavigation.ApplyChanges);
		}

		public void MoveCustomerContactToTarget()
		{
			// The target part receives the customer code and the current record id, so it must
			// only run while a saved record is loaded.
			ActiveDPartManager.ActivateDPart("dpartMoveCustContact", ActiveCustomerCode, ActiveRecordId);
		}

		protected override IEnumerable<UIAction> DoBindLocalActions()
		{
			// The base actions are copied into a new list so the move action can be added without
			// changing what the base returned.
			List<UIAction> localActions = new List<UIAction>(base.DoBindLocalActions());
			Dictionary<string, UIActionData> ds = base.BaseNECOUI.GetActionsData(this);
			// The move action is offered only while an existing record is being edited and the
			// target part's display condition passes. A new, unsaved contact has no record id to
			// move.
			if (ActiveDataSource.DataState == RCDataState.Update)
			{
				if (ActiveDPartManager.CheckDisplayCondition("dpartMoveCustContact"))
					AddActionList(localActions, ds, "MoveCustomerContactToTarget");
			}
			
			return localActions;
		}
		#endregion
	}
}
