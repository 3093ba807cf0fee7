/*
 * A checkbox editor that wraps an inner CheckBox in a full-size white Panel and maps stored field
 * values to and from its checked state. CheckValues and UnCheckValues are semicolon-separated
 * lists: SetValue matches incoming values against them, and GetValue returns the first entry of
 * the matching list. During pre-render it registers a client script that builds a JavaScript
 * object named after the control ID. Async navigation saves and restores the checked state under
 * the control's UniqueID with the key "Checked". Most properties that touch CB call
 * EnsureChildControls first, so the inner checkbox and panel exist before they are read or
 * written.
 */
using System;
using Dorlevel.WEB.UI.Common;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.Database;
using System.Web.UI.WebControls;
using System.ComponentModel;
using System.Data;
using Dorlevel.DAL.Common;
using System.Drawing.Design;
using System.Drawing;
using System.Web.UI;
using System.Linq;

namespace Dorlevel.WEB.UI.Editors
{
    /// <summary>
    /// Dorlevel web check box editor control
    /// </summary>
    [ToolboxData("<{0}:RCCheckBox runat=server Width=\"150px\"></{0}:RCCheckBox>")]
    [RCDesc(0, "Dorlevel checkbox editor")]
    public class RCCheckBox : RCCompositeControl, IDataAware, IValueManagement, INECOPOPUIImplementation, Infragistics.WebUI.Shared.IProvidesEmbeddableEditor, IRCWebControl, IContentDataManagement, ICollectContentData, IAsyncNavigate
    {
        private string fDatafield = "", fDatasourceID = "";

        private System.Web.UI.WebControls.CheckBox CB;

        private System.Web.UI.WebControls.Panel CellPanel;

        private string htmlID = "";

        private TextAlign fTextAlign = TextAlign.Right;

        private HorizontalAlign fHAlign = HorizontalAlign.Left;

        private string fCheckValues = "", fUnCheckValues = "";
        
        private bool fHideEnter;

        /// <summary>
        /// For ID "chkActive" this gives "chkActiveObj", the global name of the client-side object.
        /// </summary>
        private string JSObjName()
        {
            return this.ID + "Obj";
        }

        /// <summary>
        /// Creates CB at most once. Both OnInit and CreateChildControls call it, so properties can
        /// use the same instance whichever runs first.
        /// </summary>
        private void EnsureCheckBox()
        {
            if (CB.Assigned())
                return;
            CB = new System.Web.UI.WebControls.CheckBox();
            CB.Width = Unit.Percentage(100);
            CB.Height = Unit.Percentage(100);
            CB.Style.Add(HtmlTextWriterStyle.Margin, "0");
            // Starts with postback off; the AutoPostBack property can switch it on.
            CB.AutoPostBack = false;
        }

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);

            EnsureCheckBox();

