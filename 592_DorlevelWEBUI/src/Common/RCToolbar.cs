/*
 * Wraps the UltraWebToolbar with fixed defaults that are applied during Init: application styling
 * off, an empty style-set name and path, no anchors, and text beneath images. Most style-related
 * properties are declared again with new and hidden from the property grid and IntelliSense, while
 * still reading and writing the base values. OnLoad turns view state on and subscribes to the
 * page's OnAfterLibraryFormLoad event, and the shared client script is registered when that event
 * fires. ClearButtonTexts walks the item tree recursively and blanks the text of every button,
 * including buttons inside groups.
 */
using System;
using System.Collections.Generic;
using System.Web.UI;
using Dorlevel.Core;
using System.ComponentModel;
using System.Web.UI.WebControls;
using Infragistics.WebUI.UltraWebToolbar;
using Infragistics.WebUI.Shared;
using System.Drawing.Design;
using Dorlevel.WEB.UI.Editors;
using TextAlign = Infragistics.WebUI.UltraWebToolbar.TextAlign;
using Style = Infragistics.WebUI.UltraWebToolbar.Style;

namespace Dorlevel.WEB.UI.Common
{
    [ToolboxData("<{0}:RCToolbar runat=server></{0}:RCToolbar>"),
              RCDesc(0, "Dorlevel image button")]
    public class RCToolbar : Infragistics.WebUI.UltraWebToolbar.UltraWebToolbar, IRCWebControl
    {
        #region Private methods

        /// <summary>
        /// These values match the DefaultValue attributes on the properties declared again below.
        /// That match keeps the designer from writing them into markup as changed values.
        /// </summary>
        private void SetDefaults()
        {
            this.EnableAppStyling =
                Infragistics.WebUI.Shared.DefaultableBoolean.False;

            this.StyleSetName = "";

            this.StyleSetPath = "";

            this.RenderAnchors = false;

            this.TextAlign = TextAlign.Beneath;
        }

        /// <summary>
        /// Recursive descent: a TBarButton has its text blanked, a TBButtonGroup is descended into
        /// through its Buttons, and any other item is passed over. Depth follows the depth of
        /// nested groups.
        /// </summary>
        private void InternalClearButtonTexts(System.Collections.CollectionBase ButtonList)
        {
            System.Collections.IEnumerator enm = ButtonList.GetEnumerator();
            enm.Reset();

            while (enm.MoveNext())
            {
                Object o = enm.Current;
                if (o is TBarButton)
                {
                    (o as TBarButton).Text = "";
                }
                else if (o is TBButtonGroup)
                    InternalClearButtonTexts((o as TBButtonGroup).Buttons);
            }
        }
        #endregion


        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);

            // Runs after base initialisation. Properties declared in markup have already been
            // applied by this point, so these five values replace any set there, and later code
            // can still change them.
            SetDefaults();
        }

        void RCToolbar_OnAfterLibraryFormLoad(object sender, EventArgs e)
        {
            // Registers the shared client script for this control once the library form has
            // loaded.
            RCWCCommon.RegisterCommonScript(this);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // View state is forced on at every load, whatever the markup says.
            this.EnableViewState = true;
            // A handler is attached on every load, which covers postbacks as well.
            RCWEBCoreLib.AsRCPage(this.Page).OnAfterLibraryFormLoad += new EventHandler(RCToolbar_OnAfterLibraryFormLoad);
        }

        #region Variables

        /// <summary>
        /// Always returns null and is hidden from the designer.
        /// </summary>
        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
        public object About
        {
            get { return null; }
        }

        /// <summary>
        /// Passes straight through to the base property; it is only hidden from the designer.
        /// </summary>
        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
        public string ImageDirectory
        {
            get { return base.ImageDirectory; }
            set { base.ImageDirectory = value; }
        }

        [Browsable(false),
        DefaultValue(Infragistics.WebUI.Shared.DefaultableBoolean.False), EditorBrowsable(EditorBrowsableState.Never)]
        new public DefaultableBoolean EnableAppStyling
        {
            get { return base.EnableAppStyling; }
            set { base.EnableAppStyling = value; }
        }

        [EditorBrowsable(EditorBrowsableState.Never),
        DefaultValue(""), Browsable(false)]
        new public string StyleSetName
        {
            get { return base.StyleSetName; }
            set { base.StyleSetName = value; }
        }

        [Browsable(false),
        EditorBrowsable(EditorBrowsableState.Never), DefaultValue("")]
        new public string StyleSetPath
        {
            get { return base.StyleSetPath; }
            set { base.StyleSetPath = value; }
        }

        [Browsable(false),
        EditorBrowsable(EditorBrowsableState.Never)]
        new public Style ButtonStyle
        {
            get { return base.ButtonStyle; }
            set { base.ButtonStyle = value; }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        new public Style DefaultStyle
        {
            get { return base.DefaultStyle; }
            set { base.DefaultStyle = value; }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        new public Style HoverStyle
        {
            get { return base.HoverStyle; }
            set { base.HoverStyle = value; }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        new public Style LabelStyle
        {
            get { return base.LabelStyle; }
            set { base.LabelStyle = value; }
        }

        [Browsable(false),
        EditorBrowsable(EditorBrowsableState.Never)]
        new public Style SelectedStyle
        {
            get { return base.SelectedStyle; }
            set { base.SelectedStyle = value; }
        }

        [Browsable(false),
        EditorBrowsable(EditorBrowsableState.Never)]
        new public Style SeparatorStyle
        {
            get { return base.SeparatorStyle; }
            set { base.SeparatorStyle = value; }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        new public Style TextBoxStyle
        {
            get { return base.TextBoxStyle; }
            set { base.TextBoxStyle = value; }
        }

        #endregion

        /// <summary>
        /// Starts the recursive blanking at the toolbar's top-level Items.
        /// </summary>
        public void ClearButtonTexts()
        {
            InternalClearButtonTexts(Items);
        }

        /// <summary>
        /// Shown under the Dorlevel category; its default of Beneath is the value SetDefaults
        /// assigns.
        /// </summary>
        [DorlevelCategory, DefaultValue(TextAlign.Beneath)]
        new public TextAlign TextAlign
        {
            get { return base.TextAlign; }
            set { base.TextAlign = value; }
        }

        /// <summary>
        /// Always reports false and has no setter.
        /// </summary>
        [DefaultValue(true), Browsable(false)]
        public bool TabStop
        {
            get
            {
                return false;
            }
        }
    }
}
