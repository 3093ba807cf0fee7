/*
 * Backs a web user control that edits a job schedule: a radio list picks the schedule type, panels
 * for that type are shown, and the entered values are turned into a recurrence object or filled
 * back from one. Reading AJMRecurData parses the schedule type from the radio list, builds the
 * matching recurrence subclass from the start date, interval and checkbox lists, and attaches a
 * freshly built extended-settings object from the expiry and task combos. Writing AJMRecurData
 * goes the other way but branches on the type already selected in the radio list, so
 * AJMScheduleType must be set before AJMRecurData. List and combo values round-trip as enum member
 * names through Enum.Parse and ToString.
 */
using System;
using System.Collections.Generic;
using System.Web.UI.WebControls;

/// <summary>
/// Keeps its schedule state in the child controls' selections rather than in fields, apart from the
/// last built recurrence object in fAJMRecurData.
/// </summary>
[Dorlevel.WEB.UI.BWFCommonModuleAttribute]
[Dorlevel.WEB.UI.BWFCommonProgramAttribute]
public class NUserControls_NPCommon_TALNEVIASettings : Dorlevel.WEB.UI.RCUIBusinessUserControl<Dorlevel.UIService.Common.AJMUI, Dorlevel.POPS.Common.AJMPOPS>
{
	/// <summary>
	/// Extender that ties item texts to language resources; DoAddManualLanguageResource registers
	/// those bindings on it.
	/// </summary>
	protected global::Dorlevel.WEB.UI.LanguageBagExtender ajmLBE;
	
	/// <summary>
	/// Item values must be AJMScheduleType member names, because the AJMScheduleType getter parses
	/// SelectedValue with Enum.Parse.
	/// </summary>
	protected global::Dorlevel.WEB.UI.Editors.RCRadioButtonList rbScheduleType;
	
	protected global::Dorlevel.WEB.UI.RCLabel lblDateTime;
	
	/// <summary>
	/// Start date and time, passed as the start for every schedule type that has a case in
	/// GetAJMRecurData.
	/// </summary>
	protected global::Dorlevel.WEB.UI.Editors.RCDateTimeEdit dt;
	
	protected global::System.Web.UI.WebControls.Panel pnlSettings;
	
	protected global::Dorlevel.WEB.UI.RCLabel lblDInterval;
	
	protected global::Dorlevel.WEB.UI.Editors.RCNumericEdit editDInterval;
	
	protected global::System.Web.UI.WebControls.Panel pnlDay;
	
	protected global::Dorlevel.WEB.UI.RCLabel lblWInterval;
	
	protected global::Dorlevel.WEB.UI.Editors.RCNumericEdit editWInterval;
	
	protected global::Dorlevel.WEB.UI.RCLabel lblWDayOfWeeks;
	
	protected global::Dorlevel.WEB.UI.Editors.RCCheckBoxList cbWDayOfWeeks;
	
	protected global::System.Web.UI.WebControls.Panel pnlWeek;
	
	protected global::Dorlevel.WEB.UI.RCLabel lblMonths;
	
	protected global::Dorlevel.WEB.UI.Editors.RCCheckBoxList cbMonths;
	
	protected global::Dorlevel.WEB.UI.RCLabel lblDateType;
	
	protected global::Dorlevel.WEB.UI.Editors.RCComboBox cbDateType;
	
	protected global::Dorlevel.WEB.UI.RCLabel lblSelectedDays;
	
	protected global::Dorlevel.WEB.UI.Editors.RCCheckBoxList cbSelectedDays;
	
	/// <summary>
	/// Row around cbSelectedDays; SetMonthlyDays shows it only while the first cbDateType item is
	/// selected.
	/// </summary>
	protected global::System.Web.UI.HtmlControls.HtmlTableRow trSelectedDays;
	
	protected global::Dorlevel.WEB.UI.RCLabel lblDayGroups;
	
	protected global::Dorlevel.WEB.UI.Editors.RCCheckBoxList cbDayGroups;
	
	/// <summary>
	/// Row around cbDayGroups; SetMonthlyDays shows it, together with trDayOfWeeks, whenever an
	/// item other than the first cbDateType item is selected.
	/// </summary>
	protected global::System.Web.UI.HtmlControls.HtmlTableRow trDayGroups;
	
