/*
 * Code-behind for the animation user control: it exposes the child controls built from markup
 * through properties and turns them into two AjaxControlToolkit animation trees attached to
 * extenders the caller passes in. The open tree disables the trigger, calls a client Cover script,
 * shows and resizes the flyout, reveals and fades in the info box, flashes its text and border red
 * and then gray, and fades in the close button. The close tree shrinks and fades the info box,
 * then restores its width, height and font size and re-enables the trigger so the cycle can
 * repeat. Values the trees copy in, such as DisplayImageWidth and the client IDs, are read when
 * the trees are built.
 */
using Dorlevel.DAL.Common;
using Dorlevel.WEB.UI;
using System;
using System.Web.Profile;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using AjaxControlToolkit;

public class NUserControls_NPCommon_RCAnimationControl : RCUserControl
{
    /// <summary>
    /// The derived markup class assigns these fields while it builds the control tree.
    /// </summary>
    protected HtmlGenericControl flyout;
    protected ImageButton btnAnimation;
    protected ImageButton btnClose;
    protected HtmlGenericControl btnCloseParent;
    protected Literal ltMessage;
    protected System.Web.UI.WebControls.Image displayedImage;
    protected Panel pnlImage;
    protected HtmlGenericControl info;

    public ImageButton BtnAnimation
    {
        get { return btnAnimation; }
    }

    public ImageButton BtnClose
    {
        get { return btnClose; }
    }

    /// <summary>
    /// These properties pass straight through to the child controls and cache nothing, so the
    /// values live in those controls' own state.
    /// </summary>
    public string BtnAnimationToolTip
    {
        get { return this.btnAnimation.ToolTip; }
        set { this.btnAnimation.ToolTip = value; }
    }

    public string BtnAnimationImageUrl
    {
        get { return this.btnAnimation.ImageUrl; }
        set { this.btnAnimation.ImageUrl = value; }
    }

    public string MessageText
    {
        get { return this.ltMessage.Text; }
        set { this.ltMessage.Text = value; }
    }

    public string DisplayedImageUrl
    {
        get { return this.displayedImage.ImageUrl; }
        set { this.displayedImage.ImageUrl = value; }
    }

    /// <summary>
    /// Kept as a field as well as on the style because the close sequence reads it back to restore
    /// the width after scaling.
    /// </summary>
    string fDisplayImageWidth;

    public string DisplayImageWidth
    {
        get { return fDisplayImageWidth; }
        set
        {
            fDisplayImageWidth = value;
            // For example, setting "300px" writes width:300px inline on the info div, and a close
            // sequence built afterwards resets the width to 300px.
            this.info.Style.Add("width", value);
        }
    }

    /// <summary>
    /// Hides the base Profile with a typed view; the cast throws InvalidCastException if the
    /// context profile is another type.
    /// </summary>
    protected new DefaultProfile Profile
    {
        get
        {
            return (DefaultProfile)this.Context.Profile;
        }
    }

    /// <summary>
    /// Typed view of the application instance; the same cast rule applies.
    /// </summary>
    protected new ASP.global_asax ApplicationInstance
    {
        get
        {
            return (ASP.global_asax)this.Context.ApplicationInstance;
        }
    }

    /// <summary>
    /// Both trees copy ClientID strings at build time, and ClientID depends on the naming-container
    /// hierarchy, so call this once the control sits in its final place on the page.
    /// </summary>
    public void AddOpenAndCloseAnimationSequence(AnimationExtender OuterOpenAnimation, AnimationExtender OuterCloseAnimation, PageViewSettings.HelpImages imgType)
    {
        this.AddOpenAnimationSequence(OuterOpenAnimation, imgType);
        this.AddCloseAnimationSequence(OuterCloseAnimation, imgType);
    }

