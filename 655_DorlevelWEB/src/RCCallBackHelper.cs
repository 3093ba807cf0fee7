/*
 * Provides a non-visual server control that lets client script call the server through the ASP.NET
 * client callback mechanism. During pre-render it registers three scripts: a shared success
 * handler that evaluates the returned string as script, a shared error handler that shows an
 * alert, and a named client function that wraps the callback reference. When a callback arrives,
 * the framework first calls RaiseCallbackEvent, which stores the argument. It then calls
 * GetCallbackResult, which passes that argument to OnServerCallBack subscribers in a
 * CallBackEventArgs and returns their ReturnArgs to the browser. At design time the designer class
 * shows only a placeholder.
 */
using System;
using System.Web.UI;
using System.ComponentModel;
using System.Web.UI.WebControls;
using System.ComponentModel.Design;
using Dorlevel.WEB.UI.Designer;
using Dorlevel.Core;

namespace Dorlevel.WEB
{
    public class RCCallBackHelperDesigner : System.Web.UI.Design.ControlDesigner
    {
        public override string GetDesignTimeHtml()
        {
            return this.CreatePlaceHolderDesignTimeHtml();
        }

        protected override bool UsePreviewControl
        {
            get
            {
                return true;
            }
        }

    }

    public class CallBackEventArgs : EventArgs
    {
        private String fClientArgs;
        /// <summary>
        /// The handler sets this string, and it is sent back to the browser, where
        /// OKRCCallBackHelper runs it through eval.
        /// </summary>
        public String ReturnArgs;

        public CallBackEventArgs(String clientArgs) 
        {
            fClientArgs = clientArgs;
        }

        public String ClientArgs 
        {
            get
            {
                return fClientArgs;
            }
        }
    }

    [
    NonVisualControl(),
    Designer(typeof(RCCallBackHelperDesigner)),
    DefaultEvent("OnServerCallBack")
    ]
    public class RCCallBackHelper : Control, ICallbackEventHandler
    {
        public const String CLIENT_ERR_MSG_FUNC_NAME = "ErrorClientWindowOpener";

        private EventHandler fOnServerCallBack;
        /// <summary>
        /// Holds the current callback's argument from RaiseCallbackEvent until GetCallbackResult
        /// reads it.
        /// </summary>
        private String fClientArgs = null;
        
        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);

            ClientScriptManager cs = Page.ClientScript;

            RCWEBCoreLib.RegisterStartupScript(Page.AsRCPage().GetStdFormControlParent, "OKRCCallBackHelper", "function OKRCCallBackHelper(args, context){eval(args);}");
            RegisterErrorMessage(this);

            // While the callback reference runs, the generated function rewrites the form action
            // from '.aspx#&&' to '.aspx?callback=1#&&'. The finally block restores the old action
            // even if the call throws. The trailing true makes the callback asynchronous.
            string func = "function " + ClientFunction + "(args, context) {" +
                            "var oldAction = theForm.action;" +
                            "try {" +
                            "theForm.action = theForm.action." +
                            "replace('.aspx#&&', '.aspx?callback=1#&&');" +
                            cs.GetCallbackEventReference(this, "args", "OKRCCallBackHelper", "context", CLIENT_ERR_MSG_FUNC_NAME, true) + ";" +
                            "}" +
                            "finally {" +
                            "theForm.action = oldAction;" +
                            "}" +
                        "};";

            RCWEBCoreLib.RegisterStartupScript(this, ClientFunction, func);
        }

        [DorlevelCategory()]
        public event EventHandler OnServerCallBack
        {
            add
            {
                fOnServerCallBack += value;
            }
            remove
            {
                fOnServerCallBack -= value;
            }
        }

        public static void RegisterErrorMessage(System.Web.UI.Control sourceCtrl)
        {
            string errFunc = "function ErrorClientWindowOpener(arg, context){" + 
                                "alert('error on client call back comm. ' + arg);" +
                             "}";

            RCWEBCoreLib.RegisterStartupScript(sourceCtrl.Page.AsRCPage().GetStdFormControlParent, CLIENT_ERR_MSG_FUNC_NAME, errFunc);
        }
            
        [
        Bindable(true), 
        DefaultValueAttribute(""),
        DorlevelCategory()
        ]
        public String ClientFunction
        {
            get 
            {
                // Falls back to DefaultClientFunction_ plus the ClientID, so each helper on a page
                // gets its own function name unless one is set.
                return RCWEBCoreLib.GetValue<string>(ViewState, "ClientFunction", "DefaultClientFunction_" + this.ClientID);
            }
            set 
            {
                ViewState["ClientFunction"] = value; 
            }
        }
                
        #region ICallbackEventHandler Members

        public string GetCallbackResult()
        {
            if (fOnServerCallBack != null)
            {
                CallBackEventArgs callArgs = new CallBackEventArgs(fClientArgs);
                fOnServerCallBack(this, callArgs);
                return callArgs.ReturnArgs;
            }
            // With no subscribers, null is returned as the callback result.
            return null;
        }

        public void RaiseCallbackEvent(string eventArgument)
        {
            fClientArgs = eventArgument;
        }
        #endregion
    }
}
