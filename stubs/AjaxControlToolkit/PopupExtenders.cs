// Stand-in for AjaxControlToolkit's popup extenders (ModalPopupExtender, PopupControlExtender,
// HoverMenuExtender; not served by any registry here): only the members this project calls, written
// from its callers. The popups open and close through the plain script of StandInScript.
using System;
using System.Text;

namespace AjaxControlToolkit
{
    /// <summary>
    /// Shows the popup control over a page-wide background when the target is clicked or when Show
    /// was called in this request; the OK and cancel controls hide it and run their scripts.
    /// </summary>
    public class ModalPopupExtender : ExtenderBase
    {
        private bool fShow;

        public string PopupControlID
        {
            get { return (string)ViewState["PopupControlID"] ?? string.Empty; }
            set { ViewState["PopupControlID"] = value; }
        }

        public string OkControlID
        {
            get { return (string)ViewState["OkControlID"] ?? string.Empty; }
            set { ViewState["OkControlID"] = value; }
        }

        public string CancelControlID
        {
            get { return (string)ViewState["CancelControlID"] ?? string.Empty; }
            set { ViewState["CancelControlID"] = value; }
        }

        public string OnOkScript
        {
            get { return (string)ViewState["OnOkScript"] ?? string.Empty; }
            set { ViewState["OnOkScript"] = value; }
        }

        public string OnCancelScript
        {
            get { return (string)ViewState["OnCancelScript"] ?? string.Empty; }
            set { ViewState["OnCancelScript"] = value; }
        }

        /// <summary>The CSS class of the element that covers the page while the popup shows.</summary>
        public string BackgroundCssClass
        {
            get { return (string)ViewState["BackgroundCssClass"] ?? string.Empty; }
            set { ViewState["BackgroundCssClass"] = value; }
        }

        public bool DropShadow
        {
            get { return (bool?)ViewState["DropShadow"] ?? false; }
            set { ViewState["DropShadow"] = value; }
        }

        public string PopupDragHandleControlID
        {
            get { return (string)ViewState["PopupDragHandleControlID"] ?? string.Empty; }
            set { ViewState["PopupDragHandleControlID"] = value; }
        }

        /// <summary>Opens the popup when the page of this request loads.</summary>
        public void Show()
        {
            fShow = true;
        }

        protected override void Extend()
        {
            StringBuilder script = new StringBuilder("actStandIn.modal({");
            script.Append("p:").Append(StandInScript.Str(ClientIDOf(PopupControlID)));
            script.Append(",t:").Append(StandInScript.Str(ClientIDOf(TargetControlID)));
            script.Append(",ok:").Append(StandInScript.Str(ClientIDOf(OkControlID)));
            script.Append(",cancel:").Append(StandInScript.Str(ClientIDOf(CancelControlID)));
            script.Append(",onOk:").Append(StandInScript.Str(OnOkScript));
            script.Append(",onCancel:").Append(StandInScript.Str(OnCancelScript));
            script.Append(",bg:").Append(StandInScript.Str(BackgroundCssClass));
            script.Append(",b:").Append(StandInScript.Str(BehaviorID));
            script.Append(",show:").Append(fShow ? "true" : "false").Append("});");
            StandInScript.Startup(this, script.ToString());
        }
    }

    public enum PopupControlPopupPosition
    {
        Bottom
    }

    /// <summary>Opens the popup control beside the target on a click; a click elsewhere, or Cancel, closes it.</summary>
    public class PopupControlExtender : ExtenderBase
    {
        public string PopupControlID
        {
            get { return (string)ViewState["PopupControlID"] ?? string.Empty; }
            set { ViewState["PopupControlID"] = value; }
        }

        public PopupControlPopupPosition Position
        {
            get { return (PopupControlPopupPosition?)ViewState["Position"] ?? PopupControlPopupPosition.Bottom; }
            set { ViewState["Position"] = value; }
        }

        public int OffsetY
        {
            get { return (int?)ViewState["OffsetY"] ?? 0; }
            set { ViewState["OffsetY"] = value; }
        }

        private bool fCancel;

        /// <summary>Closes the popup in the page of this request.</summary>
        public void Cancel()
        {
            fCancel = true;
        }

        protected override void Extend()
        {
            StandInScript.Startup(this, string.Format("actStandIn.popup({{p:{0},t:{1},pos:{2},dx:0,dy:{3},hide:{4}}});",
                StandInScript.Str(ClientIDOf(PopupControlID)), StandInScript.Str(ClientIDOf(TargetControlID)),
                StandInScript.Str(Position.ToString()), OffsetY, fCancel ? "true" : "false"));
        }
    }

    public enum HoverMenuPopupPosition
    {
        Left,
        Right
    }

    /// <summary>
    /// Shows the popup control beside the target while the pointer is over either of them, gives
    /// the target HoverCssClass meanwhile, and hides the popup PopDelay milliseconds after the
    /// pointer leaves.
    /// </summary>
    public class HoverMenuExtender : ExtenderBase
    {
        public string PopupControlID
        {
            get { return (string)ViewState["PopupControlID"] ?? string.Empty; }
            set { ViewState["PopupControlID"] = value; }
        }

        public HoverMenuPopupPosition PopupPosition
        {
            get { return (HoverMenuPopupPosition?)ViewState["PopupPosition"] ?? HoverMenuPopupPosition.Left; }
            set { ViewState["PopupPosition"] = value; }
        }

        public int OffsetX
        {
            get { return (int?)ViewState["OffsetX"] ?? 0; }
            set { ViewState["OffsetX"] = value; }
        }

        public int OffsetY
        {
            get { return (int?)ViewState["OffsetY"] ?? 0; }
            set { ViewState["OffsetY"] = value; }
        }

        public string HoverCssClass
        {
            get { return (string)ViewState["HoverCssClass"] ?? string.Empty; }
            set { ViewState["HoverCssClass"] = value; }
        }

        /// <summary>Milliseconds between the pointer leaving and the popup hiding.</summary>
        public int PopDelay
        {
            get { return (int?)ViewState["PopDelay"] ?? 0; }
            set { ViewState["PopDelay"] = value; }
        }

        protected override void Extend()
        {
            StandInScript.Startup(this, string.Format("actStandIn.hover({{p:{0},t:{1},pos:{2},dx:{3},dy:{4},css:{5},delay:{6},b:{7}}});",
                StandInScript.Str(ClientIDOf(PopupControlID)), StandInScript.Str(ClientIDOf(TargetControlID)),
                StandInScript.Str(PopupPosition.ToString()), OffsetX, OffsetY, StandInScript.Str(HoverCssClass),
                PopDelay, StandInScript.Str(BehaviorID)));
        }
    }
}
