/*
 * Exposes a validation check that page JavaScript can call. The constructor keeps the service URL
 * and id, then registers the control with the browser bridge under the name "basic".
 * TestValidation sends a CheckValidation SOAP request through SyncToTheRescue with the code id,
 * value and stored id. It blocks until the reply arrives, then returns the boolean in the reply's
 * first CheckValidationResult element.
 */
using System.IO;
using System.Windows;
using System.Windows.Browser;
using System.Windows.Controls;
using System.Xml;

namespace accessSLmethodFromJS
{
    [ScriptableType()]
    public partial class Page : UserControl
    {
        private string fValServiceURL;
        private string fLdId;

        public Page(string ldID, string valServiceURL)
        {
            fValServiceURL = valServiceURL;
            fLdId = ldID;
            HtmlPage.RegisterScriptableObject("basic", this);
        }

        [ScriptableMember()]
        public bool TestValidation(string CodeID, string value)
        {
            SyncToTheRescue ToTheRescue = new SyncToTheRescue(fValServiceURL, "http://tempuri.org/", "CheckValidation");
            ToTheRescue.AddArgument("codeID", CodeID);
            ToTheRescue.AddArgument("value", value);
            ToTheRescue.AddArgument("ldid", fLdId);

            string s = ToTheRescue.Send();

            using (MemoryStream ms = new MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)))
            {
                XmlReader xml = XmlReader.Create(ms);                
                // If the reply has no such element, the reader ends up past the content and the
                // boolean read throws.
                xml.ReadToFollowing("CheckValidationResult");
                return xml.ReadElementContentAsBoolean();
            }
        }
    }
}
