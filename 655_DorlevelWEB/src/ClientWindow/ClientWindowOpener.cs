/*
 * Opens another page, in the current window or a new named one, and posts it parameters collected
 * on the server. OnPreRender registers a client object named after ClientID whose open(args) makes
 * an asynchronous callback. RaiseCallbackEvent stores args; GetCallbackResult then raises
 * OnCollectParameters, serialises WindowParameters and returns script that builds and submits a
 * temporary form, which OKClientWindowOpener evaluates in the browser. Calling Open on the server
 * makes the next render start the same sequence by itself.
 */
using System;
using System.Text;
using System.Web.UI.Design;
using System.Web.UI.WebControls;
using System.Drawing.Design;
using System.Web.UI;
using System.Collections;
using System.ComponentModel;
using Dorlevel.Core;


namespace Dorlevel.WEB.ClientWindow
{
    [Designer(typeof(ClientWindowOpenerDesigner)),
    DefaultProperty("PageURL"), ParseChildren(true), PersistChildren(false), NonVisualControl,
    DefaultEvent("OnCollectParameters")]
    public class ClientWindowOpener : Control, ICallbackEventHandler
    {
        public const string INPUT_DATA_NAME = "ClientWindowOpener_Data";

        [DorlevelCategory]
        [Bindable(true)]
        [Editor(typeof(System.Web.UI.Design.UrlEditor), typeof(UITypeEditor))]
        [UrlProperty()]
        [DefaultValue("")]
        public string PageURL
        {
            get { return RCWEBCoreLib.GetValue<string>(ViewState, "PageURL"); }
            set { ViewState["PageURL"] = value; }
        }

        [DorlevelCategory]
        [DefaultValue(false)]
        [Bindable(true)]
        public bool OpenInNewWindow
        {
            get { return RCWEBCoreLib.GetValue<bool>(ViewState, "OpenInNewWindow"); }
            set { ViewState["OpenInNewWindow"] = value; }
        }

        [DorlevelCategory]
        public event CollectParametersEventType OnCollectParameters
        {
            add { fOnCollectParameters += value; }
            remove { fOnCollectParameters -= value; }
        }

        [Bindable(false), Browsable(false), DefaultValue(null)]
        public Hashtable WindowParameters;

        private CollectParametersEventType fOnCollectParameters;


        [Bindable(false)]
        [DorlevelCategory]
        [PersistenceMode(PersistenceMode.InnerProperty)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [System.ComponentModel.DefaultValue(null)]
        [NotifyParentProperty(true)]
        public ClientWindowOptions WindowOptions
        {
            get { return fClientWindowOptions; }
        }
        private ClientWindowOptions fClientWindowOptions = new ClientWindowOptions();

        /// <summary>
        /// Set by Open and cleared by Close; OnPreRender reads it to decide whether the page calls
        /// open automatically, so it must be set before that stage.
        /// </summary>
        private bool fOpen;
        private string fClientArgs;



        /// <summary>
        /// The window name and the form target both use ClientID, so two openers on one page post
        /// to different windows.
        /// </summary>
        private string windowId
        {
            get
            {
                return ClientID;
            }
        }

        private string CallerId
        {
            get { return "ClientWindowOpen" + ClientID; }
        }


        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);

            ClientScriptManager cs = Page.ClientScript;

            // Client success handler: the callback result is script, so it is simply evaluated.
            string okFunc = @"function OKClientWindowOpener(arg, context){eval(arg);}";

            RCWEBCoreLib.RegisterStartupScript(this, "OKClientWindowOpener", okFunc);

            RCCallBackHelper.RegisterErrorMessage(this);

            string objId = this.ClientID;

