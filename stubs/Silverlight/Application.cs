// Stand-in for the Silverlight runtime's application model (System.Windows, System.Windows.Controls
// of Silverlight; no registry serves it): only what this project's code uses, written from its
// caller (943_accessSLmethodFromJS). The browser plug-in that starts such an application and
// raises its events is a host that can't be had here, so nothing raises them.
using System;
using System.Collections.Generic;

namespace System.Windows
{
    public delegate void StartupEventHandler(object sender, StartupEventArgs e);

    /// <summary>The plug-in application: the host raises its events and shows its root visual.</summary>
    public class Application
    {
        public event StartupEventHandler Startup;
        public event EventHandler Exit;
        public event EventHandler<ApplicationUnhandledExceptionEventArgs> UnhandledException;

        public System.Windows.Controls.UserControl RootVisual { get; set; }
    }

    public class StartupEventArgs : EventArgs
    {
        private readonly IDictionary<string, string> fInitParams = new Dictionary<string, string>();

        /// <summary>The initParams that the page gives the plug-in.</summary>
        public IDictionary<string, string> InitParams
        {
            get { return fInitParams; }
        }
    }

    public class ApplicationUnhandledExceptionEventArgs : EventArgs
    {
        public Exception ExceptionObject { get; set; }

        /// <summary>Set by a handler to keep the application running.</summary>
        public bool Handled { get; set; }
    }
}

namespace System.Windows.Controls
{
    /// <summary>A piece of user interface made of other controls.</summary>
    public class UserControl
    {
    }
}

namespace System.Windows.Ink
{
}

namespace System.Windows.Media.Animation
{
}
