/*
 * Turns a serialized byte array back into a Hashtable, using the formatter that
 * SerializationFactory picks from the version string.
 */
using System;
using Dorlevel.DAL.Common;
using Dorlevel.DAL.Core.Common;
using Dorlevel.Database.DAL;
using System.Collections;
using System.IO;
using System.Runtime.Serialization;
using Dorlevel.Core.Serialization;


namespace Dorlevel.DAL.Core.Budget
{
    /// <devdoc>
    /// Computes component_info array values
    /// </devdoc>
    public class ComponentInfoHelper
    {
        #region Methods

        /// <devdoc>
        /// Computes component_info array values
        /// </devdoc>
        public Hashtable GetDeserializedComponentInfo(Byte[] ComponentInfo, string VersionInfo)
        {
            Hashtable ComponentInfoObject;
            // Null or empty input returns null without reaching the factory.
            if (ComponentInfo != null && ComponentInfo.Length > 0)
            {
                using (MemoryStream ms = new MemoryStream(ComponentInfo))
                {
                    IFormatter theFormatter = SerializationFactory.GetNewFormmatter(VersionInfo);
                    // The as cast gives null, not an exception, when the payload deserializes to
                    // anything other than a Hashtable; the MemoryStream is disposed once reading
                    // ends.
                    ComponentInfoObject = theFormatter.Deserialize(ms) as Hashtable;
                }
            }
            else return null;
            return ComponentInfoObject;
        }
        #endregion //Methods
    }
}
