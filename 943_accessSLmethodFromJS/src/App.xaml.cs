using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

using System.Windows.Browser;


namespace accessSLmethodFromJS
{
    public partial class App : Application
    {

        public App()
        {
            // Handlers are attached before InitializeComponent so that they are in place for
            // anything it raises.
            this.Startup += this.Application_Startup;
            this.Exit += this.Application_Exit;
            this.UnhandledException += this.Application_UnhandledException;

            this.InitializeComponent();
        }

        private void Application_Startup(object sender, StartupEventArgs e)
        {
            // Both ValServiceURL and LDID must be supplied in the plug-in's init params; a missing
            // key throws during startup.
            string valServiceURL = e.InitParams["ValServiceURL"].ToString();
            string ldID = e.InitParams["LDID"].ToString();
            this.RootVisual = new Page(ldID, valServiceURL);
        }

        private void Application_Exit(object sender, EventArgs e)
        {

        }
        private void Application_UnhandledException(object sender, ApplicationUnhandledExceptionEventArgs e)
        {
            // If the app is running outside of the debugger then report the exception using
            // the browser's exception mechanism. On IE this will display it a yellow alert 
            // icon in the status bar and Firefox will display a script error.
            if (!System.Diagnostics.Debugger.IsAttached)
            {

                // NOTE: This will allow the application to continue running after an exception has been thrown
                // but not handled. 
                // For production applications this error handling should be replaced with something that will 
                // report the error to the website and stop the application.
                e.Handled = true;
                // The script throws on purpose, and any exception coming back from Eval is
                // swallowed so this handler never fails itself.
                try
                {
                    String errorMsg = e.ExceptionObject.Message + e.ExceptionObject.StackTrace;
                    // Double quotes become apostrophes and CRLF becomes a literal \n so that the
                    // message stays inside one double-quoted JavaScript string literal.
                    errorMsg = errorMsg.Replace('"', '\'').Replace("\r\n", @"\n");

                    System.Windows.Browser.HtmlPage.Window.Eval("throw new Error(\"Unhandled Error in Silverlight 2 Application " + errorMsg + "\");");
                }
                catch (Exception)
                {
                }
            }
        }
    }
}
