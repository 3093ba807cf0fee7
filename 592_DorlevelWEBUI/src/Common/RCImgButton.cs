/*
 * Renders an image button that takes one image per state, either from a stock set chosen by
 * ButtonType or from custom URLs, and can latch into a "down" state. During OnLoad it sizes the
 * image of all five appearances, sets image URLs and alternate texts for the states whose Show
 * flag is on, and then restores Down from view state. The Down and AllowDown setters both go
 * through InternalSetDown, which writes the "Down" view-state entry and swaps the normal
 * appearance between pressed and normal images. Members reached through the IButtonControl
 * interface do nothing and return false or empty strings.
 */
using System;
using System.ComponentModel;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Dorlevel.Core;
using Dorlevel.WEB;
using Dorlevel.Database;
using Infragistics.Shared;
using Infragistics.WebUI.WebControls;
using Infragistics.WebUI.WebControls.Buttons;
using Infragistics.WebUI.WebDataInput;

namespace Dorlevel.WEB.UI.Common
{
    [ToolboxData("<{0}:RCImgButton runat=server></{0}:RCImgButton>")]
    [RCDesc("Dorlevel image button")]
    public class RCImgButton : WebImageButton, IRCWebControl, IButtonControl
    {
        /// <summary>
        /// Size of the image in pixels, since Unit is built from an int. A zero in either field
        /// makes SetBaseImageDimensions leave every appearance unsized.
        /// </summary>
        private int fImageHeight = 16;
        private int fImageWidth = 16;
        /// <summary>
        /// Any value other than Custom makes the Get*URL methods build a stock file name from the
        /// enum name. Custom makes them return the matching fCustomImg* field instead.
        /// </summary>
        private RCImgButtonType fButtonType;
        /// <summary>
        /// Alternate texts for the state images. Only fTooltipImg is always applied; each of the
        /// others is applied only when its Show flag is set.
        /// </summary>
        private string fTooltipImg = "";
        private string fTooltipDisabled = "";
        private string fTooltipHover = "";
        private string fTooltipPressed = "";
        private string fTooltipFocused = "";
        /// <summary>
        /// These flags decide which state appearances get an image URL and alternate text during
        /// OnLoad. A state whose flag is false keeps whatever the base control has for it.
        /// </summary>
        private bool fShowDisabled;
        private bool fShowHover;
        private bool fShowPressed;
        private bool fShowFocused;
        private string fCustomImgURL = "";
        private string fCustomImgDisabledURL = "";
        private string fCustomImgFocusURL = "";
        private string fCustomImgPressedURL = "";
        private string fCustomImgHoverURL = "";
        /// <summary>
        /// Latched state. It changes only through InternalSetDown, which also mirrors it into view
        /// state.
        /// </summary>
        private bool fDown;
        /// <summary>
        /// Gate for the Down setter. Clearing it forces fDown back to false.
        /// </summary>
        private bool fAllowDown;

        /// <summary>
        /// For a stock type, asks RCWEBCoreLib.GetImagePath for the enum name plus ".gif" in
        /// "NButtons", so type OK asks for "OK.gif". For Custom it returns CustomImageURL as it is,
        /// which may be empty.
        /// </summary>
        private string GetImageURL()
        {
            if (ButtonType != RCImgButtonType.Custom)
                return RCWEBCoreLib.GetImagePath("NButtons", ButtonType.ToString() + ".gif");
            else
                return fCustomImgURL;
        }

        /// <summary>
        /// Stock pressed image: the enum name plus "_Prs.bmp" (OK gives "OK_Prs.bmp"), unlike the
        /// ".gif" used for the normal image. ChangeState also uses this for the latched-down look.
        /// </summary>
        private string GetImagePressedURL()
        {
            if (ButtonType != RCImgButtonType.Custom)
                return RCWEBCoreLib.GetImagePath("NButtons", ButtonType.ToString() + "_Prs.bmp");
            else
                return fCustomImgPressedURL;
        }

        /// <summary>
        /// Stock hover image is the enum name plus "_Hvr.bmp"; Custom returns CustomHoverImgURL.
        /// </summary>
        private string GetImageHoverURL()
        {
            if (ButtonType != RCImgButtonType.Custom)
                return RCWEBCoreLib.GetImagePath("NButtons", ButtonType.ToString() + "_Hvr.bmp");
            else
                return fCustomImgHoverURL;
        }

