/*
 * A remoting message sink wraps method calls on context-bound objects with hooks from context
 * services. The attribute builds one instance of each registered service type for each object and
 * keeps those whose CheckStatus accepts the object. If it keeps at least one, it puts this sink in
 * front of the next sink. Each synchronous call runs every pre hook, forwards the message, then
 * runs every post hook, and a post hook may swap the returned message.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Contexts;

namespace Dorlevel.Core.NECO
{
    public class NECOContextMessaging : IMessageSink
    {
        delegate void OnPreMessage(IMessage msg);
        delegate void OnPostMessage(IMessage msg, ref IMessage ReturnMethod);

        /// <summary>
        /// Multicast delegates invoke the services in the order of the array, which follows
        /// registration order. The attribute never builds this sink with an empty array, which
        /// would leave these delegates null.
        /// </summary>
        OnPreMessage fOnPreMessage;
        OnPostMessage fOnPostMessage;
        IMessageSink m_next;

        private void ProcessPostMessages(IMessage msg, ref IMessage ReturnMethod)
        {
            // Because ReturnMethod is passed by ref, every post hook in the chain sees any reply
            // message replaced by an earlier hook, and the last assignment is what
            // SyncProcessMessage returns.
            fOnPostMessage(msg, ref ReturnMethod);
        }

        private void ProcessPreMessages(IMessage msg)
        {
            fOnPreMessage(msg);
        }

        public NECOContextMessaging(IMessageSink next, NECOContextService[] activeServices)
        {
            m_next = next;
            foreach (NECOContextService service in activeServices)
            {
                fOnPreMessage += service.PreMessage;
                fOnPostMessage += service.PostMessage;
            }
        }
        #region IMessageSink Members

        public IMessageCtrl AsyncProcessMessage(IMessage msg, IMessageSink replySink)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public IMessageSink NextSink
        {
            get { return m_next; }
        }

        public IMessage SyncProcessMessage(IMessage msg)
        {
            // The order is fixed: every pre hook sees the call before it runs, and the post hooks
            // run only after the next sink has produced the reply.
            ProcessPreMessages(msg);
            IMessage ReturnMethod = m_next.SyncProcessMessage(msg);
            ProcessPostMessages(msg, ref ReturnMethod);
            return ReturnMethod;
        }

        #endregion
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class NECOContextBoundAttribute : ContextAttribute, IContributeObjectSink
    {
        /// <summary>
        /// The name passed to ContextAttribute is the name of the context property this attribute
        /// contributes.
        /// </summary>
        public NECOContextBoundAttribute()
            : base("NECOContextBoundProperty")
        { }

        /// <summary>
        /// This runs for each object created under the attribute, so every object gets its own new
        /// service instances.
        /// </summary>
        public IMessageSink GetObjectSink(
          MarshalByRefObject obj,
          IMessageSink nextSink)
        {
            List<NECOContextService> loadList = new List<NECOContextService>();

            if (NECOContextServices.ServiceCount > 0)
            {
                NECOContextService service;
                foreach (Type contextServiceType in NECOContextServices.RegisteredServices)
                {
                    // Activator.CreateInstance needs a public parameterless constructor on each
                    // registered service type.
                    service = (NECOContextService)Activator.CreateInstance(contextServiceType);
                    if (service.CheckStatus(obj))
                        loadList.Add(service);
                }
            }
            //No context service found, return default sink
            if (loadList.Count <= 0)
                return nextSink;

            // Only the services that accepted this object are wired into the new sink.
            return new NECOContextMessaging(nextSink, loadList.ToArray());
        }
    }
}
