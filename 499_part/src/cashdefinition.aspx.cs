/*
 * Runs a cash page built from five switchable parts (cash list, cash definition, receipts, dpDevir
 * and final state) and a shared header control, ucCashInfo. DoGetLocalActions builds links to the
 * other parts, filtered by which part is active and by package security checks. Each link's action
 * name matches a public method that opens its part with the cash code and date stored on the
 * active part. DoFormLoad subscribes to the child controls' events, and their handlers update the
 * header or switch parts. Before rendering, SetProducerVisibility decides whether the header is
 * shown.
 */
using System;
using System.Collections.Generic;
using System.Linq;

[Dorlevel.WEB.UI.BWFProgram(1)]
[Dorlevel.WEB.UI.BWFModule(6)]
public partial class NPTemelSet_Cash_CashDefinition : Dorlevel.WEB.WebForms.Core.Common.TSBusinessPage
{
	#region AddActionMethod
	/// <summary>
	/// Adds the action only when its target part is not the active one, comparing IDs
	/// case-insensitively, so the active part gets no link to itself.
	/// </summary>
	private void AddLocalActionData(List<Dorlevel.WEB.WebForms.Core.Common.LocalActionData> actions, Dorlevel.WEB.WebForms.Core.Common.LocalActionData action, string DPartID)
	{
		if (!PartManager.ActiveDPartID.Equals(DPartID, StringComparison.InvariantCultureIgnoreCase))
			actions.Add(action);
	}

	private void AddAction(List<Dorlevel.WEB.WebForms.Core.Common.LocalActionData> ActionList,Dorlevel.WEB.WebForms.Core.Common.LocalActionData LAD, string DPartName, Dorlevel.WEB.WebForms.Core.Cash.AddActionEventHandler AddActionEvent)
	{
        // There are two early exits. While the definition part is active with its NewCash flag
        // set, only the action aimed at the list part gets through. While the list part is active,
        // no action is added at all. Example: definition active, NewCash true, target
        // dpCashReceipts, so the method returns. Because of short-circuiting, the bool cast runs
        // only while the definition part is active.
        if (((PartManager.ActiveDPartID == dpCashDefinition.DPartID) && ((bool)dpCashDefinition.GetData(Dorlevel.WEB.WebForms.DualDataKeys.Core.Cash.NewCash))) && DPartName != dpCashList.DPartID)
        {
            return;
        }
		else if (PartManager.ActiveDPartID == dpCashList.DPartID)
        {
            return;
        }

		// The incoming LAD value is replaced here, and the handler is invoked to build the
		// UIActionData that UILocalAction wraps.
		LAD = new Dorlevel.WEB.WebForms.Core.Common.LocalActionData { ActionData = new Dorlevel.Core.UI.Actions.UILocalAction(AddActionEvent()) };			
		AddLocalActionData(ActionList, LAD, DPartName);
	}
	#endregion
	#region Local Actions
	protected override List<Dorlevel.WEB.WebForms.Core.Common.LocalActionData> DoGetLocalActions()
	{
		// Starts from the base page's actions and appends links in a fixed order: list,
		// definition, then the three parts gated by permissions.
		List<Dorlevel.WEB.WebForms.Core.Common.LocalActionData> ActionList = base.DoGetLocalActions();

		Dorlevel.WEB.WebForms.Core.Common.LocalActionData lad = null;

		AddAction(ActionList, lad, "dpCashList", () =>
		{
			return new Dorlevel.Core.UI.Actions.UIActionData("ShowCashList")
			{
				Description = new Dorlevel.Core.LanguageResource(6, 1161),
				CausesValidation = false
			};
		});
		AddAction(ActionList, lad, "dpCashDefinition", () =>
		{
			return new Dorlevel.Core.UI.Actions.UIActionData("ShowCashDefinition")
			{
				Description = new Dorlevel.Core.LanguageResource(6, 1107),
				CausesValidation = false
			};
		});
		// The receipts, dpDevir and final state links are added only when the logged-on user's
		// package security allows query, or insert in the case of dpDevir.
		if (Dorlevel.WEB.ChannelFactoryCache.DataCenter.Channel.GetPackSecurity(this.LogonDetail, 6, 2).AllowQuery)
			AddAction(ActionList, lad, "dpCashReceipts", () =>
			{
				return new Dorlevel.Core.UI.Actions.UIActionData("ShowCashReceipts")
				{
					Description = new Dorlevel.Core.LanguageResource(6, 1162),
					CausesValidation = false
				};
			});
		if (Dorlevel.WEB.ChannelFactoryCache.DataCenter.Channel.GetPackSecurity(this.LogonDetail, 6, 4).AllowInsert)
			AddAction(ActionList, lad, "dpDevir", () =>
			{
				return new Dorlevel.Core.UI.Actions.UIActionData("DoDayClosing")
				{
					Description = new Dorlevel.Core.LanguageResource(6, 73),
					CausesValidation = false
				};
			});
		if (Dorlevel.WEB.ChannelFactoryCache.DataCenter.Channel.GetPackSecurity(this.LogonDetail, 6, 3).AllowQuery)
			AddAction(ActionList, lad, "dpCashFinalState", () =>
			{
				return new Dorlevel.Core.UI.Actions.UIActionData("ShowCashFinalState")
				{
					Description = new Dorlevel.Core.LanguageResource(6, 71),
					CausesValidation = false
				};
			});
		return ActionList;
	}
	#endregion
	private string CashCode
	{
		get
		{
			// Reads from whichever part is active, so the value follows part switches. A stored
			// null gives null, and a non-string value makes the cast throw.
			return (string)PartManager.GetActiveDPartData(Dorlevel.WEB.WebForms.DualDataKeys.Core.Cash.CashCode);
		}
	}
	private DateTime CashDate
	{
		get
		{
			// Drops the time of day, so a stored 14:30 becomes 00:00 of the same day. The unboxing
			// cast throws if the stored value is missing or is not a DateTime.
			return ((DateTime)PartManager.GetActiveDPartData(Dorlevel.WEB.WebForms.DualDataKeys.Core.Cash.CashDate)).Date;
		}
	}

