/*
 * Keeps input values in a Hashtable property bag that serializes to one string, either directly or
 * as the text of an XML element. Subclasses expose typed properties that read through GetValue and
 * write through SetValue, as AJMSupported does. Every such property therefore lives in the bag and
 * moves with Serialize, DeSerialize and Merge. NECOInputData adds access by property name through
 * reflection.
 */
using System;
using System.Runtime.InteropServices;
using Dorlevel.Core;
using Dorlevel.Core.Serialization;
using Dorlevel.NECO;
using System.Collections;

namespace Dorlevel.Database.DAL
{
    [Serializable]
    [ComVisible(true)]
    [Guid("28E29986-8CC5-4f8e-9371-75ED4A1CF2DB")]
    [RCDesc(0, "Serializable data holder class")]
    public class NECOSerializableData : NECOPersist, System.Xml.Serialization.IXmlSerializable
    {
        #region Fields
        private Hashtable fValues = new Hashtable();
        #endregion Fields

        #region Properties

        internal Hashtable Values
        {
            get
            {
                // Every read stores the assembly-qualified type name under inputdatatype.
                // Serialize and WriteXml use fValues directly, so that key is written only after
                // Values has been read at least once.
                fValues["inputdatatype"] = this.GetType().AssemblyQualifiedName;
                return fValues;
            }
            set
            {
                fValues = value;
            }
        }
        #endregion Properties

        #region Methods

        protected T GetValue<T>(object key)
        {
            return GetValue<T>(key, default(T));
        }

        protected T GetValue<T>(object key, T defaultValue)
        {
            object fieldValue = fValues[key];
            // A missing key yields null from the Hashtable and falls back to defaultValue. A
            // stored value of another type throws on the cast: an int stored under a key that is
            // read as long fails to unbox.
            return RCCoreLib.Assigned(fieldValue) ? (T)fieldValue : defaultValue;
        }

        protected void SetValue(object key, object value)
        {
            fValues[key] = value;
        }
        protected void SetValue<T>(object key, T value)
        {
            fValues[key] = value;
        }

        protected override void DoInit()
        {
            base.DoInit();
        }

        #region IXmlSerializable Members

        public System.Xml.Schema.XmlSchema GetSchema()
        {
            return null;
        }

        public void ReadXml(System.Xml.XmlReader reader)
        {
            // ReadString takes the element's text, then Read moves past the end tag so the
            // caller's reader continues at the next node.
            fValues = RCSerialization.DeSerializeHashTable(this, reader.ReadString());
            reader.Read();
        }

        public void WriteXml(System.Xml.XmlWriter writer)
        {
            writer.WriteString(RCSerialization.SerializeHashTable(fValues));
        }
        #endregion IXmlSerializable Members

        #endregion Methods

        public string Serialize()
        {
            return RCSerialization.SerializeHashTable(fValues);
        }
        public void DeSerialize(string serializedInputData)
        {
            fValues = RCSerialization.DeSerializeHashTable(this, serializedInputData);
        }
        public void Merge(NECOSerializableData sourceInputData)
        {
            // Both objects must have exactly the same runtime type; a subclass merged with its
            // base raises the error.
            RCCoreLib.RaiseErrByCondition(!this.GetType().Equals(sourceInputData.GetType()), this,
                typeof(RCException<NECOInputData>), string.Format("Mismatch source {0} and target {1} NECOInputData class types to merge value",
                this.GetType().Name, sourceInputData.GetType().Name));

            // Source entries overwrite target entries with the same key, and keys found only in
            // the target stay: merging {A:1} into {A:0,B:2} gives {A:1,B:2}.
            foreach (DictionaryEntry item in sourceInputData.fValues)
                fValues[item.Key] = item.Value;
        }
    }

    [Serializable]
    [ComVisible(true)]
    [RCDesc(0, "Input data holder class")]
    public class NECOInputData : NECOSerializableData, System.Xml.Serialization.IXmlSerializable
    {
        #region Methods
        public object GetInputDataValByKey(string propKey)
        {
            object o;
            // The helper resolves propKey to a property and the object that owns it, and the value
            // is then read by reflection with no index.
            return ObjectPropertyHelper.GetPropertyAndObject(this, propKey, out o).GetValue(o, null);
        }

        public void SetInputDataValByKey(string propKey, object value)
        {
            try
            {
                ObjectPropertyHelper.SetValueByPropertyName(this, propKey, value);
            }
            catch (System.Exception e)
            {
                // Any failure is rethrown as an RCException that carries the value's text, or
                // null, and the property key, with the original exception as the inner one.
                throw new RCException<FilterInputData>(string.Format(
                    "User interface control value ({0}) could not set to input data instance property ({1})",
                    (RCCoreLib.Assigned(value) ? value.ToString() : "null"), propKey), e);
            }
        }
        #endregion Methods

        public bool AJMSupported
        {
            // False when the flag was never set, because the missing key falls back to
            // default(bool).
            get { return GetValue<bool>("AJMSupported"); }
            set { SetValue("AJMSupported", value); }
        }

    }
}
