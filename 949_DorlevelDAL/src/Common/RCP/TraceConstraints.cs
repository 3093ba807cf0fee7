/*
 * Holds one trace filter: a service flag set, a trace item flag set, machine names and user ids,
 * all marked as data contract members so they are serialized together. The two helper methods
 * split a raw integer bit mask into separate list entries. Each entry is one service or trace item
 * whose bits are all present in the mask.
 */
using System;
using System.Collections.Generic;
using Dorlevel.Diagnostics;
using System.Runtime.Serialization;

namespace Dorlevel.DAL.Common.RCP
{
    [Serializable()]
    [System.Runtime.Serialization.DataContractAttribute]
    public class TraceConstraints
    {
        [System.Runtime.Serialization.DataMemberAttribute]
        private List<Int16> fDorlevelUserList;
        [System.Runtime.Serialization.DataMemberAttribute]
        private List<String> fMachineList;

        [DataMember]
        private ServiceType fServices;

        [DataMember]
        private TraceItem fItems;

        /// <summary>
        /// ServiceFlags and ServiceTypesByFlag are parallel arrays: the flag at index i maps to the
        /// service at index i, so 32 maps to AJM and 16 maps to Trace. Both arrays must keep the
        /// same length and order.
        /// </summary>
        private static readonly Int32[] ServiceFlags = { 32, 2, 1, 4, 64, 8, 16 };
        private static readonly ServiceType[] ServiceTypesByFlag =
        {
            ServiceType.AJM,
            ServiceType.BLL,
            ServiceType.DataCenter,
            ServiceType.Notification,
            ServiceType.RedCodeOntologyInference,
            ServiceType.Report,
            ServiceType.Trace
        };

        /// <summary>
        /// Each entry is cast straight to TraceItem, so the order of this array sets the order of
        /// the list Int32ToTraceTypes returns.
        /// </summary>
        private static readonly Int32[] TraceItemFlags = { 128, 64, 1, 8, 512, 2, 4, 256, 16, 32 };

        #region Constructor(s)
        public TraceConstraints()
        {

        }
        /// <summary>
        /// The lists are stored by reference as given, with no null checks, so later changes the
        /// caller makes to them are seen here.
        /// </summary>
        public TraceConstraints(ServiceType services, TraceItem items, List<String> machineList, List<Int16> userList)
        {
            fDorlevelUserList = userList;
            fItems = items;
            fMachineList = machineList;
            fServices = services;
        }
        #endregion

        #region Interface

        public List<Int16> UserList
        {
            get { return fDorlevelUserList; }
            set { fDorlevelUserList = value; }
        }

        public ServiceType Services
        {
            get { return fServices; }
            set { fServices = value; }
        }

        public TraceItem Items
        {
            get { return fItems; }
            set { fItems = value; }
        }

        public List<String> MachineList
        {
            get { return fMachineList; }
            set { fMachineList = value; }
        }
        public List<ServiceType> Int32ToServiceTypes(Int32 serviceVal)
        {
            List<ServiceType> list = new List<ServiceType>();

            for (Int32 i = 0; i < ServiceFlags.Length; i++)
            {
                // A service is added only when every bit of its flag is set. For example,
                // serviceVal 34 (32 + 2) yields AJM then BLL, in array order and not numeric
                // order. A value of 0 yields an empty list.
                if ((serviceVal & ServiceFlags[i]) == ServiceFlags[i])
                    list.Add(ServiceTypesByFlag[i]);
            }

            return list;
        }

        public List<TraceItem> Int32ToTraceTypes(Int32 traceItemVal)
        {
            List<TraceItem> list = new List<TraceItem>();

            foreach (Int32 flag in TraceItemFlags)
            {
                // For example, traceItemVal 129 (128 + 1) yields the items for 128 and then 1, and
                // bits not listed in TraceItemFlags are ignored.
                if ((traceItemVal & flag) == flag)
                    list.Add((TraceItem)flag);
            }

            return list;
        }
        #endregion
    }
}