	#region Action Methods

	/// <summary>
	/// These methods are the targets of the action names built in DoGetLocalActions. Each one
	/// carries the active part's code and date into the part it opens.
	/// </summary>
	public void ShowCashList()
	{
		this.PartManager.ActivateDPart(dpCashList, CashCode, CashDate);
	}
	public void ShowCashDefinition()
	{
		this.PartManager.ActivateDPart(dpCashDefinition, CashCode, CashDate);
	}
	public void ShowCashReceipts()
	{
		this.PartManager.ActivateDPart(dpCashReceipts, CashCode, CashDate);
	}
	public void ShowCashFinalState()
	{
		this.PartManager.ActivateDPart(dpCashFinalState, CashCode, CashDate);
	}
	public void DoDayClosing()
	{
		this.PartManager.ActivateDPart(dpDevir, CashCode, CashDate);
	}
	#endregion



	protected override void DoAddManualLanguageResource()
	{
		base.DoAddManualLanguageResource();
		// Binds the page caption and each part's caption. The list, definition, receipts and
		// dpDevir captions reuse the resources of their action descriptions, while the final state
		// caption uses a different one.
		LangBag.AddControlPropRes(Page as Dorlevel.WEB.UI.RCPage, new Dorlevel.Core.LanguageResource(6, 17), "ContainerCaption");
		LangBag.AddControlPropRes(dpCashDefinition, new Dorlevel.Core.LanguageResource(6, 1107), "Caption");
		LangBag.AddControlPropRes(dpCashFinalState, new Dorlevel.Core.LanguageResource(6, 1165), "Caption");
		LangBag.AddControlPropRes(dpCashList, new Dorlevel.Core.LanguageResource(6, 1161), "Caption");
		LangBag.AddControlPropRes(dpCashReceipts, new Dorlevel.Core.LanguageResource(6, 1162), "Caption");
		LangBag.AddControlPropRes(dpDevir, new Dorlevel.Core.LanguageResource(6, 73), "Caption");
	}

	protected override void DoAfterLanguageBagReady()
	{
		base.DoAfterLanguageBagReady();
	}