        /// <summary>
        /// Stock disabled image is the enum name plus "_Dis.bmp"; Custom returns
        /// CustomDisabledImgURL.
        /// </summary>
        private string GetImageDisabledURL()
        {
            if (ButtonType != RCImgButtonType.Custom)
                return RCWEBCoreLib.GetImagePath("NButtons", ButtonType.ToString() + "_Dis.bmp");
            else
                return fCustomImgDisabledURL;
        }

        /// <summary>
        /// Stock focused image is the enum name plus "_Foc.bmp"; Custom returns CustomFocusImgURL.
        /// </summary>
        private string GetImageFocusedURL()
        {
            if (ButtonType != RCImgButtonType.Custom)
                return RCWEBCoreLib.GetImagePath("NButtons", ButtonType.ToString() + "_Foc.bmp");
            else
                return fCustomImgFocusURL;
        }

        /// <summary>
        /// Gives all five appearances the same image size, so the button does not resize between
        /// states. Example: ImageHeight 24 with ImageWidth 0 returns before anything is set.
        /// </summary>
        private void SetBaseImageDimensions()
        {
            if (ImageHeight == 0 || ImageWidth == 0)
                return;

            Appearance.Image.Height = new Unit(ImageHeight);
            Appearance.Image.Width = new Unit(ImageWidth);
            DisabledAppearance.Image.Height = new Unit(ImageHeight);
            DisabledAppearance.Image.Width = new Unit(ImageWidth);
            FocusAppearance.Image.Height = new Unit(ImageHeight);
            FocusAppearance.Image.Width = new Unit(ImageWidth);
            HoverAppearance.Image.Height = new Unit(ImageHeight);
            HoverAppearance.Image.Width = new Unit(ImageWidth);
            PressedAppearance.Image.Height = new Unit(ImageHeight);
            PressedAppearance.Image.Width = new Unit(ImageWidth);
        }

        /// <summary>
        /// The normal image is always assigned; state images only where their Show flag is set.
        /// </summary>
        private void SetImageURLs()
        {
            Appearance.Image.Url = GetImageURL();
            if (fShowDisabled)
                DisabledAppearance.Image.Url = GetImageDisabledURL();
            if (fShowHover)
                HoverAppearance.Image.Url = GetImageHoverURL();
            // fDown at this point is the value held before RestoreFromViewState runs, because
            // OnLoad calls this method first.
            if ((fShowPressed) || fDown) //latch down ise pressed image kullan
                PressedAppearance.Image.Url = GetImagePressedURL();
            if (fShowFocused)
                FocusAppearance.Image.Url = GetImageFocusedURL();
        }
        
        /// <summary>
        /// Unlike SetImageURLs, the pressed alternate text depends on fShowPressed alone, not on
        /// fDown.
        /// </summary>
        private void SetToolTips()
        {
            Appearance.Image.AlternateText = fTooltipImg;
            if (fShowDisabled)
                DisabledAppearance.Image.AlternateText = fTooltipDisabled;
            if (fShowHover)
                HoverAppearance.Image.AlternateText = fTooltipHover;
            if (fShowPressed)
                PressedAppearance.Image.AlternateText = fTooltipPressed;
            if (fShowFocused)
                FocusAppearance.Image.AlternateText = fTooltipFocused;
        }

        /// <summary>
        /// Changes only the normal Appearance: down shows the pressed image with an inset border,
        /// and up restores the normal image and clears the border style. With ButtonType Custom and
        /// no CustomPressedImgURL, the down image URL becomes an empty string.
        /// </summary>
        private void ChangeState()
        {
            if (fDown)
            {
                Appearance.Image.Url = GetImagePressedURL();
                Appearance.Style.BorderStyle = BorderStyle.Inset;
            }
            else
            {
                Appearance.Image.Url = GetImageURL();
                Appearance.Style.BorderStyle = BorderStyle.NotSet;
            }
        }

        /// <summary>
        /// Goes through the Down setter, so the stored value takes effect only if AllowDown is
        /// already true by this point. In design mode nothing is read.
        /// </summary>
        private void RestoreFromViewState()
        {
            if (!DesignMode)
                Down = this.ViewState.GetValue<bool>("Down");
        }

        /// <summary>
        /// Shared by the Down and AllowDown setters. The view-state write lets the latched state
        /// survive the next postback, where RestoreFromViewState reads it back.
        /// </summary>
        private void InternalSetDown(bool value)
        {
            fDown = value;
            if (!DesignMode)
                this.ViewState.Add("Down", value);
            ChangeState();
        }

