/*
 * Takes a lookup window registration from a name/value parameter collection and builds two forms
 * of it. WriteLookupData reads RegID, WndW, WndH and Tabs. It splits Tabs into a DataTable with
 * one row per tab, then builds a window XML document from the sizes and that table. Both results,
 * with RegID, are passed on to the two write helpers. The XML helpers depend on call order:
 * StartWriter opens the root element, callers add their content, and EndWriter closes every
 * element still open.
 */
using System;
using System.Xml;
using System.Text;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.SessionState;

using Dorlevel.WEB.UI.Common;

namespace Dorlevel.WEB.UI.LookUp
{
    public sealed class RCLookupRegistry
    {
        #region Registration Related Functions

        private XmlWriter StartWriter(StringBuilder output)
        {
            XmlWriter xw = XmlWriter.Create(output);
            xw.WriteStartDocument();
            xw.WriteStartElement(RCLookupConsts.DOCELM);
            return xw;
        }

        private void EndWriter(XmlWriter xw)
        {
            xw.WriteEndDocument();
            xw.Flush();
            xw.Close();
        }

        /// <summary>
        /// Writes one Tab element per row, carrying only the UI and Spl values as attributes. The
        /// Sort, Search and ColList columns stay in the table and are not written into the window
        /// XML.
        /// </summary>
        private void BuildTabInfos(XmlWriter xw, DataTable UIList)
        {
            foreach (DataRow DR in UIList.Rows)
            {
                xw.WriteStartElement(RCLookupConsts.Tab);
                xw.WriteStartAttribute(RCLookupConsts.Tab_UI);
                xw.WriteString(DR[RCLookupConsts.Tab_UI].ToString());
                xw.WriteEndAttribute();
                xw.WriteStartAttribute(RCLookupConsts.Tab_Splitter);
                xw.WriteString(DR[RCLookupConsts.Tab_Splitter].ToString());
                xw.WriteEndAttribute();
                xw.WriteEndElement();
            }
        }

        /// <summary>
        /// Builds a standalone fragment of the form
        /// &lt;UI&gt;&lt;Sort/&gt;&lt;Search/&gt;&lt;ColList/&gt;&lt;/UI&gt; from one row, using
        /// its own writer rather than the shared document writer.
        /// </summary>
        private string BuildUIInfo(DataRow DR)
        {
            StringBuilder UIXML = new StringBuilder();
            XmlWriter xw = XmlWriter.Create(UIXML);

            xw.WriteStartElement("UI");
            xw.WriteElementString(RCLookupConsts.Tab_Sort, DR[RCLookupConsts.Tab_Sort].ToString());
            xw.WriteElementString(RCLookupConsts.Tab_Search, DR[RCLookupConsts.Tab_Search].ToString());
            xw.WriteElementString(RCLookupConsts.Tab_ColList, DR[RCLookupConsts.Tab_ColList].ToString());
            xw.WriteEndElement();

            xw.Flush();
            xw.Close();

            return UIXML.ToString();
        }

        private void WriteUIList(DataTable UIList)
        {
            Dorlevel.WEB.Session.SLP.SLP.GetLogonDetailById(0);
        }

        private void WriteWinXML(string WinRegID, string winXML)
        {
        }

        /// <summary>
        /// Columns are untyped, so they default to string. Making the UI column the primary key
        /// means two tabs with the same UI value make Rows.Add throw a ConstraintException.
        /// </summary>
        private DataTable BuildUIDT()
        {
            DataTable UIList = new DataTable();
            UIList.Columns.Add(RCLookupConsts.Tab_UI);
            UIList.Columns.Add(RCLookupConsts.Tab_Sort);
            UIList.Columns.Add(RCLookupConsts.Tab_Search);
            UIList.Columns.Add(RCLookupConsts.Tab_Splitter);
            UIList.Columns.Add(RCLookupConsts.Tab_ColList);
            UIList.PrimaryKey = new DataColumn[] { UIList.Columns[0] };
            return UIList;
        }

        private DataTable BuildUIList(string[] tabinfos)
        {
            DataTable UIList = BuildUIDT();

            // Every entry from the ';' split becomes a row, including an empty entry left by a
            // trailing ';'. For example, "UI=a:Spl=1;UI=b:Spl=2" gives two rows, with UI values a
            // and b.
            foreach (string tabinfo in tabinfos)
            {
                string[] inf = tabinfo.Split(RCLookupConsts.CONST_LUINF_SEP);
                DataRow DR = UIList.NewRow();
                DR[RCLookupConsts.Tab_UI] = RCWCCommon.ValueFromName(inf, RCLookupConsts.Tab_UI, RCLookupConsts.CONST_LUINF_KEYVALSEP);
                DR[RCLookupConsts.Tab_Splitter] = RCWCCommon.ValueFromName(inf, RCLookupConsts.Tab_Splitter, RCLookupConsts.CONST_LUINF_KEYVALSEP);
                DR[RCLookupConsts.Tab_ColList] = RCWCCommon.ValueFromName(inf, RCLookupConsts.Tab_ColList, RCLookupConsts.CONST_LUINF_KEYVALSEP);
                DR[RCLookupConsts.Tab_Sort] = RCWCCommon.ValueFromName(inf, RCLookupConsts.Tab_Sort, RCLookupConsts.CONST_LUINF_KEYVALSEP);
                DR[RCLookupConsts.Tab_Search] = RCWCCommon.ValueFromName(inf, RCLookupConsts.Tab_Search, RCLookupConsts.CONST_LUINF_KEYVALSEP);
                UIList.Rows.Add(DR);
            }

            return UIList;
        }

        /// <summary>
        /// Produces WndReg &gt; WndInf &gt; (WndW, WndH, Tabs &gt; Tab*). The sizes are trimmed
        /// again here, so callers other than WriteLookupData also get trimmed values.
        /// </summary>
        private string BuildWinXML(string WinW, string WinH, DataTable UIList)
        {
            StringBuilder output = new StringBuilder();
            XmlWriter xw = this.StartWriter(output);
            
            xw.WriteStartElement(RCLookupConsts.WinInfo);
            xw.WriteElementString(RCLookupConsts.WinW, WinW.Trim());
            xw.WriteElementString(RCLookupConsts.WinH, WinH.Trim());
            xw.WriteStartElement(RCLookupConsts.Tabs);

            this.BuildTabInfos(xw, UIList);

            // This closes only Tabs. WriteEndDocument in EndWriter then closes WndInf and the
            // WndReg root before flushing into output.
            xw.WriteEndElement();
            this.EndWriter(xw);

            return output.ToString();
        }

        /// <summary>
        /// RegID, WndW, WndH and Tabs must all be present. The collection's indexer returns null
        /// for a missing key, and the following Trim then throws a NullReferenceException.
        /// </summary>
        public void WriteLookupData(System.Collections.Specialized.NameValueCollection ParamList)
        {
            string RegID = ParamList[RCLookupConsts.RegID].Trim();
            string WinW = ParamList[RCLookupConsts.WinW].Trim();
            string WinH = ParamList[RCLookupConsts.WinH].Trim();
            string[] tabinfos = ParamList[RCLookupConsts.Tabs].Trim().Split(RCLookupConsts.CONST_TABINFSEP);

            // Parsing finishes before any XML is built, so a duplicate UI key fails here before
            // any writer is created.
            DataTable UIList = this.BuildUIList(tabinfos);
            string WinXML = this.BuildWinXML(WinW, WinH, UIList);

            this.WriteUIList(UIList);
            this.WriteWinXML(RegID, WinXML);
        }

        #endregion
    }
}