            string s = "var " + objId + "=new Object();" + objId +
                ".open = function(args) {var oldAction = theForm.action;" +
                "try {" +
                //here we change the action to invoke callback procedure in case of
                //if this control user itself in usercontrol..
                "theForm.action = theForm.action.replace('.aspx#&&', '.aspx?callback=1#&&');" +
                cs.GetCallbackEventReference(this, "args", "OKClientWindowOpener", "null", "ErrorClientWindowOpener", true) +
                "; " + "}" + "" +
                "finally {theForm.action = oldAction;}" + "};";

            RCWEBCoreLib.RegisterStartupScript(this, CallerId, s);

            if (fOpen == true)
            {
                // The arguments are escaped before being placed inside the quoted open('...')
                // call, so quotes or angle brackets in them cannot end the string.
                RCWEBCoreLib.RegisterStartupScript(this, CallerId + "Open", (string.Format(objId + ".open('{0}');", EncodeJsString(fClientArgs))));
            }
        }



        #region ICallbackEventHandler Members

        public string GetCallbackResult()
        {
            // Handlers get the arguments sent by the client and may fill WindowParameters before
            // it is serialised below.
            if (fOnCollectParameters != null)
                fOnCollectParameters(this, fClientArgs);

            string result = "";
            if (WindowParameters != null)
                result = WindowsParams.PrepareAsString(WindowParameters);

            StringBuilder sb = new StringBuilder();

            // When no new window is wanted, the current window takes the name windowId, so the
            // form that targets that name replaces this page.
            if (OpenInNewWindow == false)
            {
                sb.AppendLine(string.Format("window.name='{0}';", windowId));
            }
            else
            {
                // Opening about:blank first creates or reuses the named window with the configured
                // features, so the form post then lands in it.
                sb.AppendLine(string.Format("window.open('about:blank', '{0}', '{1}');",
                    windowId, fClientWindowOptions.WindowOption));
            }


            sb.AppendLine("var c = document.createElement('form');");
            sb.AppendLine(string.Format("c.id='frm{0}';", windowId));
            sb.AppendLine("theForm.parentNode.insertBefore(c, theForm);");
            sb.AppendLine("var i = document.createElement('input');");
            sb.AppendLine("i.name='" + ClientWindowOpener.INPUT_DATA_NAME + "';");
            sb.AppendLine("i.type='hidden';");
            // All serialised parameters travel in one hidden input named INPUT_DATA_NAME, escaped
            // for the quoted literal.
            sb.AppendLine(string.Format("i.value='{0}';", EncodeJsString(result)));
            sb.AppendLine("c.insertBefore(i, null);");
            sb.AppendLine("c.method='post';");
            sb.AppendLine(string.Format("c.target='{0}';", windowId));
            sb.AppendLine(string.Format("c.action='{0}';", ResolveClientUrl(PageURL)));
            sb.AppendLine("c.submit();");
            // The temporary form is removed right after it is submitted, leaving the page's own
            // form untouched.
            sb.AppendLine("theForm.parentNode.removeChild(c);");

            return sb.ToString();
        }

        //this method's parameter will be send throug function below
        public void RaiseCallbackEvent(string eventArgument)
        {
            // Only stores the argument; the work happens in GetCallbackResult, which ASP.NET calls
            // after this.
            fClientArgs = eventArgument;
        }

        #endregion


        public void Close()
        {
            fOpen = false;
        }

        public void Open(string args)
        {
            fOpen = true;
            fClientArgs = args;
        }

        public bool IsOpen
        {
            get { return fOpen; }
        }

        private static string EncodeJsString(string value)
        {
            if (string.IsNullOrEmpty(value))
                return value;
            StringBuilder sb = new StringBuilder(value.Length);
            foreach (char c in value)
            {
                if (c == '\'' || c == '"' || c == '\\' || c == '<' || c == '>' || c == '&' ||
                    c < ' ' || c == '\u2028' || c == '\u2029')
                    sb.AppendFormat("\\u{0:x4}", (int)c);
                else
                    sb.Append(c);
            }
            return sb.ToString();
        }
    }

}
