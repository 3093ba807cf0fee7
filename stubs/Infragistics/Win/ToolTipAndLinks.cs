// Stand-in for Infragistics.Win.UltraWinToolTip, Infragistics.Win.FormattedLinkLabel and
// Infragistics.Win.AppStyling (tooltips, link labels and the application style library; not served
// by any registry here): only the members this project's code calls, written from its callers.
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace Infragistics.Win
{
    public enum ToolTipImage
    {
        None,
        Info
    }
}

namespace Infragistics.Win.UltraWinToolTip
{
    /// <summary>The tooltip of one control: its text, title, image and whether it shows.</summary>
    public class UltraToolTipInfo
    {
        public UltraToolTipInfo(string toolTipText, ToolTipImage toolTipImage, string toolTipTitle, DefaultableBoolean enabled)
        {
            ToolTipText = toolTipText;
            ToolTipImage = toolTipImage;
            ToolTipTitle = toolTipTitle;
            Enabled = enabled;
        }

        public string ToolTipText { get; set; }
        public ToolTipImage ToolTipImage { get; set; }
        public string ToolTipTitle { get; set; }
        public DefaultableBoolean Enabled { get; set; }
    }

    /// <summary>Shows the tooltips given to the controls of its containing control.</summary>
    public class UltraToolTipManager : ToolTip
    {
        public UltraToolTipManager()
        {
        }

        public UltraToolTipManager(IContainer container)
            : base(container)
        {
        }

        public Control ContainingControl { get; set; }
        public ToolTipDisplayStyle DisplayStyle { get; set; }
        public bool UseAppStyling { get; set; }

        public void SetUltraToolTip(Control control, UltraToolTipInfo info)
        {
            bool show = info != null && info.Enabled != DefaultableBoolean.False;
            SetToolTip(control, show ? info.ToolTipText : null);
            if (show)
            {
                ToolTipTitle = info.ToolTipTitle ?? string.Empty;
                ToolTipIcon = info.ToolTipImage == ToolTipImage.Info ? ToolTipIcon.Info : ToolTipIcon.None;
            }
        }
    }
}

namespace Infragistics.Win.FormattedLinkLabel
{
    public enum TreatValueAs
    {
        HyperlinkText
    }

    /// <summary>A click on a link; clearing OpenLink keeps the link from being opened.</summary>
    public class LinkClickedEventArgs : EventArgs
    {
        public LinkClickedEventArgs(string linkRef, object context)
        {
            LinkRef = linkRef;
            Context = context;
            OpenLink = true;
        }

        internal string LinkRef { get; private set; }
        public object Context { get; private set; }
        public bool OpenLink { get; set; }
    }

    public delegate void LinkClickedEventHandler(object sender, LinkClickedEventArgs e);

    /// <summary>A link label whose Value is its text; a click opens the link unless a handler says no.</summary>
    public class UltraFormattedLinkLabel : LinkLabel
    {
        private Appearance fAppearance = new Appearance();

        public new event LinkClickedEventHandler LinkClicked;

        public TreatValueAs TreatValueAs { get; set; }
        public Appearance LinkAppearance { get; set; }

        public Appearance Appearance
        {
            get { return fAppearance; }
            set { fAppearance = value ?? new Appearance(); fAppearance.ApplyTo(this); }
        }

        public object Value
        {
            get { return Text; }
            set { Text = Convert.ToString(value); }
        }

        protected override void OnLinkClicked(LinkLabelLinkClickedEventArgs e)
        {
            base.OnLinkClicked(e);
            string linkRef = Convert.ToString(e.Link.LinkData ?? Text);
            LinkClickedEventArgs args = new LinkClickedEventArgs(linkRef, Tag);
            if (LinkClicked != null)
                LinkClicked(this, args);
            if (args.OpenLink && !string.IsNullOrEmpty(linkRef))
                Process.Start(linkRef);
        }
    }
}

namespace Infragistics.Win.AppStyling
{
    /// <summary>A component role of a style library.</summary>
    public class ComponentRole
    {
    }

    /// <summary>Holds the application style library loaded last.</summary>
    public static class StyleManager
    {
        /// <summary>The loaded library; null until one is loaded.</summary>
        internal static XmlDocument Library { get; private set; }

        /// <summary>Loads a style library (an XML document) from the stream; a null stream loads none.</summary>
        public static void Load(Stream stream)
        {
            if (stream == null)
                return;
            XmlDocument library = new XmlDocument();
            library.Load(stream);
            Library = library;
        }
    }
}

namespace Infragistics.Win.AppStyling.Runtime
{
    public enum RoleSelectionAction
    {
    }

    /// <summary>The style settings of one control: its style set and whether app styling applies.</summary>
    public class InboxControlStyleSettings
    {
        public InboxControlStyleSettings(string styleSetName, DefaultableBoolean useAppStyling)
        {
            StyleSetName = styleSetName;
            UseAppStyling = useAppStyling;
        }

        public string StyleSetName { get; private set; }
        public DefaultableBoolean UseAppStyling { get; private set; }
    }

    /// <summary>Keeps the style settings given to standard controls.</summary>
    public class InboxControlStyler : Component, ISupportInitialize
    {
        private readonly System.Collections.Generic.Dictionary<Control, InboxControlStyleSettings> fSettings =
            new System.Collections.Generic.Dictionary<Control, InboxControlStyleSettings>();

        public InboxControlStyler()
        {
        }

        public InboxControlStyler(IContainer container)
        {
            container.Add(this);
        }

        public string DefaultStyleSetName { get; set; }

        public void SetStyleSettings(Control control, InboxControlStyleSettings settings)
        {
            fSettings[control] = settings;
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }
}
