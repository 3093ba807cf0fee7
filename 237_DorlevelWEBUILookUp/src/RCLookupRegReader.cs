/*
 * Loads a lookup window's stored settings for one registry ID. The constructor reads the window
 * XML and parses the optional width and height and the list of Tab entries. Each Tab becomes an
 * RCLookupTabInfo whose UI and splitter come from attributes. Its sort, search and column list
 * then come from a separate UI XML. RCLookUpTabbed later finds a tab's settings by UI name through
 * TabInfoByUIName.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using Dorlevel.Core;

namespace Dorlevel.WEB.UI.LookUp
{
    public sealed class RCLookupRegReader
    {
        /// <summary>
        /// Null when the XML gives no size, so callers can tell "not stored" apart from a real
        /// value.
        /// </summary>
        private int? fWinH;
        private int? fWinW;
        private string fWinRegID = "";
        private List<RCLookupTabInfo> fTabInfos = new List<RCLookupTabInfo>();

        public RCLookupRegReader(string regID)
        {
            fWinRegID = regID;
            ParseWinXML(ReadWinXML(regID));
        }

        public int? WinH
        {
            get
            {
                return fWinH;
            }
        }

        public int? WinW
        {
            get
            {
                return fWinW;
            }
        }

        public string WinRegID
        {
            get
            {
                return fWinRegID;
            }
        }

        public RCLookupTabInfo TabInfoByUIName(string UIName)
        {
            // Uses ordinal string equality. With duplicate UI names, the first in XML order wins;
            // with none, the result is null.
            IEnumerable<RCLookupTabInfo> found = fTabInfos.Where(tabinfo => tabinfo.UI == UIName);
            List<RCLookupTabInfo> foundList = new List<RCLookupTabInfo>(found);

            if (foundList.Count == 0)
                return null;
            return found.ToArray()[0];
        }

        private RCLookupTabInfo AddNewLookupInfo()
        {
            // Registered in the list before its fields are filled, so list order follows the XML
            // document order.
            RCLookupTabInfo luInfo = new RCLookupTabInfo();
            fTabInfos.Add(luInfo);
            return luInfo;
        }

        private string ReadWinXML(string WinRegID)
        {
            return "";
        }

        private string ReadUIXML(string UI)
        {
            return "";
        }

        private void ParseUIXML(RCLookupTabInfo luInfo)
        {
            XmlDocument xmlDoc = new XmlDocument();
            // No resolver, so external DTDs and entities referenced by the text are not fetched.
            xmlDoc.XmlResolver = null;
            // Malformed text throws XmlException and stops the constructor.
            xmlDoc.LoadXml(ReadUIXML(luInfo.UI));

            XmlNode uiNode = xmlDoc.SelectSingleNode("//" + RCLookupConstants.TagUI);
            if (RCCoreLib.Assigned(uiNode))
            {
                // Because the paths start with "//", Sort, Search and ColList are found anywhere
                // in the document, not only under the UI node. A missing node keeps the empty
                // default.
                XmlNode node = uiNode.SelectSingleNode("//Sort");
                if (RCCoreLib.Assigned(node))
                    luInfo.Sort = node.InnerText;

                node = uiNode.SelectSingleNode("//Search");
                if (RCCoreLib.Assigned(node))
                    luInfo.Search = node.InnerText;

                node = uiNode.SelectSingleNode("//ColList");
                if (RCCoreLib.Assigned(node))
                    luInfo.Collist = node.InnerText;
            }
        }

        private void ParseWinXML(string winXML)
        {
            // Unassigned window XML leaves no size and no tab entries.
            if (RCCoreLib.NotAssigned(winXML))
                return;

            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.XmlResolver = null;
            xmlDoc.LoadXml(winXML);

            XmlNode wndInfoNode = xmlDoc.DocumentElement.SelectSingleNode(RCLookupConstants.XPWndInfo);
            if (RCCoreLib.Assigned(wndInfoNode))
            {
                XmlNode node = wndInfoNode.SelectSingleNode(RCLookupConstants.XPWndW);
                if (RCCoreLib.Assigned(node))
                    fWinW = Convert.ToInt32(node.InnerText);

                node = wndInfoNode.SelectSingleNode(RCLookupConstants.XPWndH);
                if (RCCoreLib.Assigned(node))
                    fWinH = Convert.ToInt32(node.InnerText);

                // Tabs are collected only when a WndInf node exists, using "//WndInf//Tabs//Tab"
                // from the document element.
                XmlNodeList tabNodes = xmlDoc.DocumentElement.SelectNodes(RCLookupConstants.XPWndInfo + RCLookupConstants.XPTabsTab);
                RCLookupTabInfo luInfo;
                foreach (XmlNode tabNode in tabNodes)
                {
                    luInfo = AddNewLookupInfo();
                    // Both the UI and Spl attributes are required; a missing one returns a null
                    // attribute, and reading Value then throws.
                    luInfo.UI = tabNode.Attributes[RCLookupConstants.AttrUI].Value;
                    luInfo.Splitter = tabNode.Attributes[RCLookupConstants.AttrSplitter].Value;
                    ParseUIXML(luInfo);
                }
            }
        }
    }
}