    private void AddOpenAnimationSequence(AnimationExtender OuterOpenAnimation, PageViewSettings.HelpImages imgType)
    {
        Animation OpenSequence = new Animation();
        OpenSequence.Name = "Sequence";
        {
        
            // With no AnimationTarget this disables the extender's own target, blocking repeat
            // clicks; the close tree re-enables btnAnimation explicitly.
            Animation EnableButton = new Animation();
            EnableButton.Name = "EnableAction";
            EnableButton.Properties.Add("Enabled", "false");
            OpenSequence.Children.Add(EnableButton);
            {
                Animation MasterZStyle = new Animation();
                MasterZStyle.Name = "ScriptAction";
                // Calls a client function named Cover with the trigger and flyout elements; that
                // function must exist in the page's script for this step to run.
                MasterZStyle.Properties.Add("Script", "Cover($get('" + btnAnimation.ClientID + "'), $get('" + this.flyout.ClientID + "'));");
                OpenSequence.Children.Add(MasterZStyle);
            }

            Animation CheckFlyout = new Animation();
            CheckFlyout.Name = "StyleAction";
            // The flyout must be displayed before the resize step, or the resize acts on an
            // element that is not shown.
            CheckFlyout.Properties.Add("AnimationTarget", this.flyout.ClientID);
            CheckFlyout.Properties.Add("Attribute", "display");
            CheckFlyout.Properties.Add("Value", "block");
            OpenSequence.Children.Add(CheckFlyout);

            Animation RealSize = new Animation();
            RealSize.Name = "Parallel";
            RealSize.Properties.Add("AnimationTarget", this.flyout.ClientID);
            // 0.3 s at 25 fps gives about 7 to 8 frames for the resize to 0 by 0.
            RealSize.Properties.Add("Duration", ".3");
            RealSize.Properties.Add("Fps", "25");
            {
                Animation JumpStart = new Animation();
                JumpStart.Name = "Resize";
                JumpStart.Properties.Add("Width", "0");
                JumpStart.Properties.Add("Height", "0");
                RealSize.Children.Add(JumpStart);
            }

            OpenSequence.Children.Add(RealSize);

            Animation MinimizeImageSize = new Animation();
            MinimizeImageSize.Name = "ScriptAction";
            // The same Cover function, now given the flyout and info elements and a third argument
            // of true.
            MinimizeImageSize.Properties.Add("Script", "Cover($get('" + this.flyout.ClientID + "'), $get('" + this.info.ClientID + "'),true);");
            OpenSequence.Children.Add(MinimizeImageSize);

            Animation ImageDisplayStyle = new Animation();
            ImageDisplayStyle.Name = "StyleAction";
            ImageDisplayStyle.Properties.Add("AnimationTarget", this.info.ClientID);
            ImageDisplayStyle.Properties.Add("Attribute", "display");
            ImageDisplayStyle.Properties.Add("Value", "block");
            // Info is set to display block before the FadeIn step that follows, so the fade runs
            // on a visible element.
            OpenSequence.Children.Add(ImageDisplayStyle);

            Animation FadeInImage = new Animation();
            FadeInImage.Name = "FadeIn";
            FadeInImage.Properties.Add("AnimationTarget", this.info.ClientID);
            FadeInImage.Properties.Add("Duration", ".3");
            OpenSequence.Children.Add(FadeInImage);

            Animation HideFlyout = new Animation();
            HideFlyout.Name = "StyleAction";
            HideFlyout.Properties.Add("AnimationTarget", this.flyout.ClientID);
            HideFlyout.Properties.Add("Attribute", "display");
            HideFlyout.Properties.Add("Value", "none");
            // The flyout is hidden only after the info box has faded in.
            OpenSequence.Children.Add(HideFlyout);

            Animation ParallelShowRedBorder = new Animation();
            ParallelShowRedBorder.Name = "Parallel";
            ParallelShowRedBorder.Properties.Add("AnimationTarget", this.info.ClientID);
            ParallelShowRedBorder.Properties.Add("Duration", ".5");
            // Added to the sequence before its children; the child list belongs to this same
            // object, so the adds below still take effect.
            OpenSequence.Children.Add(ParallelShowRedBorder);
            {
                // Text and border turn from gray #666666 to red together over 0.5 s; the next
                // Parallel returns both to gray.
                Animation FeatureColor = new Animation();
                FeatureColor.Name = "Color";
                FeatureColor.Properties.Add("PropertyKey", "color");
                FeatureColor.Properties.Add("StartValue", "#666666");
                FeatureColor.Properties.Add("EndValue", "#FF0000");
                ParallelShowRedBorder.Children.Add(FeatureColor);

                Animation FeatureColor2 = new Animation();
                FeatureColor2.Name = "Color";
                FeatureColor2.Properties.Add("PropertyKey", "borderColor");
                FeatureColor2.Properties.Add("StartValue", "#666666");
                FeatureColor2.Properties.Add("EndValue", "#FF0000");
                ParallelShowRedBorder.Children.Add(FeatureColor2);
            }

            Animation ParallelShowBlackBorder = new Animation();
            ParallelShowBlackBorder.Name = "Parallel";
            ParallelShowBlackBorder.Properties.Add("AnimationTarget", this.info.ClientID);
            ParallelShowBlackBorder.Properties.Add("Duration", ".5");
            {
                Animation FeatureColor = new Animation();
                FeatureColor.Name = "Color";
                FeatureColor.Properties.Add("PropertyKey", "color");
                FeatureColor.Properties.Add("StartValue", "#FF0000");
                FeatureColor.Properties.Add("EndValue", "#666666");
                ParallelShowBlackBorder.Children.Add(FeatureColor);
                Animation FeatureColor2 = new Animation();
                FeatureColor2.Name = "Color";
                FeatureColor2.Properties.Add("PropertyKey", "borderColor");
                FeatureColor2.Properties.Add("StartValue", "#FF0000");
                FeatureColor2.Properties.Add("EndValue", "#666666");
                ParallelShowBlackBorder.Children.Add(FeatureColor2);

                // Runs alongside the return to gray and raises the close button to 0.9 opacity;
                // the close tree drops it back to 0.
                Animation ImageFadeIn = new Animation();
                ImageFadeIn.Name = "FadeIn";
                ImageFadeIn.Properties.Add("AnimationTarget", this.btnClose.ClientID);
                ImageFadeIn.Properties.Add("MaximumOpacity", ".9");
                ParallelShowBlackBorder.Children.Add(ImageFadeIn);
            }

            OpenSequence.Children.Add(ParallelShowBlackBorder);

        }

        // Assignment replaces any OnClick animation already on the extender, so calling this again
        // overwrites instead of adding.
        OuterOpenAnimation.OnClick = OpenSequence;
    }

