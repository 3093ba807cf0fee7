using System;
using System.Collections.Generic;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.ComponentModel;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.Core.UI.Actions;

using Dorlevel.Data;
using Dorlevel.WEB.UI.Common;

namespace Dorlevel.WEB.UI.Part {
	/// <summary>
	///       Abstract class that acts as a base class for all DParts.
	/// </summary>
	[DorlevelCategory]
	[ParseChildren(true)]
	[PersistChildren(false)]
    [ToolboxItem(false)]
	public abstract class RCDPartControl: View {
		protected abstract bool DoCanSetData();
		protected abstract Control DoGetMainControlInstance();
		#region Private Values

		private Label fHeading;
		protected TableRow fHeaderRow = null;

		#endregion
		protected abstract void DoSetData(params object[] partData);
		protected abstract object DoGetData(String dataKey) ;
		public abstract List<PFVData> GetDPartFlowList();
		public abstract bool CheckDisplayCondition();
		private List<PropertyParam> fPropValues = new List<PropertyParam>();


		#region Private Methods
		/// <summary>
		/// Prepares the DPart Table by adding added InnerUCProperties and 
		/// adding the Navigation panel.
		/// This method is called onInit.
		/// </summary>
		private void CreateDPartBodyTable() {
			// The header table goes at index 0 of this control, ahead of the main control that
			// EnsureChildControls has already added. This keeps the heading and navigation buttons
			// above the content.
			Table T = new Table();
			fHeaderRow = new TableRow();
			T.Rows.AddAt(0, fHeaderRow);
			TableCell C = new TableCell();
			fHeaderRow.Cells.Add(C);
			fHeading = new Label();
			fHeaderRow.CssClass = "WebGridHeader";
			C.Controls.Add(fHeading);
			T.Width = Unit.Percentage(100);
			fHeaderRow.Width = Unit.Percentage(100);
			// Subclasses must leave the previous and next cells as the last two cells of the row.
			// GetPreButton, GetNextButton and the tooltip code read them by position and cast them
			// to HeaderTableCell.
			ModifyDPartHeader(fHeaderRow);
			this.Controls.AddAt(0, T);
		}

		/// <summary>
		/// This method sets the configured id by appending it to the 
		/// body header.
		/// This method is called onPreRender.
		/// </summary>
		private void SetBodyHeaderTitle() {
			if (RCCoreLib.Assigned(fHeading)) {
				// When the session asks for DPart ids, the id is appended in braces. For example,
				// caption "Orders" with id "dp1" shows "Orders {dp1} ".
				fHeading.Text = ((RCWEBCoreLib.GetContainerControl<IBusinessControlContainer>(this) as IBusinessControlContainer).LogonDetail.Session.ShowDPartId) ? this.Caption + " {" + this.DPartID + "} " : this.Caption;
			}
		}


		/// <summary>
		/// Enables and disables the navigation buttons.
		/// This method is called onPreRender.
		/// </summary>
		private void SetButtonVisibilities() {
			List<DPartHistoryItem> activeDParts = RCDPartManager.ActiveDPartManager(this).BrowsedDParts;
			bool nextEnable = false;
			bool preEnable = false;
			// With zero or one browsed parts both buttons stay disabled. With 3 items at index 2,
			// next is off (3 > 2) and previous is on (1 >= 0).
			if (activeDParts.Count > 1) {
				//Set visibilities.
				int index = RCDPartManager.ActiveDPartManager(this).GetActiveDPartHistoryItemIndex();
				nextEnable = (index + 1 <= activeDParts.Count - 1);
				preEnable = (index - 1 >= 0);
			}
			SetButtonImages(preEnable, nextEnable);
			SetButtonCursor(preEnable, nextEnable);
			this.GetPreButton().Enabled = preEnable;
			this.GetNextButton().Enabled = nextEnable;
		}

		private void SetButtonImages(Boolean PreEnabled, Boolean NextEnabled) {
			this.GetPreButton().ImageUrl = PreEnabled ? RCWEBCoreLib.GetImagePath("NButtons", "view_map_previous.png") : RCWEBCoreLib.GetImagePath("NButtons", "view_map_previous_disable.png");
			this.GetNextButton().ImageUrl = NextEnabled ? RCWEBCoreLib.GetImagePath("NButtons", "view_map_next.png") : RCWEBCoreLib.GetImagePath("NButtons", "view_map_next_disable.png");
		}

		private void SetButtonCursor(Boolean PreEnabled, Boolean NextEnabled) {
			this.GetPreButton().Style.Add(HtmlTextWriterStyle.Cursor, PreEnabled ? "pointer" : "default");
			this.GetNextButton().Style.Add(HtmlTextWriterStyle.Cursor, NextEnabled ? "pointer" : "default");
		}



		#region Inner Properties
		//This method is called onInit.
		private void SetInnerControlPropertyValues() {
			SetInnerControlPropertyValues(this.InnerControlPropValues.ToArray());
		}
		//This method is called onInit.

		private void SetInnerControlPropertyValues(PropertyParam[] propParams) {
			foreach (PropertyParam P in propParams) {
				SetInnerControlPropVal(P);
			}
		}

		private void SetInnerControlPropVal(PropertyParam param) {
			// Property values are skipped without error when there is no main control yet.
			Control mainControl = this.DoGetMainControlInstance();
			if (RCCoreLib.NotAssigned(mainControl))
				return;
			ObjectPropertyHelper.SetValueByPropertyName(mainControl, param.Name, param.Value);
		}
		#endregion