	protected global::Dorlevel.WEB.UI.RCLabel lblMDayOfWeeks;
	
	protected global::Dorlevel.WEB.UI.Editors.RCCheckBoxList cbMDayOfWeeks;
	
	protected global::System.Web.UI.HtmlControls.HtmlTableRow trDayOfWeeks;
	
	protected global::System.Web.UI.WebControls.Panel pnlMonth;
	
	protected global::Dorlevel.WEB.UI.RCLabel lblExpire;
	
	protected global::Dorlevel.WEB.UI.Editors.RCDateTimeEdit dtExpire;
	
	protected global::Dorlevel.WEB.UI.RCLabel lblTaskRep;
	
	protected global::Dorlevel.WEB.UI.Editors.RCComboBox cbTaskRep;
	
	protected global::Dorlevel.WEB.UI.RCLabel lblTaskRepDur;
	
	protected global::Dorlevel.WEB.UI.Editors.RCComboBox cbTaskRepDur;
	
	protected global::Dorlevel.WEB.UI.RCLabel lblTaskStop;
	
	protected global::Dorlevel.WEB.UI.Editors.RCComboBox cbTaskStop;
	
	protected global::System.Web.UI.WebControls.Panel pnlRecurSettings;
	
	protected global::System.Web.UI.UpdatePanel upAJM;
	
	/// <summary>
	/// Typed view of the request profile; the cast expects Context.Profile to be a DefaultProfile.
	/// </summary>
	protected new global::System.Web.Profile.DefaultProfile Profile
	{
		get
		{
			return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
		}
	}
	
	/// <summary>
	/// Typed view of the running application, cast to the global_asax class.
	/// </summary>
	protected global::ASP.global_asax ApplicationInstance
	{
		get
		{
			return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
		}
	}
	
	/// <summary>
	/// Derived entirely from rbScheduleType; a SelectedValue that is not a member name makes
	/// Enum.Parse throw.
	/// </summary>
	public Dorlevel.Core.Data.AJMScheduleType AJMScheduleType
	{
		get{
			{
				return ((Dorlevel.Core.Data.AJMScheduleType)(Enum.Parse(typeof(Dorlevel.Core.Data.AJMScheduleType), rbScheduleType.SelectedValue)));
				
			}
		}
		set
		{
			rbScheduleType.SelectedValue = value.ToString();
			// Setting SelectedValue from code raises no SelectedIndexChanged, so visibility is
			// refreshed here to keep the panels in step.
			SetVisibilities();
		}
	}
	
	/// <summary>
	/// Each read builds a new object from the current control values; each write pushes values into
	/// the controls for the schedule type currently selected.
	/// </summary>
	public Dorlevel.Core.Data.AJMRecurBase AJMRecurData
	{
		get
		{
			return GetAJMRecurData();
		}
		
		set
		{
			SetAJMRecurData(value);
		}
	}
	
	/// <summary>
	/// Each get returns a new AJMRecurExSettings built from the controls, so changes made to a
	/// returned object never reach the controls unless it is assigned back.
	/// </summary>
	private Dorlevel.Core.Data.AJMRecurExSettings AJMExtendedSettings
	{
		get
		{
			return GetAJMExtendedSettings();
		}
		
		set
		{
			SetAJMExtendedSettings(value);
		}
	}
	
	/// <summary>
	/// Postback handler that shows the panel for the newly chosen schedule type.
	/// </summary>
	protected void rbScheduleType_SelectedIndexChanged(object sender, EventArgs e)
	{
		SetVisibilities();
	}
	
	/// <summary>
	/// Postback handler that swaps the monthly rows to match the chosen date type.
	/// </summary>
	protected void cbDateType_SelectedIndexChanged(object sender, EventArgs e)
	{
		SetMonthlyDays();
	}
	
