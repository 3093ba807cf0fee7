namespace Dorlevel.WEB.UI.Params.Common
{
    using System;
    using System.IO;
    using System.Runtime.Serialization;

    using Dorlevel.Core;
    using Dorlevel.BLL.Common;
    using Dorlevel.Database;
    using Dorlevel.WEB.Session.SLP;

    /// <summary>
    /// Parametre registry yazması yapar.
    /// </summary>
    public sealed class ParamRegWriter : ParamRW
    {
        /// <summary>
        /// DataContractSerializer.WriteObject ile 
        /// ParamRegInfo yapısını
        /// xml string e çevirir.
        /// </summary>
        /// <param name="regInfo">Modül bilgisini içeren nesne.</param>
        /// <returns>Xml string</returns>
        private String InfoToXML(ParamRegInfo regInfo)
        {
            MemoryStream strMem = null;
            StreamReader sr = null;
            try
            {
                // Serializer nesnesi.
                DataContractSerializer dataContractSrlzr = new DataContractSerializer(typeof(ParamRegInfo));

                // Bir memory stream nesnesi içine datacontract yapısı yazılacak.
                strMem = new MemoryStream();

                // WriteObject.
                dataContractSrlzr.WriteObject(strMem, regInfo);

                // Okumaya yazıldığı yerden devam edilmemesi için scroll.
                strMem.Position = 0;

                // WriteObject to a stream writes UTF-8, which this reader reads by default.
                sr = new StreamReader(strMem);

                // Xml'i al.
                return sr.ReadToEnd();
            }
            finally
            {
                // Closing the StreamReader also closes the stream beneath it, and a second Close
                // on a MemoryStream has no effect, so the order of these two calls does not
                // matter.
                if (RCCoreLib.Assigned(strMem))
                    strMem.Close();

                if (RCCoreLib.Assigned(sr))
                    sr.Close();
            }
        }//function

        /// <summary>
        /// Parametreler ekranı için registry ye filtre bilgisini yazar.
        /// </summary>
        /// <param name="LogonDetailId">Logon Detayın veritabanındaki kimliği.</param>
        /// <param name="regInfo">Modül bilgisi.</param>
        public void WriteRegistry(Int32 LogonDetailId, ParamRegInfo regInfo)
        {
            var ldSLP = SLP.GetLogonDetailById(LogonDetailId);
            // The same session setup as ParamRegReader, so both reach the same registry for a
            // logon.
            using (var cliSession = new ClientDBSession(ldSLP, true))
            {
                var regNBll = new DorlevelRegistryBLL(true);

                // Uses the same key and value name as ParamRegReader so that the reader finds what
                // is written here.
                regNBll.OpenKey(CONST_Filter, true);

                // Replaces the whole stored filter with the newly serialized object.
                regNBll.WriteString(CONST_Filter, this.InfoToXML(regInfo));

                regNBll.CloseKey();
            }
        }//function
    }//class

}//namespace
