using System;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.WEB.UI.Common;
using System.ComponentModel;
using System.Web.UI.WebControls;
using Infragistics.WebUI.Shared;
using Dorlevel.Database;
using Dorlevel.Database.SQLQuery;
using Infragistics.WebUI.WebDataInput;
using System.Web.UI;

namespace Dorlevel.WEB.UI.Editors
{
    [ToolboxData("<{0}:RCCurrencyEdit runat=server></{0}:RCCurrencyEdit>"), RCDescAttribute(0, "Dorlevel currency editor")]
    public partial class RCCurrencyEdit : WebCurrencyEdit, IRCSpinButtons, IDataAware, IValueManagement, INECOPOPUIImplementation, IRCLookupEditor, IPlatformLookUpEditor, IRCWebControl, IContentDataManagement, ICollectContentData, IAsyncNavigate
    {
        #region Defaults

        public RCCurrencyEdit()
        {
            SetDefaults();
        }

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            RCWEBCoreLib.RegisterNavigateEvents(this);
        }
        /// <summary>
        /// This runs from the constructor, so markup or later code can replace these values.
        /// </summary>
        private void SetDefaults()
        {
            ((IRCSpinButtons)this).SpinBtnDisplay = Infragistics.WebUI.WebDataInput.ButtonDisplay.None;
            this.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Right;
            this.Nullable = true;
            this.MinDecimalPlaces = (MinDecimalPlaces)(-1);
            ((WebNumericEdit)this).UseBrowserDefaults = true;
            ((WebNumericEdit)this).BrowserTarget = BrowserTarget.Auto;
            this.SpinWrap = true;
            HideEnterKey = false;
            ((WebNumericEdit)this).Section508Compliant = true;
            ((WebNumericEdit)this).EnableAppStyling = DefaultableBoolean.False;
            ((WebNumericEdit)this).StyleSetName = string.Empty;
            ((WebNumericEdit)this).StyleSetPath = string.Empty;
        }

        /// <summary>
        /// register common script after the library form is loaded
        /// </summary>
        private void RCCurrencyEdit_OnAfterLibraryFormLoad(object sender, EventArgs e)
        {
            RCWCCommon.RegisterCommonScript(this);
        }
        /// <summary>
        /// set decimal value
        /// </summary>
        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            // This is applied after base.OnPreRender, so the Decimal stored in ViewState sets the
            // shown decimals, including changes made in postback events.
            WebNumericEditHelper.SetDecimal(this, Decimal);
        }
        protected override void Render(HtmlTextWriter output)
        {
            // A read-only control writes only its Text through the shared read-only renderer and
            // skips the editor markup.
            if (RCWCCommon.CheckReadOnlyRender(this))
            {
                RCWCCommon.RenderAsReadOnly(this, output, this.Text);
                return;
            }
            base.Render(output);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            this.EnsureChildControls();
            // The defaults are applied in the constructor, so they stand before the shared data
            // source setup.
            RCWCCommon.CommonInitDBOnLoad(this);
            // The common script is not registered here; that happens later, when the page raises
            // OnAfterLibraryFormLoad.
            RCWEBCoreLib.AsRCPage(((Control)this).Page).OnAfterLibraryFormLoad += new EventHandler(this.RCCurrencyEdit_OnAfterLibraryFormLoad);
        }

        #endregion


        #region Common Properties
        /// <summary>
        /// By default does not return any value.
        /// </summary>
        [Browsable(false)]
        public new object About
        {
            get
            {
                // This always returns null.
                return null;
            }
        }
        /// <summary>
        /// Specification of what buttons to set.
        /// </summary>
        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
        public new ButtonsAppearance ButtonsAppearance
        {
            get
            {
                // The cast reaches the base member, so this only narrows access: it is read-only
                // here and hidden from the designer.
                return ((WebCurrencyEdit)this).ButtonsAppearance;
            }
        }

        /// <summary>
        /// Specifies the style that will get rendered when the control is rendered.
        /// </summary>
        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
        public new StylePreset StylePreset
        {
            get
            {
                // This still passes reads and writes to the base; it is only hidden from the
                // designer and IntelliSense.
                return ((WebCurrencyEdit)this).StylePreset;
            }
            set
            {
                ((WebCurrencyEdit)this).StylePreset = value;
            }
        } 
        #endregion
    } 
}
