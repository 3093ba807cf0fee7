/*
 * Turns a component provider info object into bytes and back. Serializing always uses the default
 * formatter, while deserializing picks the formatter by a version string, which is either passed
 * in or read from the ComponentAPFInfo record together with the bytes.
 */
using Dorlevel.Core;
using Dorlevel.Core.Serialization;
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Core.Budget;
using Dorlevel.DAL.Core.Common;
using Dorlevel.DAL.Core.CRM;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

namespace Dorlevel.DM.Core.Budget
{
    public static class CPISerializerHelper
    {
        public static byte[] GetSerializedComponentInfo(Dorlevel.DAL.Core.Budget.ComponentProviderInfoDAL CPI)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                // The whole object graph is written into the in-memory stream, and ToArray copies
                // it into the returned array.
                SerializationFactory.NewDefaultFormatter.Serialize(ms, CPI);
                ms.Seek(0, SeekOrigin.Begin);
                return ms.ToArray();
            }
        }

        public static ComponentProviderInfoDAL GetDeserializedComponentInfo(ComponentAPFInfoDAL ComponentAPFInfo)
        {
            ComponentProviderInfoDAL CPDAL;

            // A null or zero-length byte array returns null without creating a formatter.
            if (RCCoreLib.Assigned(ComponentAPFInfo.ComponentInfo) && ComponentAPFInfo.ComponentInfo.Length > 0)
            using (MemoryStream ms = new MemoryStream(ComponentAPFInfo.ComponentInfo))
            {
                // The as cast gives null when the stream holds some other type, so callers get
                // null for both empty and mismatched data.
                CPDAL = SerializationFactory.GetNewFormmatter(ComponentAPFInfo.FormatterVersion).Deserialize(ms) as Dorlevel.DAL.Core.Budget.ComponentProviderInfoDAL;
            }

            else
                return null;

            return CPDAL;
        }


        public static ComponentProviderInfoDAL GetDeserializedComponentInfo(byte[] ComponentInfo, string VersionInfo)
        {
            ComponentProviderInfoDAL CPDAL;

            if (RCCoreLib.Assigned(ComponentInfo) && ComponentInfo.Length > 0)
                using (MemoryStream ms = new MemoryStream(ComponentInfo))
                {
                    CPDAL = SerializationFactory.GetNewFormmatter(VersionInfo).Deserialize(ms) as Dorlevel.DAL.Core.Budget.ComponentProviderInfoDAL;
                }

            else
                return null;

            return CPDAL;
        }

    }


}
