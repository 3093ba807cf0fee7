using System;
using System.Collections.Generic;

using Dorlevel.WEB;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Part;
using Dorlevel.Database;
using Dorlevel.DAL.Core.B2B.Reports;
using Dorlevel.DAL.Core.CheckPromissoryNotes;
using Dorlevel.Core.UI;
using Dorlevel.Core;
using Dorlevel.DAL.Common;

namespace Dorlevel.WEB.WebForms.Core.CheckPromissoryNotes
{
	public abstract class TSCheckPNoteDataUserControl<N,P> : RCDataUserControl<N,P>, IDualDataProcess
		where N : NECOUI<P>
		where P : NECOPOPS
	{
		#region Private members

		/// <summary>
		/// Unique key used to identify user and window mapping to the user.
		/// </summary>
		private String BusinessKey
		{
			get
			{
				// Built from module, program and user, as in "SLIP_" + module + "_" + program +
				// "_" + user key. Windows of the same program opened by one user share this key,
				// while other users get their own.
				return "SLIP_" + ModuleId + "_" + ProgramId + "_" + LogonDetail.UserInformationKey;
			}
		}
		#endregion

		#region Protected properties

		/// <summary>
		/// Slip number which assigned from other windows, that provides navigation to active slip.
		/// </summary>
		protected String ActiveSlipNo
		{
			get { return RCWEBCoreLib.GetValue(this.ViewState, "ActiveSlipNo", string.Empty); }
			set { this.ViewState["ActiveSlipNo"] = value; }
		}

		/// <summary>
		/// Checkpromisory number which assigned from other windows, that provides navigation to active slip and checkpromisory.
		/// </summary>
		protected String ActiveCPNo
		{
			get { return RCWEBCoreLib.GetValue(this.ViewState, "ActiveCPNo", string.Empty); }
			set { this.ViewState["ActiveCPNo"] = value; }
		}
		#endregion

		#region Public properties

		/// <summary>
		/// Branch number of user based on logon details.
		/// </summary>
		public Int16 BranchCode
		{
			// Convert.ToInt16 throws when the segment value falls outside the Int16 range.
			get { return Convert.ToInt16(LogonDetail.PackageSegmentValue); }
		}

		/// <summary>
		/// Database object name.
		/// </summary>
		public abstract String DatabaseObjectName { get; }

		/// <summary>
		/// Module type of slip.
		/// </summary>
		public abstract ModuleType ModuleType { get; }

		/// <summary>
		/// Place type of the slip depended on module type. i.e, In collection for received slips,
		/// In Granted Collection for issued slip.
		/// </summary>
		public abstract SlipType SlipType { get; }

		/// <summary>
		/// Where the check is place i.e, Endorsed, Collection, In Granted Collection.
		/// </summary>
		public abstract Dorlevel.DAL.Core.B2B.Reports.PlaceType PlaceType { get; }
		#endregion

		#region User controls

		/// <summary>
		/// Get the monetary transaction that connected to the cash/check movement.
		/// </summary>
		public abstract ICPNSlipUserControl CheckPNoteUserControl { get; }
		#endregion


		/// <summary>
		/// Initilize user control with startup settings like module type, slip type and data source.
		/// </summary>
		private void InitUserControl()
		{
			// The check control takes its settings and the shared data source from this control,
			// so it works on the same records.
			CheckPNoteUserControl.DatabaseObjectName = this.DatabaseObjectName;
			CheckPNoteUserControl.ModuleType = this.ModuleType;
			CheckPNoteUserControl.SlipType = this.SlipType;
            CheckPNoteUserControl.PlaceType = this.PlaceType;
			CheckPNoteUserControl.DataSource = this.ActiveDataSource;				

			// Both navigators forward their before and after navigation events to the check
			// control. Navigator and FooterNavigator must already exist by the time this runs from
			// OnInit.
			Navigator.OnBeforeNavigate += new BeforeNavigationHandler(CheckPNoteUserControl.DoBeforeNavigate);
			FooterNavigator.OnBeforeNavigate += new BeforeNavigationHandler(CheckPNoteUserControl.DoBeforeNavigate);

			Navigator.OnAfterNavigate += new AfterNavigationHandler(CheckPNoteUserControl.DoAfterNavigate);
			FooterNavigator.OnAfterNavigate += new AfterNavigationHandler(CheckPNoteUserControl.DoAfterNavigate);
		}

		/// <summary>
		/// Navigate to active slip record.
		/// </summary>
		private void NavigateActiveRecord()
		{
			if (ActiveSlipNo.Assigned())
			{
				// The key order is branch, slip type, slip number, module type. SetData uses the
				// same order for Direct navigation.
				this.ActiveDataSource.Navigate(
					Database.DBNavigation.FindKey,
					new Object[]{
						this.BranchCode,
						new DBSlipType(this.SlipType).ObjectValue,
						this.ActiveSlipNo, 
						new DBModuleType(this.ModuleType).ObjectValue
						} );
			}
			else
			{
				this.ActiveDataSource.Navigate(Database.DBNavigation.First);
			}
		}

		/// <summary>
		/// Initialize the IUserControl object.
		/// </summary>
		protected override void OnInit(EventArgs e)
		{
			base.OnInit(e);			
			InitUserControl();					
		}

		/// <summary>
		/// Initializes the User Control.
		/// </summary>
		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);

