/*
 * A composite control made of a privacy check box and a collapsible panel that holds a label and a
 * combo box. The child controls are built in OnInit so they exist before posted data is loaded.
 * OnLoad then reads the posted check box and combo values into plain fields and writes those
 * fields back into the children and the collapse extender. The panel is hidden on the server
 * whenever Private is true, and on the client the extender expands and collapses it from the check
 * box. The value, data and embeddable-editor members either return nothing or throw
 * NotSupportedException.
 */
namespace Dorlevel.WEB.UI.Common
{
    #region
    using System;
    using System.ComponentModel;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using Dorlevel.WEB.UI.Common;
    using Dorlevel.WEB.UI.Editors;
    using AjaxControlToolkit;
    using Dorlevel.Core;
    using Infragistics.WebUI.Shared;
    using System.Data;
    using Dorlevel.Database;
    using Dorlevel.Core.UI;
    #endregion
    
    [ToolboxData("<{0}:RCUserLevelPrivacyCtrl runat=server></{0}:RCUserLevelPrivacyCtrl>")]
    [RCDesc(0, "Dorlevel UserLevelPrivacyCtrl")]
    public class RCUserLevelPrivacyCtrl : RCCompositeControl, IDataAware, 
        IValueManagement, INECOPOPUIImplementation, IProvidesEmbeddableEditor
    {
        #region Web Components used by control

        /// <summary>
        /// Created in PrepareControls; on postback, OnLoad reads its posted Checked value into
        /// fPrivate.
        /// </summary>
        private RCCheckBox fCheckBox;
        /// <summary>
        /// Its SelectedValue round-trips through fRight, exposed as ChosenRight.
        /// </summary>
        private RCComboBox fCombo;
        private Panel fCollapsiblePnl;
        /// <summary>
        /// The extender's target and triggers are wired by ID, so the panel and check box IDs must
        /// stay as they are set in PrepareControls.
        /// </summary>
        private CollapsiblePanelExtender fCollapsiblePnlExt;
        #endregion

        #region control properties

        /// <summary>
        /// Private, ExtenderClientState and ChosenRight are plain fields, not ViewState. They hold
        /// values only for the current request; on postback Private and ChosenRight are read from
        /// the posted child values.
        /// </summary>
        private bool fPrivate;
        
        public bool Private
        {
            get { return fPrivate; }
            set { fPrivate = value; }
        }
        
        private string fClientState;

        public String ExtenderClientState
        {
            get { return fClientState; }
            set { fClientState = value;  }
        }

        private string fRight;

        public String ChosenRight
        {
            get { return fRight; }
            set { fRight = value; }
        }

        #endregion //control properties

        #region Value Management Implementation
        /// <summary>
        /// Returns null whatever the control's state is, and SetValue below ignores its argument.
        /// </summary>
        public Object GetValue()
        {
            return null;
        }

        public void SetValue(Object Value)
        {

        }
        #endregion

        #region IDataAware implementation

        /// <summary>
        /// Every IDataAware member throws NotSupportedException, so this control must not be passed
        /// to code that reads or binds data-aware controls.
        /// </summary>
        public string DataField
        {
            get { throw new NotSupportedException(); }
            set { throw new NotSupportedException(); }
        }

        public void RCDSDataChange(RCDataState currentState, DataTable dataTable)
        {
            throw new NotSupportedException();
        }

        public string DataSourceID
        {
            get { throw new NotSupportedException(); }
            set { throw new NotSupportedException(); }
        }

        public Boolean DBReadOnly
        {
            get { throw new NotSupportedException(); }
        }
        #endregion

        #region INECOPOPUIImplementation Members
        [Bindable(true)]
        [DorlevelCategory, Localizable(true), DefaultValue("")]
        public string UIPOPKey
        {
            get
            {
                return UIPOPUtil.GetPopKey(ViewState);
            }
            set
            {
                UIPOPUtil.SetPopKey(ViewState, value);
            }
        }

        public void DoPopOperation()
        {
            UIPOPUtil.EnableAutoComplete(this);
            UIPOPUtil.EnabledLangRes(this, "Text");
            UIPOPUtil.EnabledLangRes(this, "ToolTip");
            UIPOPUtil.EnabledToolTipDescription(this);
        }
        #endregion

        #region IProvidesEmbeddableEditor Members

        /// <summary>
        /// These members are explicit interface implementations that throw NotSupportedException,
        /// so they can only be reached through the interface.
        /// </summary>
        bool IProvidesEmbeddableEditor.CanEditType(Type type)
        {
            throw new NotSupportedException();
        }

        bool IProvidesEmbeddableEditor.CanRenderType(Type type)
        {
            throw new NotSupportedException();
        }

        string IProvidesEmbeddableEditor.EditorClientID
        {
            get { throw new NotSupportedException(); }
        }

        string IProvidesEmbeddableEditor.EditorID
        {
            get { throw new NotSupportedException(); }
        }

        string IProvidesEmbeddableEditor.RenderValue(object value)
        {
            throw new NotSupportedException();
        }

        #endregion

        #region OnInitPhase

        /// <summary>
        /// The children are built here rather than later so the check box and combo take part in
        /// post data loading, which happens between Init and Load; that is what lets OnLoad read
        /// their posted values.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            EnsureWebCtrl();
        }
        #endregion //OnInitPhase