	protected override void DoAddParameterKeyList(List<string> list)
	{
		base.DoAddParameterKeyList(list);
		// Appends the NeededCashParameters keys after the base keys, and nothing here removes
		// duplicates.
		list.AddRange(Dorlevel.UIService.Core.Cash.NeededCashParameters.GetParamList());
	}
    
	protected override void DoFormLoad(object sender, EventArgs e)
	{
		base.DoFormLoad(sender, e);

		// Each child container is cast with as and wired only when the cast succeeds. A part
		// hosting another control type simply gets no handlers.
		NUserControls_NPTemelSet_Cash_CashListForDefinition clist = dpCashList.ControlContainer as NUserControls_NPTemelSet_Cash_CashListForDefinition;
		if (Dorlevel.Core.RCCoreLib.Assigned(clist))
		{
			clist.OnNewCashDefinition += new Dorlevel.WEB.WebForms.Core.Cash.OnNewCashDefinitionHandler(cashList_OnNewCashDefinition);
			clist.OnShowCashDefinition += new Dorlevel.WEB.WebForms.Core.Cash.OnShowCashDefinitionHandler(cashList_OnShowCashDefinition);
			clist.OnShowCashTransactions += new Dorlevel.WEB.WebForms.Core.Cash.OnShowCashTransactionsHandler(cashList_OnShowCashTransactions);
			clist.OnShowCashFinalState += new Dorlevel.WEB.WebForms.Core.Cash.OnShowCashFinalStateHandler(cashList_OnShowCashFinalState);
		}

		NUserControls_NPTemelSet_Cash_CashDefinition cdef = dpCashDefinition.ControlContainer as NUserControls_NPTemelSet_Cash_CashDefinition;
		if (Dorlevel.Core.RCCoreLib.Assigned(cdef))
		{
			cdef.OnCashInfoChanged += new OnCashInfoChangedHandler(cashDefinition_OnCashInfoChanged);
			cdef.OnGetDPartId += new Dorlevel.WEB.WebForms.Core.Cash.OnGetDPartIdHandler(cashDefinition_OnGetDPartId);
		}

		NUserControls_NPTemelSet_Cash_CashReceipts creceipts = dpCashReceipts.ControlContainer as NUserControls_NPTemelSet_Cash_CashReceipts;
		if (Dorlevel.Core.RCCoreLib.Assigned(creceipts))
		{
			creceipts.OnCashActiveDateChanged += new Dorlevel.WEB.WebForms.Core.Cash.OnCashActiveDateChangedHandler(cashReceipts_OnCashActiveDateChanged);
			creceipts.OnGetDPartId += new Dorlevel.WEB.WebForms.Core.Cash.OnGetDPartIdHandler(cashReceipts_OnGetDPartId);
			creceipts.OnCashInfoRefresh += new Dorlevel.WEB.WebForms.Core.Cash.OnCashInfoRefreshHandler(cashReceipts_OnCashInfoRefresh);
			creceipts.OnGetCashInReadOnlyMode += new Dorlevel.WEB.WebForms.Core.Cash.OnGetCashInReadOnlyModeHandler(cashReceipts_OnGetCashInReadOnlyMode);
		}

		NUserControls_NPTemelSet_Cash_CashDayClosingInfoList cashDayClosingControl = dpDevir.ControlContainer as NUserControls_NPTemelSet_Cash_CashDayClosingInfoList;
		if (Dorlevel.Core.RCCoreLib.Assigned(cashDayClosingControl))
		{
			cashDayClosingControl.OnCashInfoRefresh += new Dorlevel.WEB.WebForms.Core.Cash.OnCashInfoRefreshHandler(cashDayClosing_OnCashInfoRefresh);
			cashDayClosingControl.OnGetDPartId += new Dorlevel.WEB.WebForms.Core.Cash.OnGetDPartIdHandler(cashDayClosing_OnGetDPartId);
		}
	}

	private string cashDayClosing_OnGetDPartId()
	{
		// The OnGetDPartId handlers let each child control learn the ID of the part that hosts it.
		return dpDevir.DPartID;
	}

