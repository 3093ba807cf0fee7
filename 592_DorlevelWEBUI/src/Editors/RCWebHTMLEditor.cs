/*
 * Wraps the base HTML editor as a data-bound form control that reads and writes its HTML through
 * Text. OnInit registers navigation handling, and OnLoad forces child controls to exist, which
 * sets accessibility and line-break options and attaches localized tooltips, menu texts and
 * drop-down titles. A page-level event raised after OnLoad registers shared client script. Page
 * navigation stores Text under this control's UniqueID with the key "value" and restores it from
 * the same place. Rendering switches to plain read-only output when the shared read-only check
 * says so.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Web.UI;
using System.Web.UI.Design.WebControls;
using Infragistics.WebUI.WebHtmlEditor;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.Database;
using Dorlevel.WEB;
using Dorlevel.WEB.UI.Common;
using System.Collections.Generic;


namespace Dorlevel.WEB.UI.Editors
{
    /// <summary>
    /// Hides several base designer properties and pins Section508Compliant to true, while exposing
    /// DataField, DataSourceID, UIPOPKey and TabStop as its own settings.
    /// </summary>
    [Serializable,
    ToolboxData("<{0}:RCWebHTMLEditor runat=server></{0}:RCWebHTMLEditor>"),
    RCDesc(0, "Dorlevel Web HTML Editor")]
    public sealed class RCWebHTMLEditor : Infragistics.WebUI.WebHtmlEditor.WebHtmlEditor, IDataAware, IValueManagement, INECOPOPUIImplementation, IRCWebControl, IContentDataManagement, ICollectContentData, IAsyncNavigate
    {

        /// <summary>
        /// Maps toolbar and menu action types to language resources. It is static, so all instances
        /// share it and only read it. Any action missing here keeps the base editor's own text. A
        /// repeated key would make the collection initializer throw on first use of the class.
        /// </summary>
        private static Dictionary<ActionType, LanguageResource> actionLangRes = new Dictionary<ActionType, LanguageResource>
        {
            {(ActionType)36, new LanguageResource(4128)},
            {(ActionType)29, new LanguageResource(4141)},
            {(ActionType)78, new LanguageResource(4155)},
            {(ActionType)88, new LanguageResource(4129)},
            {(ActionType)31, new LanguageResource(4130)},
            {(ActionType)98, new LanguageResource(4131)},
            {(ActionType)10, new LanguageResource(4156)},
            {(ActionType)28, new LanguageResource(4132)},
            {(ActionType)86, new LanguageResource(4133)},
            {(ActionType)11, new LanguageResource(4134)},
            {(ActionType)38, new LanguageResource(28)},
            {(ActionType)39, new LanguageResource(27)},
            {(ActionType)23, new LanguageResource(4157)},
            {(ActionType)25, new LanguageResource(4158)},
            {(ActionType)21, new LanguageResource(4135)},
            {(ActionType)20, new LanguageResource(2285)},
            {(ActionType)71, new LanguageResource(4161)},
            {(ActionType)30, new LanguageResource(4136)},
            {(ActionType)40, new LanguageResource(4137)},
            {(ActionType)75, new LanguageResource(4140)},
            {(ActionType)42, new LanguageResource(4142)},
            {(ActionType)76, new LanguageResource(4143)},
            {(ActionType)41, new LanguageResource(171)},
            {(ActionType)43, new LanguageResource(4138)},
            {(ActionType)44, new LanguageResource(4139)},
            {(ActionType)108, new LanguageResource(4162)},
            {(ActionType)70, new LanguageResource(9)},
            {(ActionType)22, new LanguageResource(4160)},
            {(ActionType)24, new LanguageResource(4159)},
            {(ActionType)46, new LanguageResource(4163)},
            {(ActionType)45, new LanguageResource(2246)},
            {(ActionType)48, new LanguageResource(4164)},
            {(ActionType)17, new LanguageResource(4165)},
            {(ActionType)16, new LanguageResource(4166)},
            {(ActionType)83, new LanguageResource(4167)},
            {(ActionType)49, new LanguageResource(4205)},
            {(ActionType)50, new LanguageResource(4168)},
            {(ActionType)18, new LanguageResource(4170)},
            {(ActionType)19, new LanguageResource(4169)},
            {(ActionType)51, new LanguageResource(4171)},
            {(ActionType)52, new LanguageResource(4172)},
            {(ActionType)84, new LanguageResource(4173)},
            {(ActionType)95, new LanguageResource(4174)},
            {(ActionType)96, new LanguageResource(4175)},
            {(ActionType)53, new LanguageResource(4176)},
            {(ActionType)37, new LanguageResource(4177)},
            {(ActionType)35, new LanguageResource(4178)},
            {(ActionType)54, new LanguageResource(4179)},
            {(ActionType)62, new LanguageResource(4180)},
            {(ActionType)81, new LanguageResource(2679)},
            {(ActionType)55, new LanguageResource(4181)},
            {(ActionType)56, new LanguageResource(4182)},
            {(ActionType)58, new LanguageResource(29)},
            {(ActionType)85, new LanguageResource(4183)},
            {(ActionType)57, new LanguageResource(2063)},
            {(ActionType)59, new LanguageResource(2040)},
            {(ActionType)60, new LanguageResource(4184)},
            {(ActionType)61, new LanguageResource(4185)},
            {(ActionType)27, new LanguageResource(4186)},
            {(ActionType)26, new LanguageResource(4187)},
            {(ActionType)15, new LanguageResource(4190)},
            {(ActionType)72, new LanguageResource(4188)},
            {(ActionType)32, new LanguageResource(4189)},
            {(ActionType)63, new LanguageResource(36)},
            {(ActionType)89, new LanguageResource(4191)},
            {(ActionType)73, new LanguageResource(4154)},
            {(ActionType)107, new LanguageResource(4192)},
            {(ActionType)80, new LanguageResource(4193)},
            {(ActionType)47, new LanguageResource(4194)},
            {(ActionType)13, new LanguageResource(4195)},
            {(ActionType)64, new LanguageResource(4196)},
            {(ActionType)66, new LanguageResource(4197)},
            {(ActionType)65, new LanguageResource(4198)},
            {(ActionType)33, new LanguageResource(4199)},
            {(ActionType)97, new LanguageResource(4200)},
            {(ActionType)74, new LanguageResource(4203)},
            {(ActionType)34, new LanguageResource(4204)},
            {(ActionType)67, new LanguageResource(4202)},
            {(ActionType)68, new LanguageResource(855)},
            {(ActionType)69, new LanguageResource(4201)},
            {(ActionType)82, new LanguageResource(1950)},
            {(ActionType)87, new LanguageResource(4144)},
            {(ActionType)14, new LanguageResource(46)},
            {(ActionType)4, new LanguageResource(4145)},
            {(ActionType)5, new LanguageResource(4146)},
            {(ActionType)1, new LanguageResource(4147)},
            {(ActionType)6, new LanguageResource(4148)},
            {(ActionType)7, new LanguageResource(4149)},
            {(ActionType)2, new LanguageResource(4150)},
            {(ActionType)8, new LanguageResource(4151)},
            {(ActionType)9, new LanguageResource(4152)},
            {(ActionType)3, new LanguageResource(4153)}
        };

        /// <summary>
        /// Kept in a plain field rather than ViewState, so it holds only what is assigned during
        /// the current request, such as values from markup.
        /// </summary>
        private string fDatafield = "";
        /// <summary>
        /// Created per request in InitLanguageBag and left null in design mode. The Set* helpers
        /// use it without a null check and are only called after it is assigned.
        /// </summary>
        private LanguageBagExtender LB;
        private string fDatasourceID = "";

        public RCWebHTMLEditor()
        {
        }

        


        /// <summary>
        /// Attached in OnLoad. It runs once the page raises OnAfterLibraryFormLoad, so the common
        /// script is registered after every form-load handler has run.
        /// </summary>
        private void RCWebHTMLEditor_OnAfterLibraryFormLoad(object sender, EventArgs e)
        {
            RCWCCommon.RegisterCommonScript(this);
        }
        
        /// <summary>
        /// Walks every toolbar item. When an item's action is in actionLangRes, the matching
        /// resource is attached to its ToolTip through the language bag.
        /// </summary>
        private void SetToolbarItemsToolTip()
        {
            Toolbar.FindByKeyOrType(ActionType.None, null);
            foreach (BaseChildControl  control in Toolbar.Items)
            {
                
                if (actionLangRes.ContainsKey(control.Act))
                {
                    LB.AddControlPropRes(control, actionLangRes[control.Act], "ToolTip");
                }
            }
        }
        

        /// <summary>
        /// Does the same for right-click menu items, but attaches the resource to their Text
        /// instead.
        /// </summary>
        private void SetRightClickMenuItemsText()
        {
            RightClickMenu.FindByKeyOrType(ActionType.None, null);
            foreach (HtmlBoxMenuItem item in RightClickMenu.Items)
            {
                
                if (actionLangRes.ContainsKey(item.Act))
                {
                    LB.AddControlPropRes(item, actionLangRes[item.Act], "Text");
                }
            }
        }
        
        /// <summary>
        /// The explicit cast lets a null result through, and Assigned then skips that case. A found
        /// item that is not a ToolbarDropDown would throw InvalidCastException here. The title is
        /// set only when the drop-down's action has a resource.
        /// </summary>
        private void SetDropDownTitle(ToolbarItemType itemType)
        {
            ToolbarDropDown item = (ToolbarDropDown)Toolbar.Items.GetByType(itemType);
            if (RCCoreLib.Assigned(item) && actionLangRes.ContainsKey(item.Act))
            {
                LB.AddControlPropRes(item, actionLangRes[item.Act], "Title");
            }
        }

        /// <summary>
        /// Design mode returns early, so the designer shows untranslated texts and LB stays
        /// unassigned. The bag must exist before the three Set* helpers run.
        /// </summary>
        private void InitLanguageBag()
        {
            if (this.DesignMode) return;
            LB = LanguageBagExtender.PrepareNewBag(this);
            SetToolbarItemsToolTip();
            SetRightClickMenuItemsText();
            SetDropDownTitle(ToolbarItemType.EditFontFormat);
            SetDropDownTitle(ToolbarItemType.EditFontSize);
            SetDropDownTitle(ToolbarItemType.EditFont);
            SetDropDownTitle(ToolbarItemType.EditStyle);
            SetDropDownTitle(ToolbarItemType.EditSpecialCharacter);
        }

        
        /// <summary>
        /// Navigation events are registered here, before OnLoad, so the AsyncNavigate and
        /// CollectContentData handlers are in place for the rest of the page cycle.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            RCWEBCoreLib.RegisterNavigateEvents(this);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Forces CreateChildControls to run now if it has not already, so the toolbar and menu
            // items exist and their language resources are attached during load.
            EnsureChildControls();
            RCWEBCoreLib.AsRCPage(this.Page).OnAfterLibraryFormLoad += new EventHandler(RCWebHTMLEditor_OnAfterLibraryFormLoad);
        }

        protected override void Render(HtmlTextWriter output)
        {
            // When the shared read-only check passes, the editor UI is not rendered at all, and
            // the current Text goes out through the common read-only renderer.
            if (RCWCCommon.CheckReadOnlyRender(this))
            {
                RCWCCommon.RenderAsReadOnly(this, output, Text);
            }
            else
            {
                base.Render(output);
            }
        }
        

        /// <summary>
        /// Base child controls must be created first, because InitLanguageBag looks up their
        /// toolbar and menu items.
        /// </summary>
        protected override void CreateChildControls()
        {

            base.CreateChildControls();
            
            this.Section508Compliant = true;
            this.UseLineBreak = true;
            
            InitLanguageBag();

        }
         

        /// <summary>
        /// Browsable(false) and EditorBrowsable(Never) keep this getter out of the property grid
        /// and code completion. It always returns null.
        /// </summary>
        [Browsable(false),
         EditorBrowsable(EditorBrowsableState.Never)]
        public object About
        {
            get { return null; }
        }

        /// <summary>
        /// The following properties only pass through the base values, and the same attributes hide
        /// them from designers and code completion.
        /// </summary>
        [Browsable(false),
         EditorBrowsable(EditorBrowsableState.Never)]
        public StringValueCollection FontFormattingList
        {
            get { return base.FontFormattingList; }
        }

        [Browsable(false),
         EditorBrowsable(EditorBrowsableState.Never)]
        public StringArrayList FontNameList
        {
            get { return base.FontNameList; }
        }

        [Browsable(false),
         EditorBrowsable(EditorBrowsableState.Never)]
        public StringArrayList FontSizeList
        {
            get { return base.FontSizeList; }
        }

        [Browsable(false),
         EditorBrowsable(EditorBrowsableState.Never)]
        public StringValueCollection FontStyleList
        {
            get { return base.FontStyleList; }
        }

        [Browsable(false),
         EditorBrowsable(EditorBrowsableState.Never)]
        public StringArrayList SpecialCharacterList
        {
            get { return base.SpecialCharacterList; }
        }

        [Browsable(false),
         EditorBrowsable(EditorBrowsableState.Never)]
        public override string ImageDirectory
        {
            get { return base.ImageDirectory; }
        }

        [Browsable(false),
         EditorBrowsable(EditorBrowsableState.Never)]
        public string UploadedFilesDirectory
        {
            get { return base.UploadedFilesDirectory; }
        }

        /// <summary>
        /// Any assignment stores true, whatever value is given, so the base option stays on.
        /// </summary>
        [DefaultValue(true),
         Browsable(false),
         EditorBrowsable(EditorBrowsableState.Never)]
        public new bool Section508Compliant
        {
            get { return base.Section508Compliant; }
            set { base.Section508Compliant = true; }
        }

        [DefaultValue(true),
         Browsable(false),
         EditorBrowsable(EditorBrowsableState.Never)]
        public new bool UseLineBreak
        {
            get { return base.UseLineBreak; }
            set { base.UseLineBreak = value; }
        }

        #region IDataAware Members

        /// <summary>
        /// Always false, so data binding never treats this editor as read-only.
        /// </summary>
        public bool DBReadOnly
        {
            get { return false; }
        }

        #endregion

        #region IValueManagement Members

        /// <summary>
        /// The control's value is its HTML Text. The navigation methods below also use this to save
        /// content.
        /// </summary>
        public object GetValue()
        {
            return Text;
        }


        /// <summary>
        /// Convert.ToString turns null into an empty string, so a null value clears the editor
        /// rather than throwing.
        /// </summary>
        public void SetValue(object Value)
        {
            Text = Convert.ToString(Value);
        }

        #endregion

        #region IDataAware Members

        [DefaultValue(""), DorlevelCategory]
        public string DataField
        {
            get { return fDatafield; }
            set { fDatafield = value; }
        }

        /// <summary>
        /// Ignores currentState and passes the table to the shared helper, which decides what to
        /// place into this control.
        /// </summary>
        public void RCDSDataChange(RCDataState currentState, DataTable dataTable)
        {
	        RCWCCommon.SetInnerValue(this,dataTable);
        }

        #endregion

        #region IDataAware Members



        [DefaultValue(""),
         TypeConverter(typeof(DataSourceIDConverter)),
         NotifyParentProperty(true),
         IDReferenceProperty(typeof(System.Web.UI.DataSourceControl)),
         DorlevelCategory]
        public string DataSourceID
        {
            get { return fDatasourceID; }
            set { fDatasourceID = value; }
        }


        #endregion

        #region INECOPOPUIImplementation Members

        [Bindable(true),
         Localizable(true),
         DefaultValue(""),
         DorlevelCategory]
        public string UIPOPKey
        {
            // Stored in ViewState through the shared utility, so the key survives postbacks.
            get { return UIPOPUtil.GetPopKey(ViewState); }
            set { UIPOPUtil.SetPopKey(ViewState, value); }
        }

        /// <summary>
        /// Applies the shared utility's validation, max-length, ToolTip resource and
        /// dynamic-interface settings to this control in that order.
        /// </summary>
        public void DoPopOperation()
        {
            UIPOPUtil.EnabledValidation(this);
            UIPOPUtil.EnabledMaxLength(this);
            UIPOPUtil.EnabledLangRes(this, "ToolTip");

            UIPOPUtil.EnableDynamicInterface(this);
        }

        #endregion
        #region IAsyncNavigate Members

        /// <summary>
        /// Reads the entry saved by CollectContentData under the same UniqueID and "value" key.
        /// When nothing was stored, the current Text is left as it is.
        /// </summary>
        void IAsyncNavigate.AsyncNavigate(object sender, NavigateDataEventArgs e)
        {
            object obj = e.GetData(UniqueID, "value");
            if (RCCoreLib.Assigned(obj))
            {
                SetValue(obj);
            }
        }

        #endregion

        #region ICollectContentData Members

        /// <summary>
        /// Saves the current Text under this control's UniqueID and "value", the pair AsyncNavigate
        /// reads back.
        /// </summary>
        void ICollectContentData.CollectContentData(object sender, NavigateDataEventArgs e)
        {
            e.AddData(UniqueID, "value", GetValue());
        }

        #endregion

        [DefaultValue(true),
         Browsable(false)]
        public bool TabStop
        {
            // Returns true when ViewState has no "TabStop" entry. Once set, the value persists
            // across postbacks.
            get { return RCWEBCoreLib.GetValue<bool>(this.ViewState, "TabStop", true); }
            set { this.ViewState["TabStop"] = value; }
        }

    }

}
