/*
 * Implements the trace service: running services report trace data to it, and clients use it to
 * control traces. StartTrace saves a trace header and its constraint rows, then asks each matching
 * service, found through the data center, to add a listener. ReStartTrace rebuilds the constraints
 * from those rows and repeats that step with the same trace id. StopTrace removes listeners from
 * the services named in the stored rows and records the current time on the header. SaveTraceData
 * queues incoming batches in a buffer whose overflow handler deserializes each entry and writes it
 * as a log row.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ServiceModel;
using Dorlevel.DAL.Common.RCP;
using Dorlevel.DAL.Core.Common.RCP;
using Dorlevel.DM.Common.RCP;
using Dorlevel.Core.RCP;
using Dorlevel.WCF;
using Dorlevel.WCF.DataCenter;
using Dorlevel.Proxy.RCP;
using Dorlevel.Database;
using Dorlevel.Diagnostics;
using Dorlevel.Data;
using Dorlevel.BLL;
using Dorlevel.DM.Core.RCP;
using Dorlevel.Core.Serialization;
using Dorlevel.Catalog;

namespace Dorlevel.RCP
{
    /// <summary>
    /// Holds the arguments of one SaveTraceData call until the buffer hands it to
    /// Buffer_OnBufferExceeded; Buffer keeps the serialized TraceData strings unparsed until then.
    /// </summary>
    class TraceServerBufferData
    {
        public string[] Buffer; 
        public Guid TraceId; 
        public ServiceName ServiceName;
        public LogonDetail LogonDetail;
    }

    /// <summary>
    /// One instance serves every call, and calls may run at the same time, so fBuffering,
    /// fServiceError and fErrorMessage are shared by all requests. Exception details are sent back
    /// to clients inside faults.
    /// </summary>
    [ServiceBehavior(IncludeExceptionDetailInFaults = true, ConcurrencyMode = ConcurrencyMode.Multiple, InstanceContextMode = InstanceContextMode.Single)]
    public sealed class RCTraceServiceImplementation : IRCPService
    {
        /// <summary>
        /// Set to the message of a failed proxy or setup call. After a proxy call it is reset to an
        /// empty string. SaveTraceData appends whatever value it holds when it logs an AddItem
        /// failure.
        /// </summary>
        string fServiceError;
        string fErrorMessage;

        /// <summary>
        /// Collects one TraceServerBufferData per SaveTraceData call; the handler registered in the
        /// constructor writes the collected items to the database.
        /// </summary>
        Buffering<TraceServerBufferData> fBuffering;

        public RCTraceServiceImplementation()
        {
            fBuffering = new Buffering<TraceServerBufferData>();
            fBuffering.OnBufferExceeded += new OnBufferExceeded<TraceServerBufferData>(Buffer_OnBufferExceeded);
            fBuffering.BufferLimit = 20;
        }

        /// <summary>
        /// Does not write to the database itself. It wraps the batch with its trace id, service and
        /// logon and queues it, and rows appear only when the buffer raises OnBufferExceeded. The
        /// session opened here covers only the AddItem call.
        /// </summary>
        public void SaveTraceData(ServiceName serviceName, Guid traceId, LogonDetail logonDetail, string[] traceData)
        {
            using (ClientDBSession session = new ClientDBSession(logonDetail, true))
            {
                TraceServerBufferData data = new TraceServerBufferData() { Buffer = traceData, LogonDetail = logonDetail, ServiceName = serviceName, TraceId = traceId };
                // A false result is only written to the event log; the caller is not told.
                if (!fBuffering.AddItem(data))
                    RCEventLog.WriteError("TraceServer - AddItemError - " + fServiceError);
            }
        }

        /// <summary>
        /// Returns a serialized object[3]: [0] the new trace id, [1] true if any selected service
        /// failed, [2] a message naming the failed services. Constraint rows are saved before any
        /// listener is added, so ReStartTrace can rebuild the same filters later.
        /// </summary>
        public string StartTrace(LogonDetail logonDetail, string description, TraceConstraints constraints)
        {
            using (var session = new ClientDBSession(logonDetail, true))
            {
                object[] results = new object[3];                

                // ErrText collects failed service names separated by spaces, i counts the
                // failures, and hata becomes true on the first one.
                string ErrText = "";
                int i = 0;
                bool hata = false;

                using (UIRCPMasWithUserDM VM = RCPDMFactory.createInstanceOfRCPMasDM(Catalogs.DM.Core.RCP.UIRCPMASWITHUSER_DM))
                {
                    // A fresh Guid is passed in, and the returned id is used from here on for the
                    // constraints, the listeners and the result.
                    Guid SaveTraceId = VM.InsertRecord(Guid.NewGuid(), description, logonDetail.UserId);

                    results[0] = SaveTraceId;

                    // Both inserts catch their own errors, so a failure while saving constraints
                    // does not stop the listeners from being added.
                    InsertConstraint(SaveTraceId, constraints);

                    InsertConstraintUser(SaveTraceId, constraints);

                    using (RCServiceFactory<IDataCenterChannel> dataCenterClient = DataCenterFactory.CreateInstance())
                    {
                        // The data center lists the services visible to this logon; each one is
                        // matched below against the selected service flags.
                        ServiceData[] datas = dataCenterClient.Channel.GetServices(logonDetail);

                        // Splits the Services flag value into its individual ServiceType values,
                        // so each selected service is looked up on its own.
                        List<ServiceType> selectedServices = constraints.Int32ToServiceTypes((int)constraints.Services);

                        foreach (ServiceType item in selectedServices)
                        {
                            foreach (ServiceData data in datas)
                            {
                                try
                                   {
                                        // Matching compares the enum names as text, so a service
                                        // is chosen only if its ServiceName prints the same as a
                                        // selected ServiceType.
                                        if (item.ToString().Equals(data.ServiceName.ToString()))
                                        {
                                            string machine = data.GetConfig().Machine;
                                            // A service whose configured machine name is empty is
                                            // always included; otherwise its machine must appear
                                            // in MachineList.
                                            if (constraints.MachineList.Contains(machine) || machine.Equals(""))
                                            {
                                                using (ClientFactory proxyClient = ClientFactory.CreateInstance(data))
                                                {
                                                    try
                                                    {
                                                        // Passes the new trace id and the full constraints
                                                        // to the remote service.
                                                        proxyClient.Channel.AddListener(SaveTraceId, logonDetail, constraints);
                                                    }
                                                    catch (Exception ex)
                                                    {
                                                        fServiceError = ex.Message;

                                                        // AddListener failures are counted and named here;
                                                        // errors from GetConfig or ClientFactory are counted
                                                        // by the outer catch. With two failures A and B the
                                                        // message is "A B services currently not running".
                                                        i++;
                                                        ErrText = ErrText + data.ServiceName + " ";
                                                        hata = true;
                                                    }
                                                    // Cleared after every attempt, whether it succeeded
                                                    // or not, so a later AddItem log line does not carry
                                                    // a message from here.
                                                    fServiceError = "";
                                                }
                                            }
                                        }
                                }
                                catch (Exception ex) 
                                {
                                    // Reached when the name match, GetConfig or ClientFactory
                                    // throws. Such a service is counted and named just like one
                                    // whose AddListener failed, and the loop goes on with the next
                                    // service.
                                    fServiceError = ex.Message;
                                    fErrorMessage = data.ServiceName + "currently not running";
                                    i++;
                                    ErrText = ErrText + data.ServiceName + " ";
                                    hata = true;
                                }
                            }
                        }
                    }
                }

                string errtext = "";

                // With one failure named X, ErrText is "X " and the message becomes "X service
                // currently not running". With no failures it is "service currently not running",
                // so results[1], not the text, tells whether anything failed.
                errtext = String.Format((i >= 2) ? "{0} currently not running" : "{0} currently not running",
                                                 (i >= 2) ? (ErrText + "services") : (ErrText + "service"));
            
                results[1] = hata;
                results[2] = errtext;

                // The array is serialized to a string, so callers must deserialize it and cast the
                // three elements back.
                return RCSerialization.SerializeObject(results);
            }
        }

        /// <summary>
        /// Removes this trace's listeners from running services, then records the current time on
        /// the trace header; removal failures are not reported to the caller.
        /// </summary>
        public void StopTrace(LogonDetail logonDetail, Guid traceId)
        {
            using (var session = new ClientDBSession(logonDetail, true))
            {
                using (RCServiceFactory<IDataCenterChannel> dataCenterClient = DataCenterFactory.CreateInstance())
                {
                    ServiceData[] datas = dataCenterClient.Channel.GetServices(logonDetail);
                    using (RCPConsTraDM traceDM = RCPDMFactory.createInstanceOfConsTraDM(Catalogs.DM.Common.RCPCONSTRA_DM))
                    {
                        // Returns a cursor over the stored rows for the trace. The do-while reads
                        // the current row before calling MoveNext, so the first row is handled
                        // without a prior move.
                        TblRCPConsTraDAL dal = traceDM.GetServicesToStop(0, traceId);
                        do
                            foreach (ServiceData data in datas)
                            {
                                // Each row's ConsValue is compared with every listed service name;
                                // rows whose value names no listed service lead to no call.
                                string s = dal.ConsValue;
                                if (data.ServiceName.ToString().Equals(s))
                                {
                                    using (ClientFactory proxyClient = ClientFactory.CreateInstance(data))
                                    {
                                        try
                                        {
                                            // A failed removal is swallowed and fServiceError is
                                            // cleared again, so one unreachable service does not
                                            // stop the others. A failure inside CreateInstance is
                                            // outside this try and leaves the method before the
                                            // end time is saved.
                                            proxyClient.Channel.RemoveListener(traceId);
                                        }
                                        catch (Exception ex)
                                        {
                                            fServiceError = ex.Message;
                                        }
                                        fServiceError = "";
                                    }
                                }
                            }
                        while (dal.MoveNext());
                    }
                }
                using (UIRCPMasWithUserDM VM = RCPDMFactory.createInstanceOfRCPMasDM(Catalogs.DM.Core.RCP.UIRCPMASWITHUSER_DM))
                {
                    // Runs only after the listener loop has finished.
                    VM.UpdateRecord(traceId, DateTime.Now.ToLocalTime());
                }
            }
        }

        /// <summary>
        /// Rebuilds the constraints saved by StartTrace and adds the listeners again under the same
        /// trace id, returning the same three-element result as StartTrace.
        /// </summary>
        public string ReStartTrace(LogonDetail logonDetail, Guid traceId)
        {
            using (var session = new ClientDBSession(logonDetail, true))
            {
                // Start empty so the flags can be OR-ed together, one row per value.
                ServiceType selectedServices = ServiceType.None;
                TraceItem selectedItems = 0;
                List<string> machines = new List<string>();
                List<Int16> users = new List<Int16>();

                TraceConstraints constraints;

                using (RCPConsTraDM constraintsDM = RCPDMFactory.createInstanceOfConsTraDM(Catalogs.DM.Common.RCPCONSTRA_DM))
                {
                    using (RCPConsUserTraWithUserDM constraintUsersDM = RCPDMFactory.createInstanceOfConsUserTraDM(Catalogs.DM.Core.RCP.RCPCONSUSERTRAWITHUSER_DM))
                    {
                        // Both cursors start on their first row; the do-while loops below read
                        // that row before calling MoveNext.
                        TblRCPConsTraDAL consTraDAL = constraintsDM.GetConstraintsByMasId(traceId);
                        RCPConsUserTraWithUserDAL consUserTraDAL = constraintUsersDM.GetUserConsByMasId(traceId);

                        constraints = new TraceConstraints();
                        do
                        {
                            // ConsId tells which kind of row this is. Service and TraceItem values
                            // are enum names, parsed ignoring case and combined, so two Service
                            // rows yield one value with both flags set. Machine rows are kept as
                            // plain strings, and rows with any other ConsId are ignored. A name
                            // the enum does not define throws and ends the call.
                            if (consTraDAL.ConsId == (byte)TraceConstraintType.Service) selectedServices |= (ServiceType)Enum.Parse(typeof(ServiceType), consTraDAL.ConsValue, true);
                            else if (consTraDAL.ConsId == (byte)TraceConstraintType.TraceItem) selectedItems |= (TraceItem)Enum.Parse(typeof(TraceItem), consTraDAL.ConsValue, true);
                            else if (consTraDAL.ConsId == (byte)TraceConstraintType.Machine) machines.Add(consTraDAL.ConsValue);
                        }
                        while (consTraDAL.MoveNext());

                        constraints.Services = selectedServices;
                        constraints.Items = selectedItems;
                        constraints.MachineList = machines;
                        do
                        {
                            // IsEmpty covers a trace saved with no user rows, which leaves
                            // UserList empty.
                            if (!(consUserTraDAL.IsEmpty))
                                users.Add(consUserTraDAL.UserId);
                        }
                        while (consUserTraDAL.MoveNext());
                        constraints.UserList = users;
                    }
                }
                object[] results = new object[3];

                string ErrText = "";
                int i = 0;
                bool hata = false;

                using (RCServiceFactory<IDataCenterChannel> dataCenterClient = DataCenterFactory.CreateInstance())
                {
                    ServiceData[] datas = dataCenterClient.Channel.GetServices(logonDetail);

                    List<ServiceType> selectedServices2 = constraints.Int32ToServiceTypes((int)constraints.Services);

                    // The original id is returned, whereas StartTrace returns a new one.
                    results[0] = traceId;
                    foreach (ServiceType item in selectedServices2)
                    {
                        foreach (ServiceData data in datas)
                        {
                            try
                            {
                                // Uses the same name and machine matching, and the same failure
                                // counting, as StartTrace.
                                if (item.ToString().Equals(data.ServiceName.ToString()))
                                {
                                    string machine = data.GetConfig().Machine;
                                    if (constraints.MachineList.Contains(machine) || machine.Equals(""))
                                    {
                                        using (ClientFactory proxyClient = ClientFactory.CreateInstance(data))
                                        {
                                            try
                                            {
                                                proxyClient.Channel.AddListener(traceId, logonDetail, constraints);
                                            }
                                            catch (Exception ex)
                                            {
                                                fServiceError = ex.Message;

                                                i++;
                                                ErrText = ErrText + data.ServiceName + " ";
                                                hata = true;
                                            }

                                            fServiceError = "";
                                        }
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                fServiceError = ex.Message;
                                fErrorMessage = data.ServiceName + "is not open";
                                i++;
                                ErrText = ErrText + data.ServiceName + " ";
                                hata = true;
                            }
                        }
                    }
                }
                // The header is updated after the listener loop, even when some services failed.
                using (UIRCPMasWithUserDM VM = RCPDMFactory.createInstanceOfRCPMasDM(Catalogs.DM.Core.RCP.UIRCPMASWITHUSER_DM))
                {
                    VM.ReUpdateRecord(traceId, DateTime.Now.ToLocalTime());
                }
                string errtext = "";

                // Builds the same message format as StartTrace: one failure named X gives "X
                // service currently not running".
                errtext = String.Format((i >= 2) ? "{0} currently not running" : "{0} currently not running",
                                                 (i >= 2) ? (ErrText + "services") : (ErrText + "service"));
        
                results[1] = hata;
                results[2] = errtext;

                return RCSerialization.SerializeObject(results);
            }
        }

        /// <summary>
        /// Saves one row per selected service, trace item and machine under the trace id. ConsId
        /// marks the kind of row and ConsValue holds its text form, so two services and one machine
        /// yield three rows. On any exception the message goes to the console and the remaining
        /// rows are not written; StartTrace is not told.
        /// </summary>
        private void InsertConstraint(Guid traceId, TraceConstraints constraints)
        {
            try
            {
                List<ServiceType> selectedServices = constraints.Int32ToServiceTypes((int)constraints.Services);

                List<TraceItem> selectedItems = constraints.Int32ToTraceTypes((int)constraints.Items);

                IList<string> machines = constraints.MachineList;
                // Each group opens its own data manager only when it has values, so an empty group
                // writes nothing.
                if (selectedServices.Count != 0)
                {
                    using (RCPConsTraDM consTraDM = RCPDMFactory.createInstanceOfConsTraDM(Catalogs.DM.Common.RCPCONSTRA_DM))
                    {
                        foreach (ServiceType service in selectedServices)
                        {
                            TblRCPConsTraDAL consTraDAL = new TblRCPConsTraDAL();
                            consTraDAL.StartNewRecord();
                            consTraDAL.MasId = traceId;
                            consTraDAL.ConsId = (byte)TraceConstraintType.Service;
                            // Stored as the enum name, so ReStartTrace can parse it back with
                            // Enum.Parse and StopTrace can compare it with service names.
                            consTraDAL.ConsValue = service.ToString();
                            consTraDAL.CommitNewRecord();
                            consTraDM.InsertRecord(consTraDAL);
                        }
                    }
                }
                if (selectedItems.Count != 0)
                {
                    using (RCPConsTraDM consTraDM = RCPDMFactory.createInstanceOfConsTraDM(Catalogs.DM.Common.RCPCONSTRA_DM))
                    {
                        foreach (TraceItem item in selectedItems)
                        {
                            TblRCPConsTraDAL consTraDAL = new TblRCPConsTraDAL();


                            consTraDAL.StartNewRecord();
                            consTraDAL.MasId = traceId;
                            consTraDAL.ConsId = (byte)TraceConstraintType.TraceItem;
                            consTraDAL.ConsValue = item.ToString();


                            consTraDAL.CommitNewRecord();
                            consTraDM.InsertRecord(consTraDAL);
                        }
                    }
                }
                if (machines.Count != 0)
                {
                    using (RCPConsTraDM consTraDM = RCPDMFactory.createInstanceOfConsTraDM(Catalogs.DM.Common.RCPCONSTRA_DM))
                    {
                        foreach (string machine in machines)
                        {
                            TblRCPConsTraDAL consTraDAL = new TblRCPConsTraDAL();

                            consTraDAL.StartNewRecord();
                            consTraDAL.MasId = traceId;
                            consTraDAL.ConsId = (byte)TraceConstraintType.Machine;
                            // Machine names are stored as given, and ReStartTrace returns them
                            // unchanged in MachineList.
                            consTraDAL.ConsValue = machine.ToString();
                            consTraDAL.CommitNewRecord();
                            consTraDM.InsertRecord(consTraDAL);
                        }
                    }
                } 
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// Saves one row per user id in UserList under the trace id; ReStartTrace collects these
        /// rows back into UserList. Errors are written to the console and end the method without
        /// reaching the caller.
        /// </summary>
        private void InsertConstraintUser(Guid traceId, TraceConstraints constraints)
        {
            try
            {
                IList<Int16> users = constraints.UserList;

                string DM_VM = Catalogs.DM.Core.RCP.RCPCONSUSERTRAWITHUSER_DM;
                
                if (users.Count != 0)
                {
                    using (RCPConsUserTraWithUserDM consTraDM = RCPDMFactory.createInstanceOfConsUserTraDM(DM_VM))
                    {
                        foreach (Int16 user in users)
                        {
                            RCPConsUserTraWithUserDAL consTraDAL = new RCPConsUserTraWithUserDAL();

                            consTraDAL.StartNewRecord();
                            consTraDAL.MasId = traceId;
                            consTraDAL.UserId = user;
                            consTraDAL.CommitNewRecord();
                            consTraDM.InsertRecord(consTraDAL);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// The deserialized object must be a TraceData or a subclass of it; anything else makes the
        /// cast throw InvalidCastException.
        /// </summary>
        private TraceData DoDeserializeMessage(string message)
        {
            return (TraceData)RCSerialization.DeSerializeObject(null, message);
        }

        /// <summary>
        /// Builds a table with each service as a key and null as its value. A service listed twice
        /// makes Hashtable.Add throw ArgumentException.
        /// </summary>
        private Hashtable FillErrTable(List<ServiceType> fServices)
        {
            Hashtable ErrTable = new Hashtable();
            foreach (ServiceType service in fServices)
                ErrTable.Add(service, null);
            return ErrTable;
        }

        /// <summary>
        /// Writes every line of every buffered batch as its own log row, so batches of 5, 2 and 0
        /// lines give 7 rows. Each batch gets its own database session for its own logon, because
        /// one flush can hold batches from different callers.
        /// </summary>
        private void Buffer_OnBufferExceeded(TraceServerBufferData[] buffer)
        {
            foreach (TraceServerBufferData item in buffer)
            {
                using (ClientDBSession session = new ClientDBSession(item.LogonDetail, true))
                {
                    ServiceName serviceName = item.ServiceName;
                    string[] traceData = item.Buffer;
                    using (RCPLogTraDM<TblRCPLogTraDAL> traceDM = RCPDMFactory.createInstanceOfLogTraDM())
                    {
                        foreach (string data in traceData)
                        {
                            TblRCPLogTraDAL dal = traceDM.PrepareNewDAL();
                            dal.MASID = item.TraceId;
                            dal.SERVICENAME = serviceName.ToString();
                            // Each string is deserialized separately. A failure here throws out of
                            // the handler, and the rest of the flush is not written.
                            TraceData message = DoDeserializeMessage(data);
                            dal.OSUSERNAME = message.OSUserName;
                            dal.MACHINENAME = message.MachineName;
                            dal.NETSISUSERNAME = message.DorlevelUserName;
                            dal.TRACEDATA = message.Description;
                            dal.traceValue = message.TraceItem;
                            dal.TIMESTAMP = message.TimeStamp;
                            // Only begin and end records carry a status, so for other TraceData
                            // traceStatusEnum keeps whatever PrepareNewDAL set.
                            if (message is TraceBeginEndData) dal.traceStatusEnum = (message as TraceBeginEndData).BeginEndType;
                            dal.CommitNewRecord();

                            traceDM.InsertRecord(dal);
                        }
                    }
                }
            }
        }
    }
}
