/*
 * A grid row template that, when its children are created, wires its designated OK and Cancel
 * buttons into the grid's row-edit handling. Each button is renamed to a fixed id and given a
 * click handler that returns false, and each non-button web control among the template's direct
 * children gets a key handler that reports the Cancel button's client id. An OK button id is
 * required unless the template is in design mode or BypassButtonAssignments is set.
 */
using System;
using System.ComponentModel;
using System.Web.UI;
using System.Web.UI.WebControls;
using Dorlevel.Core;
using Dorlevel.WEB;

namespace Dorlevel.WEB.UI.Grid
{
    [Serializable]
    [DesignTimeVisible(true)]
    [RCDesc(0, "Dorlevel data grid row template")]
    [ToolboxData("<{0}:RCRowTemplate runat=server></{0}:RCRowTemplate>")]
    public class RCRowTemplate : RCGridTemplate
    {
        private bool fBypassButtonAssignments;

        /// <summary>
        /// Walks only the direct children of the collection, not nested controls, and skips Buttons
        /// so that the keypress hook goes on input controls only.
        /// </summary>
        private void AssignESCKeyToInputs(ControlCollection controls, string CancelBtnClientID)
        {
            WebControl w;
            foreach (Control c in controls)
            {
                if (c is WebControl && !(c is Button))
                {
                    w = c as WebControl;
                    w.Attributes.Add("onkeypress", Owner.JSObjName() + ".RowTemplateEditKeyPress('" + CancelBtnClientID + "')");
                }
            }
        }

        /// <summary>
        /// Renames a found button to the grid's expected id and makes its click call the row-edit
        /// handler and return false, so no postback occurs; returns null when no Button has that
        /// id.
        /// </summary>
        private Button AssignBtnInfo(string BtnID, string InfraBtnID)
        {
            Button Btn = FindControl(BtnID) as Button;
            if (RCCoreLib.Assigned(Btn))
            {
                Btn.ID = InfraBtnID;
                Btn.Attributes.Add("onclick", "igtbl_gRowEditButtonClick(event); return false;");
            }
            return Btn;
        }

        private void AssignButtonProps()
        {
            if (RCCoreLib.Assigned(OKButtonID))
            {
                AssignBtnInfo(OKButtonID, "igtbl_reOkBtn");
            }

            if (RCCoreLib.Assigned(CancelButtonID))
            {
                // The button is renamed before its ClientID is read, so the key handlers receive
                // the renamed client id.
                Button CancelBtn = AssignBtnInfo(CancelButtonID, "igtbl_reCancelBtn");

                if(RCCoreLib.Assigned(CancelBtn))
                {
                    AssignESCKeyToInputs(Controls, CancelBtn.ClientID);
                }
            }
        }

        protected override void CreateChildControls()
        {
            if (!DesignMode && !fBypassButtonAssignments)
            {
                // Raises an error when no OK button id is set, before any buttons are touched.
                RCCoreLib.RaiseErrByCondition(RCCoreLib.NotAssigned(OKButtonID), "OK button must be assigned to submit new values from template...");                
                AssignButtonProps();
            }
            // Buttons are wired before base.CreateChildControls runs.
            base.CreateChildControls();
        }

        [DorlevelCategory()]
        [DefaultValue("")]
        [IDReferenceProperty(typeof(Button))]
        [TypeConverter(typeof(ControlIDConverter))]
        public string OKButtonID
        {
            // Both button ids are kept in ViewState, so they persist across postbacks.
            get { return RCWEBCoreLib.GetValue<string>(ViewState, "OKButtonID"); }
            set { ViewState.Add("OKButtonID", value); }
        }

        [DefaultValue("")]
        [IDReferenceProperty(typeof(Button))]
        [TypeConverter(typeof(ControlIDConverter))]
        [DorlevelCategory()]
        public string CancelButtonID
        {
            get { return RCWEBCoreLib.GetValue<string>(ViewState, "CancelButtonID"); }
            set { ViewState.Add("CancelButtonID", value); }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        public bool BypassButtonAssignments
        {
            get
            {
                return fBypassButtonAssignments;
            }
            set
            {
                fBypassButtonAssignments = value;
            }
        }
    }
}
