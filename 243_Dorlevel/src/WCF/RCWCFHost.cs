/*
 * Hosts a WCF service type over both TCP and named pipes. Each endpoint registered with
 * AddEndPoint becomes one NetTcpBinding endpoint and one NetNamedPipeBinding endpoint when Open is
 * called, with enlarged message quotas, four-minute timeouts and throttling scaled by processor
 * count. Close and Dispose shut the host down, and endpoints must be added before Open to take
 * effect.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;

using Dorlevel.Core;
using Dorlevel.Data;
using Dorlevel.Diagnostics;

namespace Dorlevel.WCF {
    public sealed class RCWCFHost : IDisposable {

        /// <summary>
        /// 157286400 bytes is 150 × 1024 × 1024, used for the message size, array length and string
        /// content quotas.
        /// </summary>
        private const int DATA_LIMIT = 157286400; // 150 MB
        public const int MAX_CONCURRENT_CALLS = 16;
        public const int MAX_CONCURRENT_SESSIONS = 100;

        private Type fClassType;

        public RCWCFHost(Type aClassType) {
            fClassType = aClassType;
        }


        /// <summary>
        /// Applies the same four-minute limit to send, receive and open on both binding kinds.
        /// </summary>
        private static void SetTimeOut(Binding binding) {
            TimeSpan ts = TimeSpan.FromMinutes(4);

            binding.SendTimeout = ts;
            binding.ReceiveTimeout = ts;
            binding.OpenTimeout = ts;
        }

        private void SetBindingParams(Binding binding) {
        }

        private System.Collections.Generic.List<RCWCFEndPoint> fList = new System.Collections.Generic.List<RCWCFEndPoint>();

        private ServiceHost sh;
        public void AddEndPoint(RCWCFEndPoint wcfEndPoint) {
            fList.Add(wcfEndPoint);
        }

        public void Open()
        {
            sh = new ServiceHost(fClassType);

            NetTcpBinding nt;
            NetNamedPipeBinding np;

            foreach (RCWCFEndPoint item in fList)
            {
                nt = new NetTcpBinding();
                SetTimeOut(nt);
                nt.MaxReceivedMessageSize = DATA_LIMIT;
                nt.ReaderQuotas.MaxArrayLength = DATA_LIMIT;
                // With 8 processors this allows 16 × 8 = 128 connections per binding.
                nt.MaxConnections = MAX_CONCURRENT_CALLS * Environment.ProcessorCount;
                nt.ReaderQuotas.MaxStringContentLength = DATA_LIMIT;
                nt.Security.Mode = SecurityMode.None;

                np = new NetNamedPipeBinding();
                SetTimeOut(np);
                np.MaxReceivedMessageSize = DATA_LIMIT;
                np.ReaderQuotas.MaxArrayLength = DATA_LIMIT;
                np.MaxConnections = MAX_CONCURRENT_CALLS * Environment.ProcessorCount;
                np.ReaderQuotas.MaxStringContentLength = DATA_LIMIT;

                // When a shared port is needed, the TCP endpoint listens on the URI that
                // RCWCFSharedPort derives from the address, while the logical address stays
                // unchanged.
                string address = item.GetEndPointAddress(nt);
                if (RCWCFSharedPort.Needed)
                    sh.AddServiceEndpoint(item.InterfaceType, nt, address, RCWCFSharedPort.ListenUri(address));
                else
                    sh.AddServiceEndpoint(item.InterfaceType, nt, address);
                RCTrace.TraceWCF("host-open-" + this.fClassType.Name, item.GetEndPointAddress(nt));

                sh.AddServiceEndpoint(item.InterfaceType, np, item.GetEndPointAddress(np));
                RCTrace.TraceWCF("host-open-" + this.fClassType.Name, item.GetEndPointAddress(np));
            }

            // Reuses a throttling behavior already present in the description, otherwise adds one,
            // so these limits apply in either case.
            ServiceThrottlingBehavior throt = sh.Description.Behaviors.Find<ServiceThrottlingBehavior>();
            if (RCCoreLib.NotAssigned(throt))
            {
                throt = new ServiceThrottlingBehavior();
                sh.Description.Behaviors.Add(throt);
            }

            // With 8 processors this gives 128 concurrent calls, 800 sessions and (16 + 100) × 8 =
            // 928 instances.
            throt.MaxConcurrentCalls = MAX_CONCURRENT_CALLS * Environment.ProcessorCount;
            throt.MaxConcurrentSessions = MAX_CONCURRENT_SESSIONS * Environment.ProcessorCount;
            throt.MaxConcurrentInstances = (MAX_CONCURRENT_CALLS + MAX_CONCURRENT_SESSIONS) * Environment.ProcessorCount;

            sh.Open(TimeSpan.MaxValue);
        }

        public void Close() {
            // Returns when the host was never opened or is already closed; clearing sh afterwards
            // makes repeated Close and Dispose calls do nothing.
            if (sh == null)
                return;

            RCTrace.TraceWCF("host-closing", sh.Description.ToString());
            
            sh.Close();
            sh = null;
        }

        public void Dispose()
        {
            this.Close();

            System.GC.SuppressFinalize(this);
        }
    }
}
