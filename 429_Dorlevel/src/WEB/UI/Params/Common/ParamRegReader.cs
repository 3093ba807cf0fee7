namespace Dorlevel.WEB.UI.Params.Common
{
    using System;
    using System.IO;
    using System.Runtime.Serialization;
    using System.Xml;

    using Dorlevel.Core;
    using Dorlevel.BLL.Common;
    using Dorlevel.Database;
    using Dorlevel.WEB.Session.SLP;

    /// <summary>
    /// Parametre registry okuması yapar.
    /// </summary>
    public sealed class ParamRegReader : ParamRW
    {
        /// <summary>
        /// Xml'i dataContractSerializer.ReadObject ile 
        /// okuyarak ParamRegInfo yapısı döndürür.
        /// </summary>
        /// <param name="xml">Registry deki Filter bilgisi.</param>
        /// <returns>ParamRegInfo</returns>
        private ParamRegInfo XmltoRegInfo(String xml)
        {
            // Xml bilgisi yok ise null dön.
            if (RCCoreLib.NotAssigned(xml))
                return null;

            StringReader strReader = null;
            XmlTextReader xmlReader = null;
            try
            {
                DataContractSerializer dataContractSrlzr = new DataContractSerializer(typeof(ParamRegInfo));

                strReader = new StringReader(xml);

                // Xml birgisi boş ise null dön.
                if (xml.Length == 0)
                    return null;

                xmlReader = new XmlTextReader(strReader);
                // With no resolver, the reader does not fetch DTDs or external entities named in
                // the stored string.
                xmlReader.XmlResolver = null;

                // The as cast gives null when the root object is not a ParamRegInfo, while
                // malformed XML throws from ReadObject.
                return dataContractSrlzr.ReadObject(xmlReader) as ParamRegInfo;
            }
            finally
            {
                if (RCCoreLib.Assigned(strReader))
                    strReader.Close();

                if (RCCoreLib.Assigned(xmlReader))
                    xmlReader.Close();
            }
        }

        /// <summary>
        /// Parametreler ekranı için registry den filtre bilgisini okur.
        /// </summary>
        /// <param name="LogonDetailId">Logon Detayın veritabanındaki kimliği.</param>
        /// <returns>Modül ve ilişkisi olan ModulePackage bilgilerini içeren liste.</returns>
        public ParamRegInfo ReadRegistry(Int32 LogonDetailId)
        {
            DorlevelRegistryBLL nRegBLL = null;
            var ld = SLP.GetLogonDetailById(LogonDetailId);
            // The registry object is created inside the client session opened for this logon's
            // details.
            using (var cliSession = new ClientDBSession(ld, true))
            {
                try
                {
                    nRegBLL = new DorlevelRegistryBLL(true);

                    // The key and the value are both named by CONST_Filter, matching
                    // ParamRegWriter.
                    nRegBLL.OpenKey(CONST_Filter, true);

                    return this.XmltoRegInfo(nRegBLL.ReadString(CONST_Filter));
                }
                finally
                {
                    // Runs in finally, so the key is closed even when parsing the stored XML
                    // throws.
                    nRegBLL.CloseKey();
                }
            }
        }//function
    }//class

}//namespace