	/// <summary>
	/// Binds item texts by position, so every index here must match the item order in the markup;
	/// reordering items shows the wrong captions, and removing one makes the indexer throw
	/// ArgumentOutOfRangeException.
	/// </summary>
	protected override void DoAddManualLanguageResource(object sender, EventArgs e)
	{
		base.DoAddManualLanguageResource(sender, e);
		
		ajmLBE.AddObjectPropRes(rbScheduleType.Items[0], new Dorlevel.Core.LanguageResource(42, 2455), "Text");
		ajmLBE.AddObjectPropRes(rbScheduleType.Items[1], new Dorlevel.Core.LanguageResource(42, 2456), "Text");
		ajmLBE.AddObjectPropRes(rbScheduleType.Items[2], new Dorlevel.Core.LanguageResource(42, 2457), "Text");
		ajmLBE.AddObjectPropRes(rbScheduleType.Items[3], new Dorlevel.Core.LanguageResource(42, 2458), "Text");
		ajmLBE.AddObjectPropRes(rbScheduleType.Items[4], new Dorlevel.Core.LanguageResource(42, 2459), "Text");
		
		ajmLBE.AddObjectPropRes(cbWDayOfWeeks.Items[0], new Dorlevel.Core.LanguageResource(42, 2448), "Text");
		ajmLBE.AddObjectPropRes(cbWDayOfWeeks.Items[1], new Dorlevel.Core.LanguageResource(42, 2449), "Text");
		ajmLBE.AddObjectPropRes(cbWDayOfWeeks.Items[2], new Dorlevel.Core.LanguageResource(42, 2450), "Text");
		ajmLBE.AddObjectPropRes(cbWDayOfWeeks.Items[3], new Dorlevel.Core.LanguageResource(42, 2451), "Text");
		ajmLBE.AddObjectPropRes(cbWDayOfWeeks.Items[4], new Dorlevel.Core.LanguageResource(42, 2452), "Text");
		ajmLBE.AddObjectPropRes(cbWDayOfWeeks.Items[5], new Dorlevel.Core.LanguageResource(42, 2453), "Text");
		ajmLBE.AddObjectPropRes(cbWDayOfWeeks.Items[6], new Dorlevel.Core.LanguageResource(42, 2454), "Text");
		
		ajmLBE.AddObjectPropRes(cbMonths.Items[0], new Dorlevel.Core.LanguageResource(42, 242), "Text");
		ajmLBE.AddObjectPropRes(cbMonths.Items[1], new Dorlevel.Core.LanguageResource(42, 243), "Text");
		ajmLBE.AddObjectPropRes(cbMonths.Items[2], new Dorlevel.Core.LanguageResource(42, 244), "Text");
		ajmLBE.AddObjectPropRes(cbMonths.Items[3], new Dorlevel.Core.LanguageResource(42, 245), "Text");
		ajmLBE.AddObjectPropRes(cbMonths.Items[4], new Dorlevel.Core.LanguageResource(42, 246), "Text");
		ajmLBE.AddObjectPropRes(cbMonths.Items[5], new Dorlevel.Core.LanguageResource(42, 247), "Text");
		ajmLBE.AddObjectPropRes(cbMonths.Items[6], new Dorlevel.Core.LanguageResource(42, 248), "Text");
		ajmLBE.AddObjectPropRes(cbMonths.Items[7], new Dorlevel.Core.LanguageResource(42, 249), "Text");
		ajmLBE.AddObjectPropRes(cbMonths.Items[8], new Dorlevel.Core.LanguageResource(42, 250), "Text");
		ajmLBE.AddObjectPropRes(cbMonths.Items[9], new Dorlevel.Core.LanguageResource(42, 251), "Text");
		ajmLBE.AddObjectPropRes(cbMonths.Items[10], new Dorlevel.Core.LanguageResource(42, 252), "Text");
		ajmLBE.AddObjectPropRes(cbMonths.Items[11], new Dorlevel.Core.LanguageResource(42, 253), "Text");
		
		ajmLBE.AddObjectPropRes(cbDateType.Items[0], new Dorlevel.Core.LanguageResource(4367), "Text");
		ajmLBE.AddObjectPropRes(cbDateType.Items[1], new Dorlevel.Core.LanguageResource(4368), "Text");
		
		// Only item 31 of the day list gets a resource; the other items keep the text they have in
		// the markup.
		ajmLBE.AddObjectPropRes(cbSelectedDays.Items[31], new Dorlevel.Core.LanguageResource(4377), "Text");
		
		ajmLBE.AddObjectPropRes(cbDayGroups.Items[0], new Dorlevel.Core.LanguageResource(4371), "Text");
		ajmLBE.AddObjectPropRes(cbDayGroups.Items[1], new Dorlevel.Core.LanguageResource(4372), "Text");
		ajmLBE.AddObjectPropRes(cbDayGroups.Items[2], new Dorlevel.Core.LanguageResource(4373), "Text");
		ajmLBE.AddObjectPropRes(cbDayGroups.Items[3], new Dorlevel.Core.LanguageResource(4374), "Text");
		ajmLBE.AddObjectPropRes(cbDayGroups.Items[4], new Dorlevel.Core.LanguageResource(4375), "Text");
		
		// Uses the same seven resources as the weekly day-of-week list, so both lists show
		// identical captions.
		ajmLBE.AddObjectPropRes(cbMDayOfWeeks.Items[0], new Dorlevel.Core.LanguageResource(42, 2448), "Text");
		ajmLBE.AddObjectPropRes(cbMDayOfWeeks.Items[1], new Dorlevel.Core.LanguageResource(42, 2449), "Text");
		ajmLBE.AddObjectPropRes(cbMDayOfWeeks.Items[2], new Dorlevel.Core.LanguageResource(42, 2450), "Text");
		ajmLBE.AddObjectPropRes(cbMDayOfWeeks.Items[3], new Dorlevel.Core.LanguageResource(42, 2451), "Text");
		ajmLBE.AddObjectPropRes(cbMDayOfWeeks.Items[4], new Dorlevel.Core.LanguageResource(42, 2452), "Text");
		ajmLBE.AddObjectPropRes(cbMDayOfWeeks.Items[5], new Dorlevel.Core.LanguageResource(42, 2453), "Text");
		ajmLBE.AddObjectPropRes(cbMDayOfWeeks.Items[6], new Dorlevel.Core.LanguageResource(42, 2454), "Text");
		
		// Binding starts at index 1 here and for cbTaskStop, so item 0 of both combos keeps its
		// markup text.
		ajmLBE.AddObjectPropRes(cbTaskRep.Items[1], new Dorlevel.Core.LanguageResource(3783), "Text");
		ajmLBE.AddObjectPropRes(cbTaskRep.Items[2], new Dorlevel.Core.LanguageResource(3785), "Text");
		ajmLBE.AddObjectPropRes(cbTaskRep.Items[3], new Dorlevel.Core.LanguageResource(3787), "Text");
		ajmLBE.AddObjectPropRes(cbTaskRep.Items[4], new Dorlevel.Core.LanguageResource(3789), "Text");
		ajmLBE.AddObjectPropRes(cbTaskRep.Items[5], new Dorlevel.Core.LanguageResource(4352), "Text");
		
		ajmLBE.AddObjectPropRes(cbTaskRepDur.Items[0], new Dorlevel.Core.LanguageResource(3787), "Text");
		ajmLBE.AddObjectPropRes(cbTaskRepDur.Items[1], new Dorlevel.Core.LanguageResource(3789), "Text");
		ajmLBE.AddObjectPropRes(cbTaskRepDur.Items[2], new Dorlevel.Core.LanguageResource(4352), "Text");
		ajmLBE.AddObjectPropRes(cbTaskRepDur.Items[3], new Dorlevel.Core.LanguageResource(4353), "Text");
		ajmLBE.AddObjectPropRes(cbTaskRepDur.Items[4], new Dorlevel.Core.LanguageResource(4354), "Text");
		
		ajmLBE.AddObjectPropRes(cbTaskStop.Items[1], new Dorlevel.Core.LanguageResource(3789), "Text");
		ajmLBE.AddObjectPropRes(cbTaskStop.Items[2], new Dorlevel.Core.LanguageResource(4352), "Text");
		ajmLBE.AddObjectPropRes(cbTaskStop.Items[3], new Dorlevel.Core.LanguageResource(4355), "Text");
		ajmLBE.AddObjectPropRes(cbTaskStop.Items[4], new Dorlevel.Core.LanguageResource(4356), "Text");
		ajmLBE.AddObjectPropRes(cbTaskStop.Items[5], new Dorlevel.Core.LanguageResource(4357), "Text");
		ajmLBE.AddObjectPropRes(cbTaskStop.Items[6], new Dorlevel.Core.LanguageResource(4353), "Text");
		ajmLBE.AddObjectPropRes(cbTaskStop.Items[7], new Dorlevel.Core.LanguageResource(4354), "Text");
		ajmLBE.AddObjectPropRes(cbTaskStop.Items[8], new Dorlevel.Core.LanguageResource(4358), "Text");
		
	}
	