    private void AddCloseAnimationSequence(AnimationExtender OuterCloseAnimation, PageViewSettings.HelpImages imgType)
    {
        Animation CloseSequence = new Animation();
        CloseSequence.Name = "Sequence";

        // Default target for each child that has no AnimationTarget of its own, so the steps below
        // act on info.
        CloseSequence.Properties.Add("AnimationTarget", this.info.ClientID);

        Animation ClearOverflow = new Animation();
        ClearOverflow.Name = "StyleAction";
        // Clipping first keeps the content inside the box while it scales down.
        ClearOverflow.Properties.Add("Attribute", "overflow");
        ClearOverflow.Properties.Add("Value", "hidden");
        CloseSequence.Children.Add(ClearOverflow);

        Animation ShrinkImage = new Animation();
        ShrinkImage.Name = "Parallel";
        ShrinkImage.Properties.Add("Duration", ".3");
        // 0.3 s at 15 fps gives about 4 to 5 frames, with the scale and fade running at the same
        // time.
        ShrinkImage.Properties.Add("Fps", "15");
        {
            Animation ScaleAnimation = new Animation();
            ScaleAnimation.Name = "Scale";
            // Shrinks to 5 percent around the center, for example from 400px wide to 20px, scaling
            // the font in px as well.
            ScaleAnimation.Properties.Add("ScaleFactor", "0.05");
            ScaleAnimation.Properties.Add("Center", "true");
            ScaleAnimation.Properties.Add("ScaleFont", "true");
            ScaleAnimation.Properties.Add("FontUnit", "px");
            ShrinkImage.Children.Add(ScaleAnimation);

            Animation FadeOutAnimation = new Animation();
            FadeOutAnimation.Name = "FadeOut";
            ShrinkImage.Children.Add(FadeOutAnimation);
        }

        CloseSequence.Children.Add(ShrinkImage);

        Animation DisplayNoneStyle = new Animation();
        DisplayNoneStyle.Name = "StyleAction";
        DisplayNoneStyle.Properties.Add("Attribute", "display");
        DisplayNoneStyle.Properties.Add("Value", "none");
        // Hidden before the sizes are reset so the restore is not seen.
        CloseSequence.Children.Add(DisplayNoneStyle);

        Animation WidthNoneStyle = new Animation();
        WidthNoneStyle.Name = "StyleAction";
        WidthNoneStyle.Properties.Add("Attribute", "width");
        // Restores the width that Scale changed, using DisplayImageWidth as it was when this
        // method ran; a later change to the property does not update this step.
        WidthNoneStyle.Properties.Add("Value", this.DisplayImageWidth);
        CloseSequence.Children.Add(WidthNoneStyle);

        Animation HeightNoneStyle = new Animation();
        HeightNoneStyle.Name = "StyleAction";
        HeightNoneStyle.Properties.Add("Attribute", "height");
        // An empty value clears the inline height that Scale left behind.
        HeightNoneStyle.Properties.Add("Value", "");
        CloseSequence.Children.Add(HeightNoneStyle);

        Animation FontSizeStyle = new Animation();
        FontSizeStyle.Name = "StyleAction";
        FontSizeStyle.Properties.Add("Attribute", "fontSize");
        // The font was scaled too, so it is reset to a fixed 12px.
        FontSizeStyle.Properties.Add("Value", "12px");
        CloseSequence.Children.Add(FontSizeStyle);

        Animation CloseImageVisibility = new Animation();
        CloseImageVisibility.Name = "OpacityAction";
        CloseImageVisibility.Properties.Add("AnimationTarget", this.btnClose.ClientID);
        // Reset to 0 so the open tree's FadeIn can raise it again.
        CloseImageVisibility.Properties.Add("Opacity", "0");
        CloseSequence.Children.Add(CloseImageVisibility);

        Animation EnableButton = new Animation();
        EnableButton.Name = "EnableAction";
        // Re-enables the trigger so the open click works on the next cycle.
        EnableButton.Properties.Add("AnimationTarget", this.btnAnimation.ClientID);
        EnableButton.Properties.Add("Enabled", "true");
        CloseSequence.Children.Add(EnableButton);


        OuterCloseAnimation.OnClick = CloseSequence;

        Animation RedForeColorOnMouseOver = new Animation();
        RedForeColorOnMouseOver.Name = "Color";
        RedForeColorOnMouseOver.Properties.Add("Duration", ".2");
        RedForeColorOnMouseOver.Properties.Add("PropertyKey", "color");
        RedForeColorOnMouseOver.Properties.Add("StartValue", "#FFFFFF");
        RedForeColorOnMouseOver.Properties.Add("EndValue", "#FF0000");
        // Hover effects on the extender's target: white to red over 0.2 s on mouse over, back to
        // white on mouse out.
        OuterCloseAnimation.OnMouseOver = RedForeColorOnMouseOver;

        Animation WhiteForeColorOnMouseOut = new Animation();
        WhiteForeColorOnMouseOut.Name = "Color";
        WhiteForeColorOnMouseOut.Properties.Add("Duration", ".2");
        WhiteForeColorOnMouseOut.Properties.Add("PropertyKey", "color");
        WhiteForeColorOnMouseOut.Properties.Add("StartValue", "#FF0000");
        WhiteForeColorOnMouseOut.Properties.Add("EndValue", "#FFFFFF");
        OuterCloseAnimation.OnMouseOut = WhiteForeColorOnMouseOut;
    }
}