        #region OnLoadPhase

        /// <summary>
        /// On postback the posted child values are first read into the fields; the fields are then
        /// pushed into the children.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Posted values are taken only on postback. On a first request the fields keep
            // whatever was assigned to Private and ChosenRight before this control's Load, for
            // example in the page's Load handler.
            if (Page != null && Page.IsPostBack)
            {
                if (RCCoreLib.Assigned(fCheckBox))
                    fPrivate = fCheckBox.Checked;
                if (RCCoreLib.Assigned(fCombo))
                    fRight = fCombo.SelectedValue;
            }

            if (RCCoreLib.Assigned(fCheckBox))
                fCheckBox.Checked = fPrivate;
            // Convert.ToString on a bool gives "True" or "False", so the extender's client state
            // follows fPrivate.
            if (RCCoreLib.Assigned(fCollapsiblePnlExt))
                fCollapsiblePnlExt.ClientState = Convert.ToString(fPrivate);
            // When Private is true the panel is not rendered at all, so the combo inside it is not
            // sent to the browser.
            fCollapsiblePnl.Visible = !Private;
            if (RCCoreLib.Assigned(fCombo))
                fCombo.SelectedValue = ChosenRight;
        }
        #endregion

        #region PrepareControls
        /// <summary>
        /// PrepareControls is skipped only when all four fields are already assigned, so a repeated
        /// call in the same request does nothing.
        /// </summary>
        private void EnsureWebCtrl()
        {
            if (RCCoreLib.Assigned(fCheckBox) &&
                RCCoreLib.Assigned(fCollapsiblePnl) &&
                    RCCoreLib.Assigned(fCollapsiblePnlExt) &&
                        RCCoreLib.Assigned(fCombo))
                return;

            PrepareControls();
        }

        /// <summary>
        /// Builds an outer table whose first row holds a label and the check box and whose second
        /// row holds the collapsible panel. The panel contains the extender and an inner one-row
        /// table with a second label and the combo.
        /// </summary>
        private void PrepareControls()
        {
            //Main Sekleton
            Table t = new Table();
            TableRow tr1 = new TableRow();
            TableRow tr2 = new TableRow();
            TableCell tc1 = new TableCell();
            TableCell tc2 = new TableCell();
            TableCell tc3 = new TableCell();

            //first cell => label
            RCLabel lb1 = new RCLabel();

            //second cell -> checkbox
            fCheckBox = new RCCheckBox();
            // The fixed ID lets the extender name the check box as its collapse and expand
            // control, and keeps its posted value mapped to it on postback.
            fCheckBox.ID = "_privateChk";
            fCheckBox.Checked = false;

            //third cell; collapsible
            RCLabel lb2 = new RCLabel();

            fCombo = new RCComboBox();

            fCollapsiblePnl = new Panel();
            fCollapsiblePnl.ID = "_collapsiblePnl";
            fCollapsiblePnlExt = new CollapsiblePanelExtender();
            fCollapsiblePnlExt.TargetControlID = fCollapsiblePnl.ID;
            // The same check box is both the collapse and the expand trigger, so each click
            // toggles the panel on the client. Auto collapse and auto expand are off, and the
            // panel starts expanded.
            fCollapsiblePnlExt.CollapseControlID = fCheckBox.ID;
            fCollapsiblePnlExt.ExpandControlID = fCheckBox.ID;
            fCollapsiblePnlExt.AutoCollapse = false;
            fCollapsiblePnlExt.AutoExpand = false;
            fCollapsiblePnlExt.Collapsed = false;
            fCollapsiblePnl.Controls.Add(fCollapsiblePnlExt);

            //first line is inner table.
            Table innerTable = new Table();
            TableRow innerRow = new TableRow();
            TableCell innerC1 = new TableCell();
            TableCell innerC2 = new TableCell();

            innerC1.Controls.Add(lb2);
            innerC2.Controls.Add(fCombo);

            innerRow.Cells.Add(innerC1);
            innerRow.Cells.Add(innerC2);

            innerTable.Rows.Add(innerRow);

            fCollapsiblePnl.Controls.Add(innerTable);              //table is added.

            tc1.Controls.Add(lb1);
            tc2.Controls.Add(fCheckBox);
            tc3.Controls.Add(fCollapsiblePnl);

            tr1.Cells.Add(tc1);
            tr1.Cells.Add(tc2);

            tr2.Cells.Add(tc3);

            t.Rows.Add(tr1);
            t.Rows.Add(tr2);

            Controls.Add(t);
        }
        #endregion //PrepareControls

        protected override string RequestJSObjName()
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Read-only and always false.
        /// </summary>
        [DefaultValue(true), Browsable(false)]
        public new bool TabStop
        {
            get
            {
                return false;
            }
        }

    }
}
