/*
 * Makes a deep copy of a data-layer object by binary-serializing it into a memory stream and
 * deserializing it back.
 */
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Security.Permissions;
using Dorlevel.Database.DAL;

namespace Lorlato.BLL.Core.B2B
{
    public static class ExtensionMethods
    {
        public static T DeepCopy<T>(this T dal) where T : NECODALRoot
        {
            using (MemoryStream ms = new MemoryStream())
            {
                BinaryFormatter bf = new BinaryFormatter();
                bf.Serialize(ms, dal);
                // Rewinds the stream, because Deserialize reads from the current position, which
                // is at the end after Serialize.
                ms.Position = 0;

                return (T)(bf.Deserialize(ms));
            }
        }
    }
}
