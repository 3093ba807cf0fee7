/*
 * Holds the field descriptors (NECOPOP) of one persist object type. Each descriptor is keyed by
 * its lowercased property path and, for database-mapped properties, also by a bracketed column
 * name. The constructor first lets interface attributes add standard fields, then calls the
 * subclass's DoInit, which registers fields with Add. Add checks by reflection that the property
 * exists and copies its column name, type and maximum length onto the NECOPOP. Nested objects are
 * stored as child NECOPOPS, and dotted paths such as "Address.City" are resolved through them.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Reflection;
using System.Linq;

using Dorlevel.Database;
using Dorlevel.NECO;
using Dorlevel.Core.Serialization;
using Dorlevel.Database.DAL;

namespace Dorlevel.Core.UI
{
	[RCDesc(0, "NECO property of persist object")]
	public abstract class NECOPOPS
	{
        private Type fType;
        /// <summary>
        /// Keys are lowercased property names or bracketed column names such as "[cust_name]".
        /// Values are NECOPOP or nested NECOPOPS, and a mapped field is stored under both keys.
        /// </summary>
        private Hashtable fList = new Hashtable();
        public NECOPOPS(Type persistObjectType)
        {
            fType = persistObjectType;
            // Runs the abstract DoInit from the base constructor, so it executes before any
            // derived constructor body.
            Init();
        }
        #region properties
        protected abstract void DoInit();

        internal void AddToList(object key, object value)
        {
            // Hashtable.Add throws on a duplicate key. The key is not lowercased here, unlike keys
            // added through Add.
            fList.Add(key, value);
        }

        internal int ListCount()
        {
            return fList.Count;
        }

        internal string GetKey(string propertyName)
        {
            // Lowercasing makes every lookup case-insensitive.
            return propertyName.ToLower();
        }

        private object GetListObject(string propName)
        {
            return fList[GetKey(propName)];
        }

        /// <summary>
        /// Walks every path segment except the last through nested NECOPOPS, then returns the entry
        /// for the last segment. For "Address.City" it takes "address", requires a NECOPOPS there,
        /// and reads "city" from it. A missing final key gives null; a non-NECOPOPS middle segment
        /// raises an error.
        /// </summary>
        private object GetInternalObject(string propertyName, bool mayNestedProperty)
        {
            string[] localProperties = GetProps(propertyName, mayNestedProperty);
            NECOPOPS localNECOPops = this;
            for (int i = 0; localProperties.Length > 1 && 
                            RCCoreLib.Assigned(localNECOPops) && 
                            i < localProperties.Length - 1; i++)
            {
                object localObj = localNECOPops.GetListObject(localProperties[i]);
                if (localObj is NECOPOPS)
                {
                    localNECOPops = localObj as NECOPOPS;
                }
                else
                {
                    RCCoreLib.RaiseErr(
                        this, 
                        typeof(RCException<NECOPOPS>), 
                        string.Format("Ordered properties [{0}] could not completed on active item {1}", propertyName, localProperties[i]));
                }
            }
            
            return localNECOPops.GetListObject(localProperties[localProperties.Length - 1]);;
        }

        private object GetObject(string propertyName, bool mayNestedProperty)
        {
            return GetInternalObject(propertyName, mayNestedProperty);
        }

        private void RaisePOPError(string message)
        {
            RCCoreLib.RaiseErr(this, typeof(RCException<NECOPOP>), message + "\n" + "Type Name:" + fType.Name);
        }

        /// <summary>
        /// Returns null both for unknown names and for entries that hold a nested NECOPOPS.
        /// </summary>
        private NECOPOP GetNECOPOP(string propertyName)
        {
            object localObj = GetObject(propertyName, true);
            if (!(localObj is NECOPOP))
            {
                return null;
            }

            return localObj as NECOPOP;
        }

        /// <summary>
        /// Follows the path over the persist type by reflection, matching public static or instance
        /// properties case-insensitively. For "Customer.Name" it reads Customer, then looks up Name
        /// on Customer's type. A missing segment sets the type to null and stops the loop, leaving
        /// the result null, which raises an error.
        /// </summary>
        private PropertyInfo CheckProperty(string propertyName, bool mayNestedProperty)
        {
            string[] localProperties = GetProps(propertyName, mayNestedProperty);

            Type localType = fType;
            PropertyInfo localPI = null;
            for (int i = 0; RCCoreLib.Assigned(localType) && i < localProperties.Length; i++)
            {
                localPI = localType.GetProperty(localProperties[i], BindingFlags.Public | BindingFlags.Static | BindingFlags.Instance | BindingFlags.IgnoreCase);

                if (RCCoreLib.Assigned(localPI))
                {
                    localType = localPI.PropertyType;    
                }
                else
                {
                    localType = null;
                }
            }

            if (RCCoreLib.NotAssigned(localPI))
            {
                RaisePOPError(string.Format("{0} property could not found on given persist object type", propertyName));
                return null;
            }

            return localPI;
        }

        private static string[] GetProps(string propertyName, bool mayNestedProperty)
        {
            string[] localProps;
            if (mayNestedProperty)
            {
                // Splits on every dot, so a name containing a dot is read as a nested path.
                localProps = propertyName.Split(new char[] { '.' });
            }
            else
            {
                localProps = new string[] { propertyName };
            }

            return localProps;
        }

        private void AddStandardFieldDefinition()
        {
            // For each interface carrying the attribute (at most one, as AllowMultiple is false),
            // the named class's private static AddPOPInformationForInterface is invoked with the
            // persist type, the interface and this list. Interfaces without the method are skipped
            // silently.
            Type[] localInterfaces = this.PersistObjectType.GetInterfaces();
            //eger attribute null degil ise 
            object[] localAttributes;
            Type localClassType;
            MethodInfo localPMethodInfo;

            foreach (Type localIntType in localInterfaces)
            {
                localAttributes = localIntType.GetCustomAttributes(typeof(AddStandartFieldForPOPAttribute), true);
                if (RCCoreLib.ValidArray(localAttributes))
                {
                    localClassType = (localAttributes[0] as AddStandartFieldForPOPAttribute).ClassType;
                    localPMethodInfo = localClassType.GetMethod("AddPOPInformationForInterface", BindingFlags.NonPublic | BindingFlags.Static);
                    //Eger AddPOPInformationForInterface metotu var ise    Invoke et interface eklettiriliyor.
                    if (RCCoreLib.Assigned(localPMethodInfo))
                    {
                        localPMethodInfo.Invoke(null, new object[] { this.PersistObjectType, localIntType, this });
                    }
                }
            }
        }

        private void Init()
        {
            // Standard interface fields are registered before DoInit, so they get lower indexes
            // and come first in ToIEnumerable.
            AddStandardFieldDefinition();
            DoInit();
        }

        protected LanguageResource NewCommonLangRes(int commonLanguageResId)
        {
            return new LanguageResource(commonLanguageResId);
        }

        /// <summary>
        /// DAL POP control. If a property has a any DALAttribute, the property 
        /// is accepted to be mapped to database. Then, column name is found and saved
        /// with hashtable.
        /// </summary>
        /// <param name="pi"></param>
        /// <param name="propName"></param>
        /// <param name="value"></param>
        /// <param name="maxLength"></param>
        /// <param name="dtFormat"></param>
        /// <returns>If there is a DAL Attribute, returns column name otherwise returns an empty string.</returns>

        private string AddKey(PropertyInfo pi, string propName, object value, out int maxLength, out DateTimeFormat dtFormat)
        {
            // Only subclasses of NECODALRoot are read for DAL attributes. Otherwise only the
            // property key is stored and "" is returned.
            string localColName = "";
            maxLength = 0;
            dtFormat = DateTimeFormat.None;

            if (this.fType.IsSubclassOf(typeof(NECODALRoot)))
            {
                NECOBaseDALPropertyAttribute localAttr = NECODALRoot.GetPIAttribute(pi);

                if (localAttr is NECODBDALPropertyAttribute)
                {
                    // The class-level rename table, when present, replaces the attribute's column
                    // name. The result is stored under the bracketed key, for example DBFieldName
                    // CUST_NAME under "[cust_name]".
                    localColName = (localAttr as NECODBDALPropertyAttribute).DBFieldName;
                    //NECOAlterColumnName class attribute control
                    Hashtable localNECOPOPSAlterColumnClassAttr = NECODALRoot.GetNECODALAlterFieldNameClassAttribute(this.fType);
                    if (RCCoreLib.Assigned(localNECOPOPSAlterColumnClassAttr))
                    {
                        if (RCCoreLib.Assigned(localNECOPOPSAlterColumnClassAttr[localColName]))
                        {
                            localColName = localNECOPOPSAlterColumnClassAttr[localColName].ToString();
                        }
                    }

                    fList.Add(GetKey(POPExtensions.BuildColumnKey(localColName)), value);
                }

                if (localAttr is NECODALStrPropertyAttribute)
                {
                    maxLength = (localAttr as NECODALStrPropertyAttribute).MaxLength;
                }

                if (localAttr is NECODALDatePropertyAttribute)
                {
                    dtFormat = (localAttr as NECODALDatePropertyAttribute).DateFormat;
                }
            }

            // Stored under the lowercased property name. Both this and the column key use
            // Hashtable.Add, so registering a name twice throws.
            fList.Add(GetKey(propName), value);

            return localColName;
        }

        /// <summary>
        /// add simple type 
        /// </summary>
        /// <param name="propertyName"></param>
        /// <param name="popObject"></param>
        public void Add(string propertyName, NECOPOP popObject)
        {
            // Validates the path against the persist type, stores the keys, and copies the column
            // name, owner and property type onto the descriptor.
            popObject.fPOPKey = propertyName;

            PropertyInfo localPI = CheckProperty(propertyName, true);
            int localMaxLength = 0;
            DateTimeFormat localDateTimeFormat = DateTimeFormat.None;
            popObject.fColumnName = AddKey(localPI, propertyName, popObject, out localMaxLength, out localDateTimeFormat);
            // Taken after the keys are added, so it counts both entries of mapped fields. For
            // example, the first mapped field gets index 2. The values only grow, which keeps
            // registration order for ToIEnumerable.
            popObject.index = fList.Count;
            popObject.fOwner = this;
            popObject.fPOPType = localPI.PropertyType;

            // A length set explicitly on the descriptor wins; the attribute length is used only
            // when none was set.
            if (popObject.fMaxLength == 0 && localMaxLength > 0)
            {
                popObject.fMaxLength = localMaxLength;
            }
        }

        //bir ust listeye nested child is atmak icin overload yapildi.
        public void Add(string propertyName, NECOPOPS popsObject)
        {
            int localMaxLength = 0;
            DateTimeFormat localDateTimeFormat = DateTimeFormat.None;

            // Nested lists take a single property name only, and its type must derive from
            // NECOPersist.
            PropertyInfo localPI = CheckProperty(propertyName, false);
            if (!(localPI.PropertyType.IsSubclassOf(typeof(NECOPersist)))) 
            {
                RaisePOPError(string.Format("Invalid property type for adding pops object to {0}", propertyName));
            }

            AddKey(localPI, propertyName, popsObject, out localMaxLength, out localDateTimeFormat);
        }

        public NECOPOP this[string propertyName]
        {
            get { return GetNECOPOP(propertyName); }
        }

        public bool tempExists(string propertyName)
        {
            // Wraps the name in brackets without trimming or splitting, unlike POPByColumnName,
            // which normalises through BuildColumnKey.
            object localObj = GetInternalObject("[" + propertyName + "]", false);
            return RCCoreLib.Assigned(localObj);
        }

        public NECOPOP tempPOPByColumnName(string columnName)
        {
            // Goes through the indexer, which splits the bracketed name on dots.
            return this["[" + columnName + "]"];
        }

        public NECOPOP POPByColumnName(string columnName)
        {
            return GetNECOPOP(POPExtensions.BuildColumnKey(columnName));
        }
            
        public NECOPOPS GetNECOPOPS(string propertyName)
        {
            object localObj = GetObject(propertyName, false);
            // Raises an error when the entry is missing or is a NECOPOP.
            if (!(localObj is NECOPOPS))
            {
                RaisePOPError("Unexpected return type value of NECOPOP property");
                return null;
            }

            return localObj as NECOPOPS;
        }

        /// <summary>
        /// Skips bracketed column keys and nested NECOPOPS, so each field appears once. Sorts by
        /// index because Hashtable enumeration order is unspecified.
        /// </summary>
        public IEnumerable<NECOPOP> ToIEnumerable()
        {
            List<NECOPOP> localList = new List<NECOPOP>();
            IEnumerator localEnum = fList.Keys.GetEnumerator();
            localEnum.Reset();
            while (localEnum.MoveNext())
            {
                if (fList[localEnum.Current] is NECOPOP && !POPExtensions.IsColumnKey(localEnum.Current.ToString()))
                {
                    localList.Add(fList[localEnum.Current] as NECOPOP);
                }
            }
       
            var xxxArr = from c in localList orderby c.index ascending select c;

            return xxxArr.ToList<NECOPOP>();
        }
        #endregion

        public bool CheckInfo(string propertyName)
        {
            // True when an entry exists for the dotted path; a non-NECOPOPS middle segment raises
            // an error instead.
            return RCCoreLib.Assigned(GetInternalObject(propertyName, true));
        }

        public Type PersistObjectType { get { return fType; } }
    }

    /// <summary>
    /// A NECOPOPS whose DoInit registers nothing, built over typeof(Nullable).
    /// </summary>
    public sealed class NoNECOPOPS : NECOPOPS
    {
        protected override void DoInit()
        { 
        }

        public NoNECOPOPS(): base(typeof(Nullable))
        {
        }
    }
}