	/// <summary>
	/// Enabled is set to true on every result, whatever the controls hold.
	/// </summary>
	private Dorlevel.Core.Data.AJMRecurExSettings GetAJMExtendedSettings()
	{
		Dorlevel.Core.Data.AJMRecurExSettings exSettings = new Dorlevel.Core.Data.AJMRecurExSettings();
		
		exSettings.Enabled = true;
		
		// With no expiry entered, ExpireDateTime stays at whatever a new AJMRecurExSettings holds.
		if (Dorlevel.Core.RCCoreLib.Assigned(dtExpire.Date))
			exSettings.ExpireDateTime = dtExpire.Date;
		
		// Each combo's value must be a member name of its enum, or Enum.Parse throws.
		exSettings.RepeatDuration = (Dorlevel.Core.Data.AJMRecurExSettings.TaskRepeatDuration)Enum.Parse(typeof(Dorlevel.Core.Data.AJMRecurExSettings.TaskRepeatDuration), cbTaskRepDur.SelectedValue);
		exSettings.RepeatTask = (Dorlevel.Core.Data.AJMRecurExSettings.TaskRepeatition)Enum.Parse(typeof(Dorlevel.Core.Data.AJMRecurExSettings.TaskRepeatition), cbTaskRep.SelectedValue);
		exSettings.StopTaskOnLongExecution = (Dorlevel.Core.Data.AJMRecurExSettings.TaskStopOnLongExecution)Enum.Parse(typeof(Dorlevel.Core.Data.AJMRecurExSettings.TaskStopOnLongExecution), cbTaskStop.SelectedValue);
		
		return exSettings;
	}
	
