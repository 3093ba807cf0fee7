/*
 * Shared helpers for the job scheduler, covering trace logging, copying a data row into a
 * hashtable and rebuilding schedule objects from stored data. A schedule type byte selects both a
 * recurrence settings type and a schedule info type. The stored recurrence text is read back as a
 * data contract of the first type and then handed to the constructor of the second. Serialization
 * writes and reads UTF-8 XML through a memory stream.
 */
using System;
using System.Collections;
using System.IO;
using System.Text;
using System.Runtime.Serialization;
using System.Data;
using Dorlevel.Core;
using Dorlevel.Core.Data;
using Dorlevel.Diagnostics;

namespace TALNEVIALib
{
    public static class AJMStaticMethods
    {
        public static void AddTrace(int jobID, int jobSubID, string desc)
        {
            // The trace key joins both ids with a hyphen, so job 12 with sub id 3 is traced as
            // 12-3.
            RCTrace.TraceAJM(jobID.ToString() + '-' + jobSubID.ToString(), desc);
        }

        public static void AddTrace(int jobID, string desc)
        {
            RCTrace.TraceAJM(jobID.ToString(), desc);
        }

        public static void AddTrace(string desc)
        {
            RCTrace.TraceCustomInfo(desc);
        }

        /*
         * 
		 * Converts DataRow values directly to a HashTable with return type of Object, Object = (Object)DataRow[Column]
		 * 
		 */
        public static Hashtable ToHashTable(this DataRow DR, Hashtable result)
        {
            // When no table is passed a new one is created; otherwise the caller's table is filled
            // and returned, keeping any entries that no column name replaces.
            if (result.NotAssigned())
            {
                result = new Hashtable();
            }

            foreach (DataColumn C in DR.Table.Columns)
            {
                // An assigned entry with the same column name is removed first so that Add does
                // not throw on a duplicate key.
                if (result[C.ColumnName].Assigned()) result.Remove(C.ColumnName);

                result.Add(C.ColumnName, DR[C]);
            }

            return result;
        }

        public static Type toRecurInfo(this AJMScheduleType st)
        {
            // Any schedule type not listed maps to null.
            switch (st)
            {
                case AJMScheduleType.astDaily:
                    return typeof (AJMRecurDaily);
                case AJMScheduleType.astWeekly:
                    return typeof (AJMRecurWeekly);
                case AJMScheduleType.astMonthly:
                    return typeof (AJMRecurMonthly);
                case AJMScheduleType.astOnce:
                    return typeof (AJMRecurOnce);
                default:
                    return null;
            }
        }

        public static Type toScheduleInfo(this AJMScheduleType st)
        {
            switch (st)
            {
                case AJMScheduleType.astDaily:
                    return typeof (AJMScheduleInfoDaily);
                case AJMScheduleType.astWeekly:
                    return typeof (AJMScheduleInfoWeekly);
                case AJMScheduleType.astMonthly:
                    return typeof (AJMScheduleInfoMonthly);
                case AJMScheduleType.astOnce:
                    return typeof (AJMScheduleInfoOnce);
                default:
                    return null;
            }
        }

        /*
		 * 'serialization type' must be known 
		 */

        public static object DeSerializeContract(string Content, Type serializationType)
        {
            // The whole string is encoded to UTF-8 and the stream is rewound to position 0, so
            // ReadObject starts from the first byte.
            MemoryStream ms = new MemoryStream();
            byte[] strbytes = Encoding.UTF8.GetBytes(Content);

            ms.Write(strbytes, 0, strbytes.Length);
            ms.Position = 0;

            DataContractSerializer dcs = new DataContractSerializer(serializationType);
            return dcs.ReadObject(ms);
        }

        public static string SerializeContract(object SerObj, Type serializationType)
        {
            MemoryStream ms = new MemoryStream();
            ms.Position = 0;

            DataContractSerializer dcs = new DataContractSerializer(serializationType);
            dcs.WriteObject(ms, SerObj);

            // The stream is rewound after writing so that its full length can be copied out and
            // decoded as UTF-8.
            ms.Position = 0;

            byte[] b = new byte[ms.Length];
            ms.Read(b, 0, (int) ms.Length);

            return Encoding.UTF8.GetString(b);
        }

        public static AJMScheduleType GetScheduleType(byte SchTypeVal)
        {
            // The byte is cast straight to the enum with no range check.
            return (AJMScheduleType)SchTypeVal;
        }

        public static object BuildRecurInfo(byte SchTypeVal, string RecurInfo)
        {
            var RecurInfoType = GetScheduleType(SchTypeVal).toRecurInfo();
            return DeSerializeContract(RecurInfo, RecurInfoType);
        }

        public static AJMScheduleInfo BuildScheduleInfo(byte SchTypeVal, string RecurInfo)
        {
            object recursettings = BuildRecurInfo(SchTypeVal, RecurInfo);

            // Activator picks the schedule info constructor that takes the deserialized settings
            // as its single argument, as the monthly and once constructors do.
            return
                (AJMScheduleInfo)
                Activator.CreateInstance(GetScheduleType(SchTypeVal).toScheduleInfo(), recursettings);
        }
    }
}
