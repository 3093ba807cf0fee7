/*
 * Builds a SOAP envelope in memory and posts it through the browser's XMLHttpRequest, returning
 * the reply as XML text. The calls must come in order: the constructor opens the request and
 * writes up to the method element, AddArgument adds children, and Send closes the elements and
 * transmits.
 */
using System;
using System.Text;
using System.Xml;
using System.Windows.Browser;

namespace accessSLmethodFromJS
{
    public class SyncToTheRescue
    {
        private ScriptObject _XMLHttpRequest;
        private StringBuilder _Body;
        private StringBuilder _Result = new StringBuilder();
        private XmlWriter _Writer;

        public SyncToTheRescue(string url, string nspace, string method)
        {
            _XMLHttpRequest = HtmlPage.Window.CreateInstance("XMLHttpRequest");
            _Body = new StringBuilder();
            _Writer = XmlWriter.Create(_Result);

            // The false argument makes the request synchronous, so send blocks until the reply
            // arrives.
            _XMLHttpRequest.Invoke("open", "POST", url, false);
            _XMLHttpRequest.Invoke("setRequestHeader", "Content-Type", "text/xml; charset=utf-8");
            _XMLHttpRequest.Invoke("setRequestHeader", "SOAPAction", nspace + method);

            _Writer = XmlWriter.Create(_Result);
            _Writer.WriteStartDocument();
            _Writer.WriteStartElement("soap", "Envelope", "http://schemas.xmlsoap.org/soap/envelope/");
            _Writer.WriteAttributeString("xmlns", "xsi", null, "http://www.w3.org/2001/XMLSchema-instance");
            _Writer.WriteAttributeString("xmlns", "xsd", null, "http://www.w3.org/2001/XMLSchema");

            _Writer.WriteStartElement("Body", "http://schemas.xmlsoap.org/soap/envelope/");
            // Argument elements written later take this namespace as their default.
            _Writer.WriteStartElement(null, method, nspace);
        }
        public void AddArgument(string arg, string val)
        {
            _Writer.WriteStartElement(arg);
            _Writer.WriteValue(val);
            _Writer.WriteEndElement();
        }

        public String Send()
        {
            // WriteEndDocument closes the method, Body and Envelope elements that are still open.
            _Writer.WriteEndDocument();
            _Writer.Flush();

            _XMLHttpRequest.Invoke("send", _Result.ToString());

            ScriptObject so = (ScriptObject)_XMLHttpRequest.GetProperty("responseXML");
            return (string) so.GetProperty("xml");
        }
    }
}