	private void SetAJMExtendedSettings(Dorlevel.Core.Data.AJMRecurExSettings exSettings)
	{
		// With no expiry in the settings, dtExpire keeps its current date, so an earlier value
		// stays on screen.
		if (exSettings.ExpireDateTime.HasValue)
			dtExpire.Date = exSettings.ExpireDateTime.GetValueOrDefault();
		
		cbTaskRepDur.SelectedValue = exSettings.RepeatDuration.ToString();
		cbTaskRep.SelectedValue = exSettings.RepeatTask.ToString();
		cbTaskStop.SelectedValue = exSettings.StopTaskOnLongExecution.ToString();
	}
	
	/// <summary>
	/// Last recurrence object built by GetAJMRecurData; each call replaces it, and SetAJMRecurData
	/// only clears it in its default branch.
	/// </summary>
	private Dorlevel.Core.Data.AJMRecurBase fAJMRecurData = null;
	
	/// <summary>
	/// Switches on the type read from the radio list. Example: Weekly, interval box 2, Monday and
	/// Friday checked gives an AJMRecurWeekly with interval 2, SelectedDayofWeek [Monday, Friday]
	/// in list order, and new extended settings.
	/// </summary>
	private Dorlevel.Core.Data.AJMRecurBase GetAJMRecurData()
	{
		switch(AJMScheduleType){
			case Dorlevel.Core.Data.AJMScheduleType.astOnce:
				// The once schedule takes its extended settings through the constructor; the other
				// types get them assigned after construction.
				fAJMRecurData = new Dorlevel.Core.Data.AJMRecurOnce(Dorlevel.Core.Data.AJMAction.aaInvokeBLL, dt.Date, AJMExtendedSettings);
				break;
			
			case Dorlevel.Core.Data.AJMScheduleType.astDaily:
				// The numeric editor's value is converted to int for the interval.
				fAJMRecurData = new Dorlevel.Core.Data.AJMRecurDaily(Dorlevel.Core.Data.AJMAction.aaInvokeBLL, dt.Date, Convert.ToInt32(editDInterval.Value));
				fAJMRecurData.ExtendedSettings = AJMExtendedSettings; 
				break;
			
			case Dorlevel.Core.Data.AJMScheduleType.astWeekly:
				fAJMRecurData = new Dorlevel.Core.Data.AJMRecurWeekly(Dorlevel.Core.Data.AJMAction.aaInvokeBLL, dt.Date, Convert.ToInt32(editWInterval.Value));
				((Dorlevel.Core.Data.AJMRecurWeekly)fAJMRecurData).SelectedDayofWeek = GetSelectedDayOfWeekForWeekly();
				fAJMRecurData.ExtendedSettings = AJMExtendedSettings;
				break;
			
			case Dorlevel.Core.Data.AJMScheduleType.astMonthly:
				// All four monthly lists are collected whatever the date type, so rows hidden by
				// SetMonthlyDays still contribute any items checked in them.
				fAJMRecurData = new Dorlevel.Core.Data.AJMRecurMonthly(SelDateType, Dorlevel.Core.Data.AJMAction.aaInvokeBLL, dt.Date);
				((Dorlevel.Core.Data.AJMRecurMonthly)fAJMRecurData).SelectedMonths = GetSelectedMonths();
				((Dorlevel.Core.Data.AJMRecurMonthly)fAJMRecurData).SelectedDayGroups = GetSelectedDayGroups();
				((Dorlevel.Core.Data.AJMRecurMonthly)fAJMRecurData).SelectedDays = GetSelectedDays();
				((Dorlevel.Core.Data.AJMRecurMonthly)fAJMRecurData).SelectedDaysofWeek = GetSelectedDayOfWeekForMonthly();
				fAJMRecurData.ExtendedSettings = AJMExtendedSettings;
				break;
					
			default:
				// Any type without a case, such as astNow, produces null.
				fAJMRecurData = null;
				break;
		}
		
		return fAJMRecurData;
	}
	
