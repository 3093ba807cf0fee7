using System;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using System.IO;
using System.Runtime.Serialization;
using Dorlevel.Core;
using System.Runtime.Remoting.Messaging;
using System.Web.UI;
using Dorlevel.Resource.Common;
using System.Collections;
using System.Runtime.Serialization.Formatters.Binary;

namespace Dorlevel.Core.Serialization
{
    #region Versioning serialization classes
    /// <summary>
    /// Result of serialization with versionInfo
    /// </summary>
    public class SerializationResult
    {
        private string fVersion;
        private byte[] fData;

        /// <summary>
        /// The version is required because it selects the formatter on read. The data may be null.
        /// </summary>
        public SerializationResult(string version, byte[] data)
        {
            RCCoreLib.RaiseErrByCondition(version.NotAssigned(), this, typeof(RCException<SerializationResult>), TextResource.CantBeNull("Serialization version"));
            fData = data;
            fVersion = version;
        }
        /// <summary>
        /// Version information of formatter
        /// </summary>
        public string Version
        {
            get { return fVersion; }
        }
        /// <summary>
        /// Serialized object data by formatter with given version
        /// </summary>
        public byte[] Data
        {
            get { return fData; }
        }
    }

    /// <summary>
    /// Versioned serialization factory for serializing objects for typed available formatter.
    /// Uses w/ RCSerialization.Serialize(object) function
    /// </summary>
    public static class SerializationFactory
    {
        /// <summary>
        /// Maps a version tag to a formatter type. Readers look up the formatter by the tag stored
        /// with the data, so a registered tag must keep its formatter.
        /// </summary>
        private const string BIN_SER_VER = "BIN10";
        private static Hashtable fList;
        static SerializationFactory()
        {
            fList = new Hashtable();
            fList[BIN_SER_VER] = typeof(BinaryFormatter);
        }

        /// <summary>
        /// Gets default formatter version information. Use w/ GetNewFormatter
        /// </summary>
        public static string DefaultFormatterVersion
        {
            get { return BIN_SER_VER; }
        }
        /// <summary>
        /// Returns new default IFormatter
        /// </summary>
        public static IFormatter NewDefaultFormatter
        {
            get
            {
                // Each call returns a new formatter instance.
                return SerializationFactory.GetNewFormmatter(SerializationFactory.DefaultFormatterVersion);
            }
        }

        /// <summary>
        /// Creates and new instance from registered formatter by formatterVersion parameter
        /// </summary>
        /// <param name="formatterVersion"></param>
        /// <returns></returns>
        public static IFormatter GetNewFormmatter(string formatterVersion)
        {
            object o = fList[formatterVersion];
            // An unknown version throws here instead of returning null.
            RCCoreLib.RaiseErrByCondition(o.NotAssigned(), typeof(RCExceptionNoType), string.Format("Given formatter version {0} could not found in serailization factory object", formatterVersion));
            return SerializationFactory.CreateInstance(o as Type);
        }

        private static IFormatter CreateInstance(Type formatterType)
        {
            RCCoreLib.RaiseErrByCondition(formatterType.NotAssigned(), typeof(RCExceptionNoType), "Given formatter type could not be null!");
            return TypeCaching.CreateInstance(formatterType) as IFormatter;
        }
    }
    #endregion

    /// <summary>
    /// Serialization library class. Type of strings for serializing and deserializing are LosFormatted strings
    /// </summary>
    [RCDesc(0, "Serialization class")]
    public static class RCSerialization
    {
        /// <summary>
        /// Serializes a object to string format. 
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static string Serialize(object obj)
        {
            // UTF8Encoding(false) writes no byte-order mark, so the returned string does not start
            // with a BOM character. The output is indented XML of the runtime type.
            XmlSerializer xmlSerializer = new XmlSerializer(obj.GetType());

            using (MemoryStream memoryStream = new MemoryStream())
            {
                using (XmlTextWriter xmlTextWriter = new XmlTextWriter(memoryStream, new UTF8Encoding(false)))
                {
                    xmlTextWriter.Formatting = Formatting.Indented;
                    xmlSerializer.Serialize(xmlTextWriter, obj);
                    return UTF8Encoding.UTF8.GetString(memoryStream.ToArray());
                }
            }

        }

        /// <summary>
        /// Serializes a object to a string returns. This string is LosFormatted
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static string SerializeObject(object obj)
        {
            // StringWriter still returns its text after Close, so reading it after the finally
            // block is valid.
            StringWriter writer = new StringWriter();
            try
            {
                LosFormatter losFormatter = new LosFormatter();
                losFormatter.Serialize(writer, obj);
            }
            finally
            {
                writer.Close();
            }
            return writer.ToString();
        }

        /// <summary>
        /// Deserializes a serialized object back. Raises an error if it cannot be deserialized
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public static object DeSerializeObject(object controlObject, string data)
        {
            object retVal;
            // Null or empty data returns null without calling the formatter.
            if (data.Assigned())
            {
                try
                {
                    LosFormatter losFormatter = new LosFormatter();
                    retVal = losFormatter.Deserialize(data);
                }
                catch (Exception e)
                {
                    string message = "Object could not be deserialized";
                    // RaiseErr always throws, wrapping the formatter error together with the
                    // control object's description.
                    RCCoreLib.RaiseErr(controlObject, typeof(RCException<LosFormatter>), message, e);
                    throw;
                }
            }
            else
            {
                return null;
            }
            return retVal;
        }

        /// <summary>
        /// Deserializes a serialized hash table back
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public static Hashtable DeSerializeHashTable(object controlObject, string data)
        {
            // Null or empty input gives an empty table. Data that deserializes to another type
            // throws InvalidCastException.
            object tblHash = RCSerialization.DeSerializeObject(controlObject, data);
            if (tblHash.Assigned())
            {
                return (System.Collections.Hashtable)tblHash;
            }
            else
            {
                return new Hashtable();
            }
        }

        public static object DeSerializeByteArray(object controlObject, byte[] data)
        {
            // Always uses the default formatter. The version stored in a SerializationResult is
            // not consulted here.
            IFormatter formatter = SerializationFactory.NewDefaultFormatter;
            using (MemoryStream memoryStream = new MemoryStream(data))
            {
                try
                {
                    return formatter.Deserialize(memoryStream);
                }
                catch (Exception e)
                {
                    string message = "Object could not be deserialized with default formatter";
                    RCCoreLib.RaiseErr(controlObject, typeof(RCException<IFormatter>), message, e);
                    throw;
                }
            }
        }

        public static string SerializeHashTable(Hashtable table)
        {
            return SerializeObject(table);
        }

        /// <summary>
        /// Serializes the specified object by default formatter with serialization version informations
        /// </summary>
        /// <param name="controlObject"></param>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static SerializationResult SerializeWithVersionInfo(object controlObject, object obj)
        {
            IFormatter formatter = SerializationFactory.NewDefaultFormatter;
            using (MemoryStream memoryStream = new MemoryStream())
            {
                try
                {
                    // Stream length is the serialized size. ToArray copies the full content
                    // regardless of position.
                    formatter.Serialize(memoryStream, obj);
                }
                catch (Exception e)
                {
                    string message = "Object could not be serialized with default formatter";
                    RCCoreLib.RaiseErr(controlObject, typeof(RCException<IFormatter>), message, e);
                    throw;
                }

                return new SerializationResult(SerializationFactory.DefaultFormatterVersion, memoryStream.ToArray());
            }
        }
    }
}