			// The data source and the check control get the same business key, so they address the
			// same ROP data.
			this.ActiveDataSource.ROPBusinessKey = this.BusinessKey;
			this.CheckPNoteUserControl.BusinessKey = this.BusinessKey;

			// One validation group for both navigators, so either one validates the same slip
			// fields.
			Navigator.ValidationGroup = "CheckPNoteSlipRegistration";
			FooterNavigator.ValidationGroup = "CheckPNoteSlipRegistration";
		}

		/// <summary>
		/// Sets final value for some UI properties.
		/// </summary>
		protected override void OnPreRender(EventArgs e)
		{
			base.OnPreRender(e);
            // Set in PreRender, after earlier stages, so delete always stays off on both
            // navigators.
            Navigator.AllowDelete = FooterNavigator.AllowDelete = false;
		}

		/// <summary>
		/// Allow handling RCForm controls by the window form dao processor.
		/// </summary>
		/// <param name="sender">Sender.</param>
		/// <param name="e">Event arguments.</param>
		protected override void DoFormLoad(object sender, EventArgs e)
		{
			base.DoFormLoad(sender, e);
			// Handler attached on each form load because the page object is rebuilt on every
			// request.
			ActiveDataSource.OnCollectActiveMembers += new OnCollectActiveMembers(ActiveDataSource_OnCollectActiveMembers);
		}

		/// <summary>
		/// Manually close message panel of check user control.
		/// </summary>
		/// <returns>Always returns false.</returns>
		protected override bool GetIsMessagePanelVisible()
		{
			return false;
		} 

		/// <summary>
		/// Get required data to be dao processed while form is saving.
		/// </summary>
		/// <param name="memberList">Required form controls to be understand in current temporary
		/// database process.</param>
		void ActiveDataSource_OnCollectActiveMembers(List<String> memberList)
		{
			// Adds the slip's database object so the save also processes it.
			memberList.Add(this.DatabaseObjectName);
		}

		/// <summary>
		/// Routes all navigation events to related slip user controls.
		/// </summary>
		/// <param name="partData">Should contain at least 2 objects. 
		/// 1st is DBNavigation and 2nd is(are) database[object count for pageing/sorting] key
		/// value(s).</param>
		public void SetData(params object[] partData)
		{
			RCCoreLib.Assert(!RCCoreLib.ValidArray(partData) && !(partData.Length > 0), "Object data array is not valid.");
			DBNavigation dBNavigation = (DBNavigation)partData[0];

			// Navigation values other than First and Direct are ignored.
			switch (dBNavigation)
			{
				case DBNavigation.First:
					ActiveDataSource.Navigate(DBNavigation.First);
					CheckPNoteUserControl.DoAfterNavigate(DBNavigation.First);
					break;

				// partData[1] is the slip number and partData[2] the check/promissory number.
				// Missing entries keep the values already in ViewState from an earlier request.
				// Example: SetData(DBNavigation.FindKey, "123") opens slip "123" in the user's
				// branch.
				case DBNavigation.FindKey:
					if (partData.Length > 1)
					{
						ActiveSlipNo = partData[1].ToString();
					}
					if (partData.Length > 2)
					{
						ActiveCPNo = partData[2].ToString();
					}


					ActiveDataSource.Navigate(
					Database.DBNavigation.FindKey,
					new Object[]{
						this.BranchCode,
						new DBSlipType(this.SlipType).ObjectValue,
						this.ActiveSlipNo, 
						new DBModuleType(this.ModuleType).ObjectValue
						} );

					// The check control is told after the data source has moved, so it reads the
					// new slip.
					CheckPNoteUserControl.DoAfterNavigate(DBNavigation.FindKey);
					break;
			}
			
		}

		/// <summary>
		/// Get required data for non-form controls to be dao processed.
		/// </summary>
		/// <param name="dataKey">File/Table name on based on the data.</param>
		/// <returns>File/Table name.</returns>
		public object GetData(string dataKey)
		{
			return string.Empty;
		}
	}
}