	/// <summary>
	/// Branches on the schedule type already in the radio list, not on the runtime type of
	/// ajmRecurData, so the casts throw InvalidCastException when the two disagree. Each listed
	/// type reads ajmRecurData before the null check at the end, so null input is only tolerated
	/// when the selected type falls to default.
	/// </summary>
	private void SetAJMRecurData(Dorlevel.Core.Data.AJMRecurBase ajmRecurData)
	{
		switch(AJMScheduleType){
			case Dorlevel.Core.Data.AJMScheduleType.astOnce:
				dt.Date = ajmRecurData.StartDateTime;
				break;
			
			case Dorlevel.Core.Data.AJMScheduleType.astDaily:
				dt.Date = ajmRecurData.StartDateTime;
				editDInterval.Value = ((Dorlevel.Core.Data.AJMRecurDaily)ajmRecurData).Interval;
				break;
			
			case Dorlevel.Core.Data.AJMScheduleType.astWeekly:
				dt.Date = ajmRecurData.StartDateTime;
				editWInterval.Value = ((Dorlevel.Core.Data.AJMRecurWeekly)ajmRecurData).Interval;

				// Days are applied only when the list is present; SetSelectedDayOfWeekForWeekly
				// only adds checks, so days checked earlier remain checked.
				if(Dorlevel.Core.RCCoreLib.Assigned(((Dorlevel.Core.Data.AJMRecurWeekly)ajmRecurData).SelectedDayofWeek))
					SetSelectedDayOfWeekForWeekly(((Dorlevel.Core.Data.AJMRecurWeekly)ajmRecurData).SelectedDayofWeek);
				break;
			
			case Dorlevel.Core.Data.AJMScheduleType.astMonthly:
				dt.Date = ajmRecurData.StartDateTime;
				cbDateType.SelectedValue = ((Dorlevel.Core.Data.AJMRecurMonthly)ajmRecurData).SelectedDateType.ToString();
				SetSelectedMonths(((Dorlevel.Core.Data.AJMRecurMonthly)ajmRecurData).SelectedMonths);
				// Rows are switched to the date type just set before the matching lists are
				// filled.
				SetMonthlyDays();
				// SetMonthlyDays tests index 0 while this tests stSpecificDays, so the first
				// cbDateType item must carry that value for the visible row and the filled list to
				// agree.
				if(SelDateType == Dorlevel.Core.Data.AJMRecurMonthly.DateType.stSpecificDays)
					SetSelectedDays(((Dorlevel.Core.Data.AJMRecurMonthly)ajmRecurData).SelectedDays);
				else{
					SetSelectedDayGroups(((Dorlevel.Core.Data.AJMRecurMonthly)ajmRecurData).SelectedDayGroups);
					SetSelectedDayOfWeekForMonthly(((Dorlevel.Core.Data.AJMRecurMonthly)ajmRecurData).SelectedDaysofWeek);
				}
				break;
					
			default:
				fAJMRecurData = null;
				break;
		}
		
		// Extended settings are applied for every non-null input, including types that fell to
		// default.
		if(Dorlevel.Core.RCCoreLib.Assigned(ajmRecurData))
			AJMExtendedSettings = ajmRecurData.ExtendedSettings;
	}
	
