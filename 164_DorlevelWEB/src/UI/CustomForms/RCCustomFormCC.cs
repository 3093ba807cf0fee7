/*
 * Builds a part manager that hosts a detail form part and, when the custom form defines grid
 * fields, a grid part, and chooses which one is shown first. Creation runs on first load and again
 * after view state is loaded on each postback, with a ViewState flag recording that the parts were
 * built. The form definition is kept in ViewState, so it has to be given to the constructor before
 * the first load. Export clicks raised by the grid part are passed on to subscribers of this
 * control's own ExportClick event.
 */
using System;
using System.Web.UI;
using System.ComponentModel;
using Dorlevel.Core;
using BBS = Dorlevel.Database.DAL.CustomForms;

namespace Dorlevel.WEB.UI.CustomForms
{
    [BWFCommonProgramAttribute]
    [BWFCommonModuleAttribute]
    public sealed class RCCustomFormCC : RCBusinessUserControl
    {
        /// <summary>
        /// Part ID of the detail form; ActivateDPart looks the part up by this value.
        /// </summary>
        public const string MASTER_DPART_ID = "dpCustomForm";
        public const string GRID_DPART_ID = "dpCustomFormGrid";

        private Part.RCDPartASCX dpCustomFormGrid;
        private Part.RCDPartManager dpartMng;

        /// <summary>
        /// Holds the subscribers of ExportClick; the public event adds and removes through this
        /// field.
        /// </summary>
        private ExportClickHandler fExportClick;

        /// <summary>
        /// Wraps a user control in a part, titles it with the form caption and registers it in the
        /// manager's part list, so the manager can switch to it by ID.
        /// </summary>
        private Part.RCDPartASCX AddCustomFormUCDPart(Part.RCDPartManager dpartMng, string dpartID, UserControl ascxUserControl) {
            Part.RCDPartASCX partX = new Part.RCDPartASCX(ascxUserControl);
            partX.ID = dpartID;
            partX.Description = CustomForm.Caption;
            partX.Caption = CustomForm.Caption;
            dpartMng.DPartList.Controls.Add(partX);
            return partX;
        }

        protected override void DoFormLoad(object sender, EventArgs e) {
            base.DoFormLoad(sender, e);

            // On first load the flag is false, so the parts are built here; on postback they were
            // already rebuilt in LoadViewState.
            if (!CustomFormCreated)
                CreateCustomForm();

            // The grid handler is attached on every load because event subscriptions do not
            // survive between requests; without a grid part there is nothing to attach.
            if (RCCoreLib.Assigned(dpCustomFormGrid))
                (dpCustomFormGrid.ControlContainer as RCCustomFormGridUC).ExportClick += MyExportClick;
        }

        private void CreateCustomForm() {
            if (RCCoreLib.Assigned(CustomForm)) {
                // Dpart Controller
                dpartMng = new Part.RCDPartManager();

                // DataGroup Detail Form
                Part.RCDPartASCX partMaster = AddCustomFormUCDPart(dpartMng, MASTER_DPART_ID, new RCCustomFormUC(CustomForm));

                // DataGroup Grid Form
                if (RCCoreLib.Assigned(CustomForm.GridFields)) {
                    dpCustomFormGrid = AddCustomFormUCDPart(dpartMng, GRID_DPART_ID, new RCCustomFormGridUC(CustomForm));
                    // Only GridView and Form are handled; for any other DefaultView value
                    // ActiveDPartID is not set here.
                    switch (CustomForm.DefaultView) {
                        case BBS.CustomFormView.GridView:
                            dpartMng.ActiveDPartID = dpCustomFormGrid.ID;
                            break;
                        case BBS.CustomFormView.Form:
                            dpartMng.ActiveDPartID = partMaster.ID;
                            break;
                    }
                }
                else
                    dpartMng.ActiveDPartID = partMaster.ID;


                Controls.Add(dpartMng);
                CustomFormCreated = true;
            }
        }

        private bool CustomFormCreated {
            get { return RCWEBCoreLib.GetValue<bool>(ViewState, "fCFC", false); }
            set { ViewState["fCFC"] = value; }
        }

        protected override void LoadViewState(object savedState) {
            base.LoadViewState(savedState);
            // Runs after the base class has restored ViewState, where CustomForm is stored, so the
            // parts can be rebuilt from it before postback processing.
            CreateCustomForm();
        }

        public RCCustomFormCC(BBS.CustomForm cf) {
            CustomForm = cf;
        }

        /// <summary>
        /// Gets or sets the custom form 
        /// </summary>
        [Browsable(false)]
        public BBS.CustomForm CustomForm
        {
            get { return RCWEBCoreLib.GetValue<BBS.CustomForm>(ViewState, "fcustomform", null); }
            private set { ViewState["fcustomform"] = value; }
        }

        public void ActivateDPart(string pkeyCommand)
        {
            // Needs CreateCustomForm to have run with an assigned CustomForm, since dpartMng is
            // only created there; pkeyCommand is handed to the detail part.
            dpartMng.ActivateDPart(MASTER_DPART_ID, pkeyCommand);
        }

        private void MyExportClick(string exportText) {
            if (RCCoreLib.Assigned(fExportClick))
                fExportClick(exportText);
        }

        public event ExportClickHandler ExportClick
        {
            add { fExportClick += value; }
            remove { fExportClick -= value; }
        }

        public Common.RCImgButton ExportButton {
            // Reaches into the grid part, which exists only when GridFields is assigned.
            get { return (dpCustomFormGrid.ControlContainer as RCCustomFormGridUC).ExportButton; }
        }
    }
}