        /// <summary>
        /// Fixes alignment, content shift and browser target after base initialisation. It also
        /// hooks the base control's Click, which toggles Down.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            Alignments.VerticalImage = VerticalAlign.Middle;
            this.Appearance.ContentShift = ButtonContentShiftType.Default;
            this.BrowserTarget = BrowserTarget.Auto;
            this.Click += new ClickHandler(this.RCImgButton_Click);
        }

        /// <summary>
        /// View state is forced on so the "Down" and "TabStop" entries persist. Down is restored
        /// last so that ChangeState's pressed image replaces the normal URL set just before it.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            this.EnableViewState = true;
            base.OnLoad(e);
            SetBaseImageDimensions();
            SetImageURLs();
            SetToolTips();
            RestoreFromViewState();
            this.Page.AsRCPage().OnAfterLibraryFormLoad += new EventHandler(RCImgButton_OnAfterLibraryFormLoad);
        }

        /// <summary>
        /// Common script registration waits until the page raises OnAfterLibraryFormLoad, which
        /// OnLoad subscribes to.
        /// </summary>
        void RCImgButton_OnAfterLibraryFormLoad(object sender, EventArgs e)
        {
            RCWCCommon.RegisterCommonScript(this);
        }

        /// <summary>
        /// Toggles the latch on each server-side click, but only while AllowDown is set; otherwise
        /// a click leaves Down unchanged.
        /// </summary>
        private void RCImgButton_Click(object sender, ButtonEventArgs e)
        {
            if (this.AllowDown)
                this.Down = !this.Down;
        }

        #region Overriden publics

        /// <summary>
        /// Always returns null. Together with the attributes, this hides the inherited About member
        /// from the designer and IntelliSense.
        /// </summary>
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new object About
        {
            get { return null; }
        }

        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new string ImageDirectory
        {
            get { return base.ImageDirectory; }
            set { base.ImageDirectory = value; }
        }

        /// <summary>
        /// The appearance properties are read-only pass-throughs to the base control and are hidden
        /// from the designer. This class sets their images itself during OnLoad.
        /// </summary>
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new ButtonAppearance Appearance
        {
            get { return base.Appearance; }
        }

        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new ButtonAppearance DisabledAppearance
        {
            get { return base.DisabledAppearance; }
        }

        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new ButtonAppearance FocusAppearance
        {
            get { return base.FocusAppearance; }
        }

        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new ButtonAppearance PressedAppearance
        {
            get { return base.PressedAppearance; }
        }

        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new ButtonAppearance HoverAppearance
        {
            get { return base.HoverAppearance; }
        }

        /// <summary>
        /// DefaultValue matches the Auto value OnInit assigns, so the designer does not write it
        /// out.
        /// </summary>
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [DefaultValue(BrowserTarget.Auto)]
        public override BrowserTarget BrowserTarget
        {
            get { return base.BrowserTarget; }
            set { base.BrowserTarget = value; }
        }

        #endregion

        #region RCUI Base Properties

        /// <summary>
        /// Read each time an image URL is built, both in OnLoad and whenever the latch changes.
        /// </summary>
        [DefaultValue(RCImgButtonType.OK)]
        [DorlevelCategory]
        public RCImgButtonType ButtonType
        {
            get { return fButtonType; }
            set { fButtonType = value; }
        }

        /// <summary>
        /// Applied only inside OnLoad, and a value of 0 disables sizing for every state.
        /// </summary>
        [DorlevelCategory]
        [DefaultValue(16)]
        public int ImageHeight
        {
            get { return fImageHeight; }
            set { fImageHeight = value; }
        }

        [DefaultValue(16)]
        [DorlevelCategory]
        public int ImageWidth
        {
            get { return fImageWidth; }
            set { fImageWidth = value; }
        }

        /// <summary>
        /// The Show flags are read during OnLoad, so setting one after OnLoad has no visible effect
        /// in that request.
        /// </summary>
        [DorlevelCategory]
        [DefaultValue(false)]
        public bool ShowDisabled
        {
            get { return fShowDisabled; }
            set { fShowDisabled = value; }
        }

        [DefaultValue(false)]
        [DorlevelCategory]
        public bool ShowHover
        {
            get { return fShowHover; }
            set { fShowHover = value; }
        }

        [DorlevelCategory]
        [DefaultValue(false)]
        public bool ShowPressed
        {
            get { return fShowPressed; }
            set { fShowPressed = value; }
        }

        [DefaultValue(false)]
        [DorlevelCategory]
        public bool ShowFocused
        {
            get { return fShowFocused; }
            set { fShowFocused = value; }
        }

        /// <summary>
        /// Alternate text for the normal image; it is applied whatever the Show flags are.
        /// </summary>
        [DefaultValue("")]
        [DorlevelCategory]
        public string ToolTipImage
        {
            get { return fTooltipImg; }
            set { fTooltipImg = value; }
        }

        [DefaultValue("")]
        [DorlevelCategory]
        public string ToolTipImageDisabled
        {
            get { return fTooltipDisabled; }
            set { fTooltipDisabled = value; }
        }

        [DefaultValue("")]
        [DorlevelCategory]
        public string ToolTipImageHover
        {
            get { return fTooltipHover; }
            set { fTooltipHover = value; }
        }

        [DefaultValue("")]
        [DorlevelCategory]
        public string ToolTipImagePressed
        {
            get { return fTooltipPressed; }
            set { fTooltipPressed = value; }
        }

        [DorlevelCategory]
        [DefaultValue("")]
        public string ToolTipImageFocused
        {
            get { return fTooltipFocused; }
            set { fTooltipFocused = value; }
        }

        /// <summary>
        /// The custom URLs are used only when ButtonType is Custom.
        /// </summary>
        [DefaultValue("")]
        [DorlevelCategory]
        public string CustomImageURL
        {
            get { return fCustomImgURL; }
            set { fCustomImgURL = value; }
        }

        [DorlevelCategory]
        [DefaultValue("")]
        public string CustomDisabledImgURL
        {
            get { return fCustomImgDisabledURL; }
            set { fCustomImgDisabledURL = value; }
        }

        [DorlevelCategory]
        [DefaultValue("")]
        public string CustomFocusImgURL
        {
            get { return fCustomImgFocusURL; }
            set { fCustomImgFocusURL = value; }
        }

        [DorlevelCategory]
        [DefaultValue("")]
        public string CustomPressedImgURL
        {
            get { return fCustomImgPressedURL; }
            set { fCustomImgPressedURL = value; }
        }


        [DefaultValue("")]
        [DorlevelCategory]
        public string CustomHoverImgURL
        {
            get { return fCustomImgHoverURL; }
            set { fCustomImgHoverURL = value; }
        }

        /// <summary>
        /// Writes are ignored while AllowDown is false. An accepted write updates the image and
        /// border at once and stores the value in view state.
        /// </summary>
        [DorlevelCategory]
        [DefaultValue(false)]
        public bool Down
        {
            get { return fDown; }
            set
            {
                if (fAllowDown)
                    InternalSetDown(value);
            }
        }

        /// <summary>
        /// Setting it to false also forces Down to false and writes false to view state. Setting it
        /// to true leaves Down as it is.
        /// </summary>
        [DorlevelCategory]
        [DefaultValue(false)]
        public bool AllowDown {
            get { return fAllowDown; }
            set 
            {
                fAllowDown = value;
                if (!fAllowDown)
                    InternalSetDown(false);                        
            }
        }

        #endregion

        #region IButtonControl Members

        /// <summary>
        /// Always reports false, and writes are discarded.
        /// </summary>
        bool IButtonControl.CausesValidation
        {
            get { return false; }
            set { }
        }

        /// <summary>
        /// Handlers added through the IButtonControl interface are dropped and never raised. The
        /// Click hooked in OnInit is the base control's ClickHandler event, not this one.
        /// </summary>
        event EventHandler IButtonControl.Click
        {
            add { }
            remove { }
        }

        /// <summary>
        /// Command handlers added through the interface are dropped the same way.
        /// </summary>
        event CommandEventHandler IButtonControl.Command
        {
            add { }
            remove { }
        }

        /// <summary>
        /// The string members of IButtonControl always return an empty string and discard writes.
        /// </summary>
        string IButtonControl.CommandArgument
        {
            get { return string.Empty; }
            set { }
        }

        string IButtonControl.CommandName
        {
            get { return string.Empty; }
            set { }
        }

        string IButtonControl.PostBackUrl
        {
            get { return string.Empty; }
            set { }
        }

        string IButtonControl.Text
        {
            get { return string.Empty; }
            set { }
        }

        string IButtonControl.ValidationGroup
        {
            get { return string.Empty; }
            set { }
        }

        /// <summary>
        /// Backed by the "TabStop" view-state entry, read with true as the fallback value.
        /// </summary>
        [Browsable(false)]
        [DefaultValue(true)]
        public bool TabStop
        {
            get { return this.ViewState.GetValue<bool>("TabStop", true); }
            set { this.ViewState["TabStop"] = value; }            
        }
        #endregion
    }
}