	/// <summary>
	/// Parses cbDateType's value as a DateType member name; a non-member value makes Enum.Parse
	/// throw.
	/// </summary>
	private Dorlevel.Core.Data.AJMRecurMonthly.DateType SelDateType
	{
		get
		{
			return (Dorlevel.Core.Data.AJMRecurMonthly.DateType)Enum.Parse(typeof(Dorlevel.Core.Data.AJMRecurMonthly.DateType), cbDateType.SelectedValue);
		}
	}
	
	/// <summary>
	/// astNow hides both settings panels; daily, weekly and monthly each show only their own panel,
	/// and once shows the settings panels with none of those three.
	/// </summary>
	private void SetVisibilities()
	{
		pnlSettings.Visible = AJMScheduleType != Dorlevel.Core.Data.AJMScheduleType.astNow;
		pnlRecurSettings.Visible = AJMScheduleType != Dorlevel.Core.Data.AJMScheduleType.astNow;
		pnlDay.Visible = AJMScheduleType == Dorlevel.Core.Data.AJMScheduleType.astDaily;
		pnlWeek.Visible = AJMScheduleType == Dorlevel.Core.Data.AJMScheduleType.astWeekly;
		pnlMonth.Visible = AJMScheduleType == Dorlevel.Core.Data.AJMScheduleType.astMonthly;
	}
	
	/// <summary>
	/// Index 0 shows the specific-days row; any other index shows the day-group and day-of-week
	/// rows instead.
	/// </summary>
	private void SetMonthlyDays()
	{
		trSelectedDays.Visible = cbDateType.SelectedIndex == 0;
		trDayGroups.Visible = cbDateType.SelectedIndex != 0;
		trDayOfWeeks.Visible = cbDateType.SelectedIndex != 0;
	}
	
	/// <summary>
	/// Collects checked items in list order, each value parsed as a DayOfWeek name; returns an
	/// empty list when nothing is checked.
	/// </summary>
	private List<DayOfWeek> GetSelectedDayOfWeekForWeekly()
	{
		List<DayOfWeek> ret = new List<DayOfWeek>();
		
		foreach(ListItem li in cbWDayOfWeeks.Items){
			if(li.Selected)
				ret.Add((DayOfWeek)Enum.Parse(typeof(DayOfWeek), li.Value));
		}
		
		return ret;
	}
	
	/// <summary>
	/// Values with no matching item are skipped because FindByValue returns null for them; items
	/// are only ever selected here, so anything already checked stays checked.
	/// </summary>
	private void SetSelectedDayOfWeekForWeekly(List<DayOfWeek> selectedDayofWeeks)
	{
		foreach(DayOfWeek dow in selectedDayofWeeks){
			ListItem l = cbWDayOfWeeks.Items.FindByValue(dow.ToString());
			if(Dorlevel.Core.RCCoreLib.Assigned(l))
				l.Selected = true;
		}
	}
	
	
	/// <summary>
	/// Same pattern as the weekly day list; each checked value must be a Months member name.
	/// </summary>
	private List<Dorlevel.Core.Data.AJMRecurMonthly.Months> GetSelectedMonths()
	{
		List<Dorlevel.Core.Data.AJMRecurMonthly.Months> ret = new List<Dorlevel.Core.Data.AJMRecurMonthly.Months>();
		
		foreach(ListItem li in cbMonths.Items){
			if(li.Selected)
				ret.Add((Dorlevel.Core.Data.AJMRecurMonthly.Months)Enum.Parse(typeof(Dorlevel.Core.Data.AJMRecurMonthly.Months), li.Value));
		}
		
		return ret;
	}
	
