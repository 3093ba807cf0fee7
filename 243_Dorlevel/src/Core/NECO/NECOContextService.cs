/*
 * Context services hook into calls on context-bound objects. The base class does nothing and
 * accepts no object, and the two built-in services accept every object and write a line before and
 * after each call. A static registry holds the service types that the sink attribute instantiates.
 * Its static constructor fills it once, printing before tracing, and this order decides the order
 * the hooks run in.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.Remoting.Messaging;

namespace Dorlevel.Core.NECO
{
    /// <summary>
    /// Derive to create a new context service
    /// </summary>
    public class NECOContextService
    {
        /// <summary>
        /// Checks whether this context must be run code within the obj or not.
        /// </summary>
        public virtual bool CheckStatus(object obj)
        {
            // With false as the default, a service that does not override this method is never
            // attached to any object.
            return false;
        }
        /// <summary>
        /// This code run before executing the code.
        /// </summary>
        /// <param name="msg"></param>
        public virtual void PreMessage(IMessage msg)
        { }
        /// <summary>
        /// This code run after executing the code
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="ReturnMethod"></param>
        public virtual void PostMessage(IMessage msg, ref IMessage ReturnMethod)
        { }
    }
    class NECOMethodTraceService : NECOContextService
    {
        public override bool CheckStatus(object obj)
        {
            return true;
        }
        public override void PreMessage(IMessage msg)
        {
            // Debug.Write adds no newline, so for a simple call the PostMessage output completes
            // the same line. "__MethodName" is the remoting message property that holds the called
            // method's name.
            Debug.Write("NECOMethodTraceService::PreMessage called to trace method:" + msg.Properties["__MethodName"]);
        }
        public override void PostMessage(IMessage msg, ref IMessage ReturnMethod)
        {
            Debug.WriteLine(" , NECOMethodTraceService::PostMessage called to trace method:" + msg.Properties["__MethodName"]);
        }
    }

    class NECOContextForPrinting : NECOContextService
    {
        public override bool CheckStatus(object obj)
        {
            return true;
        }
        public override void PreMessage(IMessage msg)
        {
            Console.WriteLine("premessage");
        }
        public override void PostMessage(IMessage msg, ref IMessage ReturnMethod)
        {
            Console.WriteLine("postmessage\n\n");
        }
    }


    public static class NECOContextServices
    {
        /// <summary>
        /// Only the private RegisterService adds to this list, so the types registered in the
        /// static constructor are the whole set.
        /// </summary>
        static List<Type> fList;

        private static void RegisterService(Type necoContextService)
        {
            // IsSubclassOf returns false for NECOContextService itself, so only derived types can
            // be registered, never the base class.
            if ( !necoContextService.IsSubclassOf(typeof(NECOContextService)))
                throw new Exception("Invalid NECOContextService class registration");
            fList.Add(necoContextService);
        }

        public static int ServiceCount
        {
            get
            {
                return fList.Count;
            }
        }

        public static Type[] RegisteredServices
        {
            get
            {
                // Returns a copy, so callers cannot change the registry through the array.
                return fList.ToArray();
            }
        }

        //Register user defined context services
        static NECOContextServices()
        {
            fList = new List<Type>();
            RegisterService(typeof(NECOContextForPrinting));
            RegisterService(typeof(NECOMethodTraceService));
        }
    }
}
