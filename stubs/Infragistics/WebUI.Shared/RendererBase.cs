// Stand-in for Infragistics.WebUI.Shared.RendererBase (Infragistics NetAdvantage web controls, not served
// by any registry here): only the members this project calls. Base of the classes that write a control's
// HTML: Render keeps the writer and calls VisitObjects, which writes through w, iw and wl.
using System.Web.UI;

namespace Infragistics.WebUI.Shared
{
    public abstract class RendererBase
    {
        private HtmlTextWriter writer;

        /// <summary>Writes the HTML of the owner to the given writer.</summary>
        internal void Render(HtmlTextWriter output)
        {
            writer = output;
            try
            {
                VisitObjects(output);
            }
            finally
            {
                writer = null;
            }
        }

        public abstract void VisitObjects(HtmlTextWriter o);

        /// <summary>Writes text as it is.</summary>
        protected void w(string text)
        {
            writer.Write(text);
        }

        /// <summary>Writes text one indent level deeper when it starts a line.</summary>
        protected void iw(string text)
        {
            writer.Indent++;
            writer.Write(text);
            writer.Indent--;
        }

        /// <summary>Ends the current line.</summary>
        protected void wl()
        {
            writer.WriteLine();
        }

        /// <summary>Writes text and ends the line.</summary>
        protected void wl(string text)
        {
            writer.WriteLine(text);
        }
    }
}