	/// <summary>
	/// Adds checks for the given months only; months missing from the list are skipped and existing
	/// checks stay.
	/// </summary>
	private void SetSelectedMonths(List<Dorlevel.Core.Data.AJMRecurMonthly.Months> selectedMonths)
	{
		foreach(Dorlevel.Core.Data.AJMRecurMonthly.Months m in selectedMonths){
			ListItem l = cbMonths.Items.FindByValue(m.ToString());
			if(Dorlevel.Core.RCCoreLib.Assigned(l))
				l.Selected = true;
		}
	}
	
	
	/// <summary>
	/// Each checked value must be a DayGroups member name, or Enum.Parse throws.
	/// </summary>
	private List<Dorlevel.Core.Data.AJMRecurMonthly.DayGroups> GetSelectedDayGroups()
	{
		List<Dorlevel.Core.Data.AJMRecurMonthly.DayGroups> ret = new List<Dorlevel.Core.Data.AJMRecurMonthly.DayGroups>();
		
		foreach(ListItem li in cbDayGroups.Items){
			if(li.Selected)
				ret.Add((Dorlevel.Core.Data.AJMRecurMonthly.DayGroups)Enum.Parse(typeof(Dorlevel.Core.Data.AJMRecurMonthly.DayGroups), li.Value));
		}
		
		return ret;
	}
	
	/// <summary>
	/// Adds checks for the given groups only; groups with no matching item are skipped.
	/// </summary>
	private void SetSelectedDayGroups(List<Dorlevel.Core.Data.AJMRecurMonthly.DayGroups> selectedDayGroups)
	{
		foreach(Dorlevel.Core.Data.AJMRecurMonthly.DayGroups dg in selectedDayGroups){
			ListItem l = cbDayGroups.Items.FindByValue(dg.ToString());
			if(Dorlevel.Core.RCCoreLib.Assigned(l))
				l.Selected = true;
		}
	}
	
	
	/// <summary>
	/// Each checked value, including item 31, must be a MonthDay member name, or Enum.Parse throws.
	/// </summary>
	private List<Dorlevel.Core.Data.AJMRecurMonthly.MonthDay> GetSelectedDays()
	{
		List<Dorlevel.Core.Data.AJMRecurMonthly.MonthDay> ret = new List<Dorlevel.Core.Data.AJMRecurMonthly.MonthDay>();
		
		foreach(ListItem li in cbSelectedDays.Items){
			if(li.Selected)
				ret.Add((Dorlevel.Core.Data.AJMRecurMonthly.MonthDay)Enum.Parse(typeof(Dorlevel.Core.Data.AJMRecurMonthly.MonthDay), li.Value));
		}
		
		return ret;
	}
	
	/// <summary>
	/// Adds checks for the given days only; days with no matching item are skipped.
	/// </summary>
	private void SetSelectedDays(List<Dorlevel.Core.Data.AJMRecurMonthly.MonthDay> selectedDays)
	{
		foreach(Dorlevel.Core.Data.AJMRecurMonthly.MonthDay d in selectedDays){
			ListItem l = cbSelectedDays.Items.FindByValue(d.ToString());
			if(Dorlevel.Core.RCCoreLib.Assigned(l))
				l.Selected = true;
		}
	}
	
	
	/// <summary>
	/// Reads cbMDayOfWeeks, not the weekly list, so the monthly and weekly day choices stay
	/// independent.
	/// </summary>
	private List<DayOfWeek> GetSelectedDayOfWeekForMonthly()
	{
		List<DayOfWeek> ret = new List<DayOfWeek>();
		
		foreach(ListItem li in cbMDayOfWeeks.Items){
			if(li.Selected)
				ret.Add((DayOfWeek)Enum.Parse(typeof(DayOfWeek), li.Value));
		}
		
		return ret;
	}
	
	/// <summary>
	/// Adds checks in cbMDayOfWeeks only; days with no matching item are skipped and existing
	/// checks stay.
	/// </summary>
	private void SetSelectedDayOfWeekForMonthly(List<DayOfWeek> selectedDayofWeeks)
	{
		foreach(DayOfWeek dow in selectedDayofWeeks){
			ListItem l = cbMDayOfWeeks.Items.FindByValue(dow.ToString());
			if(Dorlevel.Core.RCCoreLib.Assigned(l))
				l.Selected = true;
		}
	}
	
}
