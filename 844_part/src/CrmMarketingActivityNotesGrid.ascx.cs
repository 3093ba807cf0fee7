using System;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Part;
using Dorlevel.WEB.UI.Common;
using Dorlevel.Core.UI.Actions;
using Dorlevel.Core;
using System.Collections.Generic;
using Dorlevel.Database.RC.NPTemelSet;
using Dorlevel.UIService.Core.CRM;
using Dorlevel.WEB.UserControls.Common;
using Dorlevel.POPS.Core.CRM;
using Dorlevel.Database.SQLQuery;
using System.Web.UI.WebControls;
using System.Web.UI;

[BWFProgram(3)]
[BWFModule(42)]
public class NUserControls_NPTemelSet_CRM_CrmMarketingActivityNotesGrid : RCXGridUserControl<CRMPazAltAktGridUI, UICRMPazAltAktPOPS>, IDataProcess, IDataFlow
{
	#region NPAttribute

	protected LanguageBagExtender lgbagext;
	protected System.Web.UI.HtmlControls.HtmlTableCell t;
	protected System.Web.UI.UpdatePanel UpdatePanel1;

	#endregion

	#region Internal Methods

	private void ApplyFilterToGrid()
	{		
		// The activity code comes from SetData through ViewState, so the grid shows only the notes
		// of that one activity and the filter survives postbacks.
		ActiveDataSource.Filters = new SQLCondition("PAZAKTKOD", SQLOperator.Equal, (string)ViewState["ActiveMarketingCode"]);
	}
	#endregion
	#region EventHandlers
		
	void Grid_ClickCellButton(object sender, CommandEventArgs e)
	{
		// The clicked cell's CommandName is passed on with the activity code to pick the note to
		// open.
		base.ActiveDPartManager.ActivateDPart("DPMarkActNotes", (string)ViewState["ActiveMarketingCode"], e.CommandName);
	}

	#endregion
	#region Overridden Methods


	/// <summary>
	/// Activation durumunda ekrandaki nesnelerin Databind İşlemlerinin Yapılması Gerekmesi Halinde Bu Methoda İlgili Kodları Yazınız.
	/// </summary>
	protected override void DoActivationDataBind()
	{
		// The filter is set before base binding so that the first bind already uses this
		// activity's code.
		ApplyFilterToGrid();
		base.DoActivationDataBind();
	}

	/// <summary>
	/// Ekran oluşma anında yapılması gerekn ayarlar varsa bu methoda yazılmalı
	/// </summary>
	protected override void DoFormCreate(object sender, EventArgs e)
	{
		base.DoFormCreate(sender, e);
		ActiveDataSource.PageSize = 0;
		ActiveDataSource.AfterDeleteOperation = Dorlevel.Database.AfterDeleteOpr.DoNothing;
		ActiveDataSource.AfterUpdateOperation = Dorlevel.Database.AfterUpdateOpr.RefreshCurrent;
		ActiveDataSource.AfterInitNavigation = Dorlevel.Database.DBNavigation.Current;
	}

	/// <summary>
	/// Ekran forma ait objeler yüklendikten sonra yapılması gereken eklemeler varsa buraya eklenmelidir.
	/// </summary>
	protected override void DoFormLoad(object sender, EventArgs e)
	{
		// Bulunduğunuz UI nesnesine yüklenmelerin ardından ek event ekleme yaparsanız yaptığınız ekleri bu methoda yazınız,
		// Bu çağrı UI nesnesinde bulunan set tanımlarına karışmayacaktır.
		// Ancak standart eventlerinize ek event ekleme yapıyorsanız base.DoFormLoad çağrısından önce yapmalısınız, böylece
		// ek set tanımlarınız yapılmış olur.
		base.DoFormLoad(sender, e);
		Grid.ClickCellButton += new System.EventHandler<System.Web.UI.WebControls.CommandEventArgs>(Grid_ClickCellButton);
	}
	/// <summary>
	/// Liste üzerinde toplu işlem yapabilmek adına eklenen action listesidir.Yinede Gride Tek Tek Buton eklemek isterseniz DoFormCreate() icerisinden ekleyebilirsiniz.
	/// </summary>
	protected override IEnumerable<UIAction> DoBindLocalActions()
	{
		List<UIAction> ltActions = new List<UIAction>(base.DoBindLocalActions());
		Dictionary<string, UIActionData> dtActions = BaseNECOUI.GetActionsData(this);
		// These action names match the public methods NewMarketingActivityNote and
		// ReturnToMarketingActivity below.
		AddActionList(ltActions, dtActions, "NewMarketingActivityNote");
		AddActionList(ltActions, dtActions, "ReturnToMarketingActivity");
		return ltActions;
	}

	public void NewMarketingActivityNote()
	{
		// An empty third argument opens the notes part for a new note, whereas a cell click passes
		// its CommandName instead.
		base.ActiveDPartManager.ActivateDPart("DPMarkActNotes", (string)ViewState["ActiveMarketingCode"], "");
	}

	public void ReturnToMarketingActivity()
	{
		base.ActiveDPartManager.ActivateDPart("DPMarkAct", (string)ViewState["ActiveMarketingCode"]);
	}
	#endregion

	protected override ControlCollection GetGridParentControl()
	{
		return t.Controls;
	}
	/// <summary>
	/// Only the first element is read, and it must be a string or the cast throws. An invalid array
	/// leaves the previously stored code in place.
	/// </summary>
	public void SetData(params object[] partData)
	{
		if (RCCoreLib.ValidArray(partData))
			ViewState["ActiveMarketingCode"] = (string)partData[0];

	}
	List<PFVData> IDataFlow.GetDPartFlowList()
	{
		// The steps are listed in flow order, and only the first is flagged true.
		List<PFVData> ltFlow = new List<PFVData>();
		ltFlow.Add
			(new PFVData(new LanguageResource(42, (int)CRMPazAltAktResX.NOT), true));

		ltFlow.Add
			(new PFVData(new LanguageResource(42, (int)CRMPazAltAktResX.ILGAC), false));

		ltFlow.Add
			(new PFVData(new LanguageResource(42, (int)CRMPazAktResX.KAYIT_EKLE), false));

		ltFlow.Add
			(new PFVData(new LanguageResource(42, (int)CRMPazAktResX.KAYIT_SIL), false));
		return ltFlow;
	}
}