            RCWEBCoreLib.RegisterNavigateEvents(this);
        }

        public override bool Enabled
        {
            get
            {
                // Reports disabled when RCWCCommon.CheckReadOnlyRender says the control renders
                // read-only, even if base.Enabled is true.
                return base.Enabled && !RCWCCommon.CheckReadOnlyRender(this);
            }
            set
            {
                base.Enabled = value;
            }
        }

        protected override void CreateChildControls()
        {
            // The panel is rebuilt on every call, while CB is reused through EnsureCheckBox so
            // that its state and handlers survive.
            CellPanel = new System.Web.UI.WebControls.Panel();
            CellPanel.BackColor = Color.White;
            CellPanel.Style.Add(HtmlTextWriterStyle.Margin, "0");
            CellPanel.Width = Unit.Percentage(100);
            CellPanel.Height = Unit.Percentage(100);

            Controls.Add(CellPanel);

            EnsureCheckBox();

            CellPanel.Controls.Add(CB);

            base.CreateChildControls();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            EnsureChildControls();

            RCWCCommon.CommonInitDBOnLoad(this);

            // Together with DoAssignAttributes below, this sends attributes to the inner checkbox
            // instead of the outer wrapper.
            AssignAttributesToInnerEditors = true;

            // When HideEnter is false, a keypress handler returns false for key code 13, so Enter
            // is swallowed on the client. Setting HideEnter to true leaves Enter alone.
            if (!fHideEnter)
                Attributes.Add("onkeypress", "var evn = event; if (evn == null) evn = window.event; if (getKeyCode(evn)==13) return false;");
        }

        protected override void DoAssignAttributes(string AttributeName, ref WebControl ctrl)
        {
            // Whatever the attribute name, the target is replaced by CB.
            ctrl = CB;
        }

        protected override string RequestJSObjName()
        {
            return JSObjName();
        }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);

            RCWCCommon.RegisterCommonScript(this);

            RCWCCommon.RegisterClientScriptControlResource(this, "Editors.RCCheckBox.js");

            // For ID "chkActive" this registers "chkActiveObj = new
            // RCCheckBox('<ClientID>','<CB.ClientID>');" under the key "chkActiveObjCBJS". The
            // script file registered above is expected to define RCCheckBox.
            string js = JSObjName() + " = new RCCheckBox('" + ClientID + "','" + CB.ClientID + "');";
            RCWEBCoreLib.RegisterStartupScript(this, JSObjName() + "CBJS", js);
        }

        protected override void Render(HtmlTextWriter writer)
        {
            EnsureChildControls();

            // In the designer the label shows the ID in brackets. At run time the label is blank
            // unless ShowText is true.
            if (DesignMode)
                CB.Text = "[" + this.ID + "]";
            else
                CB.Text = (ShowText ? this.Text : string.Empty);

            // Alignment is copied from plain fields at render time, because these values are not
            // kept in ViewState.
            CB.TextAlign = fTextAlign;

            CellPanel.HorizontalAlign = fHAlign;

            base.Render(writer);
        }

        #region ICheckBoxControl Members

        /// <summary>
        /// Handlers are attached directly to CB, so they fire on the inner checkbox's postback
        /// change.
        /// </summary>
        public event EventHandler CheckedChanged
        {
            add
            {
                EnsureChildControls();
                CB.CheckedChanged += value;
            }
            remove
            {
                EnsureChildControls();
                CB.CheckedChanged -= value;
            }
        }
        #endregion

        #region IChecked Members

        [DefaultValue("false")]
        [LocalizableAttribute(true)]
        [Bindable(true)]
        public bool AutoPostBack
        {
            get
            {
                EnsureChildControls();
                return CB.AutoPostBack;
            }
            set
            {
                EnsureChildControls();
                CB.AutoPostBack = value;
            }
        }

        [DefaultValue(false)]
        [Browsable(true)]
        public bool ShowText
        {
            get
            {
                // Stored in ViewState, so the value survives postbacks. It reads as false when it
                // was never set.
                return RCWEBCoreLib.GetValue<bool>(ViewState, "ShowText");
            }
            set
            {
                ViewState["ShowText"] = value;
            }
        }

        [DefaultValue("")]
        [DorlevelCategory("Checkbox")]
        [LocalizableAttribute(true)]
        [Bindable(true)]
        public string Text
        {
            get
            {
                // Returns an empty string when ViewState holds no entry.
                if (ViewState["TextVal"].Assigned())
                    return ViewState["TextVal"].ToString();
                else
                    return string.Empty;
            }
            set
            {
                ViewState["TextVal"] = value;
            }
        }

        [DorlevelCategory("Checkbox")]
        [DefaultValue(TextAlign.Right)]
        public TextAlign TextAlign
        {
            get
            {
                return fTextAlign;
            }
            set
            {
                fTextAlign = value;
            }
        }

        [DorlevelCategory("Checkbox")]
        [DefaultValue(false)]
        public bool Checked
        {
            get
            {
                EnsureChildControls();
                return CB.Checked;
            }
            set
            {
                EnsureChildControls();
                CB.Checked = value;
            }
        }

        [DefaultValue(false)]
        [DorlevelCategory("Checkbox")]
        public bool HideEnter
        {
            get
            {
                return fHideEnter;
            }
            set
            {
                fHideEnter = value;
            }
        }

        [DefaultValue(HorizontalAlign.Left)]
        [DorlevelCategory("Checkbox")]
        public HorizontalAlign HAlign
        {
            get
            {
                return fHAlign;
            }
            set
            {
                fHAlign = value;
            }
        }

        /// <summary>
        /// For example "Y;1": SetValue checks the box for "Y" or "1", and GetValue returns "Y" when
        /// the box is checked.
        /// </summary>
        [Description("Multiple value can be use with ';' seperator")]
        [DorlevelCategory]
        [DefaultValue("")]
        public string CheckValues
        {
            get
            {
                return fCheckValues;
            }
            set
            {
                fCheckValues = value;
            }
        }

        [Description("Multiple value can be use with ';' seperator")]
        [DorlevelCategory]
        [DefaultValue("")]
        public string UnCheckValues
        {
            get
            {
                return fUnCheckValues;
            }
            set
            {
                fUnCheckValues = value;
            }
        }
        #endregion

        #region IDataAware Members

        /// <summary>
        /// Passes the data table to RCWCCommon.SetInnerValue whatever the data state is.
        /// </summary>
        public void RCDSDataChange(RCDataState currentState, DataTable dataTable)
        {
            RCWCCommon.SetInnerValue(this, dataTable);
        }

        public bool DBReadOnly
        {
            get
            {
                // Always false; this control never reports itself read-only to the data layer.
                return false;
            }
        }

        [Browsable(false)]
        public RCDataSource DataSource
        {
            get
            {
                // Looked up by ID through FindControl. The direct cast throws if the found control
                // is not an RCDataSource.
                return (RCDataSource)FindControl(fDatasourceID);
            }
        }

        [DefaultValue("")]
        [NotifyParentProperty(true)]
        [TypeConverter(typeof(System.Web.UI.Design.WebControls.DataSourceIDConverter))]
        [IDReferenceProperty(typeof(System.Web.UI.DataSourceControl))]
        [DorlevelCategory]
        public string DataSourceID
        {
            get
            {
                return fDatasourceID;
            }
            set
            {
                fDatasourceID = value;
            }
        }
        #endregion

        #region IValueManagement Members

        public object GetValue()
        {
            // Only the first entry of each list is returned. With CheckValues "Y;1" a checked box
            // yields "Y". If the matching list is not assigned, the boolean Checked value is
            // returned instead.
            if (Checked && fCheckValues.Assigned())
                return fCheckValues.Split(';').ToArray()[0];

            if (!Checked && fUnCheckValues.Assigned())
                return fUnCheckValues.Split(';').ToArray()[0];

            return Checked;
        }

        public void SetValue(object Value)
        {
            try
            {
                string strVal = Convert.ToString(Value);

                // Matching is exact and case-sensitive on the string form of Value. CheckValues is
                // tested first, so a value that appears in both lists checks the box.
                if (fCheckValues.Assigned())
                {
                    if (fCheckValues.Split(';').Contains(strVal))
                    {
                        Checked = true;
                        return;
                    }
                }

                if (fUnCheckValues.Assigned())
                {
                    if (fUnCheckValues.Split(';').Contains(strVal))
                    {
                        Checked = false;
                        return;
                    }
                }

                // Falls back to a boolean conversion: "True" checks the box and an unassigned
                // Value clears it. A string such as "abc" makes Convert.ToBoolean throw, and the
                // catch below then clears the box.
                Checked = Value.Assigned() ? Convert.ToBoolean(Value) : false;
            }
            catch
            {
                Checked = false;
            }
        }

        [DefaultValue("")]
        [DorlevelCategory]
        public string DataField
        {
            get
            {
                return fDatafield;
            }
            set
            {
                fDatafield = value;
            }
        }
        #endregion

        #region INECOPOPUIImplementation Members

        [Bindable(true)]
        [DefaultValue("")]
        [DorlevelCategory]
        [Localizable(true)]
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
            // Runs the UIPOPUtil helpers on this control; language resources are enabled for the
            // Text and ToolTip properties.
            UIPOPUtil.EnableAutoComplete(this);
            UIPOPUtil.EnabledLangRes(this, "Text");
            UIPOPUtil.EnabledLangRes(this, "ToolTip");
            UIPOPUtil.EnabledToolTipDescription(this);
            UIPOPUtil.EnableDynamicInterface(this);
        }
        #endregion

        #region IProvidesEmbeddableEditor Members

        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool CanEditType(Type type)
        {
            // Only System.Boolean is accepted; a null type returns false.
            return type != null && type.Equals(typeof(bool));
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool CanRenderType(Type type)
        {
            return CanEditType(type);
        }

        [Browsable(false)]
        public string EditorClientID
        {
            get
            {
                // RCWCCommon.CommonInitID fills htmlID by reference before it is returned.
                RCWCCommon.CommonInitID(this,ref htmlID);
                return htmlID;
            }
        }

        [Browsable(false)]
        public string EditorID
        {
            get
            {
                return this.ID;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public string RenderValue(object value)
        {
            // An unassigned value renders as an empty string; any other value renders through
            // ToString.
            if (value.Assigned())
                return value.ToString();
            else
                return string.Empty;
        }

        #endregion

        #region IAsyncNavigate Members

        void IAsyncNavigate.AsyncNavigate(object sender, NavigateDataEventArgs e)
        {
            // Reads back the entry written by CollectContentData under this UniqueID. If no entry
            // is found, the current state is kept.
            object dt = e.GetData(UniqueID, "Checked");
            if (dt.Assigned())
                Checked = Convert.ToBoolean(dt);
        }
        #endregion

        #region ICollectContentData Members

        void ICollectContentData.CollectContentData(object sender, NavigateDataEventArgs e)
        {
            // Saves the current checked state for AsyncNavigate to restore later.
            e.AddData(UniqueID, "Checked", Checked);
        }
        #endregion

        #region IRCWebControl Members
        [Browsable(false)]
        [DefaultValue(true)]
        public bool TabStop
        {
            get
            {
                // Stored in ViewState and defaults to true when never set.
                return RCWEBCoreLib.GetValue<bool>(ViewState, "TabStop",true);
            }
            set
            {
                ViewState["TabStop"] = value;
            }
        }
        #endregion
    }
}