	private void cashDayClosing_OnCashInfoRefresh(Dorlevel.WEB.WebForms.Core.Cash.CashInfoRefreshEventArgs eventArgs)
	{
		SetCashInfoData(eventArgs.CashCode, eventArgs.CashDate);
	}

	private bool cashReceipts_OnGetCashInReadOnlyMode()
	{
		// The receipts control's read-only decision is taken from the header control.
		return ucCashInfo.CashInReadonlyMode;
	}

	private void cashReceipts_OnCashInfoRefresh(Dorlevel.WEB.WebForms.Core.Cash.CashInfoRefreshEventArgs eventArgs)
	{
		SetCashInfoData(eventArgs.CashCode, eventArgs.CashDate);
	}

	private void cashList_OnShowCashFinalState(string CashCode)
	{
		// CashCode here is the parameter from the list. CashDate is still the property, so it is
		// the date stored on the active list part.
		SetCashInfoData(CashCode, CashDate);
		this.PartManager.ActivateDPart(dpCashFinalState, CashCode, CashDate);
	}

	private string cashReceipts_OnGetDPartId()
	{
		return dpCashReceipts.DPartID;
	}

	private void cashReceipts_OnCashActiveDateChanged(DateTime ActiveDate)
	{
		// Keeps the active part's cash code and puts the new date into the header.
		SetCashInfoData(CashCode, ActiveDate);
	}

	private string cashDefinition_OnGetDPartId()
	{
		return dpCashDefinition.DPartID;
	}

	private void cashDefinition_OnCashInfoChanged(string CashCode)
	{
		SetCashInfoData(CashCode, CashDate);
		// After the header is updated, it is passed to Produce; this handler is the only place
		// Produce is called.
		this.Produce(ucCashInfo);
	}

	private void SetCashInfoData(string CashCode, DateTime CashDate)
	{
		// Every handler that updates the header goes through this method.
		ucCashInfo.SetData(CashCode, CashDate);
	}

	private void cashList_OnShowCashTransactions(string CashCode)
	{
		SetCashInfoData(CashCode, CashDate);
		this.PartManager.ActivateDPart(dpCashReceipts, CashCode, CashDate);
	}

	private void cashList_OnShowCashDefinition(string CashCode)
	{
		// Unlike the other list handlers, this one switches parts without updating the header.
		this.PartManager.ActivateDPart(dpCashDefinition, CashCode, CashDate);
	}

	private void cashList_OnNewCashDefinition()
	{
		// Opens the definition part with an empty code and an extra true argument. This is the
		// only activation that passes a fourth argument.
		this.PartManager.ActivateDPart(dpCashDefinition, string.Empty, CashDate, true);
	}

	private void SetProducerVisibility()
	{
		// Collects the parts on which the header is hidden: always the list, plus the definition
		// part while its control reports NewRecord. Example: definition active with NewRecord
		// true, so the header is hidden; receipts active, so it is shown. This expects
		// dpCashDefinition's container to be the definition control type.
		List<string> txt = new List<string> { dpCashList.DPartID};
        if ((dpCashDefinition.ControlContainer as NUserControls_NPTemelSet_Cash_CashDefinition).NewRecord)
			txt.Add(dpCashDefinition.DPartID);
		ucCashInfo.Visible = !txt.Any(partName => partName == this.PartManager.ActiveDPartID);
	}

    #region Shortcuts
    protected override Dorlevel.Packages.PackageType GetPackageType()
    {
        return Dorlevel.Packages.PackageType.RCTemel;
    }

    protected void DoOnGetActions(List<Dorlevel.Core.UI.Actions.UIAction> actions)
	{
		// Adds the bound local actions to the caller's list.
		actions.AddRange(BindLocalActions());
	}

    protected override void OnPreRender(EventArgs e)
    {
        base.OnPreRender(e);
        // Runs at pre-render, after postback event handlers may have switched parts, so visibility
        // matches the part that will actually render.
        this.SetProducerVisibility();
    }

    protected override void DoActivationDataBind()
    {
        base.DoActivationDataBind();
    }
    #endregion
}
