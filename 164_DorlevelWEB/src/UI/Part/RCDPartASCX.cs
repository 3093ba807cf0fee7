/*
 * Hosts a user control as a DPart. The control comes either from the constructor or from the ascx
 * named by FileName, which CreateChildControls loads. Data, local actions, flow lists and the
 * display condition are passed on to that control when it implements the matching interface. Data
 * set before the control exists is held in fPartData and applied again once the control is
 * created. The header takes its navigation cells from the base class and then gets language-bag
 * tooltips on them.
 */
using System;
using System.Collections.Generic;

using System.Web.UI.WebControls;
using System.Web.UI;
using System.ComponentModel.Design.Serialization;
using System.Drawing.Design;

using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.Core.UI.Actions;
using Dorlevel.WEB.UI.Common;
using System.ComponentModel;

namespace Dorlevel.WEB.UI.Part {
	[Dorlevel.Core.DorlevelCategory]
    [ToolboxData("<{0}:RCDPartASCX runat=server></{0}:RCDPartASCX>")]
    [ToolboxItem(true)]
	public class RCDPartASCX : RCDPartControl {
		/// <summary>
		/// Setting this through FileName also resets ChildControlsCreated, so the ascx is loaded
		/// again.
		/// </summary>
		private String fFileName = "";

		/// <summary>
		/// Holds the last data passed to DoSetData, so CreateChildControls can apply it to a
		/// control that is loaded later.
		/// </summary>
		private object[] fPartData = null;
        /// <summary>
        /// Stays null until it is set by the constructor or loaded in CreateChildControls. Every
        /// forwarding method tests it with "is" or "as", which treat null as no match.
        /// </summary>
        private Control ascxControl;

        public RCDPartASCX() {
            
        }
        public RCDPartASCX(Control ascxUserControl) {
            this.ascxControl = ascxUserControl;
        }

		/// <summary>
		/// The last two header cells must be the previous and next HeaderTableCells added by the
		/// base ModifyDPartHeader. With the heading cell plus two navigation cells, Count-2 = 1 is
		/// previous and Count-1 = 2 is next.
		/// </summary>
		private void PrepareCellsToolTips(TableRow HeaderRow) {
            LanguageBagExtender lbe = LanguageBagExtender.PrepareNewBag(this);
            lbe.AddControlPropRes((HeaderRow.Cells[HeaderRow.Cells.Count - 2] as HeaderTableCell).NavigationButton, new Dorlevel.Core.LanguageResource(4059), "ToolTip");
			lbe.AddControlPropRes((HeaderRow.Cells[HeaderRow.Cells.Count - 1] as HeaderTableCell).NavigationButton, new Dorlevel.Core.LanguageResource(4060), "ToolTip");
		}

		/// <summary>
		/// This can run twice, once from DoSetData and once from CreateChildControls. It does
		/// nothing until both data and an IDataProcess control are present.
		/// </summary>
		private void SetPartData() {
            if (RCCoreLib.Assigned(fPartData)) {
                if (ascxControl is IDataProcess) {
                    (ascxControl as IDataProcess).SetData(fPartData);
                }
            }

		}

        /// <summary>
        /// Returns null when no IDualDataProcess control is present, which includes before the
        /// control is created.
        /// </summary>
        protected override object DoGetData(string dataKey)
        {
            if(ascxControl is IDualDataProcess)
                return (ascxControl as IDualDataProcess).GetData(dataKey);
                
            return null;
        }

		protected override void DoSetData(params object[] partData) {
			fPartData = partData;
			SetPartData();
		}

		protected override Control DoGetMainControlInstance() {
            return ascxControl;
		}

		/// <summary>
		/// Returns null rather than an empty sequence when the control is not an
		/// RCBusinessUserControl. Callers of GetLocalActions must handle null.
		/// </summary>
		protected override IEnumerable<UIAction> DoGetLocalActions() {
            if (ascxControl is RCBusinessUserControl)
                return (ascxControl as RCBusinessUserControl).BindLocalActions();
            else
                return null;
		}
		#region Overrides
		/// <summary>
		/// The base header cells must exist before the tooltips are attached to them.
		/// </summary>
		protected override void ModifyDPartHeader(TableRow HeaderRow) {
			GetBaseDPartHeader(HeaderRow);
			PrepareCellsToolTips(HeaderRow);
		}
        /// <summary>
        /// Subclasses may replace the header building here, but PrepareCellsToolTips still reads
        /// the last two cells as HeaderTableCells.
        /// </summary>
        protected virtual void GetBaseDPartHeader(TableRow HeaderRow)
        {

            base.ModifyDPartHeader(HeaderRow);
        }
        protected override bool DoCanSetData() {
			return true;
		}
		

		/// <summary>
		/// The base OnPreRender already calls OverrideToolTipsWithShortcuts. Its check for "(" in
		/// the previous button's tooltip decides whether this second call appends again.
		/// </summary>
		protected override void OnPreRender(EventArgs e) {
			base.OnPreRender(e);
			OverrideToolTipsWithShortcuts();
		}


		/// <summary>
		/// A FileName replaces any control given to the constructor. The ID is derived from the
		/// part's own, so "Part1" gives "Part1uc". Data is applied before the control is added.
		/// </summary>
		protected override void CreateChildControls() {
			base.CreateChildControls();

            if (RCCoreLib.Assigned(this.FileName)) {
                ascxControl = this.Page.LoadControl(this.ResolveUrl(this.FileName));
                ascxControl.ID = this.ID + "uc";
            }

			if (RCCoreLib.Assigned(ascxControl)) {
				SetPartData();
				this.Controls.Add(ascxControl);
				this.ChildControlsCreated = true;
			}
		}

		/// <summary>
		/// Returns null when the control does not implement IDataFlow.
		/// </summary>
		public override List<PFVData> GetDPartFlowList() {
			if (ascxControl is IDataFlow)
				return (ascxControl as IDataFlow).GetDPartFlowList();
			else return null;
		}

		#endregion

		#region Props
		/// <summary>
		/// Should be an ascx Url for the application
		/// </summary>
		[DefaultValue("")]
		public string FileName {
			get {
				return fFileName;
			}
			// Clearing ChildControlsCreated makes the next EnsureChildControls call run
			// CreateChildControls again with the new file.
			set {
				ChildControlsCreated = false;
				fFileName = value;
			}
		}

		#endregion


        /// <summary>
        /// Returns false when the control is not an RCUserControl, which includes before it is
        /// created.
        /// </summary>
        public override bool CheckDisplayCondition()
        {
            RCUserControl ascxUC = this.ascxControl as RCUserControl;
            if(!RCCoreLib.Assigned(ascxUC))
                return false;

            return ascxUC.CheckDisplayCondition;
        }
	}
}
