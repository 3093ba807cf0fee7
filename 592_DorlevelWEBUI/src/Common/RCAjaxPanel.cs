/*
 * Wraps an asynchronous refresh panel so that one DrawStyle setting decides how the panel is laid
 * out, and hides several inherited layout and timer properties from the designer. The style is
 * mapped onto the inherited Display property during OnLoad, and the shared client script is
 * registered during OnPreRender.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Web.UI;
using System.Web.UI.WebControls;
using Infragistics.WebUI.Misc;
using Dorlevel.Core;

namespace Dorlevel.WEB.UI.Common
{
    /// <summary>
    /// Dorlevel ajax panel (with nec refh.)
    /// </summary>
    [ToolboxData("<{0}:RCAjaxPanel runat=server></{0}:RCAjaxPanel>")]
    [RCDesc(0, "Dorlevel asynch refresh panel")]
    [System.ComponentModel.DesignTimeVisible(false)]
    public class RCAjaxPanel : WebAsyncRefreshPanel, IRCWebControl
    {
        /// <summary>
        /// Held in a plain field rather than ViewState, so its value comes from markup or code on
        /// each request and is applied only when OnLoad calls SetDrawStyle.
        /// </summary>
        private RCPanelDrawStyle fDrawStyle = RCPanelDrawStyle.rcpDsAutoFit;

        private void SetDrawStyle()
        {
            // Overflow is reset to none for every style, including rcpDsScroll, so scrolling
            // depends only on the Display value picked below. A style outside the three cases
            // leaves Display unchanged.
            Overflow = OverflowType.none;
            switch (fDrawStyle)
            {
                case RCPanelDrawStyle.rcpDsNone:
                    Display = Display.none;
                    break;
                case RCPanelDrawStyle.rcpDsAutoFit:
                    Display = Display.vflex;
                    break;
                case RCPanelDrawStyle.rcpDsScroll:
                    Display = Display.flex;
                    break;
            }
        }

        /// <summary>
        /// OnLoad event
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Runs after base.OnLoad, so the style mapping overwrites any Display value set in
            // markup.
            SetDrawStyle();
        }

        /// <summary>
        /// OnPreRender event
        /// </summary>
        /// <param name="e"></param>
        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);

            RCWCCommon.RegisterCommonScript(this);
        }

        #region Hidden properties of WebAsyncRefreshPanel
        /// <summary>
        /// Hidden from the property grid and editor; the getter always returns null.
        /// </summary>
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public object About
        {
            get
            {
                return null;
            }
        }

        [DefaultValue(0)]
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new int RefreshInterval
        {
            get
            {
                return base.RefreshInterval;
            }
            set
            {
                base.RefreshInterval = value;
            }
        }

        /// <summary>
        /// Redeclared with new only to hide it from the designer. SetDrawStyle sets it to none on
        /// every load.
        /// </summary>
        [Browsable(false)]
        [DefaultValue(OverflowType.none)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new OverflowType Overflow
        {
            get
            {
                return base.Overflow;
            }
            set
            {
                base.Overflow = value;
            }
        }

        /// <summary>
        /// Its default attribute is vflex, matching the rcpDsAutoFit default of DrawStyle.
        /// </summary>
        [Browsable(false)]
        [DefaultValue(Display.vflex)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new Display Display
        {
            get
            {
                return base.Display;
            }
            set
            {
                base.Display = value;
            }
        }

        [Browsable(false)]
        [DefaultValue("")]
        public new string CssClass
        {
            get
            {
                return base.CssClass;
            }
            set
            {
                base.CssClass = value;
            }
        }

        [Browsable(false)]
        [DefaultValue("")]
        public new string CustomRules
        {
            get { return base.CustomRules; }
            set { base.CustomRules = value; }
        }
        #endregion

        [DorlevelCategory]
        [DefaultValue(RCPanelDrawStyle.rcpDsAutoFit)]
        public RCPanelDrawStyle DrawStyle
        {
            get
            {
                return fDrawStyle;
            }
            set
            {
                fDrawStyle = value;
            }
        }

        #region IRCWebControl Members
        /// <summary>
        /// The getter always returns false, so the panel never reports itself as a tab stop.
        /// </summary>
        [Browsable(false)]
        [DefaultValue(true)]
        public bool TabStop
        {
            get
            {
                return false;
            }
        }
        #endregion
    }
}
