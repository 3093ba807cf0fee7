/*
 * Carries one informing job as a data object. Every property is read and written through the base
 * class's GetValue and SetValue, keyed by a string equal to the property's own name. The values
 * are job id, description, message and display types, result text, update mode, interval, record
 * limit, a DataTable payload, user type and a user filter. InformingMessageList is a serializable
 * list of these objects, marked as a collection data contract.
 */
#region Using
using System;
using System.Collections.Generic;
using Dorlevel.Database.DAL;
using static Dorlevel.DAL.Common.CommonDALFields;
using System.Runtime.Serialization;
using System.Data;
using System.Runtime.InteropServices;

#endregion

namespace Dorlevel.DAL.Core.B2B.Informing
{
  
    [Serializable()]
    [Guid("31FD3B11-31B2-4875-803C-5C055B895016")]
    public class IDOfInforming : NECOSerializableData
    {
        /// <summary>
        /// The getter and setter must use the same key string; if only one were changed, the value
        /// written would no longer be the value read back.
        /// </summary>
        public Int32 JobId
        {
            get { return GetValue<Int32>("JobId"); }
            set { SetValue<Int32>("JobId", value); }
        }

        public String JobDesc
        {
            get { return GetValue<String>("JobDesc"); }
            set { SetValue<String>("JobDesc", value); }
        }

        public MessageType MessageType
        {
            get { return GetValue<MessageType>("MessageType"); }
            set { SetValue<MessageType>("MessageType", value); }
        }

        public DisplayType DisplayType
        {
            get { return GetValue<DisplayType>("DisplayType"); }
            set { SetValue<DisplayType>("DisplayType", value); }
        }

        public String Result
        {
            get { return GetValue<String>("Result"); }
            set { SetValue<String>("Result", value); }
        }

        public UpdateMode UpdateMode
        {
            get { return GetValue<UpdateMode>("UpdateMode"); }
            set { SetValue<UpdateMode>("UpdateMode", value); }
        }

        public Int32 IntervalTime
        {
            get { return GetValue<Int32>("IntervalTime"); }
            set { SetValue<Int32>("IntervalTime", value); }
        }

        public Int32 MaxRecCount
        {
            get { return GetValue<Int32>("MaxRecCount"); }
            set { SetValue<Int32>("MaxRecCount", value); }
        }

        /// <summary>
        /// The whole DataTable is kept in the same keyed store as the scalar values.
        /// </summary>
        public DataTable Data
        {
            get { return GetValue<DataTable>("Data"); }
            set { SetValue<DataTable>("Data", value); }
        }

        public EnetUserType UserType
        {
           get { return GetValue<EnetUserType>("UserType"); }
           set { SetValue<EnetUserType>("UserType", value); }
        }

        public string UserFilter
        {
            get { return GetValue<string>("UserFilter"); }
            set { SetValue<string>("UserFilter", value); }
        }
    }

    /// <summary>
    /// Adds no members; its attributes let a list of IDOfInforming be serialized as a collection.
    /// </summary>
    [CollectionDataContract]
    [Serializable]
    public class InformingMessageList : List<IDOfInforming>
    {
    }

}
