// Stand-in for the Silverlight HTML bridge (System.Windows.Browser; no registry serves it): only
// what this project's code uses, written from its caller (943_accessSLmethodFromJS). The bridge
// reaches the script of the browser page that hosts the plug-in; no browser hosts it here, so,
// like the bridge of a plug-in that runs outside a page, it is not enabled and refuses every call.
using System;

namespace System.Windows.Browser
{
    /// <summary>Marks a type whose members page script may call.</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ScriptableTypeAttribute : Attribute
    {
    }

    /// <summary>Marks a member that page script may call.</summary>
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Event)]
    public sealed class ScriptableMemberAttribute : Attribute
    {
    }

    /// <summary>The browser page that hosts the plug-in.</summary>
    public static class HtmlPage
    {
        private const string NOT_ENABLED = "The HTML bridge is not enabled: no browser page hosts the plug-in.";

        public static HtmlWindow Window
        {
            get { throw new InvalidOperationException(NOT_ENABLED); }
        }

        public static void RegisterScriptableObject(string scriptKey, object instance)
        {
            throw new InvalidOperationException(NOT_ENABLED);
        }
    }

    /// <summary>A script object of the page (for example an XMLHttpRequest).</summary>
    public class ScriptObject
    {
        protected const string NO_PAGE = "No browser page hosts the plug-in.";

        public object Invoke(string name, params object[] args)
        {
            throw new InvalidOperationException(NO_PAGE);
        }

        public object GetProperty(string name)
        {
            throw new InvalidOperationException(NO_PAGE);
        }
    }

    /// <summary>The page's window object.</summary>
    public sealed class HtmlWindow : ScriptObject
    {
        private HtmlWindow()
        {
        }

        public object Eval(string code)
        {
            throw new InvalidOperationException(NO_PAGE);
        }

        public ScriptObject CreateInstance(string typeName, params object[] args)
        {
            throw new InvalidOperationException(NO_PAGE);
        }
    }
}