		protected ImageButton GetPreButton() {
			// A cell appended after the navigation cells would shift these positions, and the cast
			// would then yield null.
			return (fHeaderRow.Cells[fHeaderRow.Cells.Count - 2] as HeaderTableCell).NavigationButton;
		}

		protected ImageButton GetNextButton() {
			return (fHeaderRow.Cells[fHeaderRow.Cells.Count - 1] as HeaderTableCell).NavigationButton;
		}
		#endregion

		#region Protected Methods
		protected virtual void ModifyDPartHeader(TableRow HeaderRow) {
			HeaderRow.Cells.Add(new ViewPreviousItemCell());
			HeaderRow.Cells.Add(new ViewNextItemCell());

		}

		/// <summary>
		/// This method is called onPreRender.
		/// </summary>
		protected virtual void OverrideToolTipsWithShortcuts() {
			// A tooltip already holding "(" counts as carrying its shortcut. This stops a second
			// append when this method runs twice in one request, as RCDPartASCX does.
			if (!GetPreButton().ToolTip.Contains("("))
			{
				RCKeyStroke preKS = (fHeaderRow.Cells[fHeaderRow.Cells.Count - 2] as HeaderTableCell).ActiveShortcutKey();
				GetPreButton().ToolTip += RCKeyStroke.GetKeystrokeDisplayName(preKS);

				RCKeyStroke nextKS = (fHeaderRow.Cells[fHeaderRow.Cells.Count - 1] as HeaderTableCell).ActiveShortcutKey();
				GetNextButton().ToolTip += RCKeyStroke.GetKeystrokeDisplayName(nextKS);
			}		
		}
		#endregion

		#region Overriden Event Handlers
		protected override void OnInit(EventArgs e) {
			base.OnInit(e);
			// Child controls must exist first. The inner property values need the main control
			// instance, and the header table is inserted ahead of it.
			EnsureChildControls();


            // InnerControlPropValues is filled from markup before OnInit, so it is applied here
            // once per request.
            if (this.InnerControlPropValues.Count > 0)
            {
                SetInnerControlPropertyValues();
            }
            

            CreateDPartBodyTable();
		}


		
			
		/// <summary>
		/// Runs at PreRender so the caption and the history buttons reflect changes made by
		/// postback event handlers.
		/// </summary>
		protected override void OnPreRender(EventArgs e) {
			base.OnPreRender(e);
			SetBodyHeaderTitle();
            SetButtonVisibilities();
            OverrideToolTipsWithShortcuts();
		}
		#endregion

		#region Properties
		#region Public

		/// <summary>
		/// Gets/sets caption of DPart. 
		/// </summary>
		[DorlevelCategory]
		public  string Caption {
			get {
				// Kept in ViewState so the caption survives postbacks.
				return RCWEBCoreLib.GetValue<string>(this.ViewState, "Caption");
			}
			set {
				this.ViewState["Caption"] = value;
			}
		}

		/// <summary>
		/// Gets/sets description of DPart. 
		/// </summary>
		[DorlevelCategory]
		public  string Description {
			get {
				return RCWEBCoreLib.GetValue<string>(this.ViewState, "Description");
			}
			set {
				this.ViewState["Description"] = value;
			}
		}

		/// <summary>
		/// Returns true if a set operation can be performed over this 
		/// user control.
		/// </summary>
		public bool CanSetData {
			get {
				return DoCanSetData();
			}
		}

		/// <summary>
		/// Returns true if main user control isimplements IDataProcess.
		/// </summary>
		public bool RequiredData {
			get {
				// RequiredData and DualData are both false when there is no main control.
				return DoGetMainControlInstance() is IDataProcess;
			}
		}

		/// <summary>
		/// Returns true if main user control isimplements IDualDataProcess.
		/// </summary>
		public bool DualData {
			get {
				return DoGetMainControlInstance() is IDualDataProcess;
			}
		}


		/// <summary>
		/// Legacy property. Makes DPart ID also instance ID.
		/// </summary>
		[Description("Legacy property")]
		[DorlevelCategory]
		public string DPartID {
			get {
				// Changing this changes the control ID itself, which also feeds the child ID built
				// in RCDPartASCX.CreateChildControls.
				return ID;
			}
			set {
				ID = value;
			}
		}

		/// <summary>
		/// Gets/sets inner propery name, value pairs. Applied on init.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[DefaultValue(null)]
		[NotifyParentProperty(true)]
		[DorlevelCategory]
		[PersistenceMode(PersistenceMode.InnerProperty)]
		public List<PropertyParam> InnerControlPropValues {
			// Getter only. The page parser fills the list from inner markup through
			// PersistenceMode.InnerProperty.
			get {
				return fPropValues;
			}
		}



		#endregion

		#region Internal
		public bool IsSystem {
			get {
				return GetIsSystem();
			}
		}
		#endregion

		#endregion

		#region Overrides

		protected virtual bool GetIsSystem() {
			return false;
		}
	
		protected virtual IEnumerable<UIAction> DoGetLocalActions() {
			yield break;
		}
		
		public void SetControlPropertyValues(PropertyParam[] propParams) {
			SetInnerControlPropertyValues(propParams);
		}

		public void SetData(params object[] partData) {
			DoSetData(partData);
		}

		public object GetData(String dataKey) {
			return DoGetData(dataKey);
		}
		#endregion
		public IEnumerable<UIAction> GetLocalActions() {
			return DoGetLocalActions();
		}

		public Dorlevel.Core.UI.IControlContainer ControlContainer {
			get {
				// Null when the main control is missing or does not implement IControlContainer.
				return (this.DoGetMainControlInstance() as IControlContainer);
			}
		}

	}
}
