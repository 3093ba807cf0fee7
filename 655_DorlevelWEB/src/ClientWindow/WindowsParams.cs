/*
 * Turns a Hashtable of window parameters into a signed string and back again. Prepare serializes
 * the table to bytes and signs them with an HMAC keyed by the process-wide salt. PrepareAsString
 * then serializes the whole wrapper for the client. On a later request, LoadHashTableFromRequest
 * reads the posted form field and hands it to GetHashTable. GetHashTable rebuilds the wrapper,
 * recomputes the HMAC and compares it with the stored Key before it deserializes the payload. The
 * salt is created fresh each time the process starts, so strings made by an earlier or different
 * process fail the check.
 */
using System;
using System.Collections;
using System.Web;
using System.ComponentModel;
using Dorlevel.WEB.UI;
using Dorlevel.Resource.Common;
using Dorlevel.Core;
using Dorlevel.Core.Serialization;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Security.Cryptography;
using System.Text;

namespace Dorlevel.WEB.ClientWindow
{
    [ToolboxItem(false), Serializable]
    public  class WindowsParams
    {
        // A random key for this process: the data it signs in a callback is posted straight back to it.
        private static readonly byte[] salt = new HMACSHA256().Key;
        private static bool PostParamsHashTableExist
        {
            get 
            { 
                // The form field must have a value for a posted table to count as present.
                return RCCoreLib.Assigned(HttpContext.Current.Request.Form["ClientWindowOpener_Data"]); 
            }
        }

        byte[] fData;
        byte[] fKey;

        private string Serialize()
        {
            return RCSerialization.SerializeObject(this);
        }

        /// <summary>
        /// Prepare stores this result as Key, and GetHashTable recomputes it to compare against
        /// that stored Key.
        /// </summary>
        private byte[] ComputeKey()
        {
            using (var hmac = new HMACSHA256(salt))
            {
                return hmac.ComputeHash(Data);
            }
        }

        public byte[] Data { get { return fData; } }
        public byte[] Key { get {return fKey; } }
        public string DataAsString { get { return Encoding.UTF8.GetString(this.Data); } }

        public static Hashtable GetHashTable(string data)
        {
            // Empty input yields null rather than an error.
            if (RCCoreLib.NotAssigned(data)) return null;
            
            WindowsParams wp = RCSerialization.DeSerializeObject(null, data) as WindowsParams;
            RCCoreLib.RaiseErrByCondition
            (
                RCCoreLib.NotAssigned(wp), typeof(RCException<WindowsParams>), 
                TextResource.CantBeNull("GetHashTable.data(obj)")
            );

            // Altered Data, or a Key made under another process's salt, raises an error here
            // before the payload is deserialized.
            if (!wp.Key.SequenceEqual(wp.ComputeKey()))
            {
                RCCoreLib.RaiseErr(typeof(RCException<WindowsParams>), TextResource.CouldNotFound("GetHashTable.Key"));
            }

            IFormatter formatter = SerializationFactory.NewDefaultFormatter;
            
            using (var ms = new MemoryStream(wp.Data))
            {
                // Returns null if the payload deserializes to something other than a Hashtable.
                return formatter.Deserialize(ms) as Hashtable; 
            }
        }
        public static Hashtable LoadHashTableFromRequest()
        {
            if (!PostParamsHashTableExist)
            {
                return null;
            }

            return GetHashTable(HttpContext.Current.Request.Form["ClientWindowOpener_Data"]);
        } 
        
        public static WindowsParams Prepare(Hashtable windowParams)
        {
            WindowsParams wp = new WindowsParams { fData = RCSerialization.SerializeWithVersionInfo(null, windowParams).Data };
            // This must run after fData is set, because ComputeKey hashes Data.
            wp.fKey  = wp.ComputeKey();

            return wp;
        }

        public static string PrepareAsString(Hashtable windowParams)
        {
            WindowsParams wp = Prepare(windowParams);
            // Key is serialized together with Data, which gives GetHashTable what it needs to
            // verify.
            return wp.Serialize();
        }

    }
}
