/*
 * Plugs into DataContract serialization so that DAL objects and serializable input data travel as
 * hashtables. When sending, a subclass of NECODALRoot or NECOSerializableData is replaced by a
 * surrogate whose Info table holds its data. When receiving, the concrete type is resolved from a
 * type name in that table, checked against the expected base, created through TypeCaching, and
 * filled from the table. The remaining interface members leave import and export unchanged.
 */
using System;

using System.Collections;

using System.Runtime.Serialization;
using System.CodeDom;
using System.Reflection;
using System.Collections.ObjectModel;

using Dorlevel.Core;
using Dorlevel.Database.DAL;

namespace Dorlevel.WCF
{
    /// <summary>
    /// Base Custom Serializer object
    /// </summary>
    [DataContract]
    public class BaseSurrogater
    {
        /// <summary>
        /// Holds the serialized data of the replaced object, including the entry that names its
        /// concrete type.
        /// </summary>
        [DataMember]
        public Hashtable Info;
    }

    /// <summary>
    /// Represents DAL object for serialization
    /// </summary>
    [DataContract]
    public class DALSurrogater: BaseSurrogater
    {
    }

    /// <summary>
    /// Represents RCInputData object for serialization
    /// </summary>
    [DataContract]
    public class InputDataSurrogater : BaseSurrogater
    {
    }

    /// <summary>
    /// External events for custom DataContract configuration
    /// </summary>
    public class NonSerializableTypeSurrogater : System.Runtime.Serialization.IDataContractSurrogate
    {
        #region IDataContractSurrogate Members

        /// <summary>
        /// IsSubclassOf excludes the base classes themselves, so only derived types are mapped to
        /// surrogates.
        /// </summary>
        public Type GetDataContractType(Type type)
        {
            if (type.IsSubclassOf(typeof(NECODALRoot)))
            {
                return typeof(DALSurrogater);
            }
            else if (type.IsSubclassOf(typeof(NECOSerializableData)))
            {
                return typeof(InputDataSurrogater);
            }

            return type;
        }

        /// <summary>
        /// Uses "is", so an instance of the base class itself is also wrapped.
        /// </summary>
        public object GetObjectToSerialize(object obj, Type targetType)
        {
            if (obj is NECODALRoot)
            {
                return new DALSurrogater() { Info = (obj as NECODALRoot).SerializeDALInToHashTable(true) };
            }
            else if (obj is NECOSerializableData)
            {
                return new InputDataSurrogater() { Info = (obj as NECOSerializableData).Values };
            }
            return obj;
        }

        public object GetDeserializedObject(object obj, Type targetType)
        {
            if (obj is DALSurrogater)
            {
                Hashtable mInfo = (obj as DALSurrogater).Info;
                // Expects the table to contain a "daltype" entry naming the concrete type.
                Type mType = TypeCaching.GetCachedType(mInfo["daltype"].ToString());
                // Rejects a named type outside the NECODALRoot hierarchy before an instance is
                // created.
                if (!typeof(NECODALRoot).IsAssignableFrom(mType))
                    throw new SerializationException("Unexpected DAL type: " + mType.FullName);
                object mObj = TypeCaching.CreateInstance(mType);

                (mObj as NECODALRoot).CreateAndDeSerializeDAL(mInfo);
                return mObj;
            }
            else if (obj is InputDataSurrogater)
            {
                Hashtable mInfo = (obj as InputDataSurrogater).Info;
                // Input data uses the "inputdatatype" entry and the NECOSerializableData check in
                // the same way.
                Type mType = TypeCaching.GetCachedType(mInfo["inputdatatype"].ToString());
                if (!typeof(NECOSerializableData).IsAssignableFrom(mType))
                    throw new SerializationException("Unexpected input data type: " + mType.FullName);
                object mObj = TypeCaching.CreateInstance(mType);

                (mObj as NECOSerializableData).Values = mInfo;
                return mObj;
            }
            return obj;
        }

        /// <summary>
        /// Maps surrogate contract names back to their base types on import; any other name returns
        /// null, which leaves the import to the default handling.
        /// </summary>
        public Type GetReferencedTypeOnImport(string typeName, string typeNamespace, object customData)
        {
            if (typeName.Equals(typeof(DALSurrogater).Name))
            {
                return typeof(NECODALRoot);
            }
            else if (typeName.Equals(typeof(InputDataSurrogater).Name))
            {
                return typeof(NECOSerializableData);
            }
            return null;
        }
        /// <summary>
        /// No custom data is exported, and types and declarations pass through unchanged.
        /// </summary>
        public object GetCustomDataToExport(Type clrType, Type dataContractType)
        {
            return null;
        }

        public object GetCustomDataToExport(MemberInfo memberInfo, Type dataContractType)
        {
            return null;
        }

        public void GetKnownCustomDataTypes(Collection<Type> customDataTypes)
        {
        }

        public CodeTypeDeclaration ProcessImportedType(CodeTypeDeclaration typeDeclaration, CodeCompileUnit compileUnit)
        {
            return typeDeclaration;
        }

        #endregion
    }
}
